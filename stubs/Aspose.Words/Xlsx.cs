// Stand-in for Aspose.Words (not available here): Document.Save as .xlsx, written with DocumentFormat.OpenXml
// (the package the Aspose.Cells stand-in uses too). Each body paragraph becomes a row (its tab-separated parts in
// columns A, B, ...); each table row becomes a row with one cell per table cell, horizontally and vertically
// merged cells merged in the sheet too. Whole numbers and decimals are written as numbers. One sheet for the
// document (XlsxSectionMode.SingleWorksheet) or one per section. CompressionLevel is kept and ignored.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using Aspose.Words.Saving;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Aspose.Words
{
    /// <summary>
    /// Save routes the body's paragraphs, tables and content-control blocks (recursing into the
    /// latter, ignoring other elements) into in-memory sheets of string rows and merge ranges, then
    /// BuildSheet turns each into a worksheet. AddTable keeps one open vertical merge per column
    /// index, and Close emits a range only when it covers more than one row. BuildSheet skips empty
    /// strings. It writes text matching Number (no plus sign, no leading zeros, up to 15 integer
    /// and 10 decimal digits) as numeric. It gives multi-line text style index 1 (wrap,
    /// top-aligned). Each column is sized to its longest line plus 2, counting characters above
    /// U+2E80 as two, kept between 8 and 60. Reference turns a zero-based column and row into A1
    /// form: column 27, row 0 gives AB1.
    /// </summary>
    internal static class Xlsx
    {
        private static readonly Regex Number = new Regex(@"^-?(0|[1-9][0-9]{0,14})(\.[0-9]{1,10})?$");

        private class SheetData
        {
            internal readonly List<List<string>> Rows = new List<List<string>>();
            internal readonly List<string> Merges = new List<string>();
        }

        internal static void Save(Document document, string fileName, XlsxSaveOptions options)
        {
            var sheets = new List<SheetData> { new SheetData() };
            foreach (OpenXmlElement child in document.Body.ChildElements)
            {
                AddBlock(sheets[sheets.Count - 1], child);
                if (options.SectionMode == XlsxSectionMode.MultipleWorksheets && child is W.Paragraph paragraph && paragraph.ParagraphProperties?.SectionProperties != null)
                {
                    sheets.Add(new SheetData());
                }
            }
            if (sheets.Count > 1 && sheets[sheets.Count - 1].Rows.Count == 0)
            {
                sheets.RemoveAt(sheets.Count - 1);
            }
            using (SpreadsheetDocument package = SpreadsheetDocument.Create(fileName, SpreadsheetDocumentType.Workbook))
            {
                WorkbookPart workbookPart = package.AddWorkbookPart();
                workbookPart.Workbook = new Workbook(new Sheets());
                workbookPart.AddNewPart<WorkbookStylesPart>().Stylesheet = new Stylesheet(
                    new DocumentFormat.OpenXml.Spreadsheet.Fonts(new DocumentFormat.OpenXml.Spreadsheet.Font()),
                    new Fills(new Fill(new PatternFill { PatternType = PatternValues.None }), new Fill(new PatternFill { PatternType = PatternValues.Gray125 })),
                    new Borders(new Border()),
                    new CellFormats(new CellFormat(), new CellFormat(new Alignment { WrapText = true, Vertical = VerticalAlignmentValues.Top }) { ApplyAlignment = true }));
                Sheets list = workbookPart.Workbook.Sheets;
                for (int i = 0; i < sheets.Count; i++)
                {
                    WorksheetPart sheetPart = workbookPart.AddNewPart<WorksheetPart>();
                    sheetPart.Worksheet = BuildSheet(sheets[i]);
                    list.AppendChild(new Sheet { Id = workbookPart.GetIdOfPart(sheetPart), SheetId = (uint)(i + 1), Name = "Sheet" + (i + 1) });
                }
            }
        }

        private static void AddBlock(SheetData sheet, OpenXmlElement block)
        {
            switch (block)
            {
                case W.Paragraph paragraph:
                    sheet.Rows.Add(ParagraphText(paragraph).Split('\t').ToList());
                    break;
                case W.Table table:
                    AddTable(sheet, table);
                    break;
                case W.SdtBlock content:
                    foreach (OpenXmlElement child in content.SdtContentBlock?.ChildElements ?? Enumerable.Empty<OpenXmlElement>())
                    {
                        AddBlock(sheet, child);
                    }
                    break;
            }
        }

        private static void AddTable(SheetData sheet, W.Table table)
        {
            var verticalStarts = new Dictionary<int, int>();
            var verticalEnds = new Dictionary<int, int>();
            foreach (W.TableRow row in table.Elements<W.TableRow>())
            {
                int rowIndex = sheet.Rows.Count;
                var cells = new List<string>();
                foreach (W.TableCell cell in row.Elements<W.TableCell>())
                {
                    int column = cells.Count;
                    int span = cell.TableCellProperties?.GridSpan?.Val?.Value ?? 1;
                    W.VerticalMerge merge = cell.TableCellProperties?.VerticalMerge;
                    bool continues = merge != null && (merge.Val == null || merge.Val.Value == W.MergedCellValues.Continue);
                    cells.Add(continues ? string.Empty : string.Join("\n", cell.Descendants<W.Paragraph>().Select(ParagraphText)));
                    for (int k = 1; k < span; k++)
                    {
                        cells.Add(string.Empty);
                    }
                    if (span > 1 && !continues)
                    {
                        sheet.Merges.Add(Reference(column, rowIndex) + ":" + Reference(column + span - 1, rowIndex));
                    }
                    if (merge != null && !continues)
                    {
                        verticalStarts[column] = rowIndex;
                        verticalEnds[column] = rowIndex;
                    }
                    else if (continues && verticalStarts.ContainsKey(column))
                    {
                        verticalEnds[column] = rowIndex;
                    }
                    else
                    {
                        Close(sheet, verticalStarts, verticalEnds, column);
                    }
                }
                sheet.Rows.Add(cells);
            }
            foreach (int column in verticalStarts.Keys.ToList())
            {
                Close(sheet, verticalStarts, verticalEnds, column);
            }
        }

        private static void Close(SheetData sheet, Dictionary<int, int> starts, Dictionary<int, int> ends, int column)
        {
            if (starts.TryGetValue(column, out int start))
            {
                if (ends[column] > start)
                {
                    sheet.Merges.Add(Reference(column, start) + ":" + Reference(column, ends[column]));
                }
                starts.Remove(column);
                ends.Remove(column);
            }
        }

        private static Worksheet BuildSheet(SheetData sheet)
        {
            var data = new DocumentFormat.OpenXml.Spreadsheet.SheetData();
            var widths = new Dictionary<int, double>();
            for (int r = 0; r < sheet.Rows.Count; r++)
            {
                var row = new Row { RowIndex = (uint)(r + 1) };
                for (int c = 0; c < sheet.Rows[r].Count; c++)
                {
                    string text = sheet.Rows[r][c];
                    if (text.Length == 0)
                    {
                        continue;
                    }
                    var cell = new Cell { CellReference = Reference(c, r) };
                    if (Number.IsMatch(text))
                    {
                        cell.DataType = CellValues.Number;
                        cell.CellValue = new CellValue(text);
                    }
                    else
                    {
                        cell.DataType = CellValues.InlineString;
                        cell.InlineString = new InlineString(new Text(text) { Space = SpaceProcessingModeValues.Preserve });
                        if (text.Contains("\n"))
                        {
                            cell.StyleIndex = 1U;
                        }
                    }
                    row.AppendChild(cell);
                    double width = text.Split('\n').Max(line => line.Sum(ch => ch > 0x2E80 ? 2.0 : 1.0)) + 2;
                    widths[c] = Math.Min(60, Math.Max(widths.TryGetValue(c, out double old) ? old : 8, width));
                }
                data.AppendChild(row);
            }
            var worksheet = new Worksheet();
            if (widths.Count > 0)
            {
                var columns = new Columns();
                foreach (KeyValuePair<int, double> width in widths.OrderBy(w => w.Key))
                {
                    columns.AppendChild(new Column { Min = (uint)(width.Key + 1), Max = (uint)(width.Key + 1), Width = width.Value, CustomWidth = true });
                }
                worksheet.AppendChild(columns);
            }
            worksheet.AppendChild(data);
            if (sheet.Merges.Count > 0)
            {
                worksheet.AppendChild(new MergeCells(sheet.Merges.Select(m => new MergeCell { Reference = m })));
            }
            return worksheet;
        }

        private static string Reference(int column, int row)
        {
            var name = new StringBuilder();
            for (int n = column + 1; n > 0; n = (n - 1) / 26)
            {
                name.Insert(0, (char)('A' + (n - 1) % 26));
            }
            return name.ToString() + (row + 1).ToString(CultureInfo.InvariantCulture);
        }

        internal static string ParagraphText(W.Paragraph paragraph)
        {
            var text = new StringBuilder();
            foreach (OpenXmlElement element in paragraph.Descendants())
            {
                if (element.Ancestors<W.Paragraph>().FirstOrDefault() != paragraph)
                {
                    continue;
                }
                if (element is W.Text t)
                {
                    text.Append(t.Text);
                }
                else if (element is W.TabChar)
                {
                    text.Append('\t');
                }
                else if (element is W.Break br && (br.Type == null || br.Type.Value == W.BreakValues.TextWrapping) || element is W.CarriageReturn)
                {
                    // A line break; page and column breaks only cut pages.
                    text.Append('\n');
                }
            }
            return text.ToString();
        }
    }
}
