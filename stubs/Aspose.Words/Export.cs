// Stand-in for Aspose.Words (not available here): Document.Save to every format.
// .docx is the package itself. PDF, EPUB and .doc are written by LibreOffice from the .docx; page images are
// LibreOffice's PDF of the page (see Pages.cs for what a page is) rasterised by poppler's pdftoppm (PNG, JPEG,
// BMP; a page LibreOffice lays out on several sheets becomes one tall image) or pdftocairo (SVG, first sheet).
// .xlsx is written in Xlsx.cs. Grey PDFs are made by Ghostscript; qpdf sets PDF 1.7 on the others but PDF/A.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Wordprocessing;
using Aspose.Words.Saving;
using SaveOptions = Aspose.Words.Saving.SaveOptions;
using ColorMode = Aspose.Words.Saving.ColorMode;

namespace Aspose.Words
{
    /// <summary>
    /// Saves a Document by taking a route from options.SaveFormat, or from the file's extension
    /// when no options are given, after checking that the target folder exists. The Doc, PDF, EPUB
    /// and image routes write the .docx bytes into a fresh temporary folder and run the external
    /// programs there. They then copy or write the result to the target and delete the folder in a
    /// finally block, even when a step throws. Page images first cut the chosen page into its own
    /// Document, then render that through the same PDF route.
    /// </summary>
    internal static class Export
    {
        internal static SaveFormat FormatFromExtension(string fileName)
        {
            // Any extension not listed here, including .html, .rtf and .txt, falls to Docx, so
            // such a file receives .docx content; Aspose.Words would write the matching format.
            switch ((Path.GetExtension(fileName) ?? string.Empty).ToLowerInvariant())
            {
                case ".doc":
                    return SaveFormat.Doc;
                case ".pdf":
                    return SaveFormat.Pdf;
                case ".epub":
                    return SaveFormat.Epub;
                case ".xlsx":
                    return SaveFormat.Xlsx;
                case ".svg":
                    return SaveFormat.Svg;
                case ".jpg":
                case ".jpeg":
                    return SaveFormat.Jpeg;
                case ".png":
                    return SaveFormat.Png;
                case ".bmp":
                    return SaveFormat.Bmp;
                default:
                    return SaveFormat.Docx;
            }
        }

        internal static string ExtensionOf(SaveFormat format)
        {
            switch (format)
            {
                case SaveFormat.Jpeg:
                    return "jpg";
                case SaveFormat.Unknown:
                    return "docx";
                default:
                    return format.ToString().ToLowerInvariant();
            }
        }

        internal static SaveOptions DefaultOptions(SaveFormat format)
        {
            switch (format)
            {
                case SaveFormat.Pdf:
                    return new PdfSaveOptions();
                case SaveFormat.Epub:
                    return new HtmlSaveOptions { SaveFormat = SaveFormat.Epub };
                case SaveFormat.Xlsx:
                    return new XlsxSaveOptions();
                case SaveFormat.Jpeg:
                case SaveFormat.Png:
                case SaveFormat.Bmp:
                case SaveFormat.Svg:
                    return new ImageSaveOptions(format);
                default:
                    return new OoxmlSaveOptions { SaveFormat = format };
            }
        }

        internal static void Save(Document document, string fileName, SaveOptions options)
        {
            options = options ?? DefaultOptions(FormatFromExtension(fileName));
            string folder = Path.GetDirectoryName(Path.GetFullPath(fileName));
            if (!Directory.Exists(folder))
            {
                throw new DirectoryNotFoundException("The folder does not exist: " + folder);
            }
            switch (options.SaveFormat)
            {
                case SaveFormat.Docx:
                case SaveFormat.Unknown:
                    File.WriteAllBytes(fileName, DocxBytes(document, options as OoxmlSaveOptions));
                    break;
                case SaveFormat.Doc:
                    WithLibreOffice(document, fileName, "doc:MS Word 97");
                    break;
                case SaveFormat.Pdf:
                    SavePdf(document, fileName, options as PdfSaveOptions ?? new PdfSaveOptions());
                    break;
                case SaveFormat.Epub:
                    SaveEpub(document, fileName, options as HtmlSaveOptions ?? new HtmlSaveOptions());
                    break;
                case SaveFormat.Xlsx:
                    Xlsx.Save(document, fileName, options as XlsxSaveOptions ?? new XlsxSaveOptions());
                    break;
                case SaveFormat.Jpeg:
                case SaveFormat.Png:
                case SaveFormat.Bmp:
                case SaveFormat.Svg:
                    SaveImage(document, fileName, options as ImageSaveOptions ?? new ImageSaveOptions(options.SaveFormat));
                    break;
                default:
                    // Html is a member of the enum but lands here and throws, while Aspose.Words
                    // can save HTML.
                    throw new NotSupportedException("Saving as " + options.SaveFormat + " is not supported by this Aspose.Words stand-in.");
            }
        }

        // The flags Word reads on open: update fields (when asked for) and remove personal information.
        private static byte[] DocxBytes(Document document, OoxmlSaveOptions options)
        {
            // No field is recomputed here. The request only sets Word's update-on-open flag in a
            // copy, whereas Aspose.Words updates the fields before it saves.
            bool updateFields = options != null && options.UpdateFieldsRequested;
            if (!updateFields && !document.RemovePersonalInformation)
            {
                return document.ToBytes();
            }
            Document copy = document.CloneDocument();
            DocumentFormat.OpenXml.Wordprocessing.Settings settings = copy.EnsureSettings();
            if (updateFields && settings.GetFirstChild<UpdateFieldsOnOpen>() == null)
            {
                settings.AddChild(new UpdateFieldsOnOpen { Val = true });
            }
            if (document.RemovePersonalInformation && settings.GetFirstChild<RemovePersonalInformation>() == null)
            {
                settings.AddChild(new RemovePersonalInformation());
            }
            return copy.ToBytes();
        }

        private static void WithLibreOffice(Document document, string fileName, string target)
        {
            string dir = Office.NewTempDir();
            try
            {
                string input = Path.Combine(dir, "document.docx");
                File.WriteAllBytes(input, DocxBytes(document, null));
                string output = Office.Convert(input, dir, target);
                File.Copy(output, fileName, true);
            }
            finally
            {
                Office.DeleteDir(dir);
            }
        }

        // PDF export filter options of LibreOffice 7.4 (SelectPdfVersion: 1 = PDF/A-1b, 2 = PDF/A-2b, 3 = PDF/A-3b; 17 is
        // ignored by 7.4, which writes PDF 1.6: RenderPdf makes that PDF 1.7 with qpdf).
        // LibreOffice 7.4 has no PDF 2.0 or PDF/A-4: Pdf20 gives PDF 1.7, PdfA4/PdfA4Ua2 give PDF/A-3b.
        private static string PdfFilterOptions(PdfSaveOptions options)
        {
            int version;
            bool tagged = false;
            bool universal = false;
            switch (options.Compliance)
            {
                case PdfCompliance.PdfA1a:
                    version = 1;
                    tagged = true;
                    break;
                case PdfCompliance.PdfA1b:
                    version = 1;
                    break;
                case PdfCompliance.PdfA2a:
                    version = 2;
                    tagged = true;
                    break;
                case PdfCompliance.PdfA2u:
                    version = 2;
                    break;
                case PdfCompliance.PdfA4:
                    version = 3;
                    break;
                case PdfCompliance.PdfA4Ua2:
                    version = 3;
                    tagged = true;
                    universal = true;
                    break;
                case PdfCompliance.PdfUa1:
                case PdfCompliance.PdfUa2:
                    version = 17;
                    tagged = true;
                    universal = true;
                    break;
                default:
                    version = 17;
                    break;
            }
            var properties = new List<string>
            {
                JsonProperty("SelectPdfVersion", "long", version.ToString(CultureInfo.InvariantCulture)),
                JsonProperty("UseTaggedPDF", "boolean", tagged ? "true" : "false"),
                JsonProperty("PDFUACompliance", "boolean", universal ? "true" : "false"),
                JsonProperty("ExportBookmarks", "boolean", options.OutlineOptions.HeadingsOutlineLevels > 0 || options.OutlineOptions.DefaultBookmarksOutlineLevel > 0 ? "true" : "false"),
                JsonProperty("OpenBookmarkLevels", "long", options.OutlineOptions.ExpandedOutlineLevels > 0 ? options.OutlineOptions.ExpandedOutlineLevels.ToString(CultureInfo.InvariantCulture) : "-1"),
                JsonProperty("InitialView", "long", options.PageMode == PdfPageMode.UseOutlines ? "1" : options.PageMode == PdfPageMode.UseThumbs ? "2" : "0"),
                JsonProperty("Quality", "long", Math.Max(1, Math.Min(100, options.JpegQuality)).ToString(CultureInfo.InvariantCulture)),
                JsonProperty("EmbedStandardFonts", "boolean", options.FontEmbeddingMode == PdfFontEmbeddingMode.EmbedAll ? "true" : "false")
            };
            return "{" + string.Join(",", properties) + "}";
        }

        private static string JsonProperty(string name, string type, string value)
        {
            return "\"" + name + "\":{\"type\":\"" + type + "\",\"value\":\"" + value + "\"}";
        }

        private static void SavePdf(Document document, string fileName, PdfSaveOptions options)
        {
            string dir = Office.NewTempDir();
            try
            {
                string pdf = RenderPdf(document, dir, options);
                File.Copy(pdf, fileName, true);
            }
            finally
            {
                Office.DeleteDir(dir);
            }
        }

        private static string RenderPdf(Document document, string dir, PdfSaveOptions options)
        {
            WarnMissingFonts(document);
            string input = Path.Combine(dir, "document.docx");
            File.WriteAllBytes(input, DocxBytes(document, null));
            string pdf = Office.Convert(input, dir, "pdf:writer_pdf_Export:" + PdfFilterOptions(options));
            if (options.ColorMode == ColorMode.Grayscale)
            {
                // Each external program must be installed, or FileNotFoundException is thrown.
                // Aspose.Words makes grey, PDF 1.7 and image output itself, without outside tools.
                string gs = Office.FindProgram(Office.IsWindows ? "gswin64c" : "gs") ?? throw new FileNotFoundException("Ghostscript (gs) is needed for grey PDFs: install it (Debian: ghostscript).");
                string grey = Path.Combine(dir, "grey.pdf");
                Office.Run(gs, new[] { "-q", "-dNOPAUSE", "-dBATCH", "-dSAFER", "-sDEVICE=pdfwrite", "-sColorConversionStrategy=Gray", "-dProcessColorModel=/DeviceGray", "-dCompatibilityLevel=1.7", "-sOutputFile=" + grey, pdf }, "Ghostscript could not make the PDF grey");
                pdf = grey;
            }
            else if (new[] { PdfCompliance.Pdf17, PdfCompliance.Pdf20, PdfCompliance.PdfUa1, PdfCompliance.PdfUa2 }.Contains(options.Compliance))
            {
                string qpdf = Office.FindProgram("qpdf") ?? throw new FileNotFoundException("qpdf is needed for PDF 1.7: install it (Debian: qpdf).");
                string versioned = Path.Combine(dir, "versioned.pdf");
                Office.Run(qpdf, new[] { "--min-version=1.7", pdf, versioned }, "qpdf could not set the PDF version");
                pdf = versioned;
            }
            return pdf;
        }

        private static HashSet<string> installedFonts;

        // LibreOffice substitutes fonts that are not installed; the warning callback is told which.
        private static void WarnMissingFonts(Document document)
        {
            if (installedFonts == null)
            {
                var names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                try
                {
                    using (var collection = new System.Drawing.Text.InstalledFontCollection())
                    {
                        foreach (System.Drawing.FontFamily family in collection.Families)
                        {
                            names.Add(family.Name);
                        }
                    }
                }
                catch (Exception e) when (e is ArgumentException || e is TypeInitializationException || e is DllNotFoundException || e is System.Runtime.InteropServices.ExternalException)
                {
                    return;
                }
                installedFonts = names;
            }
            var used = new SortedSet<string>(StringComparer.OrdinalIgnoreCase);
            IEnumerable<OpenXmlElement> roots = new OpenXmlElement[] { document.Main.Document, document.Main.StyleDefinitionsPart?.Styles }.Where(r => r != null);
            foreach (RunFonts fonts in roots.SelectMany(r => r.Descendants<RunFonts>()))
            {
                foreach (string name in new[] { fonts.Ascii?.Value, fonts.HighAnsi?.Value, fonts.EastAsia?.Value, fonts.ComplexScript?.Value })
                {
                    if (!string.IsNullOrEmpty(name))
                    {
                        used.Add(name);
                    }
                }
            }
            foreach (string name in used.Where(n => !installedFonts.Contains(n)))
            {
                document.Warn(WarningType.FontSubstitution, "Font '" + name + "' is not installed; LibreOffice substitutes a similar font.");
            }
        }

        private static void SaveImage(Document document, string fileName, ImageSaveOptions options)
        {
            int page = options.PageSet != null && options.PageSet.Pages.Length > 0 ? options.PageSet.Pages[0] : 0;
            Document piece = Pages.Extract(document, page, 1);
            string dir = Office.NewTempDir();
            try
            {
                string pdf = RenderPdf(piece, dir, new PdfSaveOptions());
                if (options.SaveFormat == SaveFormat.Svg)
                {
                    string svgTool = Office.FindProgram("pdftocairo") ?? throw new FileNotFoundException("pdftocairo is needed for SVG: install poppler-utils.");
                    Office.Run(svgTool, new[] { "-svg", "-f", "1", "-l", "1", pdf, Path.Combine(dir, "page.svg") }, "pdftocairo could not write the SVG");
                    File.Copy(Path.Combine(dir, "page.svg"), fileName, true);
                    return;
                }
                string raster = Office.FindProgram("pdftoppm") ?? throw new FileNotFoundException("pdftoppm is needed for page images: install poppler-utils.");
                var args = new List<string> { "-png", "-rx", Dpi(options.HorizontalResolution), "-ry", Dpi(options.VerticalResolution) };
                if (options.ColorMode == ColorMode.Grayscale)
                {
                    args.Add("-gray");
                }
                args.Add(pdf);
                args.Add(Path.Combine(dir, "sheet"));
                Office.Run(raster, args, "pdftoppm could not render the page");
                List<string> sheets = Directory.GetFiles(dir, "sheet*.png").OrderBy(f => f, StringComparer.Ordinal).ToList();
                if (sheets.Count == 0)
                {
                    throw new InvalidDataException("pdftoppm wrote no image.");
                }
                if (sheets.Count == 1 && options.SaveFormat == SaveFormat.Png)
                {
                    File.Copy(sheets[0], fileName, true);
                    return;
                }
                using (Bitmap image = Stack(sheets))
                {
                    if (options.SaveFormat == SaveFormat.Jpeg)
                    {
                        ImageCodecInfo codec = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);
                        using (var parameters = new EncoderParameters(1))
                        {
                            parameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)Math.Max(1, Math.Min(100, options.JpegQuality)));
                            image.Save(fileName, codec, parameters);
                        }
                    }
                    else
                    {
                        image.Save(fileName, options.SaveFormat == SaveFormat.Bmp ? ImageFormat.Bmp : ImageFormat.Png);
                    }
                }
            }
            finally
            {
                Office.DeleteDir(dir);
            }
        }

        private static string Dpi(float value)
        {
            return Math.Max(1, (int)Math.Round(value)).ToString(CultureInfo.InvariantCulture);
        }

        private static Bitmap Stack(List<string> sheets)
        {
            var images = sheets.Select(f => new Bitmap(f)).ToList();
            try
            {
                var result = new Bitmap(images.Max(i => i.Width), images.Sum(i => i.Height), PixelFormat.Format24bppRgb);
                using (Graphics graphics = Graphics.FromImage(result))
                {
                    graphics.Clear(System.Drawing.Color.White);
                    int y = 0;
                    foreach (Bitmap image in images)
                    {
                        graphics.DrawImage(image, new Rectangle(0, y, image.Width, image.Height));
                        y += image.Height;
                    }
                }
                return result;
            }
            finally
            {
                foreach (Bitmap image in images)
                {
                    image.Dispose();
                }
            }
        }

        // LibreOffice writes the EPUB (chapters split at headings, title/author from the document properties);
        // the cover (BuiltInDocumentProperties.Thumbnail) and the language are added to its package afterwards.
        private static void SaveEpub(Document document, string fileName, HtmlSaveOptions options)
        {
            string dir = Office.NewTempDir();
            try
            {
                string input = Path.Combine(dir, "document.docx");
                File.WriteAllBytes(input, DocxBytes(document, null));
                string epub = Office.Convert(input, dir, "epub");
                bool chinese = document.Body.InnerText.Any(c => c >= 0x3400 && c <= 0x9FFF);
                FinishEpub(epub, fileName, document.BuiltInDocumentProperties.Thumbnail, chinese ? "zh-CN" : null);
            }
            finally
            {
                Office.DeleteDir(dir);
            }
        }

        private static void FinishEpub(string epub, string fileName, byte[] cover, string language)
        {
            var entries = new List<KeyValuePair<string, byte[]>>();
            using (ZipArchive archive = ZipFile.OpenRead(epub))
            {
                foreach (ZipArchiveEntry entry in archive.Entries)
                {
                    using (Stream stream = entry.Open())
                    {
                        var buffer = new MemoryStream();
                        stream.CopyTo(buffer);
                        entries.Add(new KeyValuePair<string, byte[]>(entry.FullName, buffer.ToArray()));
                    }
                }
            }
            XNamespace container = "urn:oasis:names:tc:opendocument:xmlns:container";
            string opfPath = XDocument.Parse(Encoding.UTF8.GetString(entries.First(e => e.Key == "META-INF/container.xml").Value)).Descendants(container + "rootfile").First().Attribute("full-path").Value;
            int opfIndex = entries.FindIndex(e => e.Key == opfPath);
            XDocument opf = XDocument.Parse(Encoding.UTF8.GetString(entries[opfIndex].Value));
            XNamespace ns = "http://www.idpf.org/2007/opf";
            XNamespace dc = "http://purl.org/dc/elements/1.1/";
            XElement metadata = opf.Root.Element(ns + "metadata");
            XElement manifest = opf.Root.Element(ns + "manifest");
            XElement spine = opf.Root.Element(ns + "spine");
            if (language != null && metadata.Element(dc + "language") != null)
            {
                metadata.Element(dc + "language").Value = language;
            }
            if (cover != null && cover.Length > 0)
            {
                string mediaType = Drawing.ImageData.ContentTypeOf(cover);
                if (mediaType != "image/jpeg" && mediaType != "image/png" && mediaType != "image/gif")
                {
                    using (var source = new Bitmap(new MemoryStream(cover)))
                    {
                        var png = new MemoryStream();
                        source.Save(png, ImageFormat.Png);
                        cover = png.ToArray();
                        mediaType = "image/png";
                    }
                }
                string extension = mediaType == "image/jpeg" ? "jpg" : mediaType.Substring(6);
                string baseDir = opfPath.Contains("/") ? opfPath.Substring(0, opfPath.LastIndexOf('/') + 1) : string.Empty;
                entries.Add(new KeyValuePair<string, byte[]>(baseDir + "images/cover." + extension, cover));
                string page = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<html xmlns=\"http://www.w3.org/1999/xhtml\" xmlns:epub=\"http://www.idpf.org/2007/ops\"><head><title>Cover</title>"
                    + "<style type=\"text/css\">body{margin:0;text-align:center}img{max-width:100%;max-height:100%}</style></head>"
                    + "<body epub:type=\"cover\"><img src=\"../images/cover." + extension + "\" alt=\"cover\"/></body></html>";
                entries.Add(new KeyValuePair<string, byte[]>(baseDir + "sections/cover.xhtml", Encoding.UTF8.GetBytes(page)));
                manifest.Add(new XElement(ns + "item", new XAttribute("id", "cover-image"), new XAttribute("href", "images/cover." + extension), new XAttribute("media-type", mediaType), new XAttribute("properties", "cover-image")));
                manifest.Add(new XElement(ns + "item", new XAttribute("id", "cover"), new XAttribute("href", "sections/cover.xhtml"), new XAttribute("media-type", "application/xhtml+xml")));
                metadata.Add(new XElement(ns + "meta", new XAttribute("name", "cover"), new XAttribute("content", "cover-image")));
                spine.AddFirst(new XElement(ns + "itemref", new XAttribute("idref", "cover")));
            }
            opf.Root.Attributes().Where(a => a.IsNamespaceDeclaration && a.Value == ns.NamespaceName && a.Name.Namespace == XNamespace.Xmlns).Remove();
            entries[opfIndex] = new KeyValuePair<string, byte[]>(opfPath, Encoding.UTF8.GetBytes(opf.Declaration + opf.ToString(System.Xml.Linq.SaveOptions.DisableFormatting)));
            int mimetype = entries.FindIndex(e => e.Key == "mimetype");
            KeyValuePair<string, byte[]> first = mimetype >= 0 ? entries[mimetype] : new KeyValuePair<string, byte[]>("mimetype", Encoding.ASCII.GetBytes("application/epub+zip"));
            if (mimetype >= 0)
            {
                entries.RemoveAt(mimetype);
            }
            entries.Insert(0, first);
            Office.WriteZip(fileName, entries);
        }
    }
}
