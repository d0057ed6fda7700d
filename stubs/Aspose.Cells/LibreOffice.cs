// Stand-in helper for Aspose.Cells / Aspose.Slides (not available here): hands conversions on to LibreOffice
// (soffice --headless --convert-to) and page images on to pdftoppm (poppler-utils).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace Aspose.StandIn
{
    internal static class LibreOffice
    {
        private static readonly object Gate = new object();
        private static string profileDir;

        // Converts input into outDir; target is e.g. "xlsx" or "pdf:calc_pdf_Export". Filter options become the
        // JSON form LibreOffice 7.4+ reads after the filter name. Returns the written file.
        public static string Convert(string input, string outDir, string target, IDictionary<string, object> filterOptions = null)
        {
            string extension = target.Split(':')[0];
            string argument = target;
            if (filterOptions != null && filterOptions.Count > 0)
            {
                argument += ":" + ToJson(filterOptions);
            }
            Directory.CreateDirectory(outDir);
            string output = Path.Combine(outDir, Path.GetFileNameWithoutExtension(input) + "." + extension);
            if (File.Exists(output))
            {
                File.Delete(output);
            }
            lock (Gate)
            {
                if (profileDir == null)
                {
                    profileDir = Path.Combine(Path.GetTempPath(), "standin-lo-" + typeof(LibreOffice).Assembly.GetName().Name + "-" + Process.GetCurrentProcess().Id);
                    AppDomain.CurrentDomain.ProcessExit += (s, e) => TryDeleteDirectory(profileDir);
                }
                string arguments = Quote("-env:UserInstallation=" + new Uri(profileDir).AbsoluteUri) + " --headless --norestore --nologo --nolockcheck --convert-to "
                    + Quote(argument) + " --outdir " + Quote(outDir) + " " + Quote(input);
                Run(SofficePath(), arguments, 300);
            }
            if (!File.Exists(output))
            {
                throw new InvalidOperationException("LibreOffice did not convert " + input + " to " + extension);
            }
            return output;
        }

        // Renders one 1-based page of a PDF to png, jpeg or tiff at the given resolution; returns the written file.
        public static string RenderPage(string pdf, int page, int dpi, string format, int jpegQuality, string outputWithoutExtension)
        {
            string arguments = "-f " + page + " -l " + page + " -r " + dpi + " -singlefile -" + format;
            if (format == "jpeg")
            {
                arguments += " -jpegopt quality=" + Math.Max(1, Math.Min(100, jpegQuality));
            }
            arguments += " " + Quote(pdf) + " " + Quote(outputWithoutExtension);
            Run("pdftoppm", arguments, 120);
            string output = outputWithoutExtension + (format == "jpeg" ? ".jpg" : format == "tiff" ? ".tif" : "." + format);
            if (!File.Exists(output))
            {
                throw new InvalidOperationException("pdftoppm wrote no page " + page + " of " + pdf);
            }
            return output;
        }

        public static string NewTempDirectory()
        {
            string dir = Path.Combine(Path.GetTempPath(), "standin-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static void TryDeleteDirectory(string dir)
        {
            try
            {
                if (dir != null && Directory.Exists(dir))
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

        private static string SofficePath()
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                foreach (string root in new[] { Environment.GetEnvironmentVariable("ProgramFiles"), Environment.GetEnvironmentVariable("ProgramFiles(x86)") })
                {
                    if (!string.IsNullOrEmpty(root) && File.Exists(Path.Combine(root, "LibreOffice", "program", "soffice.exe")))
                    {
                        return Path.Combine(root, "LibreOffice", "program", "soffice.exe");
                    }
                }
            }
            return "soffice";
        }

        private static void Run(string program, string arguments, int timeoutSeconds)
        {
            var info = new ProcessStartInfo(program, arguments)
            {
                UseShellExecute = false,
                CreateNoWindow = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            using Process process = Process.Start(info);
            var errors = new StringBuilder();
            process.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (errors) errors.AppendLine(e.Data); };
            process.OutputDataReceived += (s, e) => { };
            process.BeginErrorReadLine();
            process.BeginOutputReadLine();
            if (!process.WaitForExit(timeoutSeconds * 1000))
            {
                try
                {
                    process.Kill();
                }
                catch (InvalidOperationException)
                {
                }
                throw new TimeoutException(program + " took longer than " + timeoutSeconds + " s");
            }
            process.WaitForExit();
            if (process.ExitCode != 0)
            {
                throw new InvalidOperationException(program + " failed (" + process.ExitCode + "): " + errors);
            }
        }

        // Windows command-line quoting (also what Mono's Process parses).
        private static string Quote(string value)
        {
            var sb = new StringBuilder("\"");
            int backslashes = 0;
            foreach (char ch in value)
            {
                if (ch == '\\')
                {
                    backslashes++;
                    continue;
                }
                sb.Append('\\', ch == '"' ? backslashes * 2 + 1 : backslashes);
                backslashes = 0;
                sb.Append(ch);
            }
            sb.Append('\\', backslashes * 2);
            return sb.Append('"').ToString();
        }

        private static string ToJson(IDictionary<string, object> options)
        {
            var sb = new StringBuilder("{");
            foreach (var pair in options)
            {
                if (sb.Length > 1)
                {
                    sb.Append(',');
                }
                string type = pair.Value is bool ? "boolean" : pair.Value is int ? "long" : "string";
                string value = pair.Value is bool b ? (b ? "true" : "false") : System.Convert.ToString(pair.Value, System.Globalization.CultureInfo.InvariantCulture);
                sb.Append(JsonString(pair.Key)).Append(":{\"type\":\"").Append(type).Append("\",\"value\":").Append(JsonString(value)).Append('}');
            }
            return sb.Append('}').ToString();
        }

        private static string JsonString(string value)
        {
            var sb = new StringBuilder("\"");
            foreach (char ch in value)
            {
                if (ch == '"' || ch == '\\')
                {
                    sb.Append('\\').Append(ch);
                }
                else if (ch < ' ')
                {
                    sb.Append("\\u").Append(((int)ch).ToString("x4"));
                }
                else
                {
                    sb.Append(ch);
                }
            }
            return sb.Append('"').ToString();
        }
    }
}
