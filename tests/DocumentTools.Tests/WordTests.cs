/*
 * Builds small Word files in temporary folders and runs the form's Word jobs on them, or calls the
 * Util methods behind them, then checks the output with OpenXml, ZipArchive and the pdftotext,
 * pdfinfo and soffice command-line tools. MakeDocx writes a fixed three-page document; MakeDoc
 * converts it to .doc with LibreOffice, so each job is tried on both formats. Form-driven tests
 * fill a tab's ListView as its picker would, then use Start, which turns off the open-target
 * dialog and pumps until the status label reads "处理完毕" or a message box is recorded. The asserts
 * then run on the written files after the form has closed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DocumentFormat.OpenXml.Packaging;
using Xunit;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace DocumentTools.Tests
{
    /// <summary>
    /// Word jobs: WORD转PDF, WORD内容批量替换, 合并WORD, WORD转EXCEL, WORD转EPUB, 拆分WORD, 获取文件信息, started as a user
    /// starts them (the list filled as the picker would, then the start button), on a .docx made here (a table, an
    /// image, Chinese text, a page break and a section break: three pages) and a .doc LibreOffice makes from it.
    /// </summary>
    public class WordTests
    {
        /// <summary>
        /// Declares the w, r, wp, a and pic prefixes, so the raw XML strings passed to the OpenXml
        /// constructors below parse in one piece.
        /// </summary>
        private const string Ns = "xmlns:w=\"http://schemas.openxmlformats.org/wordprocessingml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\" "
            + "xmlns:wp=\"http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing\" xmlns:a=\"http://schemas.openxmlformats.org/drawingml/2006/main\" xmlns:pic=\"http://schemas.openxmlformats.org/drawingml/2006/picture\"";

        /// <summary>
        /// With a style, the paragraph gets a pStyle reference; the only style defined is Heading1.
        /// </summary>
        private static string P(string text, string style = null) => "<w:p>" + (style == null ? "" : $"<w:pPr><w:pStyle w:val=\"{style}\"/></w:pPr>") + $"<w:r><w:t>{text}</w:t></w:r></w:p>";

        /// <summary>
        /// 2000 dxa is 2000 twentieths of a point, about 1.39 inches; two cells fill the 4000-dxa
        /// table width.
        /// </summary>
        private static string Cell(string text) => $"<w:tc><w:tcPr><w:tcW w:w=\"2000\" w:type=\"dxa\"/></w:tcPr>{P(text)}</w:tc>";

        /// <summary>
        /// The r:embed id rIdPic must match the id given to AddImagePart. 381000 x 285750 EMU at
        /// 914400 EMU per inch is 0.4167 x 0.3125 inches, the 40 x 30 px bitmap at 96 dpi.
        /// </summary>
        private const string Image = "<w:p><w:r><w:drawing><wp:inline><wp:extent cx=\"381000\" cy=\"285750\"/><wp:docPr id=\"1\" name=\"pic\"/><a:graphic><a:graphicData uri=\"http://schemas.openxmlformats.org/drawingml/2006/picture\">"
            + "<pic:pic><pic:nvPicPr><pic:cNvPr id=\"1\" name=\"pic.png\"/><pic:cNvPicPr/></pic:nvPicPr><pic:blipFill><a:blip r:embed=\"rIdPic\"/><a:stretch><a:fillRect/></a:stretch></pic:blipFill>"
            + "<pic:spPr><a:xfrm><a:off x=\"0\" y=\"0\"/><a:ext cx=\"381000\" cy=\"285750\"/></a:xfrm><a:prstGeom prst=\"rect\"/></pic:spPr></pic:pic></a:graphicData></a:graphic></wp:inline></w:drawing></w:r></w:p>";

        /// <summary>Page 1: heading, split-run text, table; page break; page 2: heading, image; section break; page 3.</summary>
        private static string MakeDocx(string folder, string name, string extra = "")
        {
            // The file is written as name plus .docx, so MakeDoc can derive the .doc name from it.
            string file = Path.Combine(folder, name + ".docx");
            using (var document = WordprocessingDocument.Create(file, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
            {
                MainDocumentPart main = document.AddMainDocumentPart();
                // Heading1 carries outline level 0, the heading mark that the EPUB chapter split
                // and the merge checks rely on.
                main.AddNewPart<StyleDefinitionsPart>().Styles = new W.Styles("<w:styles " + Ns + "><w:style w:type=\"paragraph\" w:styleId=\"Heading1\"><w:name w:val=\"heading 1\"/><w:pPr><w:outlineLvl w:val=\"0\"/></w:pPr><w:rPr><w:b/><w:sz w:val=\"32\"/></w:rPr></w:style></w:styles>");
                ImagePart picture = main.AddImagePart(ImagePartType.Png, "rIdPic");
                using (var bitmap = new Bitmap(40, 30))
                using (var stream = new MemoryStream())
                {
                    using (Graphics graphics = Graphics.FromImage(bitmap))
                    {
                        graphics.Clear(Color.Red);
                    }
                    bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                    // The stream is rewound after Save; otherwise FeedData would read from the end
                    // and store an empty image.
                    stream.Position = 0;
                    picture.FeedData(stream);
                }
                // The second paragraph is split into three runs, the middle one bold, so
                // replacements can be tested across run boundaries. extra is appended to the third
                // run's text.
                main.Document = new W.Document("<w:document " + Ns + "><w:body>"
                    + P("第一章 总则", "Heading1") + "<w:p><w:r><w:t xml:space=\"preserve\">合同</w:t></w:r><w:r><w:rPr><w:b/></w:rPr><w:t>甲方</w:t></w:r><w:r><w:t>签字" + extra + "</w:t></w:r></w:p>"
                    + "<w:tbl><w:tblPr><w:tblW w:w=\"4000\" w:type=\"dxa\"/></w:tblPr><w:tblGrid><w:gridCol w:w=\"2000\"/><w:gridCol w:w=\"2000\"/></w:tblGrid>"
                    + "<w:tr>" + Cell("名称") + Cell("数量") + "</w:tr><w:tr>" + Cell("苹果") + Cell("12") + "</w:tr></w:tbl>"
                    + "<w:p><w:r><w:br w:type=\"page\"/></w:r></w:p>"
                    + P("第二章 图片", "Heading1") + Image
                    + "<w:p><w:pPr><w:sectPr><w:type w:val=\"nextPage\"/></w:sectPr></w:pPr></w:p>"
                    + P("第三章 结尾", "Heading1") + P("第三页的内容")
                    + "<w:sectPr/></w:body></w:document>");
                // These package properties are what the file information test expects to see in
                // its message.
                document.PackageProperties.Creator = "张三";
                document.PackageProperties.LastModifiedBy = "李四";
                document.PackageProperties.Created = new DateTime(2024, 5, 6, 7, 8, 9, DateTimeKind.Utc);
            }
            return file;
        }

        private static string MakeDoc(string docx)
        {
            // The UserInstallation profile is kept inside the test's own folder, so separate
            // LibreOffice runs do not share a profile directory.
            Run("soffice", $"-env:UserInstallation=file://{Path.GetDirectoryName(docx)}/lo --headless --convert-to doc --outdir \"{Path.GetDirectoryName(docx)}\" \"{docx}\"");
            // soffice keeps the base name, so the output is the same path with .doc.
            return Path.ChangeExtension(docx, ".doc");
        }

        private static string Run(string program, string arguments)
        {
            // Only stdout is redirected; UseShellExecute must be false for that to be allowed.
            using var process = Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true });
            // Output is read to the end before WaitForExit, so a child that fills the pipe buffer
            // cannot block both processes.
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            return output;
        }

        private static string Folder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "WordTests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>Fills a tab's list as its picker does: [path, time added].</summary>
        private static void Fill(ListView list, params string[] files)
        {
            foreach (string file in files)
            {
                // The second column gets the time added, as the picker writes it. Jobs later write
                // their result path into a third column.
                list.Items.Add(new ListViewItem(file)).SubItems.Add(Util.GetNowDateTime());
            }
        }

        /// <summary>Runs a start handler (or the ConvertStart it calls) and waits until its status says done.</summary>
        private static void Start(BodyForm form, string status, Action start)
        {
            // Turned off before starting, so no dialog blocks the pump after the job ends.
            form.ShowOpenTargetDialog = "off";
            start();
            // Polls for up to 120000 ms. A recorded message also ends the wait, so a failing job
            // ends it early instead of timing out.
            Assert.True(FormRunner.PumpUntil(() => form.Get<Label>(status).Text == "处理完毕" || FormRunner.Messages.Count > 0, 120000), "timed out");
            // Any recorded message means the job reported an error, so the test fails with that
            // message shown.
            Assert.Empty(FormRunner.Messages);
        }

        private static string DocxText(string file)
        {
            using var document = WordprocessingDocument.Open(file, false);
            // InnerText joins all text without separators, which is why the expected strings below
            // run words together.
            return document.MainDocumentPart.Document.Body.InnerText;
        }

        [Fact]
        public void WordToPdfWritesPdfTempDocxFromDocxAndDoc()
        {
            string folder = Folder();
            string docx = MakeDocx(folder, "报告");
            string doc = MakeDoc(MakeDocx(folder, "旧版"));
            FormRunner.WithForm(form =>
            {
                // With save-source on, outputs go beside the inputs, which the asserts on folder
                // paths rely on.
                form.Get<CheckBox>("word2pdf_save_source").Checked = true;
                form.Get<CheckBox>("OpenPdfOptions").Checked = false;
                // Kept off so the .docx made from the .doc stays in TempDocx for the final assert.
                form.Get<CheckBox>("RemoveTempDocx").Checked = false;
                Fill(form.Get<ListView>("WordFileListView"), docx, doc);
                Start(form, "StatusText", () => form.Fire("ConvertButton_Click", form.Get<Button>("ConvertButton")));
                // The third column of the .doc row holds the PDF path written by the job.
                Assert.Equal(Path.Combine(folder, "旧版.pdf"), form.Get<ListView>("WordFileListView").Items[1].SubItems[2].Text);
            });
            foreach (string pdf in new[] { "报告.pdf", "旧版.pdf" }.Select(f => Path.Combine(folder, f)))
            {
                string text = Run("pdftotext", $"\"{pdf}\" -");
                // The split runs must come out as one unbroken string in the PDF.
                Assert.Contains("合同甲方签字", text);
                Assert.Contains("苹果", text);
                Assert.Contains("第三页的内容", text);
                // Both the page count and the PDF version line are matched in pdfinfo's output,
                // with any lines between them.
                Assert.Matches(@"Pages:\s+3\n(.*\n)*PDF version:\s+1\.7\n", Run("pdfinfo", $"\"{pdf}\""));
            }
            Assert.True(File.Exists(Path.Combine(folder, "TempDocx", "旧版.docx")));
        }

        [Fact]
        public void WordToPdfThroughLocalOfficeNeedsComWhichMonoLacks()
        {
            string folder = Folder();
            string docx = MakeDocx(folder, "报告");
            FormRunner.WithForm(form =>
            {
                form.ShowOpenTargetDialog = "off";
                form.Get<CheckBox>("word2pdf_save_source").Checked = true;
                form.Get<CheckBox>("UseLocalOffice").Checked = true;
                Fill(form.Get<ListView>("WordFileListView"), docx);
                form.Fire("ConvertButton_Click", form.Get<Button>("ConvertButton"));
                // The job must report a failure as a message, and then re-enable the start button.
                Assert.True(FormRunner.PumpUntil(() => FormRunner.Messages.Count > 0));
                Assert.True(FormRunner.PumpUntil(() => form.Get<Button>("ConvertButton").Enabled));
                Assert.False(File.Exists(Path.Combine(folder, "报告.pdf")));
            });
        }

        [Fact]
        public void ReplaceKeepsEachPairInItsRowAndAppliesTheChosenFont()
        {
            string folder = Folder();
            string doc = MakeDoc(MakeDocx(folder, "合同", "（附件）"));
            FormRunner.WithForm(form =>
            {
                form.Get<CheckBox>("WordTextReplace_SaveSourceBox").Checked = true;
                form.Get<CheckBox>("UseNewStyle").Checked = true;
                ReplaceWordFontSetting.FontName = "KaiTi";
                ReplaceWordFontSetting.FontSize = 14;
                // After three add clicks four text boxes are indexed, so one find/replace row
                // exists before any click.
                form.Fire("WordReplaceAddFind_Click", null);
                form.Fire("WordReplaceAddFind_Click", null);
                form.Fire("WordReplaceAddFind_Click", null);
                var finds = form.Get<Panel>("WordReplaceFindPanel").Controls.OfType<TextBox>().ToList();
                var replaces = form.Get<Panel>("WordReplaceReplacePanel").Controls.OfType<TextBox>().ToList();
                // A deletion (empty replacement), then a row with no find text, then a pair after both.
                (finds[0].Text, replaces[0].Text) = ("（附件）", "");
                (finds[1].Text, replaces[1].Text) = ("", "不用");
                (finds[2].Text, replaces[2].Text) = ("甲方签", "乙方签");
                (finds[3].Text, replaces[3].Text) = ("苹果", "香蕉");
                Fill(form.Get<ListView>("ReplaceWordFileList"), doc);
                Start(form, "ReplaceWordContentStatusText", () => form.Fire("ReplaceWordContentButton_Click", form.Get<Button>("ReplaceWordContentButton")));
                // The added rows are removed again, so the panels return to one row for any later
                // use of this form.
                for (int i = 0; i < 3; i++)
                {
                    form.Fire("WordReplaceRemoveFind_Click", null);
                }
            });
            // The font settings are static and outlive this form, so they are reset to SimSun 12
            // for later tests.
            ReplaceWordFontSetting.FontName = "SimSun";
            ReplaceWordFontSetting.FontSize = 12;
            // The .doc input yields a .docx of the same name in the same folder.
            string result = Path.Combine(folder, "合同.docx");
            string text = DocxText(result);
            // Shows all three edits in one paragraph: the deleted text is gone, and "甲方签" became
            // "乙方签" across the run boundary before "字".
            Assert.Contains("合同乙方签字名称", text);
            Assert.Contains("香蕉", text);
            Assert.DoesNotContain("附件", text);
            Assert.DoesNotContain("不用", text);
            using var document = WordprocessingDocument.Open(result, false);
            W.Run replaced = document.MainDocumentPart.Document.Body.Descendants<W.Run>().First(r => r.InnerText.Contains("香蕉"));
            Assert.Equal("KaiTi", replaced.RunProperties.RunFonts.Ascii.Value);
            // Word stores sizes in half-points, so the 14 set above is written as "28".
            Assert.Equal("28", replaced.RunProperties.FontSize.Val.Value);
        }

        [Fact]
        public void ReplaceFindsTextAcrossRunsAndTakesTheFirstRunsFormat()
        {
            string folder = Folder();
            string docx = MakeDocx(folder, "跨段");
            string result = Path.Combine(folder, "结果.docx");
            // "同甲" spans the first and second runs and "方签字" spans the second and third; the false
            // flags leave the source format and font as they are.
            Util.ReplaceDocumentContent(docx, result, "WORD", new List<(string, string)> { ("同甲", "同丙"), ("方签字", "方") }, false, false);
            using var document = WordprocessingDocument.Open(result, false);
            // Empty runs left behind by the replacement are filtered out before the runs are
            // joined.
            var runs = document.MainDocumentPart.Document.Body.Elements<W.Paragraph>().ElementAt(1).Elements<W.Run>().Where(r => r.InnerText != "").ToList();
            Assert.Equal("合同丙方", string.Concat(runs.Select(r => r.InnerText)));
            // The first run, "合同", is not bold, so the run holding the replaced text must not be
            // bold even though the old "甲" was.
            Assert.Null(runs.First(r => r.InnerText.Contains("丙")).RunProperties?.Bold);
        }

        [Fact]
        public void MergeWordPutsEveryFileInListOrderWithImagesAndTables()
        {
            string folder = Folder();
            string first = MakeDocx(folder, "一", "壹");
            string second = MakeDoc(MakeDocx(folder, "二", "贰"));
            string merged = Path.Combine(folder, "合并.docx");
            FormRunner.WithForm(form =>
            {
                Fill(form.Get<ListView>("MergeWordFileList"), first, second);
                // The form's list is read through the UI helper as the merge job would read it,
                // then merged straight into one .docx; blocking on .Result gets the path list.
                Util.MergeWordFile(UI.GetListViewFirstItemContentAsync(form.Get<ListView>("MergeWordFileList")).Result, merged);
            });
            string text = DocxText(merged);
            // The IndexOf >= 0 check keeps a missing first marker, which gives -1, from passing
            // the order test.
            Assert.True(text.IndexOf("签字壹") < text.IndexOf("签字贰") && text.IndexOf("签字壹") >= 0);
            Assert.StartsWith("第一章", text);
            using var document = WordprocessingDocument.Open(merged, false);
            Assert.Equal(2, document.MainDocumentPart.Document.Body.Descendants<W.Table>().Count());
            Assert.Equal(2, document.MainDocumentPart.Document.Body.Descendants<W.Drawing>().Count());
            // Each source keeps its own image part, so the count is two and not one shared part.
            Assert.Equal(2, document.MainDocumentPart.ImageParts.Count());
        }

        [Fact]
        public void SplitWordWritesOnePagePerFileAndARange()
        {
            string folder = Folder();
            string docx = MakeDocx(folder, "分册");
            FormRunner.WithForm(form =>
            {
                var list = form.Get<ListView>("SplitWordFileList");
                Fill(list, docx);
                // In the default mode, ConvertStart splits into one file per page.
                Start(form, "StartSplitWordStatusText", () => UI.ConvertStart(list, form.Get<Label>("StartSplitWordStatusText"), ConvertFileType.SplitWord, ".docx", true, form.Get<Button>("StartSplitWord")));
                form.Get<RadioButton>("SplitWord_Range").Checked = true;
                form.Get<TextBox>("SplitWord_Range_Start").Text = "1";
                form.Get<TextBox>("SplitWord_Range_End").Text = "3";
                form.Get<CheckBox>("SplitWordReUpdatePageNumber").Checked = true;
                // The label is cleared so the second Start waits for the second run's "处理完毕", not
                // the first run's.
                form.Get<Label>("StartSplitWordStatusText").Text = "";
                Start(form, "StartSplitWordStatusText", () => UI.ConvertStart(list, form.Get<Label>("StartSplitWordStatusText"), ConvertFileType.SplitWord, ".docx", true, form.Get<Button>("StartSplitWord")));
            });
            // Ordinal sorting gives a fixed order independent of culture, which puts the range
            // file first.
            Assert.Equal(new[] { "分册_第1到3页.docx", "分册_第1页.docx", "分册_第2页.docx", "分册_第3页.docx" }, Directory.GetFiles(folder, "分册_*").Select(Path.GetFileName).OrderBy(f => f, StringComparer.Ordinal));
            Assert.Equal("第一章 总则合同甲方签字名称数量苹果12", DocxText(Path.Combine(folder, "分册_第1页.docx")));
            Assert.Equal("第二章 图片", DocxText(Path.Combine(folder, "分册_第2页.docx")));
            Assert.Equal("第三章 结尾第三页的内容", DocxText(Path.Combine(folder, "分册_第3页.docx")));
            using var range = WordprocessingDocument.Open(Path.Combine(folder, "分册_第1到3页.docx"), false);
            Assert.Single(range.MainDocumentPart.ImageParts);
            Assert.Equal("第一章 总则合同甲方签字名称数量苹果12第二章 图片第三章 结尾第三页的内容", range.MainDocumentPart.Document.Body.InnerText);
            // With page-number update on, the first section restarts numbering at 1.
            Assert.Equal(1, range.MainDocumentPart.Document.Body.Descendants<W.PageNumberType>().First().Start.Value);
            Run("soffice", $"-env:UserInstallation=file://{folder}/lo --headless --convert-to pdf --outdir \"{folder}\" \"{folder}/分册_第1到3页.docx\"");
            // Converting the range file back to PDF must still give 3 pages, so the page and
            // section breaks survive the split.
            Assert.Matches(@"Pages:\s+3\n", Run("pdfinfo", $"\"{folder}/分册_第1到3页.pdf\""));
        }

        [Fact]
        public void PagesAreCutAtPageBreaksInsideAParagraphButNotInsideATable()
        {
            string folder = Folder();
            string docx = MakeDocx(folder, "断页");
            using (var document = WordprocessingDocument.Open(docx, true))
            {
                W.Body body = document.MainDocumentPart.Document.Body;
                // A page break inside the second paragraph moves "断后" and the content after it to
                // a new page.
                body.Elements<W.Paragraph>().ElementAt(1).AppendChild(new W.Run(new W.Break { Type = W.BreakValues.Page }, new W.Text("断后")));
                // A page break inside a table cell must not cut the page, so the table stays
                // whole.
                body.Descendants<W.TableCell>().Last().AppendChild(new W.Paragraph(new W.Run(new W.Break { Type = W.BreakValues.Page })));
            }
            // Called directly on the .docx, writing its per-page files into the same folder.
            Util.SplitWord(docx, folder, true, "", "", 1, false);
            Assert.Equal("第一章 总则合同甲方签字", DocxText(Path.Combine(folder, "断页_第1页.docx")));
            Assert.Equal("断后名称数量苹果12", DocxText(Path.Combine(folder, "断页_第2页.docx")));
            Assert.Equal("第二章 图片", DocxText(Path.Combine(folder, "断页_第3页.docx")));
            // Four pages: the inner break adds one page to the original three.
            Assert.Equal(4, Directory.GetFiles(folder, "断页_第*").Length);
        }

        [Fact]
        public void WordToEpubHasAuthorCoverAndAChapterPerHeading()
        {
            string folder = Folder();
            string doc = MakeDoc(MakeDocx(folder, "电子书"));
            FormRunner.WithForm(form =>
            {
                var list = form.Get<ListView>("Word2EPUBFileList");
                Fill(list, doc);
                form.Get<TextBox>("Word2EpubAuthorName").Text = "李四";
                // The cover image dpi is set low, so the width check below stays small.
                form.Get<TextBox>("CoverImageDpi").Text = "30";
                Start(form, "ConvertWord2EpubStatusText", () => UI.ConvertStart(list, form.Get<Label>("ConvertWord2EpubStatusText"), ConvertFileType.Word2EPUB, ".epub", true, form.Get<Button>("ConvertWord2Epub")));
            });
            using ZipArchive epub = ZipFile.OpenRead(Path.Combine(folder, "电子书.epub"));
            // EPUB's container format requires the mimetype entry to come first in the archive.
            Assert.Equal("mimetype", epub.Entries[0].FullName);
            ZipArchiveEntry opfEntry = epub.Entries.First(e => e.FullName.EndsWith(".opf"));
            XDocument opf = XDocument.Load(opfEntry.Open());
            XNamespace dc = "http://purl.org/dc/elements/1.1/", opfNs = "http://www.idpf.org/2007/opf";
            Assert.Equal("李四", opf.Descendants(dc + "creator").Single().Value);
            // Single requires exactly one manifest item marked as the cover image.
            string cover = opf.Descendants(opfNs + "item").Single(i => (string)i.Attribute("properties") == "cover-image").Attribute("href").Value;
            using (var image = new Bitmap(epub.Entries.First(e => e.FullName.EndsWith(cover)).Open()))
            {
                // A range is used because the cover is rendered from the document and its exact
                // pixel width can vary.
                Assert.InRange(image.Width, 240, 260);
            }
            var chapters = epub.Entries.Where(e => e.FullName.Contains("sections/section")).Select(e => new StreamReader(e.Open()).ReadToEnd()).ToList();
            // The document has three Heading1 paragraphs, each starting with a chapter title, so
            // three section files must contain "章".
            Assert.Equal(3, chapters.Count(c => c.Contains("章")));
            Assert.Contains(chapters, c => c.Contains("苹果") && c.Contains("<table"));
        }

        [Fact]
        public void WordToExcelWritesTablesAndParagraphsToOneSheetOrOnePerSection()
        {
            string folder = Folder();
            string docx = MakeDocx(folder, "表格");
            string doc = MakeDoc(MakeDocx(folder, "分节"));
            FormRunner.WithForm(form =>
            {
                form.Get<CheckBox>("word2excel_save_source").Checked = true;
                // The first run writes everything to one sheet; the second, after unchecking, is
                // expected to write one sheet per section.
                form.Get<CheckBox>("Word2Excel_ExportSingleSheet").Checked = true;
                Fill(form.Get<ListView>("Word2ExcelFileList"), docx);
                Start(form, "ConverWord2ExcelStatusText", () => form.Fire("ConvertWord2Excel_Click", form.Get<Button>("ConvertWord2Excel")));
                form.Get<CheckBox>("Word2Excel_ExportSingleSheet").Checked = false;
                // The list is cleared so the second run converts only the .doc.
                form.Get<ListView>("Word2ExcelFileList").Items.Clear();
                Fill(form.Get<ListView>("Word2ExcelFileList"), doc);
                form.Get<Label>("ConverWord2ExcelStatusText").Text = "";
                Start(form, "ConverWord2ExcelStatusText", () => form.Fire("ConvertWord2Excel_Click", form.Get<Button>("ConvertWord2Excel")));
            });
            // The sheet counts are 1 for the single-sheet run and 2 for the per-section run of the
            // two-section document.
            foreach (var (name, sheets) in new[] { ("表格.xlsx", 1), ("分节.xlsx", 2) })
            {
                using var workbook = SpreadsheetDocument.Open(Path.Combine(folder, name), false);
                Assert.Equal(sheets, workbook.WorkbookPart.Workbook.Sheets.Count());
                // Text can be in the shared string table or inline in the cells, so both are
                // joined before searching.
                var strings = workbook.WorkbookPart.SharedStringTablePart?.SharedStringTable.InnerText ?? "";
                var cells = string.Concat(workbook.WorkbookPart.WorksheetParts.SelectMany(p => p.Worksheet.Descendants<DocumentFormat.OpenXml.Spreadsheet.Cell>()).Select(c => c.InnerText));
                Assert.Contains("苹果", strings + cells);
                Assert.Contains("第三页的内容", strings + cells);
                // No newline may survive in any cell text.
                Assert.DoesNotContain("\n", strings + cells);
            }
        }

        [Fact]
        public void FileInformationShowsTheWordProperties()
        {
            string folder = Folder();
            string doc = MakeDoc(MakeDocx(folder, "信息"));
            FormRunner.WithForm(form =>
            {
                var list = form.Get<ListView>("WordFileListView");
                Fill(list, doc);
                // Focusing the row makes it the item the menu action reads.
                list.Items[0].Focused = true;
                // A right click on the row makes the list the menu's source, then 获取文件信息 is chosen.
                typeof(ContextMenuStrip).GetMethod("SetSourceControl", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(list.ContextMenuStrip, new object[] { list });
                // This menu item runs the file information action for the focused row.
                form.Get<ToolStripMenuItem>("获取PDF文件版本信息ToolStripMenuItem").PerformClick();
                Assert.True(FormRunner.PumpUntil(() => FormRunner.Messages.Count > 0));
            });
            // The first recorded message holds the Word properties written by MakeDocx, and they
            // survive the LibreOffice conversion to .doc.
            Assert.Contains("Word文档作者：张三", FormRunner.Messages[0]);
            Assert.Contains("Word文档最后保存作者：李四", FormRunner.Messages[0]);
            // The creation date is matched by year only, since its format depends on the form's
            // formatting.
            Assert.Matches("Word文档创建日期：.*2024", FormRunner.Messages[0]);
        }
    }
}
