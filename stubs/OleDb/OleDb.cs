// Stand-in for System.Data.OleDb with the Microsoft Access engine (ACE OLE DB provider): Mono's System.Data.OleDb
// throws "OleDb is not implemented", and the Access engine is a Windows host program this machine lacks. These
// source files are compiled into DocumentTools itself (source types take precedence over System.Data's) and hand
// the work on to SQLite through Mono.Data.Sqlite (Mono's own assembly, over Debian's libsqlite3): the Data Source
// file of the connection string is opened as a SQLite database (schema: VfsoftSchema.sql beside this file). The
// Access SQL the program sends runs as it is: SQLite also takes positional ?, Replace(), [brackets], double-quoted
// text literals and text into numeric columns. Only the members DocumentTools calls.
using System.Data.Common;
using Mono.Data.Sqlite;

// These types refer to each other; that they stand in for System.Data's own is the point.
#pragma warning disable CS0436

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Sqlite;

        // "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=<file>;…": only the file is used; a missing file is an
        // error, as with Access, instead of a new empty database.
        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder access = new DbConnectionStringBuilder { ConnectionString = connectionString };
            Sqlite = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = access["Data Source"].ToString(), FailIfMissing = true }.ConnectionString);
        }

        public void Open() => Sqlite.Open();

        public void Close() => Sqlite.Close();

        public void Dispose() => Sqlite.Dispose();
    }

    public sealed class OleDbCommand : IDisposable
    {
        internal readonly SqliteCommand Sqlite;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            Sqlite = new SqliteCommand(cmdText, connection.Sqlite);
            Parameters = new OleDbParameterCollection(Sqlite.Parameters);
        }

        public OleDbParameterCollection Parameters { get; }

        public OleDbDataReader ExecuteReader() => new OleDbDataReader(Sqlite.ExecuteReader());

        public object ExecuteScalar() => Sqlite.ExecuteScalar();

        public int ExecuteNonQuery() => Sqlite.ExecuteNonQuery();

        public void Dispose() => Sqlite.Dispose();
    }

    public sealed class OleDbParameterCollection
    {
        private readonly SqliteParameterCollection parameters;

        internal OleDbParameterCollection(SqliteParameterCollection parameters)
        {
            this.parameters = parameters;
        }

        // OLE DB binds the ? marks by position and ignores the names, so the values are added unnamed, in order.
        public void AddWithValue(string parameterName, object value) => parameters.Add(new SqliteParameter { Value = value });

        public void Clear() => parameters.Clear();
    }

    public sealed class OleDbDataReader : IDisposable
    {
        private readonly SqliteDataReader reader;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            this.reader = reader;
        }

        public object this[string name] => reader[name];

        public bool Read() => reader.Read();

        public void Dispose() => reader.Dispose();
    }

    public sealed class OleDbDataAdapter : IDisposable
    {
        private readonly SqliteDataAdapter adapter;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            adapter = new SqliteDataAdapter(selectCommand.Sqlite);
        }

        public int Fill(DataTable dataTable) => adapter.Fill(dataTable);

        public void Dispose() => adapter.Dispose();
    }
}
