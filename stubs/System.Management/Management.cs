// Stand-in for System.Management (WMI; under Mono it throws NotImplementedException). Own code: ManagementObjectSearcher
// and ManagementClass serve Win32_NetworkAdapter and Win32_NetworkAdapterConfiguration (see NetworkAdapters.cs) and
// an empty Win32_Share; the simple WQL "SELECT ... FROM Win32_X [WHERE a = b [AND ...]]" is parsed here.
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementException : Exception
    {
        public ManagementException(string message)
            : base(message)
        {
        }
    }

    public class InvokeMethodOptions
    {
    }

    // A WMI object: a fixed set of named properties (names compared without case, as WMI does).
    public class ManagementBaseObject : IDisposable
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        internal ManagementBaseObject()
        {
        }

        internal ManagementBaseObject(string className, IEnumerable<KeyValuePair<string, object>> values)
        {
            ClassName = className;
            foreach (KeyValuePair<string, object> pair in values)
            {
                properties[pair.Key] = pair.Value;
            }
        }

        internal string ClassName { get; set; }

        public virtual object this[string propertyName]
        {
            get
            {
                if (propertyName == null || !properties.TryGetValue(propertyName, out object value))
                {
                    throw new ManagementException("Not found");
                }
                return value;
            }
            set
            {
                if (propertyName == null || !properties.ContainsKey(propertyName))
                {
                    throw new ManagementException("Not found");
                }
                properties[propertyName] = value;
            }
        }

        public object GetPropertyValue(string propertyName)
        {
            return this[propertyName];
        }

        internal bool HasProperty(string propertyName)
        {
            return properties.ContainsKey(propertyName);
        }

        internal void Define(string propertyName, object value)
        {
            properties[propertyName] = value;
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
        internal ManagementObject()
        {
        }

        internal ManagementObject(string className, IEnumerable<KeyValuePair<string, object>> values, string adapterId)
            : base(className, values)
        {
            AdapterId = adapterId;
        }

        // Id of the network interface this object describes.
        internal string AdapterId { get; }

        public ManagementBaseObject GetMethodParameters(string methodName)
        {
            string[] names = NetworkAdapters.GetParameterNames(ClassName, methodName);
            return new ManagementBaseObject(ClassName + "." + methodName, names.Select(n => new KeyValuePair<string, object>(n, null)));
        }

        // Returns the out-parameters object; its "ReturnValue" is the uint the method gave (0 = done).
        public ManagementBaseObject InvokeMethod(string methodName, ManagementBaseObject inParameters, InvokeMethodOptions options)
        {
            string[] names = NetworkAdapters.GetParameterNames(ClassName, methodName);
            object[] args = names.Select(n => inParameters != null && inParameters.HasProperty(n) ? inParameters[n] : null).ToArray();
            uint result = NetworkAdapters.Invoke(this, methodName, args);
            return new ManagementBaseObject("__PARAMETERS", new[] { new KeyValuePair<string, object>("ReturnValue", result) });
        }

        // Returns the method's ReturnValue (uint).
        public object InvokeMethod(string methodName, object[] args)
        {
            string[] names = NetworkAdapters.GetParameterNames(ClassName, methodName);
            object[] values = new object[names.Length];
            if (args != null)
            {
                Array.Copy(args, values, Math.Min(args.Length, values.Length));
            }
            return NetworkAdapters.Invoke(this, methodName, values);
        }
    }

    public class ManagementClass : ManagementObject
    {
        public ManagementClass(string path)
        {
            // "Win32_X", "root\cimv2:Win32_X" or "\\.\root\cimv2:Win32_X".
            string name = path ?? string.Empty;
            int colon = name.LastIndexOf(':');
            ClassName = colon >= 0 ? name.Substring(colon + 1) : name;
        }

        public ManagementObjectCollection GetInstances()
        {
            return new ManagementObjectCollection(Wql.Instances(ClassName));
        }
    }

    public class ManagementObjectCollection : ICollection, IDisposable
    {
        private readonly List<ManagementBaseObject> items;

        internal ManagementObjectCollection(IEnumerable<ManagementBaseObject> items)
        {
            this.items = items.ToList();
        }

        public int Count => items.Count;

        public bool IsSynchronized => false;

        public object SyncRoot => this;

        public void CopyTo(Array array, int index)
        {
            ((ICollection)items).CopyTo(array, index);
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        private readonly string queryString;

        public ManagementObjectSearcher(string queryString)
        {
            this.queryString = queryString;
        }

        public ManagementObjectCollection Get()
        {
            return new ManagementObjectCollection(Wql.Run(queryString));
        }

        public void Dispose()
        {
        }
    }

    internal static class Wql
    {
        private static readonly Regex Select = new Regex(@"^\s*SELECT\s+.+?\s+FROM\s+(\w+)\s*(?:WHERE\s+(.+?))?\s*;?\s*$",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);

        public static IEnumerable<ManagementBaseObject> Instances(string className)
        {
            if (string.Equals(className, "Win32_Share", StringComparison.OrdinalIgnoreCase))
            {
                return Enumerable.Empty<ManagementBaseObject>();
            }
            IEnumerable<ManagementBaseObject> adapters = NetworkAdapters.Instances(className);
            return adapters ?? throw new ManagementException("Invalid class ");
        }

        public static IEnumerable<ManagementBaseObject> Run(string query)
        {
            Match match = Select.Match(query ?? string.Empty);
            if (!match.Success)
            {
                throw new ManagementException("Invalid query ");
            }
            List<Condition> conditions = match.Groups[2].Success ? ParseWhere(match.Groups[2].Value) : new List<Condition>();
            return Instances(match.Groups[1].Value).Where(o => conditions.All(c => c.Matches(o))).ToList();
        }

        // cond [AND cond]..., cond: Property (= | <> | !=) (number | 'text' | "text" | TRUE | FALSE | NULL).
        private static List<Condition> ParseWhere(string text)
        {
            List<Condition> result = new List<Condition>();
            int i = 0;
            while (true)
            {
                Skip(text, ref i);
                int start = i;
                while (i < text.Length && (char.IsLetterOrDigit(text[i]) || text[i] == '_'))
                {
                    i++;
                }
                if (i == start)
                {
                    throw new ManagementException("Invalid query ");
                }
                Condition condition = new Condition { Property = text.Substring(start, i - start) };
                Skip(text, ref i);
                if (Take(text, ref i, "<>") || Take(text, ref i, "!="))
                {
                    condition.Negated = true;
                }
                else if (!Take(text, ref i, "="))
                {
                    throw new ManagementException("Invalid query ");
                }
                Skip(text, ref i);
                condition.Value = ParseValue(text, ref i);
                result.Add(condition);
                Skip(text, ref i);
                if (i >= text.Length)
                {
                    return result;
                }
                if (!TakeWord(text, ref i, "AND"))
                {
                    throw new ManagementException("Invalid query ");
                }
            }
        }

        private static object ParseValue(string text, ref int i)
        {
            if (i < text.Length && (text[i] == '\'' || text[i] == '"'))
            {
                char quote = text[i++];
                StringBuilder value = new StringBuilder();
                while (i < text.Length && text[i] != quote)
                {
                    if (text[i] == '\\' && i + 1 < text.Length)
                    {
                        i++;
                    }
                    value.Append(text[i++]);
                }
                if (i >= text.Length)
                {
                    throw new ManagementException("Invalid query ");
                }
                i++;
                return value.ToString();
            }
            int start = i;
            while (i < text.Length && !char.IsWhiteSpace(text[i]))
            {
                i++;
            }
            string word = text.Substring(start, i - start);
            if (word.Equals("TRUE", StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
            if (word.Equals("FALSE", StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (word.Equals("NULL", StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }
            if (decimal.TryParse(word, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal number))
            {
                return number;
            }
            throw new ManagementException("Invalid query ");
        }

        private static void Skip(string text, ref int i)
        {
            while (i < text.Length && char.IsWhiteSpace(text[i]))
            {
                i++;
            }
        }

        private static bool Take(string text, ref int i, string token)
        {
            if (string.CompareOrdinal(text, i, token, 0, token.Length) == 0)
            {
                i += token.Length;
                return true;
            }
            return false;
        }

        private static bool TakeWord(string text, ref int i, string word)
        {
            if (i + word.Length < text.Length && string.Compare(text, i, word, 0, word.Length, StringComparison.OrdinalIgnoreCase) == 0
                && char.IsWhiteSpace(text[i + word.Length]))
            {
                i += word.Length;
                return true;
            }
            return false;
        }

        private sealed class Condition
        {
            public string Property;
            public bool Negated;
            public object Value;

            public bool Matches(ManagementBaseObject o)
            {
                object actual = o[Property];
                return Equal(actual, Value) != Negated;
            }

            // Strings compare without case, as WQL does; numbers by value.
            private static bool Equal(object actual, object wanted)
            {
                if (actual == null || wanted == null)
                {
                    return actual == null && wanted == null;
                }
                if (wanted is decimal number)
                {
                    try
                    {
                        return Convert.ToDecimal(actual, CultureInfo.InvariantCulture) == number;
                    }
                    catch (Exception ex) when (ex is FormatException || ex is InvalidCastException)
                    {
                        return false;
                    }
                }
                if (wanted is bool flag)
                {
                    return actual is bool b && b == flag;
                }
                return string.Equals(Convert.ToString(actual, CultureInfo.InvariantCulture), (string)wanted, StringComparison.OrdinalIgnoreCase);
            }
        }
    }
}
