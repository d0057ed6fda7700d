/*
 * Runs the PDF tools end to end against real files. MakePdf and MakeImage build inputs in a fresh
 * temp folder. The tools run either through form handlers inside FormRunner.WithForm or by calling
 * Util directly. Results are read back with the poppler-utils command-line tools, the Open XML SDK
 * or Util's own report. Form-driven tests fill a file list, tick save-to-source and go through
 * Start, which waits for the status label and the re-enabled button before the output is opened.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Aspose.Pdf;
using DocumentFormat.OpenXml.Packaging;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Advanced;
using Xunit;

namespace DocumentTools.Tests
{
    /// <summary>
    /// The PDF tabs. Tabs with a "save to source folder" box (PDF转WORD, PDF转PPT) are run
    /// through their start buttons; the others ask for a folder or file name in a dialog, so their
    /// Util method is called with the path the dialog would give.
    /// </summary>
    public class PdfTests
    {
        private static string NewDir()
        {
            // Each call makes a new folder named with a dashless GUID under the temp path, so
            // tests never see each other's output and can reuse the same file names.
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "dt-pdf-" + Guid.NewGuid().ToString("N"))).FullName;
        }

        // Pages of Chinese (or Latin) text; lines split by '\n', a line's cells by '|' at 140 pt steps.
        private static string MakePdf(string dir, string name, string[] pages, string[] bookmarks = null, string password = null, string image = null, double width = 595, double height = 842, bool latin = false)
        {
            new Aspose.Pdf.Document().Dispose(); // installs the machine's fonts for PDFsharp
            // Latin text uses Arial with WinAnsi encoding, the rest 宋体 with Unicode encoding; the
            // compress test relies on the WinAnsi case to read a "TrueType WinAnsi" row from
            // pdffonts.
            var font = latin ? new XFont("Arial", 14, XFontStyleEx.Regular, new XPdfFontOptions(PdfFontEncoding.WinAnsi))
                : new XFont("宋体", 14, XFontStyleEx.Regular, new XPdfFontOptions(PdfFontEncoding.Unicode));
            string path = Path.Combine(dir, name);
            using (var pdf = new PdfSharp.Pdf.PdfDocument())
            {
                for (int p = 0; p < pages.Length; p++)
                {
                    PdfPage page = pdf.AddPage();
                    // Sizes are in points; the default 595 x 842 is A4 portrait, which the tile
                    // count and landscape checks below depend on.
                    page.Width = XUnit.FromPoint(width);
                    page.Height = XUnit.FromPoint(height);
                    using (XGraphics g = XGraphics.FromPdfPage(page))
                    {
                        string[] lines = pages[p].Split('\n');
                        for (int l = 0; l < lines.Length; l++)
                        {
                            string[] cells = lines[l].Split('|');
                            for (int c = 0; c < cells.Length; c++)
                            {
                                // Cell c of line l is drawn at x = 60 + 140c and y = 80 + 24l; for
                                // "1|苹果|30" as the second line the cells sit at x 60, 200 and 340
                                // and y 104, one column step apart.
                                g.DrawString(cells[c], font, XBrushes.Black, 60 + 140 * c, 80 + 24 * l);
                            }
                        }
                        if (image != null)
                        {
                            using (XImage picture = XImage.FromFile(image))
                            {
                                // The image is scaled into a 400 x 300 pt box at (60, 200) on
                                // every page, whatever its pixel size; the compress test's
                                // expected pixel counts come from this box.
                                g.DrawImage(picture, 60, 200, 400, 300);
                            }
                        }
                    }
                    // A page gets an outline entry only where its own bookmark entry is non-null,
                    // so {"总则", null, "方法", null, null} marks pages 1 and 3.
                    if (bookmarks?[p] != null)
                    {
                        pdf.Outlines.Add(bookmarks[p], page);
                    }
                }
                if (password != null)
                {
                    // Only a user password is set, so opening the saved file needs that password.
                    pdf.SecuritySettings.UserPassword = password;
                }
                pdf.Save(path);
            }
            return path;
        }

        private static string MakeImage(string dir, string name, int width, int height, ImageFormat format)
        {
            string path = Path.Combine(dir, name);
            // Seed 7 makes the green noise identical on every run, so sizes and compression
            // results repeat; red grows with x and blue with y, e.g. x = 200 in a 400-wide image
            // gives red 200 * 255 / 400 = 127.
            var random = new Random(7);
            using (var bitmap = new Bitmap(width, height))
            {
                for (int y = 0; y < height; y++)
                {
                    for (int x = 0; x < width; x++)
                    {
                        bitmap.SetPixel(x, y, System.Drawing.Color.FromArgb(x * 255 / width, random.Next(256), y * 255 / height));
                    }
                }
                if (format == ImageFormat.Jpeg)
                {
                    // JPEG goes through the encoder lookup so quality 100 can be set; the plain
                    // Save overload would use the codec's default quality.
                    var quality = new EncoderParameters(1);
                    quality.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 100L);
                    bitmap.Save(path, ImageCodecInfo.GetImageEncoders().First(e => e.FormatID == ImageFormat.Jpeg.Guid), quality);
                }
                else
                {
                    bitmap.Save(path, format);
                }
            }
            return path;
        }

        // poppler-utils, as a user checks the output.
        private static string Poppler(string tool, params string[] args)
        {
            // Each argument is wrapped in double quotes and joined with spaces, so paths with
            // spaces or Chinese names stay one argument.
            var info = new ProcessStartInfo(tool, string.Join(" ", args.Select(a => "\"" + a + "\"")))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                StandardOutputEncoding = System.Text.Encoding.UTF8,
            };
            using (Process process = Process.Start(info))
            {
                // Standard output is read to the end before WaitForExit; waiting first could block
                // once the child fills the pipe buffer.
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }

        private static int Pages(string pdf)
        {
            // Reads the count from pdfinfo's "Pages:" line; if that line is missing the group is
            // empty and int.Parse throws, failing the test.
            return int.Parse(Regex.Match(Poppler("pdfinfo", pdf), @"Pages:\s+(\d+)").Groups[1].Value);
        }

        private static string Text(string pdf, int page)
        {
            // -f and -l set to the same number extract one page, and "-" sends the text to
            // standard output.
            return Poppler("pdftotext", "-f", page.ToString(), "-l", page.ToString(), pdf, "-");
        }

        private static ListView Fill(BodyForm form, string list, string file)
        {
            var view = form.Get<ListView>(list);
            // Adds one row of file path plus Util.GetNowDateTime() as the second column, and
            // returns the list so a caller can select the item.
            view.Items.Add(new ListViewItem(new[] { file, Util.GetNowDateTime() }));
            return view;
        }

        private static void Start(BodyForm form, string handler, string button, string status)
        {
            var start = form.Get<Button>(button);
            // The start button is passed as sender, as a real click would.
            form.Fire(handler, start);
            // The wait ends only when the status label reads "处理完毕" and the button is enabled
            // again, with 120000 as PumpUntil's limit; a false result fails the test.
            Assert.True(FormRunner.PumpUntil(() => form.Get<Label>(status).Text == "处理完毕" && start.Enabled, 120000));
            // ConvertStart then posts its open-folder check to BodyForm.MainForm: let it run on this
            // form (prompt off), not on the next test's form.
            FormRunner.PumpUntil(() => false, 500);
        }

        [Fact]
        public void PdfToWordButtonWritesTheTextInReadingOrderAndShowsPageProgress()
        {
            string dir = NewDir();
            string pdf = MakePdf(dir, "报告.pdf", new[] { "第一页标题\n第一页正文", "第二页正文" });
            FormRunner.WithForm(form =>
            {
                // Set before Start so the open-folder check that follows conversion runs with the
                // prompt off.
                form.ShowOpenTargetDialog = "off";
                Fill(form, "PdfFileListView", pdf);
                // With save-to-source ticked the output lands beside the PDF as 报告.docx, which is
                // where the check below opens it.
                form.Get<CheckBox>("pdf2word_save_source").Checked = true;
                form.Get<ComboBox>("PDF2WORD_Mode").SelectedIndex = 1; // 全识别模式 (Flow)
                Start(form, "Convert2DocButton_Click", "Convert2DocButton", "PdfStatusText");
                // Two input pages must give the counter text "已保存2页".
                Assert.Equal("已保存2页", form.Get<Label>("ProcessPage_P2W").Text);
            });
            using (var docx = WordprocessingDocument.Open(Path.Combine(dir, "报告.docx"), false))
            {
                // Paragraph texts are joined with "/" after dropping empty ones, so blank layout
                // paragraphs don't matter and the order across both pages is checked.
                string text = string.Join("/", docx.MainDocumentPart.Document.Body.Descendants<DocumentFormat.OpenXml.Wordprocessing.Paragraph>().Select(p => p.InnerText).Where(t => t != ""));
                Assert.Equal("第一页标题/第一页正文/第二页正文", text);
            }
        }

        [Fact]
        public void PdfToWordOpensAPasswordPdfAndReportsAWrongPassword()
        {
            string dir = NewDir();
            string pdf = MakePdf(dir, "locked.pdf", new[] { "加密文档" }, password: "123456");
            FormRunner.WithForm(form =>
            {
                // The right password must convert without throwing; the wrong one must raise
                // Aspose's InvalidPasswordException.
                Util.ConvertPdf2Word(pdf, Path.Combine(dir, "locked.docx"), false, false, DocSaveOptions.RecognitionMode.Textbox, "123456");
                Assert.Throws<InvalidPasswordException>(() => Util.ConvertPdf2Word(pdf, Path.Combine(dir, "bad.docx"), false, false, DocSaveOptions.RecognitionMode.Textbox, "654321"));
            });
            using (var docx = WordprocessingDocument.Open(Path.Combine(dir, "locked.docx"), false))
            {
                Assert.Contains("加密文档", docx.MainDocumentPart.Document.Body.InnerText);
            }
        }

        [Fact]
        public void MergeKeepsListOrderAndTurnsImagesIntoPages()
        {
            string dir = NewDir();
            string a = MakePdf(dir, "a.pdf", new[] { "甲一", "甲二" });
            string picture = MakeImage(dir, "图.png", 120, 90, ImageFormat.Png);
            string b = MakePdf(dir, "b.pdf", new[] { "乙一" });
            string merged = Path.Combine(dir, "合并.pdf");
            // List order is a (2 pages), the picture, b (1 page): 2 + 1 + 1 gives 4 pages, with
            // the picture on page 3 and b's page on 4.
            Util.MergerPdfFIle(new List<string> { a, picture, b }, merged);
            Assert.Equal(4, Pages(merged));
            Assert.Contains("甲二", Text(merged, 2));
            Assert.Contains("乙一", Text(merged, 4));
            // pdfimages -list rows start with page and image number, so "3 0 image 120 90" means
            // page 3's first image kept its 120 x 90 pixels.
            Assert.Matches(@"\n\s+3\s+0\s+image\s+120\s+90", Poppler("pdfimages", "-list", merged));
        }

        [Fact]
        public void PdfToExcelPutsTextLinesInRowsAndCellsOneSheetPerPage()
        {
            string dir = NewDir();
            // Page one has two lines of three '|' cells; page two has a single line, which must
            // become a second sheet.
            string pdf = MakePdf(dir, "表.pdf", new[] { "编号|名称|数量\n1|苹果|30", "第二页" });
            string xlsx = Path.Combine(dir, "表.xlsx");
            Util.ConvertPdf2Excel(pdf, xlsx, false);
            using (var book = SpreadsheetDocument.Open(xlsx, false))
            {
                var sheets = book.WorkbookPart.WorksheetParts.Select(p => p.Worksheet).ToList();
                Assert.Equal(2, sheets.Count);
                // Cells are keyed by reference, e.g. "B2" is the second cell of the second text
                // line.
                var cells = sheets[0].Descendants<DocumentFormat.OpenXml.Spreadsheet.Cell>().ToDictionary(c => c.CellReference.Value, c => c.InnerText);
                Assert.Equal("名称", cells["B1"]);
                Assert.Equal("苹果", cells["B2"]);
                Assert.Equal("30", cells["C2"]);
            }
        }

        [Fact]
        public void PdfToExcelSheetModePutsAllPagesOnOneSheet()
        {
            string dir = NewDir();
            string pdf = MakePdf(dir, "表.pdf", new[] { "第一页", "第二页" });
            string xlsx = Path.Combine(dir, "表.xlsx");
            // With true as the last argument all pages share one sheet, whose text is both page
            // lines in order.
            Util.ConvertPdf2Excel(pdf, xlsx, true);
            using (var book = SpreadsheetDocument.Open(xlsx, false))
            {
                Assert.Equal("第一页第二页", book.WorkbookPart.WorksheetParts.Single().Worksheet.InnerText);
            }
        }

        [Fact]
        public void SplitWritesChunksARangeAndBookmarkParts()
        {
            string dir = NewDir();
            string pdf = MakePdf(dir, "书.pdf", new[] { "P1", "P2", "P3", "P4", "P5" }, new[] { "总则", null, "方法", null, null });
            // Five pages in chunks of 2 give files of 2, 2 and 1 pages; the range "2" to "4" gives
            // one 3-page file; bookmarks on pages 1 and 3 give parts of pages 1–2 and 3–5,
            // numbered in the file name prefix.
            Util.SplitPdf(pdf, dir, true, "2", "4", 2, true, true);
            Assert.Equal(new[] { 2, 2, 1 }, new[] { 1, 2, 3 }.Select(n => Pages(Path.Combine(dir, $"书_第{n}页.pdf"))));
            string range = Path.Combine(dir, "书_第2到4页.pdf");
            Assert.Equal(3, Pages(range));
            Assert.Contains("P2", Text(range, 1));
            Assert.Equal(2, Pages(Path.Combine(dir, "1、书_总则.pdf")));
            Assert.Equal(3, Pages(Path.Combine(dir, "2、书_方法.pdf")));
        }

        [Fact]
        public void BookmarkSplitPutsPagesBeforeTheFirstBookmarkIntoTheFirstPart()
        {
            string dir = NewDir();
            string pdf = MakePdf(dir, "书.pdf", new[] { "封面", "第一章", "续", "第二章" }, new[] { null, "一", null, "二" });
            // Only the bookmark split is on here; page 1 has no bookmark, so it joins part 一 with
            // pages 2 and 3 for 3 pages, and part 二 holds page 4 alone.
            Util.SplitPdf(pdf, dir, false, "", "", 1, true, false);
            string first = Path.Combine(dir, "1、书_一.pdf");
            Assert.Equal(3, Pages(first));
            Assert.Contains("封面", Text(first, 1));
            Assert.Equal(1, Pages(Path.Combine(dir, "2、书_二.pdf")));
        }

        [Fact]
        public void TextWatermarkIsWrittenOnEveryPageOrTiledAndRemovedAgain()
        {
            // LibreOffice writes one resource dictionary for all pages; the bold heading's fonts are used on page 1 only.
            string dir = NewDir();
            // A bold heading and four paragraphs, three starting with a page break, make a
            // four-page document when LibreOffice renders it.
            File.WriteAllText(Path.Combine(dir, "a.fodt"), "<?xml version=\"1.0\" encoding=\"UTF-8\"?><office:document xmlns:office=\"urn:oasis:names:tc:opendocument:xmlns:office:1.0\""
                + " xmlns:style=\"urn:oasis:names:tc:opendocument:xmlns:style:1.0\" xmlns:text=\"urn:oasis:names:tc:opendocument:xmlns:text:1.0\""
                + " xmlns:fo=\"urn:oasis:names:tc:opendocument:xmlns:xsl-fo-compatible:1.0\" office:version=\"1.2\" office:mimetype=\"application/vnd.oasis.opendocument.text\">"
                + "<office:automatic-styles><style:style style:name=\"h\" style:family=\"paragraph\"><style:text-properties fo:font-weight=\"bold\" style:font-weight-asian=\"bold\"/></style:style>"
                + "<style:style style:name=\"b\" style:family=\"paragraph\"><style:paragraph-properties fo:break-before=\"page\"/></style:style></office:automatic-styles>"
                + "<office:body><office:text><text:h text:style-name=\"h\">第一章 Introduction</text:h><text:p>正文一 Alpha</text:p><text:p text:style-name=\"b\">正文二 Bravo</text:p>"
                + "<text:p text:style-name=\"b\">正文三 Charlie</text:p><text:p text:style-name=\"b\">正文四 Delta</text:p></office:text></office:body></office:document>");
            // -env:UserInstallation points LibreOffice at a profile inside the test folder, so the
            // user's own profile is not used; a.pdf is written next to the source.
            Process.Start(new ProcessStartInfo("soffice", $"-env:UserInstallation=file://{dir}/lo --headless --convert-to pdf --outdir \"{dir}\" \"{Path.Combine(dir, "a.fodt")}\"") { UseShellExecute = false }).WaitForExit();
            string pdf = Path.Combine(dir, "a.pdf");
            string marked = Path.Combine(dir, "marked.pdf");
            Util.AddWaterMark2Pdf(pdf, marked, "机密文件", 0.5f, "0", 2, 2, System.Drawing.Color.Red, "宋体", 36);
            // Pages 1 and 4, the first and last of the four, must both carry the watermark text.
            Assert.Contains("机密文件", Text(marked, 1));
            Assert.Contains("机密文件", Text(marked, 4));
            // The cleaned file goes to an out subfolder under the same name marked.pdf instead of
            // beside its source.
            string clean = Path.Combine(Directory.CreateDirectory(Path.Combine(dir, "out")).FullName, "marked.pdf");
            Util.RemovePdfWaterMark(marked, clean);
            for (int page = 1; page <= 4; page++)
            {
                // Each page's text after removal must equal the unmarked PDF's, so leftover
                // watermark text or lost body text both fail.
                Assert.Equal(Text(pdf, page), Text(clean, page));
            }

            // 满屏水印: columns step by the horizontal spacing, rows by the vertical one.
            string tiles = Path.Combine(dir, "tiles.pdf");
            // On a 595 x 842 page a 200 pt step fits x 0, 200 and 400, and a 100 pt step fits y 0
            // through 800, nine rows.
            Util.AddWaterMark2Pdf(MakePdf(dir, "one.pdf", new[] { "正文" }), tiles, "机密", 1f, "0", 2, 2, System.Drawing.Color.Red, "宋体", 12, FullScreenMode: true, WaterDmi_Hor: 200, WaterDmi_Ver: 100);
            // pdftotext -bbox writes one element per word with its box; only words equal to 机密 are
            // kept, with their top-left corner.
            var tiled = Regex.Matches(Poppler("pdftotext", "-bbox", tiles, "-"), "xMin=\"([0-9.]+)\" yMin=\"([0-9.]+)\"[^>]*>机密<").Cast<Match>()
                .Select(m => (x: double.Parse(m.Groups[1].Value), y: double.Parse(m.Groups[2].Value))).ToList();
            Assert.Equal(3 * 9, tiled.Count); // x 0, 200, 400; y 0, 100, ... 800
            Assert.True(tiled.All(t => t.x < 595), "a tile starts beyond the page width");
            Assert.True(tiled.Min(t => t.y) < 60, "the top of the page has no tile");
        }

        [Fact]
        public void PresetPositionPickerTakesThePointsFromThePageSize()
        {
            string dir = NewDir();
            string pdf = MakePdf(dir, "小.pdf", new[] { "正文" }, width: 400, height: 600);
            FormRunner.WithForm(form =>
            {
                var tabs = form.Get<TabControl>("MainTabPage");
                // The watermark tab is chosen by caption and the file item selected, so the picker
                // has a chosen PDF to read.
                tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().Single(t => t.Text == "添加PDF水印");
                Fill(form, "PdfWaterMarkFileList", pdf).Items[0].Selected = true;
                string unread = form.Get<object>("PdfWaterMarkPreCustomPostionValue").ToString();
                // The test pumps messages until the stored value differs from the one read before,
                // instead of reading it right after Fire.
                form.Fire("AddPdfWater_GetSelectPdfPointInfo_Click");
                Assert.True(FormRunner.PumpUntil(() => form.Get<object>("PdfWaterMarkPreCustomPostionValue").ToString() != unread));
                // The preset menu is closed before the centre-middle preset handler is fired
                // directly.
                form.Get<ContextMenuStrip>("PdfWaterSetPreCustomMenu").Close();
                form.Fire("PdfWaterMarkPrePostion_CenterMiddle_Click");
                // For a 400 x 600 page the centre-middle preset must give X 165 and Y 300, half
                // the height.
                Assert.Equal(165m, form.Get<NumericUpDown>("AddPdfWater_CustomPostion_X").Value);
                Assert.Equal(300m, form.Get<NumericUpDown>("AddPdfWater_CustomPostion_Y").Value);
            });
            string marked = Path.Combine(dir, "marked.pdf");
            // The same X and Y are then used as a custom position to check where the text lands.
            Util.AddWaterMark2Pdf(pdf, marked, "MARK", 1f, "0", 2, 2, System.Drawing.Color.Blue, "宋体", 12, CustomPostion: true, CustomPostion_X: 165, CustomPostion_Y: 300);
            // The regex takes the left edge and bottom of the MARK word; pdftotext measures y from
            // the top, so Y 300 from the bottom of a 600 pt page is also near 300 from the top.
            Match word = Regex.Match(Poppler("pdftotext", "-bbox", marked, "-"), "xMin=\"([0-9.]+)\"[^>]*yMax=\"([0-9.]+)\">MARK<");
            Assert.InRange(double.Parse(word.Groups[1].Value), 164, 167); // left edge at X
            Assert.InRange(double.Parse(word.Groups[2].Value), 285, 301); // baseline area at Y from the bottom
        }

        [Fact]
        public void PdfToPptButtonWritesOneSlidePerPage()
        {
            string dir = NewDir();
            string pdf = MakePdf(dir, "演示.pdf", new[] { "第一张", "第二张", "第三张" });
            FormRunner.WithForm(form =>
            {
                form.ShowOpenTargetDialog = "off";
                Fill(form, "PDF2PPTFileList", pdf);
                form.Get<CheckBox>("pdf2ppt_save_source").Checked = true;
                // Three pages must become three slides in 演示.pptx beside the source.
                Start(form, "ConvertPDF2PPT_Click", "ConvertPDF2PPT", "Pdf2PPTStatusText");
            });
            using (var pptx = PresentationDocument.Open(Path.Combine(dir, "演示.pptx"), false))
            {
                Assert.Equal(3, pptx.PresentationPart.Presentation.SlideIdList.Count());
            }
        }

        [Fact]
        public void VersionConversionWritesTheChosenVersionAndPdfA()
        {
            string dir = NewDir();
            string pdf = MakePdf(dir, "a.pdf", new[] { "版本转换" });
            string v14 = Path.Combine(dir, "v14.pdf");
            // GetPdfVersion returns a text report checked by substring; the PDF/A step starts from
            // the 1.4 file, not the original.
            Util.ConvertPdfCompliance(pdf, v14, PdfFormat.v_1_4);
            Assert.Contains("PDF文档版本：1.4", Util.GetPdfVersion(v14));
            string pdfa = Path.Combine(dir, "pdfa.pdf");
            Util.ConvertPdfCompliance(v14, pdfa, PdfFormat.PDF_A_2B);
            Assert.Contains("PDF是否符合PDF/A标准：符合", Util.GetPdfVersion(pdfa));
            Assert.Contains("版本转换", Text(pdfa, 1)); // a second ghostscript pass keeps the text
        }

        [Fact]
        public void VersionConversionToAnUnsupportedFormatNamesTheSupportedOnes()
        {
            string dir = NewDir();
            string pdf = MakePdf(dir, "a.pdf", new[] { "正文" });
            // PDF_UA_1 must be refused with NotSupportedException whose message lists the
            // supported targets, PDF/A-2b among them.
            var error = Assert.Throws<NotSupportedException>(() => Util.ConvertPdfCompliance(pdf, Path.Combine(dir, "ua.pdf"), PdfFormat.PDF_UA_1));
            Assert.Contains("PDF/A-2b", error.Message);
        }

        [Fact]
        public void ImagesToPdfSizesPagesToTheImagesOrTurnsThemLandscape()
        {
            string dir = NewDir();
            var images = new List<string> { MakeImage(dir, "宽.png", 400, 300, ImageFormat.Png), MakeImage(dir, "高.jpg", 300, 500, ImageFormat.Jpeg) };
            string merged = Path.Combine(dir, "合并.pdf");
            // Each image becomes one page sized to its pixels taken as points, 400 x 300 and 300 x
            // 500.
            Util.ConvertImage2PDF(string.Empty, merged, true, images, 0, false, false);
            string info = Poppler("pdfinfo", "-f", "1", "-l", "2", merged);
            Assert.Contains("Page    1 size:  400 x 300 pts", info);
            Assert.Contains("Page    2 size:  300 x 500 pts", info);
            string single = Path.Combine(dir, "高.pdf");
            // Converting the 300 x 500 image alone with the orientation flag set and margins 20,
            // 30, 20, 30 must give an 842 x 595 page, A4 on its side.
            Util.ConvertImage2PDF(images[1], single, false, images, 1, true, false, 20, 30, 20, 30);
            Assert.Contains("842 x 595 pts", Poppler("pdfinfo", single));
        }

        [Fact]
        public void CompressRecompressesAndDownsamplesImages()
        {
            string dir = NewDir();
            // A 1200 x 900 JPEG at quality 100 drawn into the 400 x 300 pt box gives a large image
            // to shrink.
            string pdf = MakePdf(dir, "图.pdf", new[] { "图片文档" }, image: MakeImage(dir, "photo.jpg", 1200, 900, ImageFormat.Jpeg));
            string small = Path.Combine(Directory.CreateDirectory(Path.Combine(dir, "out")).FullName, "图.pdf");
            Util.CompressPDF(pdf, small, false, true, 40, 100, Aspose.Pdf.Optimization.ImageCompressionVersion.Standard, false, true, true, false, false, true);
            // The output must be under half the input size; the message shows both sizes when it
            // fails.
            Assert.True(new FileInfo(small).Length < new FileInfo(pdf).Length / 2, $"{new FileInfo(small).Length} of {new FileInfo(pdf).Length}");
            Assert.Contains("图片文档", Text(small, 1));
            // At 100 dpi the placed box gives 400 / 72 * 100 = 555 px wide and 300 / 72 * 100 =
            // 416 px high.
            Assert.Matches(@"image\s+555\s+416", Poppler("pdfimages", "-list", small)); // 1200 px over 400 pt at 100 dpi
        }

        [Fact]
        public void CompressUnembedsFontsAndRemovesFormsWhenAsked()
        {
            string dir = NewDir();
            string pdf = MakePdf(dir, "form.pdf", new[] { "Form" }, latin: true);
            // A text field is added by hand: a /Widget annotation with /FT /Tx, linked from page
            // 1's /Annots and from a catalog /AcroForm whose /Fields lists it.
            using (PdfSharp.Pdf.PdfDocument doc = PdfSharp.Pdf.IO.PdfReader.Open(pdf, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Modify))
            {
                var field = new PdfDictionary(doc);
                field.Elements["/Type"] = new PdfName("/Annot");
                field.Elements["/Subtype"] = new PdfName("/Widget");
                field.Elements["/FT"] = new PdfName("/Tx");
                field.Elements["/T"] = new PdfString("name");
                field.Elements["/Rect"] = new PdfArray(doc, new PdfInteger(100), new PdfInteger(600), new PdfInteger(300), new PdfInteger(630));
                doc.Internals.AddObject(field);
                doc.Pages[0].Elements["/Annots"] = new PdfArray(doc, field.Reference);
                var form = new PdfDictionary(doc);
                form.Elements["/Fields"] = new PdfArray(doc, field.Reference);
                doc.Internals.Catalog.Elements["/AcroForm"] = form;
                doc.Save(pdf);
            }
            // pdfinfo must list AcroForm for the input, so the form exists before compression.
            Assert.Contains("AcroForm", Poppler("pdfinfo", pdf));
            string output = Path.Combine(Directory.CreateDirectory(Path.Combine(dir, "out")).FullName, "form.pdf");
            Util.CompressPDF(pdf, output, false, false, 80, 0, Aspose.Pdf.Optimization.ImageCompressionVersion.Standard, false, false, false, true, true, false);
            // Afterwards pdfinfo must report no form, pdffonts must show the Arial font as neither
            // embedded nor subset, and the text must still extract.
            Assert.Matches(@"Form:\s+none", Poppler("pdfinfo", output));
            Assert.Matches(@"TrueType\s+WinAnsi\s+no\s+no", Poppler("pdffonts", output));
            Assert.Contains("Form", Text(output, 1));
        }
    }
}
