/*
 * Exercises the barcode features end to end. Each test builds its inputs in a fresh temporary
 * folder: generated code images, a spreadsheet template, a Word file, a PDF or a folder of
 * pictures. It then drives the main form through FormRunner, or calls Util directly, and checks
 * the outcome by decoding images or listing the files left on disk. Background work is awaited by
 * polling, either while pumping window messages (WaitFor) or by sleeping until the target folder
 * fills. xUnit makes one instance per test, so each test gets its own folder, which Dispose
 * removes.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Aspose.BarCode.Generation;
using AutoSizeMode = Aspose.BarCode.Generation.AutoSizeMode;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using Xunit;

namespace DocumentTools.Tests
{
    public class BarcodeTests : IDisposable
    {
        /// <summary>
        /// The GUID in "N" form (32 hex digits, no hyphens) makes the folder unique, so parallel or
        /// repeated runs never share files.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "barcode-tests-" + Guid.NewGuid().ToString("N"));

        public BarcodeTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            // The recursive delete removes every image, document and subfolder the test created,
            // including the source and target folders made by Pictures.
            Directory.Delete(dir, true);
        }

        // One code written as the batch job writes it (BMP, no text beside it). Type 0 QR, 1 DataMatrix.
        private string Code(int type, string text, string fileName)
        {
            string file = Path.Combine(dir, fileName);
            // The file lands in the test folder and its full path is returned, so callers can load
            // it, embed it in a document or move it under another name.
            Util.GenerateBarCode(type, AutoSizeMode.Nearest, 6, 0, 100, 100, 150, text, CodeLocation.None, TextAlignment.Center, 5, 5, 10, "barcode_mutil_save", file, string.Empty, 0, 10, 0);
            return file;
        }

        /// <summary>
        /// Polls for up to 60 seconds and asserts at the end instead of returning a result, so a
        /// timeout fails the test with "timed out", and a condition that turns true on the last
        /// pass still passes.
        /// </summary>
        private static void WaitFor(Func<bool> done)
        {
            var clock = Stopwatch.StartNew();
            while (!done() && clock.Elapsed < TimeSpan.FromSeconds(60))
            {
                // Handles the form's queued messages between checks, so updates posted back to the
                // UI thread get a chance to run while the test waits.
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(done(), "timed out");
        }

        [Fact]
        public void GenerateShowsQrDataMatrixPdf417AndAztecThatDecodeToTheTypedText()
        {
            // Generates with each of the first four barcode types in turn. The caption text and
            // caption location index 2 are set as well, yet decoding the preview must still return
            // exactly the typed content, CJK characters included.
            FormRunner.WithForm(form =>
            {
                form.Get<TextBox>("barcodeTextContentBox").Text = "文档工具 DT-2024";
                form.Get<TextBox>("barcodeCaptionBox").Text = "二维码标题";
                form.Get<ComboBox>("barcodeCaptionLocationCombox").SelectedIndex = 2;
                for (int type = 0; type < 4; type++)
                {
                    form.Get<ComboBox>("barcodeTypeCombox").SelectedIndex = type;
                    form.Fire("GenerateBarCode_Click");
                    // The preview image is cast to Bitmap, so the test fails if the form shows any
                    // other Image type.
                    Assert.Equal("文档工具 DT-2024", Util.ReadBarCodeContent((Bitmap)form.Get<PictureBox>("barcodePreviewBox").Image));
                }
            });
        }

        [Fact]
        public void TemplateSkipsItsHeaderAndGivesOneImagePerRow()
        {
            string template = Path.Combine(dir, "模板.xlsx");
            using (var book = new Aspose.Cells.Workbook())
            {
                // The first row is the header. The fourth row leaves its 标题 cell empty, so a
                // missing caption is exercised as well.
                string[][] rows = { new[] { "编号", "标题", "内容" }, new[] { "001", "一号", "甲" }, new[] { "002", "二号", "乙" }, new[] { "003", null, "丙" } };
                for (int r = 0; r < rows.Length; r++)
                {
                    for (int c = 0; c < 3; c++)
                    {
                        // Null cells are skipped rather than written, which leaves that cell empty
                        // in the saved workbook.
                        if (rows[r][c] != null)
                        {
                            book.Worksheets[0].Cells[r, c].PutValue(rows[r][c]);
                        }
                    }
                }
                book.Save(template);
            }
            DataTable table = Util.ReadBarCodeTemplate(template);
            // The table must hold the three data rows in sheet order, addressed by the header
            // texts, which shows the header row becomes column names and not data.
            Assert.Equal(new[] { "001", "002", "003" }, table.Rows.Cast<DataRow>().Select(r => r["编号"].ToString()));
            foreach (DataRow row in table.Rows)
            {
                // One BMP per row, named after its 编号. For row 003 the empty 标题 cell reaches
                // GenerateBarCode through ToString, which gives an empty string for DBNull.
                Util.GenerateBarCode(0, AutoSizeMode.Nearest, 6, 0, 100, 100, 150, row["内容"].ToString(), CodeLocation.Below, TextAlignment.Center, 5, 5, 10, "barcode_mutil_save", Path.Combine(dir, row["编号"] + ".bmp"), row["标题"].ToString(), 2, 10, 0);
            }
            using var third = new Bitmap(Path.Combine(dir, "003.bmp"));
            Assert.Equal("丙", Util.ReadBarCodeContent(third));
            // Exactly three BMPs: one per data row and none for the header.
            Assert.Equal(3, Directory.GetFiles(dir, "*.bmp").Length);
        }

        [Fact]
        public void ReadStartPutsTheDecodedTextInTheResultBox()
        {
            FormRunner.WithForm(form =>
            {
                // The content mixes a URL-like text with CJK characters, so the result must come
                // back unchanged in both scripts.
                form.Get<PictureBox>("barcodeRegionPicture").Image = new Bitmap(Code(0, "https://127.0.0.1/二维码", "read.bmp"));
                form.Fire("barcodeReadStart_Click", form.Get<Button>("barcodeReadStart"));
                // Reading finishes in the background, so the test waits until the result box is
                // non-empty before comparing.
                WaitFor(() => form.Get<RichTextBox>("barcodeReaderResultbox").Text != string.Empty);
                Assert.Equal("https://127.0.0.1/二维码", form.Get<RichTextBox>("barcodeReaderResultbox").Text);
            });
        }

        [Fact]
        public void DocumentCheckListsTheDataMatrixCodesOfEachPageUnderTheirKind()
        {
            string docx = Path.Combine(dir, "考评表.docx");
            var word = new Aspose.Words.Document();
            var builder = new Aspose.Words.DocumentBuilder(word);
            // Three DataMatrix codes go on one Word page. The PDF below instead has one code on
            // each of two pages.
            builder.InsertImage(Code(1, "A01", "a01.bmp"));
            builder.InsertImage(Code(1, "T3", "t3.bmp"));
            builder.InsertImage(Code(1, "P0012", "p.bmp"));
            word.Save(docx);
            // Because of the upper-case extension, the check also needs the PDF to be picked up
            // when its extension is not lower case.
            string pdf = Path.Combine(dir, "推荐表.PDF");
            using (var document = new PdfDocument())
            {
                foreach (string code in new[] { "B", "T2" })
                {
                    using XGraphics graphics = XGraphics.FromPdfPage(document.AddPage());
                    using XImage image = XImage.FromFile(Code(1, code, code + ".bmp"));
                    // Each code is drawn at 100,100 and 72 points square, which is one inch on the
                    // page.
                    graphics.DrawImage(image, 100, 100, 72, 72);
                }
                document.Save(pdf);
            }
            FormRunner.WithForm(form =>
            {
                var files = form.Get<ListView>("DecodeMatrixWordListView");
                files.Items.Add(docx);
                files.Items.Add(pdf);
                form.Fire("DecodeDataMarix_Click");
                // The status label changing to 处理完毕 is the only signal that the background check
                // has finished.
                WaitFor(() => form.Get<Label>("DecodeDataMatixStatusText").Text == "处理完毕");
                TreeNode[] roots = form.Get<TreeView>("DecodeDataMatrixView").Nodes.Cast<TreeNode>().ToArray();
                Assert.Equal(new[] { docx, pdf }, roots.Select(n => n.Text));
                // Flattens a page node into "kind=first value" pairs sorted ordinally, so the
                // comparison does not depend on the order in which kinds are added.
                string Page(TreeNode page) => string.Join(";", page.Nodes.Cast<TreeNode>().Select(kind => kind.Text + "=" + kind.Nodes[0].Text).OrderBy(x => x, StringComparer.Ordinal));
                // The Word document gives one page node whose three kinds come from A01, T3 and
                // P0012, as the expected pairs show.
                Assert.Equal("单人码编码=P0012;表格类型=测评;页面编码=3", Page(roots[0].Nodes[0]));
                // The PDF gives one page node per page, in page order: B yields the form kind and
                // T2 the page code 2.
                Assert.Equal(new[] { "表格类型=选举/推荐", "页面编码=2" }, roots[1].Nodes.Cast<TreeNode>().Select(Page));
            });
        }

        // Five pictures: two of page 1 (one with an upper-case extension), one of page 2, a blank one and one
        // that holds only text.
        private string Pictures()
        {
            string source = Path.Combine(dir, "source");
            Directory.CreateDirectory(source);
            // Code files are only renamed to .jpg, .JPG or .png and stay BMP inside, so
            // classification must read them whatever the extension claims.
            File.Move(Code(1, "T1", "a.bmp"), Path.Combine(source, "1a.jpg"));
            File.Move(Code(1, "T1", "b.bmp"), Path.Combine(source, "1b.JPG"));
            File.Move(Code(1, "T2", "c.bmp"), Path.Combine(source, "2.png"));
            using (var blank = new Bitmap(200, 200))
            using (var text = new Bitmap(640, 160))
            using (Graphics g = Graphics.FromImage(text))
            using (var font = new Font("Noto Sans CJK SC", 40, GraphicsUnit.Pixel))
            {
                // A new Bitmap starts fully transparent; clearing it to white gives a plain blank
                // picture with no code.
                Graphics.FromImage(blank).Clear(Color.White);
                blank.Save(Path.Combine(source, "blank.bmp"));
                g.Clear(Color.White);
                // Both lines contain 准考证, so the OCR test can show that a picture is handled once
                // even when several lines match.
                g.DrawString("准考证号 2024001", font, Brushes.Black, 20, 20);
                g.DrawString("准考证 副本", font, Brushes.Black, 20, 90);
                // Unlike the renamed code files, this one is saved as a real JPEG.
                text.Save(Path.Combine(source, "ocr.jpg"), System.Drawing.Imaging.ImageFormat.Jpeg);
            }
            return source;
        }

        /// <summary>
        /// Lists paths relative to target (the +1 drops the separator) across all subfolders,
        /// sorted ordinally so they compare stably with the expected arrays.
        /// </summary>
        private string[] Listed(string target) => Directory.GetFiles(target, "*", SearchOption.AllDirectories)
            .Select(f => f.Substring(target.Length + 1)).OrderBy(f => f, StringComparer.Ordinal).ToArray();

        [Fact]
        public void ClassificationMovesPicturesToTheirPageFoldersAndUnreadableOnesApart()
        {
            string source = Pictures();
            string target = Path.Combine(dir, "target");
            Directory.CreateDirectory(target);
            FormRunner.WithForm(form =>
            {
                form.Get<TextBox>("ExamPicture_Source").Text = source;
                form.Get<TextBox>("ExamPicture_Target").Text = target;
                // With this box unchecked the pictures are moved, which the final assert checks
                // through the empty source folder.
                form.Get<CheckBox>("Exam_Picture_Store_ScrFile").Checked = false;
                form.Fire("ExamPicture_Class_Start_Click", form.Get<Button>("ExamPicture_Class_Start"));
                var clock = Stopwatch.StartNew();
                // No finish signal is used here: the loop sleeps, without pumping messages, until
                // all five files are in the target or 60 seconds pass.
                while (Listed(target).Length < 5 && clock.Elapsed < TimeSpan.FromSeconds(60))
                {
                    Thread.Sleep(50);
                }
            });
            string unreadable = "异常-无法识别的图片" + Path.DirectorySeparatorChar;
            string page = "页码-{0}" + Path.DirectorySeparatorChar;
            // Pictures whose code is read go to one folder per page (T1 to 页码-1, T2 to 页码-2) and
            // keep their names and extension case. The blank and text-only pictures go to the
            // unreadable folder.
            Assert.Equal(new[] { unreadable + "blank.bmp", unreadable + "ocr.jpg", string.Format(page, 1) + "1a.jpg", string.Format(page, 1) + "1b.JPG", string.Format(page, 2) + "2.png" }.OrderBy(f => f, StringComparer.Ordinal), Listed(target));
            Assert.Empty(Directory.GetFiles(source));
        }

        [Fact]
        public void OcrClassificationCopiesOnlyPicturesWhoseTextMatches()
        {
            string source = Pictures();
            string target = Path.Combine(dir, "target");
            // The OCR path is called directly with keyword 准考证 and the last flag true. Only the
            // text picture must land in a folder named after the keyword, and all five sources
            // must remain.
            FormRunner.WithForm(form =>
                Util.RecognitionPictureDataMatrix(source, false, target, form.Get<ProgressBar>("Exam_Picture_Class_ProgressBar"), form.Get<Label>("Exam_Picture_Class_StatusText"), "1", 0, true, "准考证", false, true));
            Assert.Equal(new[] { "准考证" + Path.DirectorySeparatorChar + "ocr.jpg" }, Listed(target));
            Assert.Equal(5, Directory.GetFiles(source).Length);
            // Without keeping the source, the picture is moved once, though both its lines match.
            string moved = Path.Combine(dir, "moved");
            FormRunner.WithForm(form =>
                Util.RecognitionPictureDataMatrix(source, false, moved, form.Get<ProgressBar>("Exam_Picture_Class_ProgressBar"), form.Get<Label>("Exam_Picture_Class_StatusText"), "1", 0, true, "准考证", false, false));
            Assert.Equal(new[] { "准考证" + Path.DirectorySeparatorChar + "ocr.jpg" }, Listed(moved));
            // One source fewer: only ocr.jpg was taken, the three code pictures and the blank one
            // stay.
            Assert.Equal(4, Directory.GetFiles(source).Length);
        }
    }
}
