// Stand-in for Aspose.Html.Converters (not available here): ConvertEPUB reads the EPUB (container.xml -> OPF -> spine),
// joins the chapters in spine order into one HTML page, and hands it on to LibreOffice
// (Debian libreoffice-writer: soffice --headless --convert-to pdf|docx); ConvertHTML hands the HTML page on the same way.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Aspose.Html.Saving;

namespace Aspose.Html.Converters
{
    public static class Converter
    {
        public static void ConvertEPUB(string source, PdfSaveOptions options, string outputPath)
        {
            ConvertEpub(source, PdfFilter(options), outputPath);
        }

        public static void ConvertEPUB(string source, DocSaveOptions options, string outputPath)
        {
            // The options are ignored, so the output is always .docx and no setting on the
            // DocSaveOptions takes effect, unlike Aspose.Html, which applies them.
            ConvertEpub(source, "docx:MS Word 2007 XML", outputPath);
        }

        public static void ConvertHTML(HTMLDocument document, PdfSaveOptions options, string outputPath)
        {
            string work = Aspose.Words.Office.NewTempDir();
            try
            {
                HtmlOffice.Convert(document.Location, PdfFilter(options), Path.Combine(work, "out"), outputPath);
            }
            finally
            {
                Aspose.Words.Office.DeleteDir(work);
            }
        }

        private static string PdfFilter(PdfSaveOptions options)
        {
            // Only JpegQuality is passed on, clamped to 1..100 (for example 0 becomes 1 and 150
            // becomes 100); page setup and the other PdfSaveOptions settings have no effect here,
            // whereas Aspose.Html applies them.
            return "pdf:writer_pdf_Export:{\"Quality\":{\"type\":\"long\",\"value\":\"" + Math.Max(1, Math.Min(100, options.JpegQuality)) + "\"}}";
        }

        private static void ConvertEpub(string source, string filter, string outputPath)
        {
            string work = Aspose.Words.Office.NewTempDir();
            try
            {
                string book = Path.Combine(work, "book");
                ZipFile.ExtractToDirectory(source, book);
                string html = Path.Combine(work, Path.GetFileNameWithoutExtension(outputPath) + ".html");
                File.WriteAllText(html, Epub.JoinChapters(book), new UTF8Encoding(false));
                HtmlOffice.Convert(html, filter, Path.Combine(work, "out"), outputPath);
            }
            finally
            {
                Aspose.Words.Office.DeleteDir(work);
            }
        }
    }

    internal static class Epub
    {
        private static readonly XNamespace Container = "urn:oasis:names:tc:opendocument:xmlns:container";
        private static readonly XNamespace Opf = "http://www.idpf.org/2007/opf";
        private static readonly XNamespace Dc = "http://purl.org/dc/elements/1.1/";

        // One HTML page holding the body of every spine item in order, each chapter after the
        // first on a new page; styles are gathered, and links to files become absolute.
        public static string JoinChapters(string book)
        {
            string containerFile = Path.Combine(book, "META-INF", "container.xml");
            if (!File.Exists(containerFile))
            {
                throw new InvalidDataException("Not an EPUB: META-INF/container.xml is missing.");
            }
            XElement rootFile = XDocument.Load(containerFile).Descendants(Container + "rootfile").FirstOrDefault();
            string opfPath = Path.Combine(book, Uri.UnescapeDataString(rootFile?.Attribute("full-path")?.Value ?? throw new InvalidDataException("container.xml names no package file.")));
            XDocument package = XDocument.Load(opfPath);
            string opfFolder = Path.GetDirectoryName(opfPath);
            Dictionary<string, string> manifest = package.Descendants(Opf + "item")
                .Where(item => item.Attribute("id") != null && item.Attribute("href") != null)
                .GroupBy(item => item.Attribute("id").Value)
                .ToDictionary(group => group.Key, group => group.First().Attribute("href").Value);
            string title = package.Descendants(Dc + "title").Select(element => element.Value).FirstOrDefault() ?? "";

            StringBuilder styles = new StringBuilder();
            StringBuilder bodies = new StringBuilder();
            HashSet<string> styleFiles = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            int chapter = 0;
            foreach (XElement itemRef in package.Descendants(Opf + "itemref"))
            {
                string id = itemRef.Attribute("idref")?.Value;
                if (id == null || !manifest.TryGetValue(id, out string href))
                {
                    continue;
                }
                string file = Path.GetFullPath(Path.Combine(opfFolder, Uri.UnescapeDataString(href.Split('#')[0])));
                if (!File.Exists(file))
                {
                    continue;
                }
                string text = File.ReadAllText(file);
                string folder = Path.GetDirectoryName(file);
                string head = Regex.Match(text, @"<head\b[^>]*>(.*?)</head>", RegexOptions.Singleline | RegexOptions.IgnoreCase).Groups[1].Value;
                foreach (Match link in Regex.Matches(head, @"<link\b[^>]*>", RegexOptions.IgnoreCase))
                {
                    Match sheet = Regex.Match(link.Value, @"\bhref\s*=\s*[""']([^""']+)[""']", RegexOptions.IgnoreCase);
                    if (sheet.Success && Regex.IsMatch(link.Value, @"stylesheet", RegexOptions.IgnoreCase))
                    {
                        string css = Path.GetFullPath(Path.Combine(folder, Uri.UnescapeDataString(sheet.Groups[1].Value)));
                        if (File.Exists(css) && styleFiles.Add(css))
                        {
                            styles.AppendLine(File.ReadAllText(css));
                        }
                    }
                }
                foreach (Match style in Regex.Matches(head, @"<style\b[^>]*>(.*?)</style>", RegexOptions.Singleline | RegexOptions.IgnoreCase))
                {
                    styles.AppendLine(style.Groups[1].Value);
                }
                Match body = Regex.Match(text, @"<body\b[^>]*>(.*)</body>", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                string content = body.Success ? body.Groups[1].Value : text;
                content = Regex.Replace(content, @"(\s(?:src|xlink:href)\s*=\s*)([""'])([^""']*)\2", match =>
                    match.Groups[1].Value + match.Groups[2].Value + AbsoluteUri(folder, match.Groups[3].Value) + match.Groups[2].Value,
                    RegexOptions.IgnoreCase);
                if (chapter > 0)
                {
                    // Writer's HTML import breaks pages before paragraphs, not before divs.
                    bodies.AppendLine("<p style=\"page-break-before: always; margin: 0\"></p>");
                }
                bodies.AppendLine("<div class=\"epub-chapter\">");
                bodies.AppendLine(content);
                bodies.AppendLine("</div>");
                chapter++;
            }
            if (chapter == 0)
            {
                throw new InvalidDataException("The EPUB spine names no readable chapter.");
            }
            return "<!DOCTYPE html>\n<html>\n<head>\n<meta charset=\"utf-8\"/>\n<title>" + System.Net.WebUtility.HtmlEncode(title) + "</title>\n<style>\n"
                + styles + "</style>\n</head>\n<body>\n" + bodies + "</body>\n</html>\n";
        }

        // Pictures go in as data: URIs, so a .docx embeds them instead of linking to the unpacked
        // book; other files become absolute file URIs.
        private static string AbsoluteUri(string folder, string reference)
        {
            if (reference.Length == 0 || reference.StartsWith("#", StringComparison.Ordinal) || Regex.IsMatch(reference, @"^[a-zA-Z][a-zA-Z0-9+.-]*:"))
            {
                return reference;
            }
            string path = Path.GetFullPath(Path.Combine(folder, Uri.UnescapeDataString(reference.Split('#')[0])));
            string mime = ImageType(Path.GetExtension(path));
            if (mime != null && File.Exists(path))
            {
                return "data:" + mime + ";base64," + Convert.ToBase64String(File.ReadAllBytes(path));
            }
            return new Uri(path).AbsoluteUri;
        }

        private static string ImageType(string extension)
        {
            switch (extension.ToLowerInvariant())
            {
                case ".png":
                    return "image/png";
                case ".jpg":
                case ".jpeg":
                    return "image/jpeg";
                case ".gif":
                    return "image/gif";
                case ".bmp":
                    return "image/bmp";
                case ".svg":
                    return "image/svg+xml";
                default:
                    return null;
            }
        }
    }

    // Hands the HTML on to LibreOffice Writer through the Words stand-in's runner (linked into this assembly) and
    // moves the written file to outputPath.
    internal static class HtmlOffice
    {
        public static void Convert(string input, string filter, string outFolder, string outputPath)
        {
            Directory.CreateDirectory(outFolder);
            string produced = Aspose.Words.Office.Convert(input, outFolder, filter, "HTML (StarWriter)");
            string target = Path.GetFullPath(outputPath);
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            if (File.Exists(target))
            {
                File.Delete(target);
            }
            File.Move(produced, target);
        }
    }
}
