// Stand-in for Aspose.Words (not available here): the outside programs the replacement hands on to.
// LibreOffice (soffice --headless --convert-to) turns .doc/.wps into .docx and renders .docx to PDF/EPUB;
// a password-protected input is opened through LibreOffice's Python UNO bridge (Debian: python3-uno);
// poppler's pdftoppm/pdftocairo turn PDF pages into PNG/JPEG/SVG; Ghostscript (gs) makes a PDF grey.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;

namespace Aspose.Words
{
    /// <summary>
    /// Converts documents by starting outside programs: soffice, on one profile per process and
    /// behind a lock, and a Python UNO script for password-protected files. Failures surface as
    /// exceptions: a missing soffice gives FileNotFoundException, a run past its timeout is killed
    /// and gives TimeoutException, and an unaccepted exit code gives InvalidOperationException. It
    /// also writes EPUB archives byte by byte. Aspose.Words has no such class and loads, renders
    /// and saves documents itself, without LibreOffice or any other installed program.
    /// </summary>
    internal static class Office
    {
        private static readonly object LibreOfficeGate = new object();
        private const int TimeoutMs = 300000;

        internal static bool IsWindows => Path.DirectorySeparatorChar == '\\';

        internal static string NewTempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "DocumentTools-words-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        internal static void DeleteDir(string dir)
        {
            try
            {
                if (dir != null)
                {
                    Directory.Delete(dir, true);
                }
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }

        // The first of the names found on PATH.
        internal static string FindProgram(params string[] names)
        {
            foreach (string dir in (Environment.GetEnvironmentVariable("PATH") ?? "").Split(Path.PathSeparator))
            {
                foreach (string name in names)
                {
                    try
                    {
                        string candidate = Path.Combine(dir.Trim('"'), IsWindows ? name + ".exe" : name);
                        if (File.Exists(candidate))
                        {
                            return candidate;
                        }
                    }
                    catch (ArgumentException)
                    {
                    }
                }
            }
            return null;
        }

        private static string LibreOfficeProgramDir()
        {
            string soffice = FindProgram("soffice");
            if (soffice != null)
            {
                return Path.GetDirectoryName(soffice);
            }
            if (IsWindows)
            {
                foreach (string root in new[] { Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86) })
                {
                    string dir = Path.Combine(root, "LibreOffice", "program");
                    if (File.Exists(Path.Combine(dir, "soffice.exe")))
                    {
                        return dir;
                    }
                }
            }
            throw new FileNotFoundException("LibreOffice (soffice) was not found: install it (Debian: libreoffice-writer).");
        }

        private static string Soffice()
        {
            return Path.Combine(LibreOfficeProgramDir(), IsWindows ? "soffice.exe" : "soffice");
        }

        // One LibreOffice profile per process and assembly: LibreOffice refuses to run twice on one profile, so calls are serialised.
        private static string profileDir;

        private static string ProfileUrl()
        {
            if (profileDir == null)
            {
                profileDir = Path.Combine(Path.GetTempPath(), "DocumentTools-lo-" + typeof(Office).Assembly.GetName().Name + "-" + Process.GetCurrentProcess().Id);
                AppDomain.CurrentDomain.ProcessExit += (sender, e) => DeleteDir(profileDir);
            }
            return new Uri(profileDir).AbsoluteUri;
        }

        internal static string Quote(string arg)
        {
            if (arg.Length > 0 && arg.IndexOfAny(new[] { ' ', '\t', '"', '\'', ';', '{', '}', '(', ')', '&', '|', '<', '>', '$', '\\', '*', '?' }) < 0)
            {
                return arg;
            }
            var sb = new StringBuilder("\"");
            int slashes = 0;
            foreach (char c in arg)
            {
                if (c == '\\')
                {
                    slashes++;
                    continue;
                }
                if (c == '"')
                {
                    sb.Append('\\', slashes * 2 + 1);
                }
                else
                {
                    sb.Append('\\', slashes);
                }
                slashes = 0;
                sb.Append(c);
            }
            sb.Append('\\', slashes * 2);
            sb.Append('"');
            return sb.ToString();
        }

        // Runs a program and returns its standard output; an exit code other than the accepted ones (0) throws.
        internal static string Run(string exe, IEnumerable<string> args, string failureMessage, int[] okExitCodes = null, int timeoutMs = TimeoutMs)
        {
            var psi = new ProcessStartInfo(exe, string.Join(" ", args.Select(Quote)))
            {
                UseShellExecute = false,
                CreateNoWindow = true,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            using (var process = Process.Start(psi))
            {
                // LibreOffice asks for a missing password on its standard input: give it none.
                process.StandardInput.Close();
                var stdout = process.StandardOutput.ReadToEndAsync();
                var stderr = process.StandardError.ReadToEndAsync();
                if (!process.WaitForExit(timeoutMs))
                {
                    try
                    {
                        process.Kill();
                    }
                    catch (InvalidOperationException)
                    {
                    }
                    throw new TimeoutException(failureMessage + ": " + Path.GetFileName(exe) + " did not finish in time.");
                }
                // A child the program left running may hold the output pipes open: do not wait for them long.
                System.Threading.Tasks.Task.WaitAll(new System.Threading.Tasks.Task[] { stdout, stderr }, 10000);
                string errors = stderr.IsCompleted ? stderr.Result.Trim() : string.Empty;
                if (!(okExitCodes ?? new[] { 0 }).Contains(process.ExitCode))
                {
                    throw new InvalidOperationException(failureMessage + ": " + Path.GetFileName(exe) + " exited with " + process.ExitCode + ". " + errors);
                }
                return stdout.IsCompleted ? stdout.Result : string.Empty;
            }
        }

        // soffice --convert-to TARGET (reading the input with inFilter when given); returns the written file
        // (outDir/<input name>.<target extension>).
        internal static string Convert(string input, string outDir, string target, string inFilter = null)
        {
            string extension = target.Split(':')[0];
            string output = Path.Combine(outDir, Path.GetFileNameWithoutExtension(input) + "." + extension);
            lock (LibreOfficeGate)
            {
                if (File.Exists(output))
                {
                    File.Delete(output);
                }
                var args = new List<string> { "-env:UserInstallation=" + ProfileUrl(), "--headless", "--norestore", "--nologo" };
                if (inFilter != null)
                {
                    args.Add("--infilter=" + inFilter);
                }
                args.AddRange(new[] { "--convert-to", target, "--outdir", outDir, input });
                Run(Soffice(), args, "LibreOffice could not convert " + Path.GetFileName(input));
            }
            if (!File.Exists(output))
            {
                throw new InvalidDataException("LibreOffice could not convert " + Path.GetFileName(input) + " (unreadable, unsupported or password-protected file).");
            }
            return output;
        }

        // A wrong password must not leave LibreOffice asking: the interaction handler aborts every request,
        // and an alarm ends the run (and its soffice) after 240 s.
        private const string UnoScript = @"import os, signal, subprocess, sys, time
import uno, unohelper
from com.sun.star.beans import PropertyValue
from com.sun.star.task import XInteractionHandler, XInteractionAbort
soffice, profile, src, dst, filt, password = sys.argv[1:7]
pipe = 'dtwords%d' % os.getpid()
quiet = subprocess.DEVNULL
if os.name == 'posix':
    office = subprocess.Popen([soffice, '-env:UserInstallation=' + profile, '--headless', '--invisible', '--norestore', '--nologo', '--accept=pipe,name=%s;urp;' % pipe], stdin=quiet, stdout=quiet, stderr=quiet, start_new_session=True)
else:
    office = subprocess.Popen([soffice, '-env:UserInstallation=' + profile, '--headless', '--invisible', '--norestore', '--nologo', '--accept=pipe,name=%s;urp;' % pipe], stdin=quiet, stdout=quiet, stderr=quiet)
def stop_office():
    try:
        if os.name == 'posix':
            os.killpg(office.pid, signal.SIGKILL)
        else:
            office.kill()
    except Exception:
        pass
def give_up(signum, frame):
    stop_office()
    os._exit(5)
if hasattr(signal, 'SIGALRM'):
    signal.signal(signal.SIGALRM, give_up)
    signal.alarm(240)
class Refuse(unohelper.Base, XInteractionHandler):
    def handle(self, request):
        for choice in request.getContinuations():
            if choice.queryInterface(uno.getTypeByName('com.sun.star.task.XInteractionAbort')) is not None:
                choice.select()
def prop(name, value):
    p = PropertyValue()
    p.Name = name
    p.Value = value
    return p
try:
    local = uno.getComponentContext()
    resolver = local.ServiceManager.createInstanceWithContext('com.sun.star.bridge.UnoUrlResolver', local)
    ctx = None
    for i in range(240):
        try:
            ctx = resolver.resolve('uno:pipe,name=%s;urp;StarOffice.ComponentContext' % pipe)
            break
        except Exception:
            time.sleep(0.25)
    if ctx is None:
        sys.exit(4)
    desktop = ctx.ServiceManager.createInstanceWithContext('com.sun.star.frame.Desktop', ctx)
    done = False
    try:
        doc = desktop.loadComponentFromURL(uno.systemPathToFileUrl(os.path.abspath(src)), '_blank', 0, (prop('Hidden', True), prop('Password', password), prop('InteractionHandler', Refuse())))
    except Exception:
        doc = None
    if doc is not None:
        doc.storeToURL(uno.systemPathToFileUrl(os.path.abspath(dst)), (prop('FilterName', filt),))
        doc.close(True)
        done = True
    try:
        desktop.terminate()
    except Exception:
        pass
    if not done:
        sys.exit(3)
finally:
    try:
        office.wait(30)
    except Exception:
        stop_office()
";

        // Opens a password-protected file in LibreOffice through UNO and stores it as .docx.
        internal static void ConvertWithPassword(string input, string output, string password)
        {
            string programDir = LibreOfficeProgramDir();
            // Debian's python3-uno belongs to the system Python, which a PATH python3 (pyenv, venv) may hide.
            string python = IsWindows ? Path.Combine(programDir, "python.exe") : File.Exists("/usr/bin/python3") ? "/usr/bin/python3" : (FindProgram("python3") ?? "python3");
            string script = Path.Combine(Path.GetDirectoryName(output), "open_with_password.py");
            File.WriteAllText(script, UnoScript);
            lock (LibreOfficeGate)
            {
                try
                {
                    Run(python, new[] { script, Soffice(), ProfileUrl(), input, output, "MS Word 2007 XML", password }, "LibreOffice could not open " + Path.GetFileName(input) + " with the password (wrong password, or python3-uno missing)");
                }
                catch (InvalidOperationException e) when (e.Message.Contains(" exited with 3."))
                {
                    throw new InvalidDataException("The password is incorrect or the file is damaged: " + Path.GetFileName(input));
                }
            }
            if (!File.Exists(output))
            {
                throw new InvalidDataException("LibreOffice could not open " + Path.GetFileName(input) + " with the password.");
            }
        }

        // Writes an EPUB/ZIP: the first entry stored (EPUB's "mimetype"), the others deflated.
        internal static void WriteZip(string fileName, IList<KeyValuePair<string, byte[]>> entries)
        {
            using (var output = new BinaryWriter(File.Create(fileName)))
            {
                var central = new MemoryStream();
                var centralWriter = new BinaryWriter(central);
                for (int i = 0; i < entries.Count; i++)
                {
                    byte[] name = Encoding.UTF8.GetBytes(entries[i].Key);
                    byte[] data = entries[i].Value;
                    bool stored = i == 0;
                    byte[] packed = data;
                    if (!stored)
                    {
                        var buffer = new MemoryStream();
                        using (var deflate = new DeflateStream(buffer, CompressionMode.Compress, true))
                        {
                            deflate.Write(data, 0, data.Length);
                        }
                        packed = buffer.ToArray();
                    }
                    uint crc = Crc32(data);
                    long offset = output.BaseStream.Position;
                    output.Write(0x04034b50u);
                    WriteEntryHeader(output, stored, crc, packed.Length, data.Length, name.Length);
                    output.Write((ushort)0);
                    output.Write(name);
                    output.Write(packed);
                    centralWriter.Write(0x02014b50u);
                    centralWriter.Write((ushort)20);
                    WriteEntryHeader(centralWriter, stored, crc, packed.Length, data.Length, name.Length);
                    centralWriter.Write((ushort)0);
                    centralWriter.Write((ushort)0);
                    centralWriter.Write((ushort)0);
                    centralWriter.Write((ushort)0);
                    centralWriter.Write(0u);
                    centralWriter.Write((uint)offset);
                    centralWriter.Write(name);
                }
                long centralOffset = output.BaseStream.Position;
                output.Write(central.ToArray());
                output.Write(0x06054b50u);
                output.Write((ushort)0);
                output.Write((ushort)0);
                output.Write((ushort)entries.Count);
                output.Write((ushort)entries.Count);
                output.Write((uint)central.Length);
                output.Write((uint)centralOffset);
                output.Write((ushort)0);
            }
        }

        private static void WriteEntryHeader(BinaryWriter writer, bool stored, uint crc, int packedLength, int length, int nameLength)
        {
            DateTime now = DateTime.Now;
            writer.Write((ushort)20);
            writer.Write((ushort)0x0800);
            writer.Write((ushort)(stored ? 0 : 8));
            writer.Write((ushort)((now.Hour << 11) | (now.Minute << 5) | (now.Second / 2)));
            writer.Write((ushort)(((now.Year - 1980) << 9) | (now.Month << 5) | now.Day));
            writer.Write(crc);
            writer.Write((uint)packedLength);
            writer.Write((uint)length);
            writer.Write((ushort)nameLength);
        }

        private static uint[] crcTable;

        private static uint Crc32(byte[] data)
        {
            if (crcTable == null)
            {
                var table = new uint[256];
                for (uint n = 0; n < 256; n++)
                {
                    uint c = n;
                    for (int k = 0; k < 8; k++)
                    {
                        c = (c & 1) != 0 ? 0xEDB88320u ^ (c >> 1) : c >> 1;
                    }
                    table[n] = c;
                }
                crcTable = table;
            }
            uint crc = 0xFFFFFFFFu;
            foreach (byte b in data)
            {
                crc = crcTable[(crc ^ b) & 0xFF] ^ (crc >> 8);
            }
            return crc ^ 0xFFFFFFFFu;
        }
    }
}
