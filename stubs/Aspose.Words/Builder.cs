// Stand-in for Aspose.Words (not available here): DocumentBuilder, its formatting bags, Table and Shape,
// written straight into the .docx XML with DocumentFormat.OpenXml.
// The builder has a cursor inside a paragraph. Font applies to the text written next; ParagraphFormat,
// CellFormat and RowFormat apply to the paragraph/cell/row the cursor is in when text is written, a cell is
// inserted or a row ends, and to the ones made after (only properties that were set are written).
// A table goes at the cursor: before the paragraph when the cursor is at its start, otherwise the paragraph is
// split there and the table goes between the two halves. Tables get single 0.5 pt borders and equal columns
// across the text width; after EndTable the cursor is at the start of the paragraph following the table.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using Aspose.Words.Tables;
using A = DocumentFormat.OpenXml.Drawing;
using DW = DocumentFormat.OpenXml.Drawing.Wordprocessing;
using PIC = DocumentFormat.OpenXml.Drawing.Pictures;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Aspose.Words
{
    public class Font
    {
        private string name;
        private double? size;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public double Size
        {
            // An unset size reads as 0 in this stub, whereas Aspose.Words reports the size the
            // text actually gets from the document's styles.
            get { return size ?? 0; }
            set { size = value; }
        }

        internal W.RunProperties ToRunProperties()
        {
            var properties = new W.RunProperties();
            if (!string.IsNullOrEmpty(name))
            {
                properties.RunFonts = new W.RunFonts { Ascii = name, HighAnsi = name, EastAsia = name, ComplexScript = name };
            }
            if (size.HasValue && size.Value > 0)
            {
                string halfPoints = ((int)Math.Round(size.Value * 2)).ToString();
                properties.FontSize = new W.FontSize { Val = halfPoints };
                properties.FontSizeComplexScript = new W.FontSizeComplexScript { Val = halfPoints };
            }
            return properties;
        }
    }

    public class Shading
    {
        public Color BackgroundPatternColor { get; set; } = Color.Empty;
    }

    public class ParagraphFormat
    {
        private ParagraphAlignment? alignment;
        private double? firstLineIndent;
        private bool? spaceBeforeAuto;
        private double? spaceAfter;

        public ParagraphAlignment Alignment
        {
            get { return alignment ?? ParagraphAlignment.Left; }
            set { alignment = value; }
        }

        public double FirstLineIndent
        {
            get { return firstLineIndent ?? 0; }
            set { firstLineIndent = value; }
        }

        public bool SpaceBeforeAuto
        {
            get { return spaceBeforeAuto ?? false; }
            set { spaceBeforeAuto = value; }
        }

        public double SpaceAfter
        {
            get { return spaceAfter ?? 0; }
            set { spaceAfter = value; }
        }

        internal void ApplyTo(W.Paragraph paragraph)
        {
            if (alignment == null && firstLineIndent == null && spaceBeforeAuto == null && spaceAfter == null)
            {
                return;
            }
            W.ParagraphProperties properties = paragraph.ParagraphProperties;
            if (properties == null)
            {
                properties = new W.ParagraphProperties();
                paragraph.InsertAt(properties, 0);
            }
            if (alignment.HasValue)
            {
                W.JustificationValues[] values = { W.JustificationValues.Left, W.JustificationValues.Center, W.JustificationValues.Right, W.JustificationValues.Both, W.JustificationValues.Distribute };
                properties.Justification = new W.Justification { Val = values[(int)alignment.Value] };
            }
            if (firstLineIndent.HasValue)
            {
                W.Indentation indentation = properties.Indentation ?? (properties.Indentation = new W.Indentation());
                indentation.Hanging = null;
                indentation.FirstLine = Twips(firstLineIndent.Value);
            }
            if (spaceBeforeAuto.HasValue || spaceAfter.HasValue)
            {
                W.SpacingBetweenLines spacing = properties.SpacingBetweenLines ?? (properties.SpacingBetweenLines = new W.SpacingBetweenLines());
                if (spaceBeforeAuto.HasValue)
                {
                    spacing.BeforeAutoSpacing = spaceBeforeAuto.Value;
                }
                if (spaceAfter.HasValue)
                {
                    spacing.After = Twips(spaceAfter.Value);
                }
            }
        }

        internal static string Twips(double points)
        {
            return ((int)Math.Round(points * 20)).ToString();
        }
    }

    public class DocumentBuilder
    {
        private readonly Document document;
        private W.Paragraph paragraph;
        private OpenXmlElement insertAfter;
        private Table table;
        private W.TableRow row;
        private W.TableCell cell;

        public DocumentBuilder(Document doc)
        {
            document = doc ?? throw new ArgumentNullException(nameof(doc));
            paragraph = BodyParagraphs().FirstOrDefault();
            if (paragraph == null)
            {
                paragraph = new W.Paragraph();
                doc.Body.InsertAt(paragraph, 0);
            }
        }

        public Font Font { get; } = new Font();
        public ParagraphFormat ParagraphFormat { get; } = new ParagraphFormat();
        public RowFormat RowFormat { get; } = new RowFormat();
        public CellFormat CellFormat { get; } = new CellFormat();

        // Paragraphs of the body in document order (table cells included, text boxes not); -1 is the last.
        public void MoveToParagraph(int paragraphIndex, int characterIndex)
        {
            List<W.Paragraph> paragraphs = BodyParagraphs().ToList();
            int index = paragraphIndex < 0 ? paragraphs.Count + paragraphIndex : paragraphIndex;
            if (index < 0 || index >= paragraphs.Count)
            {
                throw new ArgumentOutOfRangeException(nameof(paragraphIndex), "The document has " + paragraphs.Count + " paragraphs.");
            }
            paragraph = paragraphs[index];
            insertAfter = null;
            table = null;
            row = null;
            cell = null;
            List<W.Run> runs = paragraph.Elements<W.Run>().ToList();
            if (characterIndex < 0)
            {
                insertAfter = runs.LastOrDefault();
                return;
            }
            int offset = 0;
            foreach (W.Run run in runs)
            {
                int length = run.Elements<W.Text>().Sum(t => t.Text.Length);
                if (characterIndex <= offset)
                {
                    return;
                }
                if (characterIndex < offset + length)
                {
                    SplitRun(run, characterIndex - offset);
                    insertAfter = run;
                    return;
                }
                offset += length;
                insertAfter = run;
            }
        }

        public Table StartTable()
        {
            var element = new W.Table(new W.TableProperties(
                new W.TableWidth { Width = "0", Type = W.TableWidthUnitValues.Auto },
                new W.TableBorders(
                    new W.TopBorder { Val = W.BorderValues.Single, Size = 4U, Space = 0U, Color = "auto" },
                    new W.LeftBorder { Val = W.BorderValues.Single, Size = 4U, Space = 0U, Color = "auto" },
                    new W.BottomBorder { Val = W.BorderValues.Single, Size = 4U, Space = 0U, Color = "auto" },
                    new W.RightBorder { Val = W.BorderValues.Single, Size = 4U, Space = 0U, Color = "auto" },
                    new W.InsideHorizontalBorder { Val = W.BorderValues.Single, Size = 4U, Space = 0U, Color = "auto" },
                    new W.InsideVerticalBorder { Val = W.BorderValues.Single, Size = 4U, Space = 0U, Color = "auto" })),
                new W.TableGrid());
            if (insertAfter == null)
            {
                paragraph.InsertBeforeSelf(element);
            }
            else
            {
                W.Paragraph rest = SplitParagraph();
                paragraph.InsertAfterSelf(element);
                paragraph = rest;
                insertAfter = null;
            }
            table = new Table(element, paragraph);
            row = null;
            cell = null;
            return table;
        }

        public void InsertCell()
        {
            // In Aspose.Words, InsertCell returns the new Cell; this stub returns nothing.
            if (table == null)
            {
                StartTable();
            }
            if (row == null)
            {
                row = new W.TableRow();
                table.Element.AppendChild(row);
            }
            var content = new W.Paragraph();
            cell = new W.TableCell(new W.TableCellProperties(), content);
            row.AppendChild(cell);
            paragraph = content;
            insertAfter = null;
            ApplyFormats();
        }

        public void EndRow()
        {
            // In Aspose.Words, EndRow returns the finished Row; this stub returns nothing.
            if (row == null)
            {
                throw new InvalidOperationException("EndRow needs a row begun by InsertCell.");
            }
            ApplyFormats();
            row = null;
            cell = null;
        }

        public Table EndTable()
        {
            if (table == null)
            {
                throw new InvalidOperationException("EndTable needs a table begun by StartTable.");
            }
            Table done = table;
            done.Finish(TextWidth());
            paragraph = done.Following;
            insertAfter = null;
            table = null;
            row = null;
            cell = null;
            return done;
        }

        // Breaks the current paragraph at the cursor; the cursor goes to the start of the second half.
        public void InsertParagraph()
        {
            // In Aspose.Words, InsertParagraph returns the new Paragraph; this stub returns
            // nothing.
            ParagraphFormat.ApplyTo(paragraph);
            paragraph = SplitParagraph();
            insertAfter = null;
        }

        public void Write(string text)
        {
            ApplyFormats();
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            W.RunProperties properties = Font.ToRunProperties();
            var run = new W.Run();
            if (properties.HasChildren)
            {
                run.AppendChild(properties);
            }
            run.AppendChild(new W.Text(text) { Space = SpaceProcessingModeValues.Preserve });
            InsertRun(run);
        }

        public void Writeln()
        {
            InsertParagraph();
        }

        // Inserts the picture inline at the cursor, at its own size (pixels at its resolution, 96 dpi when it has none).
        public void InsertImage(string fileName)
        {
            // In Aspose.Words, InsertImage returns the inserted Shape; this stub returns nothing.
            byte[] bytes = File.ReadAllBytes(fileName);
            long width;
            long height;
            using (var image = Image.FromStream(new MemoryStream(bytes)))
            {
                float dpiX = image.HorizontalResolution > 1 ? image.HorizontalResolution : 96f;
                float dpiY = image.VerticalResolution > 1 ? image.VerticalResolution : 96f;
                width = (long)(image.Width * 914400L / dpiX);
                height = (long)(image.Height * 914400L / dpiY);
            }
            ImagePart part = document.Main.AddNewPart<ImagePart>(Drawing.ImageData.ContentTypeOf(bytes), null);
            using (var stream = new MemoryStream(bytes))
            {
                part.FeedData(stream);
            }
            string id = document.Main.GetIdOfPart(part);
            uint drawingId = document.Main.Document.Descendants<DW.DocProperties>().Select(d => d.Id?.Value ?? 0U).DefaultIfEmpty(0U).Max() + 1;
            string name = Path.GetFileName(fileName);
            var inline = new DW.Inline(
                new DW.Extent { Cx = width, Cy = height },
                new DW.DocProperties { Id = drawingId, Name = "Picture " + drawingId },
                new DW.NonVisualGraphicFrameDrawingProperties(new A.GraphicFrameLocks { NoChangeAspect = true }),
                new A.Graphic(new A.GraphicData(new PIC.Picture(
                    new PIC.NonVisualPictureProperties(new PIC.NonVisualDrawingProperties { Id = 0U, Name = name }, new PIC.NonVisualPictureDrawingProperties()),
                    new PIC.BlipFill(new A.Blip { Embed = id }, new A.Stretch(new A.FillRectangle())),
                    new PIC.ShapeProperties(new A.Transform2D(new A.Offset { X = 0L, Y = 0L }, new A.Extents { Cx = width, Cy = height }), new A.PresetGeometry(new A.AdjustValueList()) { Preset = A.ShapeTypeValues.Rectangle })))
                { Uri = "http://schemas.openxmlformats.org/drawingml/2006/picture" }))
            { DistanceFromTop = 0U, DistanceFromBottom = 0U, DistanceFromLeft = 0U, DistanceFromRight = 0U };
            InsertRun(new W.Run(new W.Drawing(inline)));
        }

        private IEnumerable<W.Paragraph> BodyParagraphs()
        {
            return document.Body.Descendants<W.Paragraph>().Where(p => !p.Ancestors<W.TextBoxContent>().Any());
        }

        private void ApplyFormats()
        {
            ParagraphFormat.ApplyTo(paragraph);
            if (cell != null)
            {
                CellFormat.ApplyTo(cell);
            }
            if (row != null)
            {
                RowFormat.ApplyTo(row);
            }
        }

        private void InsertRun(W.Run run)
        {
            if (insertAfter != null)
            {
                insertAfter.InsertAfterSelf(run);
            }
            else if (paragraph.ParagraphProperties != null)
            {
                paragraph.ParagraphProperties.InsertAfterSelf(run);
            }
            else
            {
                paragraph.InsertAt(run, 0);
            }
            insertAfter = run;
        }

        // Moves everything after the cursor into a new paragraph (same paragraph properties) placed after the current one.
        private W.Paragraph SplitParagraph()
        {
            var rest = new W.Paragraph();
            if (paragraph.ParagraphProperties != null)
            {
                var properties = (W.ParagraphProperties)paragraph.ParagraphProperties.CloneNode(true);
                paragraph.ParagraphProperties.SectionProperties?.Remove();
                rest.AppendChild(properties);
            }
            IEnumerable<OpenXmlElement> moving = insertAfter != null ? insertAfter.ElementsAfter() : paragraph.ChildElements.Where(e => !(e is W.ParagraphProperties));
            foreach (OpenXmlElement element in moving.ToList())
            {
                element.Remove();
                rest.AppendChild(element);
            }
            paragraph.InsertAfterSelf(rest);
            return rest;
        }

        // Splits RUN after OFFSET characters of its text; the second half follows it as a run with the same properties.
        private static void SplitRun(W.Run run, int offset)
        {
            var tail = (W.Run)run.CloneNode(false);
            if (run.RunProperties != null)
            {
                tail.AppendChild(run.RunProperties.CloneNode(true));
            }
            int seen = 0;
            bool moving = false;
            foreach (OpenXmlElement child in run.ChildElements.Where(e => !(e is W.RunProperties)).ToList())
            {
                if (moving)
                {
                    child.Remove();
                    tail.AppendChild(child);
                    continue;
                }
                if (child is W.Text text)
                {
                    if (seen + text.Text.Length > offset)
                    {
                        int cut = offset - seen;
                        tail.AppendChild(new W.Text(text.Text.Substring(cut)) { Space = SpaceProcessingModeValues.Preserve });
                        text.Text = text.Text.Substring(0, cut);
                        text.Space = SpaceProcessingModeValues.Preserve;
                        moving = true;
                        continue;
                    }
                    seen += text.Text.Length;
                }
            }
            run.InsertAfterSelf(tail);
        }

        private long TextWidth()
        {
            W.SectionProperties section = document.Body.Elements<W.SectionProperties>().LastOrDefault();
            long page = section?.GetFirstChild<W.PageSize>()?.Width?.Value ?? 11906U;
            W.PageMargin margin = section?.GetFirstChild<W.PageMargin>();
            long left = margin?.Left?.Value ?? 1800U;
            long right = margin?.Right?.Value ?? 1800U;
            return Math.Max(1440, page - left - right);
        }
    }
}

namespace Aspose.Words.Tables
{
    public enum CellVerticalAlignment
    {
        Top,
        Center,
        Bottom
    }

    public enum TextWrapping
    {
        None,
        Around,
        Default
    }

    public class RowFormat
    {
        private double? height;
        private HeightRule? heightRule;
        private bool? headingFormat;

        public double Height
        {
            get { return height ?? 0; }
            set { height = value; }
        }

        public HeightRule HeightRule
        {
            get { return heightRule ?? HeightRule.Auto; }
            set { heightRule = value; }
        }

        public bool HeadingFormat
        {
            get { return headingFormat ?? false; }
            set { headingFormat = value; }
        }

        internal void ApplyTo(W.TableRow row)
        {
            if (height == null && heightRule == null && headingFormat == null)
            {
                return;
            }
            W.TableRowProperties properties = row.TableRowProperties;
            if (properties == null)
            {
                properties = new W.TableRowProperties();
                row.InsertAt(properties, 0);
            }
            if (height.HasValue || heightRule.HasValue)
            {
                properties.RemoveAllChildren<W.TableRowHeight>();
                if (HeightRule != HeightRule.Auto && Height > 0)
                {
                    properties.AppendChild(new W.TableRowHeight { Val = (uint)Math.Round(Height * 20), HeightType = HeightRule == HeightRule.Exactly ? W.HeightRuleValues.Exact : W.HeightRuleValues.AtLeast });
                }
            }
            if (headingFormat.HasValue)
            {
                properties.RemoveAllChildren<W.TableHeader>();
                if (headingFormat.Value)
                {
                    properties.AppendChild(new W.TableHeader());
                }
            }
        }
    }

    public class CellFormat
    {
        private CellVerticalAlignment? verticalAlignment;
        private bool? wrapText;

        public CellVerticalAlignment VerticalAlignment
        {
            get { return verticalAlignment ?? CellVerticalAlignment.Top; }
            set { verticalAlignment = value; }
        }

        public Shading Shading { get; } = new Shading();

        public bool WrapText
        {
            get { return wrapText ?? true; }
            set { wrapText = value; }
        }

        internal void ApplyTo(W.TableCell cell)
        {
            W.TableCellProperties properties = cell.TableCellProperties ?? cell.InsertAt(new W.TableCellProperties(), 0);
            if (verticalAlignment.HasValue)
            {
                W.TableVerticalAlignmentValues[] values = { W.TableVerticalAlignmentValues.Top, W.TableVerticalAlignmentValues.Center, W.TableVerticalAlignmentValues.Bottom };
                properties.TableCellVerticalAlignment = new W.TableCellVerticalAlignment { Val = values[(int)verticalAlignment.Value] };
            }
            Color color = Shading.BackgroundPatternColor;
            if (!color.IsEmpty)
            {
                properties.Shading = new W.Shading { Val = W.ShadingPatternValues.Clear, Color = "auto", Fill = color.A == 0 ? "auto" : $"{color.R:X2}{color.G:X2}{color.B:X2}" };
            }
            if (wrapText.HasValue)
            {
                properties.NoWrap = wrapText.Value ? null : new W.NoWrap();
            }
        }
    }

    public class Table
    {
        internal readonly W.Table Element;
        internal readonly W.Paragraph Following;
        private Drawing.HorizontalAlignment relativeHorizontalAlignment;
        private TextWrapping textWrapping;
        private bool allowAutoFit = true;

        internal Table(W.Table element, W.Paragraph following)
        {
            Element = element;
            Following = following;
        }

        // Written as the table's alignment on the page (w:jc); the table is not floating.
        public Drawing.HorizontalAlignment RelativeHorizontalAlignment
        {
            get { return relativeHorizontalAlignment; }
            set
            {
                relativeHorizontalAlignment = value;
                W.TableProperties properties = Element.GetFirstChild<W.TableProperties>();
                properties.TableJustification = value == Drawing.HorizontalAlignment.Center ? new W.TableJustification { Val = W.TableRowAlignmentValues.Center }
                    : value == Drawing.HorizontalAlignment.Right ? new W.TableJustification { Val = W.TableRowAlignmentValues.Right }
                    : value == Drawing.HorizontalAlignment.Left ? new W.TableJustification { Val = W.TableRowAlignmentValues.Left } : null;
            }
        }

        public TextWrapping TextWrapping
        {
            get { return textWrapping; }
            set
            {
                // Only None changes the XML here, by dropping any floating position; Around is
                // just remembered, whereas in Aspose.Words that setting makes body text wrap
                // around the table.
                textWrapping = value;
                if (value == TextWrapping.None)
                {
                    Element.GetFirstChild<W.TableProperties>().TablePositionProperties = null;
                }
            }
        }

        public bool AllowAutoFit
        {
            get { return allowAutoFit; }
            set
            {
                allowAutoFit = value;
                Element.GetFirstChild<W.TableProperties>().TableLayout = new W.TableLayout { Type = value ? W.TableLayoutValues.Autofit : W.TableLayoutValues.Fixed };
            }
        }

        // Equal columns across the text width; every row gets that many cells' worth of grid.
        internal void Finish(long textWidth)
        {
            List<W.TableRow> rows = Element.Elements<W.TableRow>().ToList();
            int columns = Math.Max(1, rows.Select(r => r.Elements<W.TableCell>().Count()).DefaultIfEmpty(1).Max());
            long width = textWidth / columns;
            W.TableGrid grid = Element.GetFirstChild<W.TableGrid>();
            grid.RemoveAllChildren();
            for (int i = 0; i < columns; i++)
            {
                grid.AppendChild(new W.GridColumn { Width = width.ToString() });
            }
            foreach (W.TableRow row in rows)
            {
                foreach (W.TableCell cell in row.Elements<W.TableCell>())
                {
                    W.TableCellProperties properties = cell.TableCellProperties ?? cell.InsertAt(new W.TableCellProperties(), 0);
                    properties.TableCellWidth = new W.TableCellWidth { Width = width.ToString(), Type = W.TableWidthUnitValues.Dxa };
                }
                if (!row.Elements<W.TableCell>().Any())
                {
                    row.AppendChild(new W.TableCell(new W.TableCellProperties(new W.TableCellWidth { Width = width.ToString(), Type = W.TableWidthUnitValues.Dxa }), new W.Paragraph()));
                }
            }
            W.TableProperties tableProperties = Element.GetFirstChild<W.TableProperties>();
            tableProperties.TableWidth = new W.TableWidth { Width = (width * columns).ToString(), Type = W.TableWidthUnitValues.Dxa };
        }
    }
}

namespace Aspose.Words.Drawing
{
    public enum HorizontalAlignment
    {
        None,
        Left,
        Center,
        Right,
        Inside,
        Outside,
        Default = None
    }

    public class ImageData
    {
        private readonly Shape shape;

        internal ImageData(Shape shape)
        {
            this.shape = shape;
        }

        public void SetImage(string fileName)
        {
            SetImage(File.ReadAllBytes(fileName));
        }

        // A seekable stream is read from its start, so one stream can be given to several shapes.
        public void SetImage(Stream stream)
        {
            if (stream.CanSeek)
            {
                stream.Position = 0;
            }
            var buffer = new MemoryStream();
            stream.CopyTo(buffer);
            SetImage(buffer.ToArray());
        }

        // The shape keeps its size; it points to a new image part, and the old part goes when nothing else uses it.
        private void SetImage(byte[] bytes)
        {
            if (bytes.Length == 0)
            {
                throw new ArgumentException("The image is empty.");
            }
            OpenXmlPart part = shape.Part;
            ImagePart image = part.AddNewPart<ImagePart>(ContentTypeOf(bytes), null);
            using (var stream = new MemoryStream(bytes))
            {
                image.FeedData(stream);
            }
            string id = part.GetIdOfPart(image);
            var oldIds = new List<string>();
            foreach (A.Blip blip in shape.Element.Descendants<A.Blip>())
            {
                oldIds.Add(blip.Embed?.Value);
                blip.Embed = id;
                blip.RemoveAllChildren<A.BlipExtensionList>();
            }
            foreach (DocumentFormat.OpenXml.Vml.ImageData data in shape.Element.Descendants<DocumentFormat.OpenXml.Vml.ImageData>())
            {
                oldIds.Add(data.RelationshipId?.Value);
                data.RelationshipId = id;
            }
            var used = new HashSet<string>(part.RootElement.Descendants().SelectMany(e => e.GetAttributes()).Where(a => a.NamespaceUri == "http://schemas.openxmlformats.org/officeDocument/2006/relationships").Select(a => a.Value));
            foreach (string old in oldIds.Where(o => o != null && o != id).Distinct())
            {
                if (!used.Contains(old) && part.Parts.Any(p => p.RelationshipId == old))
                {
                    part.DeletePart(old);
                }
            }
        }

        internal static string ContentTypeOf(byte[] bytes)
        {
            bool Starts(params byte[] magic) => bytes.Length >= magic.Length && magic.Select((b, i) => bytes[i] == b).All(x => x);
            if (Starts(0x89, 0x50, 0x4E, 0x47))
            {
                return "image/png";
            }
            if (Starts(0xFF, 0xD8))
            {
                return "image/jpeg";
            }
            if (Starts(0x47, 0x49, 0x46))
            {
                return "image/gif";
            }
            if (Starts(0x42, 0x4D))
            {
                return "image/bmp";
            }
            if (Starts(0x49, 0x49, 0x2A, 0x00) || Starts(0x4D, 0x4D, 0x00, 0x2A))
            {
                return "image/tiff";
            }
            if (Starts(0x01, 0x00, 0x00, 0x00) && bytes.Length > 44 && bytes[40] == 0x20 && bytes[41] == 0x45 && bytes[42] == 0x4D && bytes[43] == 0x46)
            {
                return "image/x-emf";
            }
            if (Starts(0xD7, 0xCD, 0xC6, 0x9A))
            {
                return "image/x-wmf";
            }
            throw new ArgumentException("Unknown image format (PNG, JPEG, GIF, BMP, TIFF, EMF and WMF are read).");
        }
    }

    // A picture or drawing: DrawingML (w:drawing, alt text in wp:docPr/@descr) or VML (v:shape, alt text in @alt).
    public class Shape : Node
    {
        internal readonly OpenXmlPart Part;
        internal readonly OpenXmlElement Element;

        internal Shape(OpenXmlPart part, OpenXmlElement element)
        {
            Part = part;
            Element = element;
        }

        public bool IsImage => Element is W.Drawing ? Element.Descendants<PIC.Picture>().Any() : Element.Descendants<DocumentFormat.OpenXml.Vml.ImageData>().Any();

        public string AlternativeText
        {
            // This stub has only a getter; in Aspose.Words, AlternativeText can also be set.
            get
            {
                if (Element is W.Drawing)
                {
                    return Element.Descendants<DW.DocProperties>().FirstOrDefault()?.Description?.Value ?? string.Empty;
                }
                return ((DocumentFormat.OpenXml.Vml.Shape)Element).Alternate?.Value ?? string.Empty;
            }
        }

        public ImageData ImageData => new ImageData(this);
    }
}
