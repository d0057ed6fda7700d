// Stand-in for Aspose.Cells (not available here): Excel→Word. The used range of each visible sheet becomes a table in a
// .docx written with DocumentFormat.OpenXml 3.5.1; merged areas become gridSpan/vMerge cells.
using System;
using System.Collections.Generic;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Aspose.Cells
{
    /// <summary>
    /// Aspose.Cells lays out the workbook itself and honours each DocxSaveOptions setting. This
    /// export reads only MergeAreas and GridlineType, and ignores the other options.
    /// </summary>
    internal static class WordExport
    {
        private const int PortraitWidth = 11906;
        private const int PortraitHeight = 16838;
        private const int Margin = 1134;

        /// <summary>
        /// Every visible sheet with a non-empty range becomes one table, and each table after the
        /// first starts on a new page. The whole document is one A4 section with 1134-twip margins.
        /// It turns landscape when the widest table exceeds the 9638-twip portrait text width, and
        /// wider tables are scaled down to fit.
        /// </summary>
        public static void Save(Workbook workbook, string fileName, DocxSaveOptions options)
        {
            var body = new W.Body();
            int widest = 0;
            bool first = true;
            foreach (Worksheet worksheet in workbook.Worksheets)
            {
                if (!worksheet.IsVisible)
                {
                    continue;
                }
                W.Table table = BuildTable(workbook, worksheet.Sheet, options, out int width);
                if (table == null)
                {
                    continue;
                }
                if (!first)
                {
                    body.Append(new W.Paragraph(new W.Run(new W.Break { Type = W.BreakValues.Page })));
                }
                first = false;
                widest = Math.Max(widest, width);
                body.Append(table);
                body.Append(new W.Paragraph());
            }
            if (first)
            {
                body.Append(new W.Paragraph());
            }
            bool landscape = widest > PortraitWidth - 2 * Margin;
            int pageWidth = landscape ? PortraitHeight : PortraitWidth;
            int textWidth = pageWidth - 2 * Margin;
            foreach (W.Table table in body.Elements<W.Table>())
            {
                FitTable(table, textWidth);
            }
            body.Append(new W.SectionProperties(
                new W.PageSize { Width = (uint)pageWidth, Height = (uint)(landscape ? PortraitWidth : PortraitHeight), Orient = landscape ? W.PageOrientationValues.Landscape : W.PageOrientationValues.Portrait },
                new W.PageMargin { Top = Margin, Bottom = Margin, Left = (uint)Margin, Right = (uint)Margin, Header = 851, Footer = 992, Gutter = 0 }));
            using WordprocessingDocument document = WordprocessingDocument.Create(fileName, WordprocessingDocumentType.Document);
            MainDocumentPart main = document.AddMainDocumentPart();
            main.Document = new W.Document(body);
            main.Document.Save();
        }

        /// <summary>
        /// The range here covers only the rows and columns of cells whose formatted text is
        /// non-empty. When MergeAreas is set, it is widened by the merged areas that overlap it. A
        /// sheet with no such cell gives null and is left out of the document.
        /// </summary>
        private static W.Table BuildTable(Workbook workbook, ISheet sheet, DocxSaveOptions options, out int totalWidth)
        {
            totalWidth = 0;
            int firstRow = int.MaxValue, lastRow = -1, firstCol = int.MaxValue, lastCol = -1;
            foreach (IRow row in sheet)
            {
                foreach (ICell cell in row.Cells)
                {
                    if (cell.CellType == CellType.Blank || Cell.FormatValue(workbook, cell).Length == 0)
                    {
                        continue;
                    }
                    firstRow = Math.Min(firstRow, row.RowNum);
                    lastRow = Math.Max(lastRow, row.RowNum);
                    firstCol = Math.Min(firstCol, cell.ColumnIndex);
                    lastCol = Math.Max(lastCol, cell.ColumnIndex);
                }
            }
            if (lastRow < 0)
            {
                return null;
            }
            var merged = new List<CellRangeAddress>();
            if (options.MergeAreas)
            {
                for (int i = 0; i < sheet.NumMergedRegions; i++)
                {
                    CellRangeAddress region = sheet.GetMergedRegion(i);
                    if (region.LastRow < firstRow || region.FirstRow > lastRow || region.LastColumn < firstCol || region.FirstColumn > lastCol)
                    {
                        continue;
                    }
                    merged.Add(region);
                    firstRow = Math.Min(firstRow, region.FirstRow);
                    lastRow = Math.Max(lastRow, region.LastRow);
                    firstCol = Math.Min(firstCol, region.FirstColumn);
                    lastCol = Math.Max(lastCol, region.LastColumn);
                }
            }

            var widths = new List<int>();
            for (int c = firstCol; c <= lastCol; c++)
            {
                // Column width is in 1/256 of a character: about 7 px per character, 15 twips per px.
                int twips = sheet.IsColumnHidden(c) ? 0 : (int)(sheet.GetColumnWidth(c) / 256.0 * 7 * 15 + 75);
                // Excel lets text run over into empty neighbours; a Word cell wraps, so widen to the text.
                for (int r = firstRow; r <= lastRow && twips > 0; r++)
                {
                    ICell cell = sheet.GetRow(r)?.GetCell(c);
                    if (cell != null && !merged.Any(m => m.IsInRange(r, c)))
                    {
                        twips = Math.Max(twips, TextWidth(workbook, cell));
                    }
                }
                widths.Add(Math.Max(twips, 200));
                totalWidth += widths[widths.Count - 1];
            }
            uint border = options.GridlineType == GridlineType.Hair ? 2u : 4u;
            var borderValue = options.GridlineType == GridlineType.Hair ? W.BorderValues.Single : W.BorderValues.Dotted;
            var table = new W.Table(new W.TableProperties(
                new W.TableWidth { Width = totalWidth.ToString(), Type = W.TableWidthUnitValues.Dxa },
                new W.TableBorders(
                    new W.TopBorder { Val = borderValue, Size = border },
                    new W.LeftBorder { Val = borderValue, Size = border },
                    new W.BottomBorder { Val = borderValue, Size = border },
                    new W.RightBorder { Val = borderValue, Size = border },
                    new W.InsideHorizontalBorder { Val = borderValue, Size = border },
                    new W.InsideVerticalBorder { Val = borderValue, Size = border }),
                new W.TableLayout { Type = W.TableLayoutValues.Fixed }));
            table.Append(new W.TableGrid(widths.Select(w => new W.GridColumn { Width = w.ToString() })));

            for (int r = firstRow; r <= lastRow; r++)
            {
                IRow row = sheet.GetRow(r);
                var tableRow = new W.TableRow();
                if (row != null && !row.ZeroHeight && row.Height > 0)
                {
                    tableRow.Append(new W.TableRowProperties(new W.TableRowHeight { Val = (uint)(row.HeightInPoints * 20), HeightType = W.HeightRuleValues.AtLeast }));
                }
                for (int c = firstCol; c <= lastCol; c++)
                {
                    CellRangeAddress region = merged.FirstOrDefault(m => m.IsInRange(r, c));
                    int span = 1;
                    W.VerticalMerge verticalMerge = null;
                    bool content = true;
                    if (region != null)
                    {
                        if (c != region.FirstColumn)
                        {
                            continue;
                        }
                        span = Math.Min(region.LastColumn, lastCol) - c + 1;
                        if (region.LastRow > region.FirstRow)
                        {
                            verticalMerge = new W.VerticalMerge { Val = r == region.FirstRow ? W.MergedCellValues.Restart : W.MergedCellValues.Continue };
                        }
                        content = r == region.FirstRow;
                    }
                    int width = widths.Skip(c - firstCol).Take(span).Sum();
                    var cellProperties = new W.TableCellProperties(new W.TableCellWidth { Width = width.ToString(), Type = W.TableWidthUnitValues.Dxa });
                    if (span > 1)
                    {
                        cellProperties.Append(new W.GridSpan { Val = span });
                    }
                    if (verticalMerge != null)
                    {
                        cellProperties.Append(verticalMerge);
                    }
                    ICell cell = content ? row?.GetCell(c) : null;
                    if (cell != null)
                    {
                        cellProperties.Append(new W.TableCellVerticalAlignment { Val = VerticalOf(cell.CellStyle) });
                    }
                    c += span - 1;
                    tableRow.Append(new W.TableCell(cellProperties, BuildParagraph(workbook, cell)));
                }
                table.Append(tableRow);
            }
            return table;
        }

        /// <summary>
        /// Width is only estimated, not measured with font metrics: 0.55 em per character, 1 em
        /// above U+2E80, plus 230 twips, capped at 6000. For example, 10 Latin characters at 11 pt
        /// give 10 × 0.55 × 11 × 20 + 230 = 1440 twips.
        /// </summary>
        private static int TextWidth(Workbook workbook, ICell cell)
        {
            double points = workbook.Book.GetFontAt(cell.CellStyle.FontIndex)?.FontHeightInPoints ?? 11;
            int widest = 0;
            foreach (string line in Cell.FormatValue(workbook, cell).Split('\n'))
            {
                double width = line.Sum(ch => ch > 0x2E80 ? 1.0 : 0.55) * points * 20;
                widest = Math.Max(widest, (int)width + 230);
            }
            return Math.Min(widest, 6000);
        }

        /// <summary>
        /// Only font name, bold, italic, strikeout, size, underline and horizontal alignment are
        /// carried over. Colours, fills and per-cell borders are dropped here, unlike in
        /// Aspose.Cells.
        /// </summary>
        private static W.Paragraph BuildParagraph(Workbook workbook, ICell cell)
        {
            var paragraph = new W.Paragraph();
            if (cell == null)
            {
                return paragraph;
            }
            var paragraphProperties = new W.ParagraphProperties(new W.SpacingBetweenLines { Before = "0", After = "0" });
            W.JustificationValues? justification = JustificationOf(cell);
            if (justification.HasValue)
            {
                paragraphProperties.Append(new W.Justification { Val = justification.Value });
            }
            paragraph.Append(paragraphProperties);
            string text = Cell.FormatValue(workbook, cell);
            if (text.Length == 0)
            {
                return paragraph;
            }
            IFont font = cell.CellStyle == null ? null : workbook.Book.GetFontAt(cell.CellStyle.FontIndex);
            var run = new W.Run();
            if (font != null)
            {
                var runProperties = new W.RunProperties();
                if (!string.IsNullOrEmpty(font.FontName))
                {
                    runProperties.Append(new W.RunFonts { Ascii = font.FontName, HighAnsi = font.FontName, EastAsia = font.FontName });
                }
                if (font.IsBold)
                {
                    runProperties.Append(new W.Bold());
                }
                if (font.IsItalic)
                {
                    runProperties.Append(new W.Italic());
                }
                if (font.IsStrikeout)
                {
                    runProperties.Append(new W.Strike());
                }
                if (font.FontHeightInPoints > 0)
                {
                    runProperties.Append(new W.FontSize { Val = ((int)Math.Round(font.FontHeightInPoints * 2)).ToString() });
                }
                if (font.Underline != FontUnderlineType.None)
                {
                    // Every underline style becomes a single underline here.
                    runProperties.Append(new W.Underline { Val = W.UnderlineValues.Single });
                }
                run.Append(runProperties);
            }
            string[] lines = text.Replace("\r\n", "\n").Split('\n');
            for (int i = 0; i < lines.Length; i++)
            {
                if (i > 0)
                {
                    run.Append(new W.Break());
                }
                run.Append(new W.Text(lines[i]) { Space = SpaceProcessingModeValues.Preserve });
            }
            paragraph.Append(run);
            return paragraph;
        }

        private static W.JustificationValues? JustificationOf(ICell cell)
        {
            HorizontalAlignment alignment = cell.CellStyle?.Alignment ?? HorizontalAlignment.General;
            switch (alignment)
            {
                case HorizontalAlignment.Center:
                case HorizontalAlignment.CenterSelection:
                    return W.JustificationValues.Center;
                case HorizontalAlignment.Right:
                    return W.JustificationValues.Right;
                case HorizontalAlignment.Justify:
                case HorizontalAlignment.Distributed:
                    return W.JustificationValues.Both;
                case HorizontalAlignment.General:
                    // Excel's general alignment puts numbers on the right.
                    bool numeric = cell.CellType == CellType.Numeric || (cell.CellType == CellType.Formula && cell.CachedFormulaResultType == CellType.Numeric);
                    return numeric ? W.JustificationValues.Right : (W.JustificationValues?)null;
                default:
                    return null;
            }
        }

        private static W.TableVerticalAlignmentValues VerticalOf(ICellStyle style)
        {
            switch (style?.VerticalAlignment)
            {
                case VerticalAlignment.Top:
                    return W.TableVerticalAlignmentValues.Top;
                case VerticalAlignment.Center:
                case VerticalAlignment.Justify:
                case VerticalAlignment.Distributed:
                    return W.TableVerticalAlignmentValues.Center;
                default:
                    return W.TableVerticalAlignmentValues.Bottom;
            }
        }

        // Tables wider than the text area shrink proportionally.
        private static void FitTable(W.Table table, int textWidth)
        {
            W.TableWidth tableWidth = table.GetFirstChild<W.TableProperties>().GetFirstChild<W.TableWidth>();
            int total = int.Parse(tableWidth.Width);
            if (total <= textWidth)
            {
                return;
            }
            double factor = (double)textWidth / total;
            tableWidth.Width = textWidth.ToString();
            foreach (W.GridColumn column in table.GetFirstChild<W.TableGrid>().Elements<W.GridColumn>())
            {
                column.Width = ((int)(int.Parse(column.Width) * factor)).ToString();
            }
            foreach (W.TableCellWidth cellWidth in table.Descendants<W.TableCellWidth>())
            {
                cellWidth.Width = ((int)(int.Parse(cellWidth.Width) * factor)).ToString();
            }
        }
    }
}
