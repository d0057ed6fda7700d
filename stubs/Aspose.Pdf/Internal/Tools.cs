// Stand-in for Aspose.Pdf (not available here): runs the Debian tools the work is handed on to
// (poppler-utils' pdftoppm, ghostscript) and keeps temporary files.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;

namespace Aspose.Pdf.Internal
{
    internal static class Tools
    {
        public static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "DocumentTools-pdf", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static void DeleteDir(string dir)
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

        // Finds a program on PATH; on Windows also under Program Files (gs\gs*\bin, poppler).
        public static string Find(params string[] names)
        {
            bool windows = Path.DirectorySeparatorChar == '\\';
            var dirs = (Environment.GetEnvironmentVariable("PATH") ?? string.Empty).Split(Path.PathSeparator).ToList();
            if (windows)
            {
                foreach (string root in new[] { Environment.GetEnvironmentVariable("ProgramFiles"), Environment.GetEnvironmentVariable("ProgramFiles(x86)") })
                {
                    if (string.IsNullOrEmpty(root))
                    {
                        continue;
                    }
                    foreach (string sub in new[] { "gs", "poppler", "LibreOffice" })
                    {
                        string baseDir = Path.Combine(root, sub);
                        if (Directory.Exists(baseDir))
                        {
                            dirs.AddRange(Directory.EnumerateDirectories(baseDir, "bin", SearchOption.AllDirectories));
                            dirs.AddRange(Directory.EnumerateDirectories(baseDir, "program", SearchOption.AllDirectories));
                        }
                    }
                }
            }
            foreach (string dir in dirs.Where(d => !string.IsNullOrWhiteSpace(d)))
            {
                foreach (string name in names)
                {
                    foreach (string candidate in windows ? new[] { name + ".exe", name } : new[] { name })
                    {
                        string path = Path.Combine(dir.Trim('"'), candidate);
                        if (File.Exists(path))
                        {
                            return path;
                        }
                    }
                }
            }
            return null;
        }

        public static string Ghostscript()
        {
            return Find("gs", "gswin64c", "gswin32c") ?? throw new InvalidOperationException("未找到 ghostscript（gs），无法完成此 PDF 操作。请安装 ghostscript。");
        }

        public static string Pdftoppm()
        {
            return Find("pdftoppm") ?? throw new InvalidOperationException("未找到 pdftoppm（poppler-utils），无法把 PDF 页面转为图片。请安装 poppler-utils。");
        }

        // Runs a program and returns its combined output; an exit code other than the accepted ones throws.
        public static string Run(string program, IEnumerable<string> arguments, int timeoutMs = 30 * 60 * 1000, int[] okExitCodes = null)
        {
            var info = new ProcessStartInfo(program, string.Join(" ", arguments.Select(Quote)))
            {
                UseShellExecute = false,
                CreateNoWindow = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            var output = new StringBuilder();
            using (var process = new Process { StartInfo = info })
            {
                process.OutputDataReceived += (s, e) => { if (e.Data != null) { lock (output) { output.AppendLine(e.Data); } } };
                process.ErrorDataReceived += (s, e) => { if (e.Data != null) { lock (output) { output.AppendLine(e.Data); } } };
                process.Start();
                process.BeginOutputReadLine();
                process.BeginErrorReadLine();
                if (!process.WaitForExit(timeoutMs))
                {
                    try
                    {
                        process.Kill();
                    }
                    catch (InvalidOperationException)
                    {
                    }
                    throw new TimeoutException(Path.GetFileName(program) + " 超时。");
                }
                process.WaitForExit();
                if (!(okExitCodes ?? new[] { 0 }).Contains(process.ExitCode))
                {
                    throw new InvalidOperationException($"{Path.GetFileName(program)} 失败（{process.ExitCode}）：{output}");
                }
            }
            return output.ToString();
        }

        private static string Quote(string argument)
        {
            if (argument.Length > 0 && argument.IndexOfAny(new[] { ' ', '\t', '"' }) < 0)
            {
                return argument;
            }
            return "\"" + argument.Replace("\\\"", "\\\\\"").Replace("\"", "\\\"") + "\"";
        }
    }
}
