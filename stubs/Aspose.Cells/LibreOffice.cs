// Stand-in helper for Aspose.Cells / Aspose.Slides (not available here): hands conversions on to LibreOffice
// (soffice --headless --convert-to) and page images on to pdftoppm (poppler-utils), through the Words stand-in's
// runner (Office.cs, linked).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Aspose.Words;

namespace Aspose.StandIn
{
    internal static class LibreOffice
    {
        // Converts input into outDir; target is e.g. "xlsx" or "pdf:calc_pdf_Export". Filter options become the
        // JSON form LibreOffice 7.4+ reads after the filter name. Returns the written file.
        public static string Convert(string input, string outDir, string target, IDictionary<string, object> filterOptions = null)
        {
            if (filterOptions != null && filterOptions.Count > 0)
            {
                target += ":" + ToJson(filterOptions);
            }
            Directory.CreateDirectory(outDir);
            return Office.Convert(input, outDir, target);
        }

        // Renders one 1-based page of a PDF to png, jpeg or tiff at the given resolution; returns the written file.
        public static string RenderPage(string pdf, int page, int dpi, string format, int jpegQuality, string outputWithoutExtension)
        {
            var arguments = new List<string> { "-f", page.ToString(), "-l", page.ToString(), "-r", dpi.ToString(), "-singlefile", "-" + format };
            if (format == "jpeg")
            {
                arguments.AddRange(new[] { "-jpegopt", "quality=" + Math.Max(1, Math.Min(100, jpegQuality)) });
            }
            arguments.AddRange(new[] { pdf, outputWithoutExtension });
            Office.Run("pdftoppm", arguments, "pdftoppm failed", timeoutMs: 120000);
            string output = outputWithoutExtension + (format == "jpeg" ? ".jpg" : format == "tiff" ? ".tif" : "." + format);
            if (!File.Exists(output))
            {
                throw new InvalidOperationException("pdftoppm wrote no page " + page + " of " + pdf);
            }
            return output;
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
