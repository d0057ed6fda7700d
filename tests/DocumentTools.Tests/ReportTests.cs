/*
 * Builds Word files and checks what ends up inside them. Some come straight from Util's
 * vote-report generator; others come from driving the single-table tab of a shown BodyForm through
 * FormRunner. The Open XML SDK then reopens each file to check table rows, paragraph order,
 * footers and embedded picture bytes. Each test instance gets a fresh temporary folder, created in
 * the constructor and deleted with its contents in Dispose, so output never carries over between
 * tests. Helpers build a three-picture template, render solid-colour bitmaps to compare against,
 * and map each picture's alternative text to its bytes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using Xunit;
using A = DocumentFormat.OpenXml.Drawing;
using DW = DocumentFormat.OpenXml.Drawing.Wordprocessing;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace DocumentTools.Tests
{
    public class ReportTests : IDisposable
    {
        /// <summary>
        /// The GUID suffix keeps leftover or parallel runs from sharing a folder, and xunit creates
        /// a new instance per test, so each test writes into its own folder.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "report-tests-" + Guid.NewGuid().ToString("N"));

        public ReportTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            // The recursive delete also removes generated documents; it throws if a file is still
            // open, so every WordprocessingDocument here is disposed inside its test.
            Directory.Delete(dir, true);
        }

        // The election report as the tab makes it from the built-in template.
        private string VoteReport(string[] names, bool random, bool footer, bool index, bool another)
        {
            // A fixed output name inside the per-test folder; a second call in the same test would
            // overwrite it.
            string file = Path.Combine(dir, "报告单.docx");
            // The built-in template is an embedded resource returned as a byte array, and wrapping
            // it in a MemoryStream lets the generator read it without a file.
            using (var template = new MemoryStream((byte[])Util.GetEmbedResourceObj("VoteReportDoc")))
            {
                // Only the names and the four flags vary between tests; the text arguments are
                // fixed so assertions can compare exact strings, including the \r\n and \t that
                // later show up as breaks and tabs.
                Util.GenerateVoteReportDocx(template, "XX大会\r\n计票结果报告单", "本次大会实到XX人。\r\n\t计票结果如下：", "姓名", "赞成票", "不赞成票", "弃权票", "总监票人：", "2024年05月06日", names, file, random, 0.8, 12, footer, index, another);
            }
            return file;
        }

        // Each table of the body as its rows, cells joined by '|'.
        private static List<string[]> Tables(WordprocessingDocument doc)
        {
            // Only direct rows and cells are read, and a cell's InnerText joins all its runs, so
            // formatting splits inside a cell do not change the row string.
            return doc.MainDocumentPart.Document.Body.Elements<W.Table>().Select(t => t.Elements<W.TableRow>().Select(r => string.Join("|", r.Elements<W.TableCell>().Select(c => c.InnerText))).ToArray()).ToList();
        }

        [Fact]
        public void VoteReportHasOneRowPerNameBetweenTheStartAndEndText()
        {
            // The empty name is dropped, so six inputs give five numbered rows; random counts are
            // off, so every count cell is 0, and footer and index are on.
            using (var doc = WordprocessingDocument.Open(VoteReport(new[] { "张三", "李四", "", "王五", "赵六", "钱七" }, false, true, true, false), false))
            {
                W.Body body = doc.MainDocumentPart.Document.Body;
                Assert.Equal(new[] { "序号|姓名|赞成票|不赞成票|弃权票", "1|张三|0|0|0", "2|李四|0|0|0", "3|王五|0|0|0", "4|赵六|0|0|0", "5|钱七|0|0|0" }, Tables(doc).Single());
                // Text-free paragraphs are skipped so spacing paragraphs in the template do not
                // matter; each kept paragraph is rebuilt from its Text, Break and TabChar
                // descendants, making the inputs' \r\n and \t visible as <br/> and <tab/>.
                List<string> order = body.Elements().Where(e => e is W.Table || e.InnerText != string.Empty).Select(e => e is W.Table ? "表格" : string.Concat(e.Descendants().Select(d => d is W.Text t ? t.Text : d is W.Break ? "<br/>" : d is W.TabChar ? "<tab/>" : ""))).ToList();
                Assert.Equal(new[] { "XX大会<br/>计票结果报告单", "本次大会实到XX人。<br/><tab/>计票结果如下：", "表格", "总监票人：", "2024年05月06日" }, order);
                // The footer part must hold a PAGE field, and the FooterReference in the body
                // proves the section actually uses that footer.
                Assert.Contains("PAGE", doc.MainDocumentPart.FooterParts.Single().Footer.InnerText);
                Assert.NotEmpty(body.Descendants<W.FooterReference>());
            }
        }

        [Fact]
        public void VoteReportWithoutIndexOrFooterCountsByRowAndAddsTheWriteInTable()
        {
            // Random counts on, footer and index off, write-in table on.
            using (var doc = WordprocessingDocument.Open(VoteReport(new[] { "张三", "李四", "王五" }, true, false, false, true), false))
            {
                List<string[]> tables = Tables(doc);
                // Without the index flag the 序号 column is absent, so names sit in the first cell.
                Assert.Equal("姓名|赞成票|不赞成票|弃权票", tables[0][0]);
                for (int row = 1; row <= 3; row++)
                {
                    string[] cells = tables[0][row].Split('|');
                    Assert.Equal(new[] { "张三", "李四", "王五" }[row - 1], cells[0]);
                    // Each count cell of row n must lie between n and 10n−1; for example row 2
                    // accepts 2 to 19, and the test checks only this bound, not exact values.
                    Assert.All(cells.Skip(1).Select(int.Parse), count => Assert.InRange(count, row, row * 10 - 1));
                }
                // The second table is the write-in table: one header row and three rows whose two
                // cells are both empty, which the join shows as a lone "|".
                Assert.Equal(new[] { "另选人姓名|赞成票", "|", "|", "|" }, tables[1]);
                Assert.Contains("另选人得票情况如下：", doc.MainDocumentPart.Document.Body.InnerText);
                // With the footer flag off the body has no FooterReference at all.
                Assert.Empty(doc.MainDocumentPart.Document.Body.Descendants<W.FooterReference>());
            }
        }

        // A template with the two code shapes "码甲" and "码乙" and a photo that keeps its picture.
        private string Template()
        {
            // All three inline pictures point at one image part, rIdPic. The tab is given only 码甲
            // and 码乙, so the 照片 shape must keep its gray picture.
            string file = Path.Combine(dir, "单人表.docx");
            using (var doc = WordprocessingDocument.Create(file, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
            {
                MainDocumentPart main = doc.AddMainDocumentPart();
                ImagePart image = main.AddImagePart(ImagePartType.Png, "rIdPic");
                image.FeedData(new MemoryStream(Picture(Color.Gray, ImageFormat.Png)));
                // Raw WordprocessingML for one inline picture 540000 EMU (1.5 cm) square; descr
                // carries the alternative text the tab matches, and r:embed ties it to the shared
                // image part.
                string Shape(int id, string alt) => $"<w:p><w:r><w:drawing><wp:inline><wp:extent cx=\"540000\" cy=\"540000\"/><wp:docPr id=\"{id}\" name=\"图片 {id}\" descr=\"{alt}\"/><a:graphic><a:graphicData uri=\"http://schemas.openxmlformats.org/drawingml/2006/picture\"><pic:pic><pic:nvPicPr><pic:cNvPr id=\"{id}\" name=\"p.png\"/><pic:cNvPicPr/></pic:nvPicPr><pic:blipFill><a:blip r:embed=\"rIdPic\"/><a:stretch><a:fillRect/></a:stretch></pic:blipFill><pic:spPr><a:xfrm><a:off x=\"0\" y=\"0\"/><a:ext cx=\"540000\" cy=\"540000\"/></a:xfrm><a:prstGeom prst=\"rect\"/></pic:spPr></pic:pic></a:graphicData></a:graphic></wp:inline></w:drawing></w:r></w:p>";
                // The root element declares every prefix the shapes use, so the Document
                // constructor can parse the concatenated XML string.
                main.Document = new W.Document("<w:document xmlns:w=\"http://schemas.openxmlformats.org/wordprocessingml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\" xmlns:wp=\"http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing\" xmlns:a=\"http://schemas.openxmlformats.org/drawingml/2006/main\" xmlns:pic=\"http://schemas.openxmlformats.org/drawingml/2006/picture\"><w:body>"
                    + Shape(1, "码甲") + Shape(2, "照片") + Shape(3, "码乙") + "</w:body></w:document>");
            }
            return file;
        }

        /// <summary>
        /// An 8×8 bitmap cleared to one colour and saved in the given format; the photo check
        /// relies on two calls with the same arguments yielding equal bytes.
        /// </summary>
        private static byte[] Picture(Color color, ImageFormat format)
        {
            using (var bitmap = new Bitmap(8, 8))
            using (var stream = new MemoryStream())
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.Clear(color);
                }
                bitmap.Save(stream, format);
                return stream.ToArray();
            }
        }

        // The picture bytes of each shape by its alternative text.
        private static Dictionary<string, byte[]> Shapes(string file)
        {
            using (var doc = WordprocessingDocument.Open(file, false))
            {
                // ToDictionary throws on a repeated alternative text, and Single requires exactly
                // one DocProperties and one Blip per drawing, so each shape must be distinct and
                // hold one picture.
                return doc.MainDocumentPart.Document.Descendants<W.Drawing>().ToDictionary(d => d.Descendants<DW.DocProperties>().Single().Description.Value, d =>
                {
                    var stream = new MemoryStream();
                    // The r:embed id is resolved to its image part and the raw bytes copied, so
                    // shapes sharing one part return equal arrays.
                    doc.MainDocumentPart.GetPartById(d.Descendants<A.Blip>().Single().Embed).GetStream().CopyTo(stream);
                    return stream.ToArray();
                });
            }
        }

        // Fills the tab as a user does (template, alt texts, output folder, count), picks the picture source, and starts.
        private string[] SingleTables(string source, string sourcePath, string suffix, int count)
        {
            // Every SingleTables call writes into the same 输出 folder, so each test calls it once
            // and reads back everything the folder holds.
            string output = Path.Combine(dir, "输出");
            Directory.CreateDirectory(output);
            string template = Template();
            // All control access happens on FormRunner's UI thread; a failed assertion inside
            // resurfaces as the exception WithForm throws afterwards.
            FormRunner.WithForm(form =>
            {
                form.Get<TextBox>("SignPersionDocument").Text = template;
                form.Get<TextBox>("SingPersonImageAlt").Text = "码甲@码乙";
                form.Get<TextBox>("SignDocumentFileSaveBox").Text = output;
                form.Get<RadioButton>(source).Checked = true;
                form.Get<RadioButton>(suffix).Checked = true;
                // The path box's name is the radio button's name plus "TextBox"; the embedded-code
                // source passes null and sets no path.
                if (sourcePath != null)
                {
                    form.Get<TextBox>(source + "TextBox").Text = sourcePath;
                }
                form.Get<NumericUpDown>("SignDocumentNeedCount").Value = count;
                var button = form.Get<Button>("SignDocumentReplaceStart");
                // The hook is attached before the click so any Enabled or Text change made from a
                // worker thread is recorded.
                var buttonOffThread = FormRunner.ChangedOffUiThread(button);
                form.Fire("SignDocumentReplaceStart_Click", button);
                // Generation counts as finished once the completion message box has been answered
                // and the start button is enabled again.
                Assert.True(FormRunner.PumpUntil(() => FormRunner.Messages.Any() && button.Enabled));
                // Single also fails if any other message box appeared, such as an error report.
                Assert.Equal("生成完毕，是否需要打开文件所在目录？", FormRunner.Messages.Single());
                Assert.False(buttonOffThread(), "the button was changed off the UI thread");
            });
            // Ordinal sorting keeps output in numbering order here, because the numbers are either
            // zero-padded or single digits.
            return Directory.GetFiles(output).OrderBy(f => f, StringComparer.Ordinal).ToArray();
        }

        [Fact]
        public void SingleTablesTakeTheBuiltInCodesInTurn()
        {
            // Built-in codes, plain-number suffix, twelve copies.
            string[] files = SingleTables("SignDocumentUseEmbedImage", null, "SignDocumentUseOnlyNumber", 12);
            // The suffix is the copy number padded to three digits, so copy 7 is named
            // 单人表（007测评人）.docx.
            Assert.Equal(Enumerable.Range(1, 12).Select(i => $"单人表（{i:000}测评人）.docx"), files.Select(Path.GetFileName));
            List<byte[]> codes = Util.GetPersonCodeZipFileStream().Select(s => ((MemoryStream)s).ToArray()).ToList();
            // The embedded archive holds 999 codes, and copy i takes code i in order.
            Assert.Equal(999, codes.Count);
            for (int i = 0; i < 12; i++)
            {
                Dictionary<string, byte[]> shapes = Shapes(files[i]);
                Assert.Equal(codes[i], shapes["码甲"]);
                Assert.Equal(codes[i], shapes["码乙"]);
                // The shape missing from the tab's alt text list keeps the template's gray
                // picture.
                Assert.Equal(Picture(Color.Gray, ImageFormat.Png), shapes["照片"]);
            }
        }

        [Fact]
        public void SingleTablesFromAFolderTakeItsImagesWhateverTheExtensionCase()
        {
            string folder = Path.Combine(dir, "单人码");
            Directory.CreateDirectory(folder);
            // One PNG and two JPEGs with distinct colours, so each copy's bytes identify which
            // file it took.
            var images = new[] { Picture(Color.Red, ImageFormat.Png), Picture(Color.Green, ImageFormat.Jpeg), Picture(Color.Blue, ImageFormat.Jpeg) };
            // This text file sorts first in the folder and must be skipped as not being an image.
            File.WriteAllText(Path.Combine(folder, "0说明.txt"), "不是图片");
            File.WriteAllBytes(Path.Combine(folder, "1.png"), images[0]);
            // An upper-case .JPG extension must be picked up like the lower-case one.
            File.WriteAllBytes(Path.Combine(folder, "2.JPG"), images[1]);
            File.WriteAllBytes(Path.Combine(folder, "3.jpg"), images[2]);
            // Five copies are asked for but only three images exist, so only three documents are
            // produced, numbered by person.
            string[] files = SingleTables("SignDocumentUseOutPersonPath", folder, "SignDocumentUsePersonNumber", 5);
            Assert.Equal(new[] { "单人表（第1人）.docx", "单人表（第2人）.docx", "单人表（第3人）.docx" }, files.Select(Path.GetFileName));
            for (int i = 0; i < 3; i++)
            {
                Assert.Equal(images[i], Shapes(files[i])["码乙"]);
            }
        }

        [Fact]
        public void OneImageFillsEveryCopy()
        {
            string image = Path.Combine(dir, "码.bmp");
            File.WriteAllBytes(image, Picture(Color.Red, ImageFormat.Bmp));
            // A single BMP file, page-number suffix, two copies.
            string[] files = SingleTables("SignDocumentOnlyUseOnlyImage", image, "SignDocumentUseOnlyPageNumber", 2);
            Assert.Equal(new[] { "单人表（第1页）.docx", "单人表（第2页）.docx" }, files.Select(Path.GetFileName));
            // The image file's bytes go into every copy unchanged.
            Assert.All(files, f => Assert.Equal(File.ReadAllBytes(image), Shapes(f)["码甲"]));
        }
    }
}
