/*
 * Checks the Excel and PowerPoint jobs end to end on inputs built in a per-test temporary folder.
 * Workbooks are written with NPOI, and decks are written as flat ODP and converted by a headless
 * LibreOffice. Jobs start in three ways: Press fills a tab's list, fires its start handler and
 * waits on the status label; Start calls UI.ConvertStart, which returns only once the job is done;
 * other tests call the Util methods with chosen options. Outputs are read back with the pdftotext
 * and pdfinfo tools, NPOI and the OpenXml SDK, so soffice, pdftotext and pdfinfo must be found on
 * the path.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;
using Xunit;
using S = DocumentFormat.OpenXml.Spreadsheet;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace DocumentTools.Tests
{
    /// <summary>
    /// Excel and PPT jobs: EXCEL转PDF, EXCEL内容批量替换, EXCEL转WORD, PPT转PDF, 拆分PPT and 获取文件信息,
    /// on workbooks and decks made here; outputs read back with pdftotext/pdfinfo, NPOI and OpenXml.
    /// </summary>
    public class OfficeTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own folder. Dispose
        /// deletes the folder with everything the jobs wrote.
        /// </summary>
        private readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "dt-office-" + Guid.NewGuid().ToString("N"))).FullName;

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        // Sheet 成绩: A1:B1 merged, two names with scores and notes, a SUM formula; sheet Sheet2: one line.
        private string Book(string name, bool xls = false)
        {
            // xls chooses the binary HSSF format, otherwise XSSF; the layout written below is the
            // same for both.
            IWorkbook book = xls ? new HSSFWorkbook() : new XSSFWorkbook();
            ISheet sheet = book.CreateSheet("成绩");
            object[][] rows =
            {
                new object[] { "合并标题", null, "备注" },
                new object[] { "张三", 10.0, "apple pie" },
                new object[] { "李四", 32.0, "Apple" },
                new object[] { "合计", "=SUM(B2:B3)" }
            };
            // Null entries match no case in the switch, so B1 is never created and the merge below
            // joins a filled A1 with an absent B1.
            for (int r = 0; r < rows.Length; r++)
            {
                IRow row = sheet.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++)
                {
                    switch (rows[r][c])
                    {
                        case double d: row.CreateCell(c).SetCellValue(d); break;
                        // A leading = marks a formula, which is stored without it. SUM(B2:B3)
                        // gives 10 + 32 = 42, the figure the tests look for in outputs.
                        case string s when s.StartsWith("="): row.CreateCell(c).SetCellFormula(s.Substring(1)); break;
                        case string s: row.CreateCell(c).SetCellValue(s); break;
                    }
                }
            }
            sheet.AddMergedRegion(new CellRangeAddress(0, 0, 0, 1));
            book.CreateSheet("Sheet2").CreateRow(0).CreateCell(0).SetCellValue("第二页 second");
            // Column widths are in 1/256 of a character, so this is 20 characters wide.
            book.GetSheetAt(1).SetColumnWidth(0, 20 * 256);
            // The author is stored differently per format: XSSF keeps it in the package's core
            // properties, HSSF in the summary information, which has to be created before it can
            // be set.
            if (book is XSSFWorkbook xssf)
            {
                xssf.GetProperties().CoreProperties.Creator = "作者甲";
            }
            else
            {
                var hssf = (HSSFWorkbook)book;
                hssf.CreateInformationProperties();
                hssf.SummaryInformation.Author = "作者甲";
            }
            string file = Path.Combine(dir, name + (xls ? ".xls" : ".xlsx"));
            using (var stream = File.Create(file))
            {
                book.Write(stream);
            }
            return file;
        }

        // Four slides, the third hidden; written as flat ODP and turned into .pptx (or .ppt) by LibreOffice.
        private string Deck(string format = "pptx")
        {
            // Each call gives one slide with one text frame; style adds an attribute, here the
            // hidden style's name.
            string page(string text, string style = "") =>
                $"<draw:page{style}><draw:frame svg:x=\"2cm\" svg:y=\"2cm\" svg:width=\"20cm\" svg:height=\"3cm\"><draw:text-box><text:p>{text}</text:p></draw:text-box></draw:frame></draw:page>";
            string fodp = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><office:document xmlns:office=\"urn:oasis:names:tc:opendocument:xmlns:office:1.0\""
                + " xmlns:style=\"urn:oasis:names:tc:opendocument:xmlns:style:1.0\" xmlns:text=\"urn:oasis:names:tc:opendocument:xmlns:text:1.0\""
                + " xmlns:draw=\"urn:oasis:names:tc:opendocument:xmlns:drawing:1.0\" xmlns:presentation=\"urn:oasis:names:tc:opendocument:xmlns:presentation:1.0\""
                + " xmlns:svg=\"urn:oasis:names:tc:opendocument:xmlns:svg-compatible:1.0\" xmlns:meta=\"urn:oasis:names:tc:opendocument:xmlns:meta:1.0\""
                + " office:version=\"1.2\" office:mimetype=\"application/vnd.oasis.opendocument.presentation\">"
                + "<office:meta><meta:initial-creator>作者乙</meta:initial-creator><meta:creation-date>2024-05-06T07:08:09</meta:creation-date></office:meta>"
                + "<office:automatic-styles><style:style style:name=\"hid\" style:family=\"drawing-page\"><style:drawing-page-properties presentation:visibility=\"hidden\"/></style:style></office:automatic-styles>"
                + "<office:body><office:presentation>" + page("第一页 Alpha") + page("第二页 Bravo") + page("隐藏页 Charlie", " draw:style-name=\"hid\"") + page("第四页 Delta")
                + "</office:presentation></office:body></office:document>";
            string source = Path.Combine(dir, "src", "deck.fodp");
            Directory.CreateDirectory(Path.GetDirectoryName(source));
            File.WriteAllText(source, fodp);
            // A profile folder under dir keeps LibreOffice off the user's own profile and is
            // deleted with dir. The output takes the source's base name, so it lands as
            // deck.<format> in dir, outside the src folder.
            Run("soffice", $"-env:UserInstallation=file://{dir}/lo --headless --convert-to {format} --outdir {dir} {source}");
            return Path.Combine(dir, "deck." + format);
        }

        private static string Run(string program, string arguments)
        {
            // Standard output is read to its end before WaitForExit, so a large output cannot fill
            // the pipe and stall the child while the test waits.
            var info = new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, StandardOutputEncoding = Encoding.UTF8 };
            using var process = Process.Start(info);
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            return output;
        }

        /// <summary>
        /// The - target sends the text to standard output, and -upw opens a protected file with its
        /// user password. pdftotext ends each page with a form feed.
        /// </summary>
        private static string PdfText(string pdf, string password = null) => Run("pdftotext", (password == null ? "" : "-upw " + password + " ") + $"-layout \"{pdf}\" -");

        /// <summary>
        /// Takes the value after the six-character Pages: prefix of pdfinfo's output, so Pages: 3
        /// gives 3.
        /// </summary>
        private static int PdfPages(string pdf) => int.Parse(Run("pdfinfo", $"\"{pdf}\"").Split('\n').First(l => l.StartsWith("Pages:")).Substring(6).Trim());

        private static string[] Texts(string xlsx, int row)
        {
            // The third argument opens the file read-only.
            using var book = WorkbookFactory.Create(xlsx, null, true);
            var formatter = new DataFormatter();
            IRow r = book.GetSheetAt(0).GetRow(row);
            // Formula cells give their cached result, so the total reads 42; other cells are
            // formatted as displayed. A missing row yields an empty array, and cells never created
            // are left out rather than returned as blanks.
            return r == null ? new string[0] : r.Cells.Select(c => c.CellType == CellType.Formula ? c.NumericCellValue.ToString() : formatter.FormatCellValue(c)).ToArray();
        }

        // Fills the tab's list as the file picker would, presses the start handler and waits for "处理完毕". A message
        // box the job opens (the error box) fails the test.
        private static void Press(BodyForm form, string list, string handler, string button, string status, params string[] files)
        {
            var view = form.Get<ListView>(list);
            foreach (string file in files)
            {
                view.Items.Add(new ListViewItem(new[] { file, Util.GetNowDateTime() }));
            }
            form.Fire(handler, form.Get<Button>(button));
            // Either a message box or the finished state ends the wait, within three minutes.
            // Requiring the button to be enabled again makes sure the job has ended, not only
            // updated its label.
            Assert.True(FormRunner.PumpUntil(() => FormRunner.Messages.Count > 0 || (form.Get<Label>(status).Text == "处理完毕" && form.Get<Button>(button).Enabled), 180000));
            Assert.Empty(FormRunner.Messages);
        }

        private static void Start(BodyForm form, string list, string status, string button, ConvertFileType type, string extension, params string[] files)
        {
            var view = form.Get<ListView>(list);
            // Clearing first lets one test call Start several times on the same list.
            view.Items.Clear();
            foreach (string file in files)
            {
                view.Items.Add(new ListViewItem(new[] { file, Util.GetNowDateTime() }));
            }
            // ConvertStart finishes the job before returning, so the status is checked at once.
            // The later wait has a condition that never holds, so it just pumps window messages
            // for its 500 ms timeout.
            UI.ConvertStart(view, form.Get<Label>(status), type, extension, true, form.Get<Button>(button));
            Assert.Equal("处理完毕", form.Get<Label>(status).Text);
            FormRunner.PumpUntil(() => false, 500);
        }

        [Fact]
        public void Excel2PdfTabWritesTheBookOrOnePdfPerSheet()
        {
            string xlsx = Book("book");
            string xls = Book("old", xls: true);
            FormRunner.WithForm(form =>
            {
                form.ShowOpenTargetDialog = "off";
                // The tab has no 保存到源目录 box (its handler always asks for a folder): ConvertStart runs with the source folder.
                Start(form, "ExcelFileListView", "Excel2PdfStatusText", "ConvertExcel2PdfButton", ConvertFileType.Excel2Pdf, ".pdf", xlsx);
                form.Get<CheckBox>("ExportEachSheet").Checked = true;
                Start(form, "ExcelFileListView", "Excel2PdfStatusText", "ConvertExcel2PdfButton", ConvertFileType.Excel2Pdf, ".pdf", xls);
            });
            string text = PdfText(Path.Combine(dir, "book.pdf"));
            // 42 is the formula's result, so the PDF holds computed values, not formula text.
            Assert.All(new[] { "合并标题", "张三", "apple pie", "42", "第二页 second" }, t => Assert.Contains(t, text));
            string first = PdfText(Path.Combine(dir, "old_成绩.pdf"));
            Assert.Contains("李四", first);
            Assert.Contains("42", first);
            // The first sheet's PDF holds none of the second sheet's text.
            Assert.DoesNotContain("第二页", first);
            Assert.Contains("第二页 second", PdfText(Path.Combine(dir, "old_Sheet2.pdf")));
        }

        [Fact]
        public void Excel2PdfPrintOptionsSetThePagination()
        {
            var book = new XSSFWorkbook();
            ISheet sheet = book.CreateSheet("长表");
            // Two hundred one-cell rows make a sheet longer than two pages at the default
            // settings.
            for (int r = 0; r < 200; r++)
            {
                sheet.CreateRow(r).CreateCell(0).SetCellValue("行" + r);
            }
            string xlsx = Path.Combine(dir, "long.xlsx");
            using (var stream = File.Create(xlsx))
            {
                book.Write(stream);
            }
            string pdf = Path.Combine(dir, "long.pdf");
            // The tab's defaults: empty page counts are 0, no zoom.
            Util.ConvertExcel2Pdf(xlsx, pdf, false, false, false, false, 0, 0, false, 10);
            int pages = PdfPages(pdf);
            Assert.True(pages > 2, pages.ToString());
            // One PDF per sheet keeps the same A4 pages.
            Util.ConvertExcel2Pdf(xlsx, pdf, true, false, false, false, 0, 0, false, 10);
            Assert.Equal(pages, PdfPages(Path.Combine(dir, "long_长表.pdf")));
            // Page counts of 1 and 1 fit the whole sheet onto one page.
            Util.ConvertExcel2Pdf(xlsx, pdf, false, false, false, false, 1, 1, false, 10);
            Assert.Equal(1, PdfPages(pdf));
            // With zoom switched on at 200, the output has more pages than the default although
            // both page counts are still 1, so the zoom wins over the fit.
            Util.ConvertExcel2Pdf(xlsx, pdf, false, false, false, false, 1, 1, true, 200);
            Assert.True(PdfPages(pdf) > pages);
        }

        [Fact]
        public void ExcelReplaceTabReplacesEveryPairAndDeletesWithAnEmptyReplacement()
        {
            string xls = Book("book", xls: true);
            // Text kept as inline strings (t="inlineStr"), as streaming writers save it.
            string inline = Path.Combine(dir, "inline.xlsx");
            using (var doc = SpreadsheetDocument.Create(inline, DocumentFormat.OpenXml.SpreadsheetDocumentType.Workbook))
            {
                var part = doc.AddWorkbookPart().AddNewPart<WorksheetPart>();
                // Each cell takes its reference from its column index, so the three texts land in
                // A1, B1 and C1 of row 1.
                part.Worksheet = new S.Worksheet(new S.SheetData(new S.Row(new[] { "张三", "apple pie", "李四" }.Select((t, c) =>
                    new S.Cell(new S.InlineString(new S.Text(t))) { CellReference = "ABC"[c] + "1", DataType = S.CellValues.InlineString })) { RowIndex = 1 }));
                doc.WorkbookPart.Workbook = new S.Workbook(new S.Sheets(new S.Sheet { Name = "成绩", SheetId = 1, Id = doc.WorkbookPart.GetIdOfPart(part) }));
            }
            FormRunner.WithForm(form =>
            {
                form.ShowOpenTargetDialog = "off";
                form.Get<TextBox>("ExcelFindTextBox").Text = "apple";
                // The add button appends a second find/replace pair, and the last text box in each
                // panel belongs to it. The first pair keeps apple with an empty replacement, which
                // deletes the match.
                form.Fire("ExcelReplaceFindAdd_Click");
                form.Get<Panel>("ExcelFindReplace_FindPanel").Controls.OfType<TextBox>().Last().Text = "张三";
                form.Get<Panel>("ExcelFindReplace_ReplacePanel").Controls.OfType<TextBox>().Last().Text = "王五";
                // No 保存到源目录 box on this tab either.
                Start(form, "ReplaceExcelFileView", "ReplaceExcelStatusText", "ReplaceExcelContentButton", ConvertFileType.ExcelReplace, ".xlsx", xls, inline);
            });
            // The .xlsx input is overwritten in place, since its output has the same name and
            // folder. Case is ignored by default, so apple pie loses apple and keeps its leading
            // space.
            Assert.Equal(new[] { "王五", " pie", "李四" }, Texts(inline, 0));
            // The .xls input is saved as book.xlsx beside it.
            string xlsx = Path.Combine(dir, "book.xlsx");
            Assert.Equal(new[] { "王五", "10", " pie" }, Texts(xlsx, 1));
            // The lone Apple cell is emptied too, matched without regard to case.
            Assert.Equal(new[] { "李四", "32", "" }, Texts(xlsx, 2));
            // The total is still 42: replacement leaves the formula's result alone.
            Assert.Equal(new[] { "合计", "42" }, Texts(xlsx, 3));

            // Case-sensitive, whole-cell and regex matching.
            string book = Book("options");
            var pairs = new System.Collections.Generic.List<(string, string)> { ("apple", "X") };
            string saved = Path.Combine(dir, "case.xlsx");
            // Case-sensitive: apple pie becomes X pie, while Apple stays.
            Util.ReplaceDocumentContent(book, saved, "EXCEL", pairs, false, NoIgnoreCase: true);
            Assert.Equal("X pie", Texts(saved, 1)[2]);
            Assert.Equal("Apple", Texts(saved, 2)[2]);
            // Whole-cell matching: apple pie is left alone, but the cell holding only Apple,
            // compared without case, becomes X.
            Util.ReplaceDocumentContent(book, saved, "EXCEL", pairs, false, false, ExcelReplace_MatchWholeWord: true);
            Assert.Equal("apple pie", Texts(saved, 1)[2]);
            Assert.Equal("X", Texts(saved, 2)[2]);
            // The pattern matches a cell of exactly two characters starting with either listed
            // character, so both names change and 合计 does not.
            Util.ReplaceDocumentContent(book, saved, "EXCEL", new System.Collections.Generic.List<(string, string)> { ("^(张|李).$", "某人") }, false, false, UseRegex: true);
            Assert.Equal(new[] { "某人", "某人", "合计" }, new[] { 1, 2, 3 }.Select(r => Texts(saved, r)[0]));

            // The row range is removed (rows below move up) or only cleared.
            pairs.Clear();
            // With no pairs, only the row range acts. Rows 2 to 2 are one-based, so the first name
            // row goes and everything below moves up. The total now reads 32, the remaining score
            // alone.
            Util.ReplaceDocumentContent(book, saved, "EXCEL", pairs, false, false, true, 2, 2);
            Assert.Equal(new[] { "李四", "32", "Apple" }, Texts(saved, 1));
            Assert.Equal(new[] { "合计", "32" }, Texts(saved, 2));
            Assert.Empty(Texts(saved, 3));
            // With the seventh argument false the same row is only emptied, and the rows below
            // stay where they were.
            Util.ReplaceDocumentContent(book, saved, "EXCEL", pairs, false, false, false, 2, 2);
            Assert.Empty(Texts(saved, 1));
            Assert.Equal("李四", Texts(saved, 2)[0]);
        }

        [Fact]
        public void Excel2WordTabWritesEachSheetAsATable()
        {
            string xlsx = Book("book");
            FormRunner.WithForm(form =>
            {
                form.ShowOpenTargetDialog = "off";
                // Saving to the source folder puts book.docx beside the workbook.
                form.Get<CheckBox>("excel2word_save_source").Checked = true;
                Press(form, "Excel2WordFileList", "ConvertExcel2Word_Click", "ConvertExcel2Word", "ConvertExcel2WordStatusText", xlsx);
            });
            using var docx = WordprocessingDocument.Open(Path.Combine(dir, "book.docx"), false);
            var tables = docx.MainDocumentPart.Document.Body.Elements<W.Table>().ToList();
            // One table per sheet.
            Assert.Equal(2, tables.Count);
            var merged = tables[0].Descendants<W.TableCell>().First();
            Assert.Equal("合并标题", merged.InnerText);
            // The A1:B1 merge becomes a cell spanning two grid columns.
            Assert.Equal(2, merged.TableCellProperties.GridSpan.Val.Value);
            Assert.Contains("42", tables[0].InnerText);
            Assert.Equal("第二页 second", tables[1].InnerText);
        }

        [Fact]
        public void Ppt2PdfTabWritesTheVisibleSlides()
        {
            string pptx = Deck();
            string ppt = Deck("ppt");
            // Renaming gives its PDF the name old.pdf, so it does not collide with deck.pdf from
            // the .pptx.
            File.Move(ppt, Path.Combine(dir, "old.ppt"));
            FormRunner.WithForm(form =>
            {
                form.ShowOpenTargetDialog = "off";
                form.Get<CheckBox>("ppt2pdf_save_source").Checked = true;
                Press(form, "PPT2PdfFileList", "ConvertPPT2PDF_Click", "ConvertPPT2PDF", "ConvertPPT2PDFStatusText", pptx, Path.Combine(dir, "old.ppt"));
            });
            foreach (string pdf in new[] { "deck.pdf", "old.pdf" })
            {
                string text = PdfText(Path.Combine(dir, pdf));
                // Three of the four slides: the tab leaves out the hidden third slide.
                Assert.Equal(3, PdfPages(Path.Combine(dir, pdf)));
                Assert.Contains("第一页 Alpha", text);
                Assert.Contains("第四页 Delta", text);
                Assert.DoesNotContain("隐藏页", text);
            }
        }

        [Fact]
        public void Ppt2PdfExportsHiddenSlidesAndLocksTheOutputWithThePassword()
        {
            string pptx = Deck();
            string pdf = Path.Combine(dir, "locked.pdf");
            // Called directly with the password pw and options that include hidden slides; pw
            // becomes the PDF's user password.
            Util.ConvertPPT2PDF(pptx, pdf, false, "pw", true, Aspose.Slides.Export.NotesPositions.None);
            Assert.Matches("Encrypted: +yes", Run("pdfinfo", $"-upw pw \"{pdf}\""));
            // Without the password, pdftotext extracts no text.
            Assert.Equal("", PdfText(pdf));
            string text = PdfText(pdf, "pw");
            Assert.Contains("隐藏页 Charlie", text);
            // Four form feeds mean four pages, the hidden slide among them.
            Assert.Equal(4, text.Split('\f').Length - 1);
        }

        [Fact]
        public void SplitPptTabWritesOneDeckPerSlide()
        {
            string pptx = Deck();
            FormRunner.WithForm(form =>
            {
                form.ShowOpenTargetDialog = "off";
                // The tab has no 保存到源目录 box: ConvertStart runs with the source folder.
                Start(form, "SplitPPTFilesList", "SplitPPTStatusText", "SplitPPT_Button", ConvertFileType.SplitPPT, ".pptx", pptx);
            });
            // Every slide, the hidden one included, becomes its own deck named with its one-based
            // number.
            string[] texts = { "第一页 Alpha", "第二页 Bravo", "隐藏页 Charlie", "第四页 Delta" };
            for (int i = 0; i < 4; i++)
            {
                using var part = PresentationDocument.Open(Path.Combine(dir, $"deck_第{i + 1}页.pptx"), false);
                Assert.Equal(texts[i], Assert.Single(part.PresentationPart.SlideParts).Slide.InnerText);
            }
        }

        [Fact]
        public void SplitPptRangeStopsAtTheLastSlideAndTakesTheChosenSize()
        {
            string pptx = Deck();
            // A range of 2 to 9 on a four-slide deck stops at slide 4, while the file name keeps
            // the requested 2 and 9.
            Util.SplitPPT(pptx, dir, false, "2", "9", Aspose.Slides.SlideSizeType.A4Paper, Aspose.Slides.SlideSizeScaleType.EnsureFit);
            using var part = PresentationDocument.Open(Path.Combine(dir, "deck_第2到9页.pptx"), false);
            var presentation = part.PresentationPart.Presentation;
            var slides = presentation.SlideIdList.Elements<DocumentFormat.OpenXml.Presentation.SlideId>()
                .Select(id => ((SlidePart)part.PresentationPart.GetPartById(id.RelationshipId)).Slide.InnerText);
            Assert.Equal(new[] { "第二页 Bravo", "隐藏页 Charlie", "第四页 Delta" }, slides);
            // Slide width is in EMUs: 9906000 / 360000 ≈ 27.5 cm, the A4 paper slide width.
            Assert.Equal(9906000, presentation.SlideSize.Cx.Value);
        }

        [Fact]
        public void FileInformationShowsTheAuthorOfWorkbooksAndDecks()
        {
            // The .xlsx author comes from its core properties, the .xls author from its summary
            // information.
            Assert.Contains("Excel文档作者：作者甲", Util.GetExcelInformation(Book("book")));
            Assert.Contains("Excel文档作者：作者甲", Util.GetExcelInformation(Book("old", xls: true)));
            string pptx = Deck();
            // The flat ODP's initial creator carries through LibreOffice's conversion into both
            // the .pptx and the .ppt.
            Assert.Contains("PPT文档作者：作者乙", Util.GetPPtInformation(pptx));
            Assert.Contains("PPT文档作者：作者乙", Util.GetPPtInformation(Deck("ppt")));
        }
    }
}
