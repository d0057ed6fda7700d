using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using ICSharpCode.SharpZipLib.Zip;
using NPOI.XSSF.UserModel;
using SixLabors.ImageSharp.Formats.Webp;
using SixLabors.ImageSharp.PixelFormats;
using UglyToad.PdfPig;
using Xunit;
using Aspose.Imaging.FileFormats.Bmp;
using Aspose.Imaging.FileFormats.Jpeg;
using Aspose.Imaging.FileFormats.Png;
using Sharp = SixLabors.ImageSharp;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace DocumentTools.Tests
{
    /// <summary>
    /// 压缩图片, WEBP图片格式转换, ICO (其他功能), EPUB转WORD/PDF, HTML转PDF (chromium) and WORD/PDF/EXCEL转图片
    /// (its start button is hidden by the offline limit control, so its handler is called).
    /// </summary>
    public class ImageTests
    {
        private static string TempFolder()
        {
            // Each call makes a new GUID-named folder, because several tests write files with the
            // same names (photo.png, book.epub) and would otherwise overwrite each other.
            var folder = Path.Combine(Path.GetTempPath(), "ImageTests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>A photo-like picture: colour gradients with noise, so JPEG quality shows in the size.</summary>
        private static string Photo(string folder, string name, System.Drawing.Imaging.ImageFormat format)
        {
            var file = Path.Combine(folder, name);
            // The fixed seed gives the same noise on every run, so the size comparison between
            // qualities sees the same picture each time.
            var random = new Random(8);
            using (var bitmap = new Bitmap(320, 240))
            {
                for (var y = 0; y < bitmap.Height; y++)
                {
                    for (var x = 0; x < bitmap.Width; x++)
                    {
                        var noise = random.Next(40);
                        // Example: at x = 160 red is 160 * 255 / 320 = 127 plus noise 0..39. At x
                        // = 319 it is 254 plus up to 39, so Math.Min keeps it at 255. Blue stays
                        // within 128..167.
                        bitmap.SetPixel(x, y, Color.FromArgb(Math.Min(255, x * 255 / 320 + noise), Math.Min(255, y * 255 / 240 + noise), 128 + noise));
                    }
                }
                bitmap.Save(file, format);
            }
            return file;
        }

        private static void Compress(string source, string target, int jpegQuality, BitmapCompression bmpCompression = BitmapCompression.Rgb, int bmpBits = 24)
        {
            // Only the JPEG quality and the BMP compression and bit depth vary between tests; the
            // other settings stay fixed so the outputs compare like for like.
            Util.CompressImage(source, target, JpegCompressionMode.Baseline, JpegCompressionColorMode.Rgb, jpegQuality, 3, PngColorType.Truecolor, bmpCompression, bmpBits);
        }

        private static string PdfText(string file)
        {
            using (var pdf = PdfDocument.Open(file))
            {
                return string.Concat(pdf.GetPages().Select(p => p.Text));
            }
        }

        [Fact]
        public void CompressImageJpegQuality50IsSmallerThan100()
        {
            var folder = TempFolder();
            var source = Photo(folder, "photo.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
            // Both outputs share the name photo.jpg in separate folders. q50 and q100 are not
            // created here, so CompressImage has to create the target folder or FileInfo.Length
            // throws.
            var low = Path.Combine(folder, "q50", "photo.jpg");
            var high = Path.Combine(folder, "q100", "photo.jpg");

            Compress(source, low, 50);
            Compress(source, high, 100);

            // On a noisy picture, quality 50 must give a smaller file than 100.
            Assert.True(new FileInfo(low).Length < new FileInfo(high).Length);
            using (var image = Image.FromFile(low))
            {
                // Compression must keep the 320x240 size.
                Assert.Equal(new System.Drawing.Size(320, 240), image.Size);
            }
        }

        [Fact]
        public void CompressImageWritesTifAsEightBitGrey()
        {
            var folder = TempFolder();
            var source = Photo(folder, "photo.png", System.Drawing.Imaging.ImageFormat.Png);
            // The source is PNG and the target is .tif, so the output format follows the target's
            // extension.
            var target = Path.Combine(folder, "photo.tif");

            Compress(source, target, 80);

            var info = Sharp.Image.Identify(target);
            Assert.Equal(320, info.Width);
            // An RGB picture would report 24 bits per pixel; 8 means a single grey channel.
            Assert.Equal(8, info.PixelType.BitsPerPixel);
        }

        /// <summary>RLE8 with 8 bits gets the 256-colour palette; any other pairing a monochrome one.</summary>
        [Fact]
        public void CompressImageBmpPaletteFollowsCompressionAndBits()
        {
            var folder = TempFolder();
            var source = Photo(folder, "photo.bmp", System.Drawing.Imaging.ImageFormat.Bmp);
            var rle = Path.Combine(folder, "rle", "photo.bmp");
            var mono = Path.Combine(folder, "mono", "photo.bmp");

            // Both calls ask for 8 bits and differ only in compression, so any difference in
            // palette comes from the compression setting.
            Compress(source, rle, 80, BitmapCompression.Rle8, 8);
            Compress(source, mono, 80, BitmapCompression.Rgb, 8);

            var header = File.ReadAllBytes(rle);
            // In a BMP, offset 28 holds the bit count and offset 30 the compression, where 1 means
            // RLE8. These follow the 14-byte file header.
            Assert.Equal(8, BitConverter.ToInt16(header, 28));
            Assert.Equal(1, BitConverter.ToInt32(header, 30));
            using (var image = new Bitmap(mono))
            {
                // This samples 32 points from (0, 0) to (310, 217), all inside 320x240. A
                // monochrome palette leaves only black or white at every sample.
                var colours = Enumerable.Range(0, 32).Select(i => image.GetPixel(i * 10, i * 7).ToArgb()).Distinct().ToList();
                Assert.All(colours, c => Assert.True(c == Color.Black.ToArgb() || c == Color.White.ToArgb()));
            }
        }

        [Fact]
        public void WebpBecomesPngAndGif()
        {
            var folder = TempFolder();
            var source = Path.Combine(folder, "pic.webp");
            using (var image = new Sharp.Image<Rgba32>(64, 48, new Rgba32(200, 30, 40)))
            {
                Sharp.ImageExtensions.Save(image, source, new WebpEncoder { FileFormat = WebpFileFormatType.Lossless });
            }

            // The output format comes from the target's extension.
            Util.ConvertWeBp2Image(source, Path.Combine(folder, "pic.png"));
            Util.ConvertWeBp2Image(source, Path.Combine(folder, "pic.gif"));

            using (var png = new Bitmap(Path.Combine(folder, "pic.png")))
            {
                Assert.Equal(new System.Drawing.Size(64, 48), png.Size);
                Assert.Equal(Color.FromArgb(200, 30, 40).ToArgb(), png.GetPixel(10, 10).ToArgb());
            }
            // Every GIF starts with "GIF87a" or "GIF89a", so four bytes are enough to check
            // either.
            Assert.Equal("GIF8", Encoding.ASCII.GetString(File.ReadAllBytes(Path.Combine(folder, "pic.gif")), 0, 4));
        }

        /// <summary>IcoSizeDrop's size reaches raster input; 256 is written as 0 in the directory entry.</summary>
        [Fact]
        public void IcoTakesTheChosenSize()
        {
            var folder = TempFolder();
            var source = Photo(folder, "photo.png", System.Drawing.Imaging.ImageFormat.Png);
            var small = Path.Combine(folder, "small.ico");
            var large = Path.Combine(folder, "large.ico");

            Util.ConvertImage2Ico(source, small, 32);
            Util.ConvertImage2Ico(source, large, 256);

            var header = File.ReadAllBytes(small);
            // The ICO header is reserved 0 0, type 1 0 (icon) and count 1 0. After it come the
            // first entry's width and height, 32 and 32.
            Assert.Equal(new byte[] { 0, 0, 1, 0, 1, 0, 32, 32 }, header.Take(8).ToArray());
            // The entry's width is a single byte, so 256 is stored as 0.
            Assert.Equal(0, File.ReadAllBytes(large)[6]);
            using (var icon = new Icon(small))
            {
                Assert.Equal(32, icon.Width);
            }
        }

        /// <summary>An EPUB whose manifest lists chapter two first; the spine puts chapter one first.</summary>
        private static string Epub(string folder)
        {
            var file = Path.Combine(folder, "book.epub");
            using (var zip = new ZipOutputStream(File.Create(file)))
            {
                void Add(string name, string text)
                {
                    zip.PutNextEntry(new ZipEntry(name));
                    var bytes = Encoding.UTF8.GetBytes(text);
                    zip.Write(bytes, 0, bytes.Length);
                }
                string Chapter(string title, string line) =>
                    "<?xml version=\"1.0\" encoding=\"utf-8\"?><html xmlns=\"http://www.w3.org/1999/xhtml\"><head><title>" + title
                    + "</title></head><body><h1>" + title + "</h1><p>" + line + "</p></body></html>";
                // The mimetype entry is written first, ahead of the container and package files.
                Add("mimetype", "application/epub+zip");
                Add("META-INF/container.xml", "<?xml version=\"1.0\"?><container version=\"1.0\" xmlns=\"urn:oasis:names:tc:opendocument:xmlns:container\">"
                    + "<rootfiles><rootfile full-path=\"OEBPS/content.opf\" media-type=\"application/oebps-package+xml\"/></rootfiles></container>");
                // The manifest lists b before a while the spine lists a before b, so output in
                // a-then-b order shows the spine was followed.
                Add("OEBPS/content.opf", "<?xml version=\"1.0\" encoding=\"utf-8\"?><package xmlns=\"http://www.idpf.org/2007/opf\" version=\"2.0\">"
                    + "<metadata xmlns:dc=\"http://purl.org/dc/elements/1.1/\"><dc:title>测试之书</dc:title></metadata>"
                    + "<manifest><item id=\"b\" href=\"b.xhtml\" media-type=\"application/xhtml+xml\"/><item id=\"a\" href=\"a.xhtml\" media-type=\"application/xhtml+xml\"/></manifest>"
                    + "<spine><itemref idref=\"a\"/><itemref idref=\"b\"/></spine></package>");
                Add("OEBPS/a.xhtml", Chapter("第一章春天", "春眠不觉晓"));
                Add("OEBPS/b.xhtml", Chapter("第二章秋天", "花落知多少"));
            }
            return file;
        }

        [Fact]
        public void EpubToWordKeepsTheSpineOrder()
        {
            var folder = TempFolder();
            var target = Path.Combine(folder, "book.docx");

            Util.ConvertEPUB2Word(Epub(folder), target);

            using (var document = WordprocessingDocument.Open(target, false))
            {
                var text = document.MainDocumentPart.Document.Body.InnerText;
                Assert.Contains("春眠不觉晓", text);
                // Ordinal comparison matches the Chinese titles as exact characters, whatever the
                // current culture.
                Assert.True(text.IndexOf("第一章春天", StringComparison.Ordinal) < text.IndexOf("第二章秋天", StringComparison.Ordinal));
            }
        }

        [Fact]
        public void EpubToPdfPutsEachChapterOnItsPage()
        {
            var folder = TempFolder();
            var target = Path.Combine(folder, "book.pdf");

            Util.ConvertEPUB2Pdf(Epub(folder), target);

            using (var pdf = PdfDocument.Open(target))
            {
                // Each chapter is short enough for one page, so exactly two pages means one page
                // per chapter.
                Assert.Equal(2, pdf.NumberOfPages);
                Assert.Contains("第一章春天", pdf.GetPage(1).Text);
                Assert.Contains("花落知多少", pdf.GetPage(2).Text);
            }
        }

        private static string ChromiumWrapper()
        {
            var folder = new DirectoryInfo(AppContext.BaseDirectory);
            // This walks up from the test output folder to the first folder holding
            // tools/chromium-nosandbox.sh. If none does, Parent becomes null at the root and the
            // loop throws.
            while (!File.Exists(Path.Combine(folder.FullName, "tools", "chromium-nosandbox.sh")))
            {
                folder = folder.Parent;
            }
            return Path.Combine(folder.FullName, "tools", "chromium-nosandbox.sh");
        }

        /// <summary>The task ends with the PDF written (landscape A4, CSS kept); without a browser path it writes nothing.</summary>
        [Fact]
        public void HtmlToPdfIsWrittenWhenTheTaskEnds()
        {
            var folder = TempFolder();
            var page = Path.Combine(folder, "page.html");
            File.WriteAllText(page, "<html><head><meta charset=\"utf-8\"><style>h1{color:#06c}</style></head><body><h1>网页标题</h1><p>Styled page</p></body></html>");
            var target = Path.Combine(folder, "page.pdf");

            // Wait() blocks until the task has finished, so the file is opened only after it has
            // been written.
            Util.ConvertHtml2PDFAsync(page, target, ChromiumWrapper(), 4, true, false, "20", "20", "20", "20", 30, 30, false).Wait();

            using (var pdf = PdfDocument.Open(target))
            {
                var first = pdf.GetPage(1);
                Assert.True(first.Width > first.Height);
                // A4 is 210 x 297 mm, and 297 mm is 841.89 pt, which rounds to 842. In landscape
                // that is the width.
                Assert.Equal(842, Math.Round(first.Width));
                Assert.Contains("Styled page", first.Text);
            }
            var none = Path.Combine(folder, "none.pdf");
            // An empty browser path must leave no file behind.
            Util.ConvertHtml2PDFAsync(page, none, "", 4, false, false, "0", "0", "0", "0", 30, 30, false).Wait();
            Assert.False(File.Exists(none));
        }

        /// <summary>Two-page Word and PDF files and a two-sheet workbook, rendered beside their sources.</summary>
        [Fact]
        public void DocumentsBecomeOneImagePerPageOrSheet()
        {
            var folder = TempFolder();
            var docx = Path.Combine(folder, "two.docx");
            using (var document = WordprocessingDocument.Create(docx, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
            {
                document.AddMainDocumentPart().Document = new W.Document(new W.Body(
                    new W.Paragraph(new W.Run(new W.Text("第一页"))),
                    new W.Paragraph(new W.Run(new W.Break { Type = W.BreakValues.Page }, new W.Text("第二页")))));
            }
            // The copy is converted under the name "pages", so the PDF's images (pages_第N页) cannot
            // collide with the Word file's (two_第N页).
            File.Copy(docx, Path.Combine(folder, "pages.docx"));
            // A private UserInstallation profile inside the temp folder lets soffice run even
            // while another LibreOffice instance holds the default profile.
            var soffice = Process.Start(new ProcessStartInfo("soffice", "-env:UserInstallation=" + new Uri(Path.Combine(folder, "lo")).AbsoluteUri
                + " --headless --convert-to pdf --outdir \"" + folder + "\" \"" + Path.Combine(folder, "pages.docx") + "\"") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            // Stderr is drained asynchronously while stdout is read, so a full pipe on either side
            // cannot stall soffice.
            soffice.StandardError.ReadToEndAsync();
            soffice.StandardOutput.ReadToEnd();
            // soffice must have exited before its source copy is deleted and before pages.pdf is
            // used.
            soffice.WaitForExit();
            // Removing pages.docx keeps it out of the folder, so only the three listed inputs
            // produce images there.
            File.Delete(Path.Combine(folder, "pages.docx"));
            // Two sheets give two images, each named after its sheet.
            var workbook = new XSSFWorkbook();
            workbook.CreateSheet("水果").CreateRow(0).CreateCell(0).SetCellValue("苹果");
            workbook.CreateSheet("蔬菜").CreateRow(0).CreateCell(0).SetCellValue("白菜");
            using (var stream = File.Create(Path.Combine(folder, "two.xlsx")))
            {
                workbook.Write(stream);
            }

            FormRunner.WithForm(form =>
            {
                // "off" stops the open-folder question from stopping the run at the end.
                form.ShowOpenTargetDialog = "off";
                var list = form.Get<ListView>("DocumentsListView");
                foreach (var name in new[] { "two.docx", "pages.pdf", "two.xlsx" })
                {
                    // Each item has two columns: the source path, then a time stamp.
                    list.Items.Add(new ListViewItem(new[] { Path.Combine(folder, name), Util.GetNowDateTime() }));
                }
                form.Get<CheckBox>("word2image_save_source").Checked = true;
                // The grey option also writes 8-bit BMP copies into the word_8_bmp_image and
                // pdf_8_bmp_image folders checked below.
                form.Get<CheckBox>("SetGrayCheckBox").Checked = true;
                form.Get<ComboBox>("ConvertImageList").SelectedValue = ".png";
                var status = form.Get<Label>("ConvertWord2ImageStatus");
                var start = form.Get<Button>("ConvertWord2ImageButton");

                // The start button is hidden by the offline limit control, so its handler is
                // called directly.
                form.Fire("ConvertWord2ImageButton_Click", start);

                // The wait allows up to 300000 ms (five minutes). It ends only when the status
                // reads 处理完毕 and the button is enabled again.
                Assert.True(FormRunner.PumpUntil(() => status.Text == "处理完毕" && start.Enabled, 300000));
                // ConvertStart posts its open-folder question last: let it run while this form says "off".
                FormRunner.PumpUntil(() => false, 1000);
            });

            foreach (var image in new[] { "two_第1页.png", "two_第2页.png", "pages_第1页.png", "pages_第2页.png", "two_水果.png", "two_蔬菜.png" })
            {
                using (var png = new Bitmap(Path.Combine(folder, image)))
                {
                    Assert.True(png.Width > 100, image);
                }
            }
            // The document has exactly two pages, so no third page image may exist.
            Assert.False(File.Exists(Path.Combine(folder, "two_第3页.png")));
            var grey = File.ReadAllBytes(Path.Combine(folder, "word_8_bmp_image", "two_第1页.bmp"));
            // Offset 28 is the BMP bit count; 8 confirms the grey copy.
            Assert.Equal(8, BitConverter.ToInt16(grey, 28));
            Assert.True(File.Exists(Path.Combine(folder, "pdf_8_bmp_image", "pages_第2页.bmp")));
        }
    }
}
