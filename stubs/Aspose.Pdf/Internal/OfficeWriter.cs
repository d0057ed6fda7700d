// Stand-in for Aspose.Pdf (not available here): writes .docx and .xlsx from the PDF's text (read
// with PdfPig) with the Open XML SDK, and .pptx with each page rendered by pdftoppm as a slide picture.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Aspose.Words;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;
using S = DocumentFormat.OpenXml.Spreadsheet;

namespace Aspose.Pdf.Internal
{
    internal static class OfficeWriter
    {
        // Flow: one paragraph per text line in reading order, indented as on the page.
        // Textbox: every line in a frame placed where it was on the page.
        // Each PDF page becomes a section with the page's size.
        public static void WriteDocx(string pdf, string output, DocSaveOptions options)
        {
            // Only the text lines read by PdfText reach the document, so the page's images and
            // drawings are dropped, whereas Aspose.Pdf's DOCX export also carries the images over.
            List<TextPage> pages = PdfText.Read(pdf);
            using (WordprocessingDocument document = WordprocessingDocument.Create(output, WordprocessingDocumentType.Document))
            {
                MainDocumentPart main = document.AddMainDocumentPart();
                var body = new W.Body();
                for (int p = 0; p < pages.Count; p++)
                {
                    TextPage page = pages[p];
                    double marginLeft = page.Lines.Count > 0 ? Math.Max(18, Math.Min(72, page.Lines.Min(l => l.Left))) : 72;
                    double marginTop = page.Lines.Count > 0 ? Math.Max(18, Math.Min(72, page.Height - page.Lines.Max(l => l.Baseline + l.FontSize))) : 72;
                    var paragraphs = new List<W.Paragraph>();
                    double previousBaseline = double.NaN;
                    foreach (TextLine line in page.Lines)
                    {
                        var properties = new W.ParagraphProperties();
                        if (options.Mode == DocSaveOptions.RecognitionMode.Textbox)
                        {
                            properties.Append(new W.FrameProperties
                            {
                                X = Twips(line.Left).ToString(CultureInfo.InvariantCulture),
                                Y = Twips(page.Height - line.Baseline - line.FontSize).ToString(CultureInfo.InvariantCulture),
                                HorizontalPosition = W.HorizontalAnchorValues.Page,
                                VerticalPosition = W.VerticalAnchorValues.Page,
                                Wrap = W.TextWrappingValues.Around,
                            });
                            AppendTabs(properties, line, line.Left);
                            properties.Append(new W.SpacingBetweenLines { Before = "0", After = "0", Line = "240", LineRule = W.LineSpacingRuleValues.Auto });
                        }
                        else
                        {
                            AppendTabs(properties, line, marginLeft);
                            double gap = double.IsNaN(previousBaseline) ? 0 : previousBaseline - line.Baseline - line.FontSize * 1.2;
                            properties.Append(new W.SpacingBetweenLines { Before = Twips(Math.Max(0, Math.Min(gap, 200))).ToString(), After = "0" });
                            double indent = line.Left - marginLeft;
                            if (indent > 1)
                            {
                                properties.Append(new W.Indentation { Left = Twips(indent).ToString() });
                            }
                        }
                        previousBaseline = line.Baseline;
                        var paragraph = new W.Paragraph(properties);
                        for (int c = 0; c < line.Cells.Count; c++)
                        {
                            if (c > 0)
                            {
                                paragraph.Append(Run(line, null, true));
                            }
                            paragraph.Append(Run(line, line.Cells[c].Text, false));
                        }
                        paragraphs.Add(paragraph);
                    }
                    if (paragraphs.Count == 0)
                    {
                        paragraphs.Add(new W.Paragraph());
                    }
                    W.SectionProperties section = Section(page, marginLeft, marginTop);
                    if (p < pages.Count - 1)
                    {
                        W.Paragraph last = paragraphs[paragraphs.Count - 1];
                        if (options.Mode == DocSaveOptions.RecognitionMode.Textbox)
                        {
                            last = new W.Paragraph();
                            paragraphs.Add(last);
                        }
                        W.ParagraphProperties lastProperties = last.GetFirstChild<W.ParagraphProperties>() ?? last.PrependChild(new W.ParagraphProperties());
                        lastProperties.Append(section);
                    }
                    paragraphs.ForEach(x => body.Append(x));
                    if (p == pages.Count - 1)
                    {
                        body.Append(section);
                    }
                    Report(options, p, pages.Count);
                }
                if (pages.Count == 0)
                {
                    body.Append(new W.Paragraph());
                }
                main.Document = new W.Document(body);
                main.Document.Save();
            }
        }

        // Cells after the first start at tab stops where they stood on the page.
        private static void AppendTabs(W.ParagraphProperties properties, TextLine line, double origin)
        {
            if (line.Cells.Count < 2)
            {
                return;
            }
            var tabs = new W.Tabs();
            foreach (TextCell cell in line.Cells.Skip(1))
            {
                tabs.Append(new W.TabStop { Val = W.TabStopValues.Left, Position = Twips(cell.Left - origin) });
            }
            properties.Append(tabs);
        }

        private static void Report(UnifiedSaveOptions options, int pageIndex, int pageCount)
        {
            options.CustomProgressHandler?.Invoke(new UnifiedSaveOptions.ProgressEventHandlerInfo(ProgressEventType.ResultPageSaved, pageIndex + 1, pageCount));
        }

        private static W.Run Run(TextLine line, string text, bool tab)
        {
            var fonts = new W.RunFonts { Ascii = line.FontName, HighAnsi = line.FontName, EastAsia = line.FontName };
            var properties = new W.RunProperties(fonts);
            if (line.Bold)
            {
                properties.Append(new W.Bold());
            }
            properties.Append(new W.FontSize { Val = ((int)Math.Round(line.FontSize * 2)).ToString(CultureInfo.InvariantCulture) });
            var run = new W.Run(properties);
            if (tab)
            {
                run.Append(new W.TabChar());
            }
            else
            {
                run.Append(new W.Text(text) { Space = SpaceProcessingModeValues.Preserve });
            }
            return run;
        }

        private static W.SectionProperties Section(TextPage page, double marginLeft, double marginTop)
        {
            uint width = (uint)Twips(page.Width);
            uint height = (uint)Twips(page.Height);
            var size = new W.PageSize { Width = width, Height = height };
            if (page.Width > page.Height)
            {
                size.Orient = W.PageOrientationValues.Landscape;
            }
            return new W.SectionProperties(
                new W.SectionType { Val = W.SectionMarkValues.NextPage },
                size,
                new W.PageMargin { Left = (uint)Twips(marginLeft), Right = (uint)Twips(marginLeft), Top = Twips(marginTop), Bottom = Twips(36), Header = 0, Footer = 0, Gutter = 0 });
        }

        private static int Twips(double points)
        {
            return (int)Math.Round(points * 20);
        }

        // Rows are text lines and cells are the line's parts separated by wide gaps, placed in
        // the column whose left edge they share. One sheet per page, or all pages on one sheet.
        public static void WriteXlsx(string pdf, string output, ExcelSaveOptions options)
        {
            List<TextPage> pages = PdfText.Read(pdf);
            using (SpreadsheetDocument document = SpreadsheetDocument.Create(output, SpreadsheetDocumentType.Workbook))
            {
                WorkbookPart workbook = document.AddWorkbookPart();
                workbook.Workbook = new S.Workbook();
                var sheets = workbook.Workbook.AppendChild(new S.Sheets());
                S.SheetData data = null;
                uint row = 0;
                for (int p = 0; p < pages.Count || (p == 0 && data == null); p++)
                {
                    if (data == null || !options.MinimizeTheNumberOfWorksheets)
                    {
                        data = new S.SheetData();
                        WorksheetPart sheetPart = workbook.AddNewPart<WorksheetPart>();
                        sheetPart.Worksheet = new S.Worksheet(data);
                        uint id = (uint)sheets.ChildElements.Count + 1;
                        sheets.Append(new S.Sheet { Id = workbook.GetIdOfPart(sheetPart), SheetId = id, Name = "Sheet" + id });
                        row = 0;
                    }
                    if (p >= pages.Count)
                    {
                        break;
                    }
                    List<double> columns = Columns(pages[p]);
                    foreach (TextLine line in pages[p].Lines)
                    {
                        row++;
                        var cells = new S.Row { RowIndex = row };
                        int lastColumn = -1;
                        foreach (TextCell cell in line.Cells)
                        {
                            int column = Math.Max(lastColumn + 1, NearestColumn(columns, cell.Left));
                            lastColumn = column;
                            cells.Append(Cell(ColumnName(column) + row, cell.Text));
                        }
                        data.Append(cells);
                    }
                    Report(options, p, pages.Count);
                }
                workbook.Workbook.Save();
            }
        }

        private static List<double> Columns(TextPage page)
        {
            var starts = page.Lines.SelectMany(l => l.Cells.Select(c => c.Left)).OrderBy(x => x).ToList();
            var columns = new List<double>();
            foreach (double x in starts)
            {
                if (columns.Count == 0 || x - columns[columns.Count - 1] > 8)
                {
                    columns.Add(x);
                }
            }
            return columns;
        }

        private static int NearestColumn(List<double> columns, double x)
        {
            int best = 0;
            for (int i = 0; i < columns.Count; i++)
            {
                if (Math.Abs(columns[i] - x) < Math.Abs(columns[best] - x))
                {
                    best = i;
                }
            }
            return best;
        }

        private static S.Cell Cell(string reference, string text)
        {
            bool plainNumber = double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out double number)
                && !(text.Length > 1 && text[0] == '0' && char.IsDigit(text[1]));
            if (plainNumber)
            {
                return new S.Cell { CellReference = reference, CellValue = new S.CellValue(number.ToString("R", CultureInfo.InvariantCulture)) };
            }
            return new S.Cell(new S.InlineString(new S.Text(text) { Space = SpaceProcessingModeValues.Preserve }))
            {
                CellReference = reference,
                DataType = S.CellValues.InlineString,
            };
        }

        private static string ColumnName(int index)
        {
            string name = string.Empty;
            for (int n = index + 1; n > 0; n = (n - 1) / 26)
            {
                name = (char)('A' + (n - 1) % 26) + name;
            }
            return name;
        }

        // One slide per page. Unless slides as images are asked for, LibreOffice's PDF import
        // (editable shapes) is used when soffice is installed; otherwise each page is rendered by
        // pdftoppm and placed as the slide's picture.
        public static void WritePptx(string pdf, string output, PptxSaveOptions options, string workDir)
        {
            // Without soffice, or when its import fails, the slides are only page pictures even
            // though SlidesAsImages is false, unlike Aspose.Pdf, which by default writes slides
            // with editable text.
            if (!options.SlidesAsImages && Office.FindProgram("soffice") != null)
            {
                try
                {
                    File.Copy(Office.Convert(pdf, Path.Combine(workDir, "impress"), "pptx", "impress_pdf_import"), output, true);
                    return;
                }
                catch (Exception)
                {
                    // Falls back to page pictures below.
                }
            }
            WritePicturePptx(pdf, output, workDir);
        }

        private static void WritePicturePptx(string pdf, string output, string workDir)
        {
            string imageDir = Path.Combine(workDir, "slides");
            Directory.CreateDirectory(imageDir);
            Office.Run(Tools.Pdftoppm(), new[] { "-r", "150", "-png", pdf, Path.Combine(imageDir, "page") }, "pdftoppm 失败", timeoutMs: Tools.TimeoutMs);
            List<string> images = Directory.GetFiles(imageDir, "page-*.png")
                .OrderBy(f => int.Parse(Path.GetFileNameWithoutExtension(f).Substring(5), CultureInfo.InvariantCulture)).ToList();
            List<TextPage> sizes = PageSizes(pdf);
            long slideWidth = Emu(sizes.Count > 0 ? sizes[0].Width : 720);
            long slideHeight = Emu(sizes.Count > 0 ? sizes[0].Height : 540);
            using (PresentationDocument document = PresentationDocument.Create(output, PresentationDocumentType.Presentation))
            {
                PresentationPart presentation = document.AddPresentationPart();
                SlideMasterPart master = presentation.AddNewPart<SlideMasterPart>("rIdMaster");
                SlideLayoutPart layout = master.AddNewPart<SlideLayoutPart>("rIdLayout");
                layout.AddPart(master, "rIdMaster");
                ThemePart theme = master.AddNewPart<ThemePart>("rIdTheme");
                presentation.AddPart(theme, "rIdTheme");
                Feed(theme, ThemeXml);
                Feed(master, MasterXml);
                Feed(layout, LayoutXml);
                var slideIds = new System.Text.StringBuilder();
                for (int i = 0; i < images.Count; i++)
                {
                    SlidePart slide = presentation.AddNewPart<SlidePart>("rIdSlide" + (i + 1));
                    slide.AddPart(layout, "rIdLayout");
                    ImagePart picture = slide.AddImagePart(ImagePartType.Png, "rIdImage");
                    using (FileStream stream = File.OpenRead(images[i]))
                    {
                        picture.FeedData(stream);
                    }
                    double pageWidth = i < sizes.Count ? sizes[i].Width : 720;
                    double pageHeight = i < sizes.Count ? sizes[i].Height : 540;
                    double scale = Math.Min(slideWidth / (double)Emu(pageWidth), slideHeight / (double)Emu(pageHeight));
                    long cx = (long)(Emu(pageWidth) * scale);
                    long cy = (long)(Emu(pageHeight) * scale);
                    Feed(slide, string.Format(CultureInfo.InvariantCulture, SlideXml, (slideWidth - cx) / 2, (slideHeight - cy) / 2, cx, cy, i + 1));
                    slideIds.AppendFormat(CultureInfo.InvariantCulture, "<p:sldId id=\"{0}\" r:id=\"rIdSlide{1}\"/>", 256 + i, i + 1);
                }
                Feed(presentation, string.Format(CultureInfo.InvariantCulture, PresentationXml, slideIds, slideWidth, slideHeight));
            }
        }

        private static List<TextPage> PageSizes(string pdf)
        {
            var sizes = new List<TextPage>();
            using (UglyToad.PdfPig.PdfDocument document = UglyToad.PdfPig.PdfDocument.Open(pdf))
            {
                for (int i = 1; i <= document.NumberOfPages; i++)
                {
                    UglyToad.PdfPig.Content.Page page = document.GetPage(i);
                    sizes.Add(new TextPage { Width = page.Width, Height = page.Height });
                }
            }
            return sizes;
        }

        private static long Emu(double points)
        {
            return (long)Math.Round(points * 12700);
        }

        private static void Feed(OpenXmlPart part, string xml)
        {
            using (var stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xml)))
            {
                part.FeedData(stream);
            }
        }

        private const string Ns = "xmlns:a=\"http://schemas.openxmlformats.org/drawingml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\" xmlns:p=\"http://schemas.openxmlformats.org/presentationml/2006/main\"";

        private const string EmptyTree = "<p:cSld><p:spTree><p:nvGrpSpPr><p:cNvPr id=\"1\" name=\"\"/><p:cNvGrpSpPr/><p:nvPr/></p:nvGrpSpPr><p:grpSpPr/></p:spTree></p:cSld>";

        private const string PresentationXml = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><p:presentation " + Ns + "><p:sldMasterIdLst><p:sldMasterId id=\"2147483648\" r:id=\"rIdMaster\"/></p:sldMasterIdLst><p:sldIdLst>{0}</p:sldIdLst><p:sldSz cx=\"{1}\" cy=\"{2}\"/><p:notesSz cx=\"6858000\" cy=\"9144000\"/></p:presentation>";

        private const string MasterXml = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><p:sldMaster " + Ns + ">" + EmptyTree + "<p:clrMap bg1=\"lt1\" tx1=\"dk1\" bg2=\"lt2\" tx2=\"dk2\" accent1=\"accent1\" accent2=\"accent2\" accent3=\"accent3\" accent4=\"accent4\" accent5=\"accent5\" accent6=\"accent6\" hlink=\"hlink\" folHlink=\"folHlink\"/><p:sldLayoutIdLst><p:sldLayoutId id=\"2147483649\" r:id=\"rIdLayout\"/></p:sldLayoutIdLst></p:sldMaster>";

        private const string LayoutXml = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><p:sldLayout " + Ns + " type=\"blank\" preserve=\"1\">" + EmptyTree + "<p:clrMapOvr><a:masterClrMapping/></p:clrMapOvr></p:sldLayout>";

        private const string SlideXml = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><p:sld " + Ns + "><p:cSld><p:spTree><p:nvGrpSpPr><p:cNvPr id=\"1\" name=\"\"/><p:cNvGrpSpPr/><p:nvPr/></p:nvGrpSpPr><p:grpSpPr/>"
            + "<p:pic><p:nvPicPr><p:cNvPr id=\"2\" name=\"Page {4}\"/><p:cNvPicPr><a:picLocks noChangeAspect=\"1\"/></p:cNvPicPr><p:nvPr/></p:nvPicPr><p:blipFill><a:blip r:embed=\"rIdImage\"/><a:stretch><a:fillRect/></a:stretch></p:blipFill>"
            + "<p:spPr><a:xfrm><a:off x=\"{0}\" y=\"{1}\"/><a:ext cx=\"{2}\" cy=\"{3}\"/></a:xfrm><a:prstGeom prst=\"rect\"><a:avLst/></a:prstGeom></p:spPr></p:pic></p:spTree></p:cSld><p:clrMapOvr><a:masterClrMapping/></p:clrMapOvr></p:sld>";

        private const string ThemeXml = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><a:theme xmlns:a=\"http://schemas.openxmlformats.org/drawingml/2006/main\" name=\"Office\"><a:themeElements>"
            + "<a:clrScheme name=\"Office\"><a:dk1><a:sysClr val=\"windowText\" lastClr=\"000000\"/></a:dk1><a:lt1><a:sysClr val=\"window\" lastClr=\"FFFFFF\"/></a:lt1><a:dk2><a:srgbClr val=\"44546A\"/></a:dk2><a:lt2><a:srgbClr val=\"E7E6E6\"/></a:lt2>"
            + "<a:accent1><a:srgbClr val=\"4472C4\"/></a:accent1><a:accent2><a:srgbClr val=\"ED7D31\"/></a:accent2><a:accent3><a:srgbClr val=\"A5A5A5\"/></a:accent3><a:accent4><a:srgbClr val=\"FFC000\"/></a:accent4><a:accent5><a:srgbClr val=\"5B9BD5\"/></a:accent5><a:accent6><a:srgbClr val=\"70AD47\"/></a:accent6>"
            + "<a:hlink><a:srgbClr val=\"0563C1\"/></a:hlink><a:folHlink><a:srgbClr val=\"954F72\"/></a:folHlink></a:clrScheme>"
            + "<a:fontScheme name=\"Office\"><a:majorFont><a:latin typeface=\"Calibri\"/><a:ea typeface=\"\"/><a:cs typeface=\"\"/></a:majorFont><a:minorFont><a:latin typeface=\"Calibri\"/><a:ea typeface=\"\"/><a:cs typeface=\"\"/></a:minorFont></a:fontScheme>"
            + "<a:fmtScheme name=\"Office\"><a:fillStyleLst><a:solidFill><a:schemeClr val=\"phClr\"/></a:solidFill><a:solidFill><a:schemeClr val=\"phClr\"/></a:solidFill><a:solidFill><a:schemeClr val=\"phClr\"/></a:solidFill></a:fillStyleLst>"
            + "<a:lnStyleLst><a:ln w=\"6350\"><a:solidFill><a:schemeClr val=\"phClr\"/></a:solidFill></a:ln><a:ln w=\"12700\"><a:solidFill><a:schemeClr val=\"phClr\"/></a:solidFill></a:ln><a:ln w=\"19050\"><a:solidFill><a:schemeClr val=\"phClr\"/></a:solidFill></a:ln></a:lnStyleLst>"
            + "<a:effectStyleLst><a:effectStyle><a:effectLst/></a:effectStyle><a:effectStyle><a:effectLst/></a:effectStyle><a:effectStyle><a:effectLst/></a:effectStyle></a:effectStyleLst>"
            + "<a:bgFillStyleLst><a:solidFill><a:schemeClr val=\"phClr\"/></a:solidFill><a:solidFill><a:schemeClr val=\"phClr\"/></a:solidFill><a:solidFill><a:schemeClr val=\"phClr\"/></a:solidFill></a:bgFillStyleLst></a:fmtScheme>"
            + "</a:themeElements></a:theme>";
    }
}
