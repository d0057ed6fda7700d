// Stand-in for Aspose.Cells (not available here): Workbook over NPOI 2.7.2 (.xls/.xlsx read and written; .et and other
// spreadsheet formats converted to .xlsx by LibreOffice first). PDF goes through LibreOffice, Word through OpenXml.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using Aspose.StandIn;
using Aspose.Words;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Aspose.Cells
{
    public class Workbook : IDisposable
    {
        internal IWorkbook Book;
        private IFormulaEvaluator evaluator;

        // A new workbook of one empty sheet ("Sheet1").
        public Workbook()
        {
            Book = new XSSFWorkbook();
            Book.CreateSheet("Sheet1");
            Worksheets = new WorksheetCollection(this);
            BuiltInDocumentProperties = BuiltInDocumentPropertyCollection.Read(Book);
        }

        public Workbook(string file)
        {
            Book = Open(file);
            Worksheets = new WorksheetCollection(this);
            BuiltInDocumentProperties = BuiltInDocumentPropertyCollection.Read(Book);
        }

        public WorksheetCollection Worksheets { get; }

        public BuiltInDocumentPropertyCollection BuiltInDocumentProperties { get; }

        internal IFormulaEvaluator Evaluator => evaluator ??= Book.GetCreationHelper().CreateFormulaEvaluator();

        internal bool IsXlsx => Book is XSSFWorkbook;

        // Replaces in the text cells of every sheet; returns the number of cells changed.
        public int Replace(string placeHolder, string newValue, ReplaceOptions options)
        {
            if (string.IsNullOrEmpty(placeHolder))
            {
                return 0;
            }
            options ??= new ReplaceOptions();
            RegexOptions regexOptions = options.CaseSensitive ? RegexOptions.None : RegexOptions.IgnoreCase;
            string pattern = options.RegexKey ? placeHolder : Regex.Escape(placeHolder);
            if (options.MatchEntireCellContents)
            {
                pattern = @"\A(?:" + pattern + @")\z";
            }
            var regex = new Regex(pattern, regexOptions);
            string replacement = options.RegexKey ? newValue ?? string.Empty : (newValue ?? string.Empty).Replace("$", "$$");
            int count = 0;
            foreach (Worksheet sheet in Worksheets)
            {
                foreach (IRow row in sheet.Sheet)
                {
                    foreach (ICell cell in row.Cells)
                    {
                        if (cell.CellType != CellType.String)
                        {
                            continue;
                        }
                        string text = cell.StringCellValue ?? string.Empty;
                        string replaced = regex.Replace(text, replacement);
                        if (replaced != text)
                        {
                            // Blanked first (style kept), so an inline-string cell becomes a shared-string one: NPOI would
                            // write the new text to <v> and leave the old <is> in place.
                            cell.SetBlank();
                            cell.SetCellValue(replaced);
                            count++;
                        }
                    }
                }
            }
            return count;
        }

        // Recomputes every formula cell and stores the results; functions NPOI does not know keep their old result.
        public void CalculateFormula()
        {
            Evaluator.ClearAllCachedResultValues();
            foreach (Worksheet sheet in Worksheets)
            {
                foreach (IRow row in sheet.Sheet)
                {
                    foreach (ICell cell in row.Cells)
                    {
                        if (cell.CellType != CellType.Formula)
                        {
                            continue;
                        }
                        try
                        {
                            Evaluator.EvaluateFormulaCell(cell);
                        }
                        catch (Exception e) when (e is NotImplementedException || e is NotSupportedException || e is InvalidOperationException || e is ArgumentException || e is FormatException)
                        {
                        }
                    }
                }
            }
        }

        public void Save(string fileName, SaveOptions options)
        {
            switch (options)
            {
                case PdfSaveOptions pdf:
                    SavePdf(fileName, pdf);
                    break;
                case DocxSaveOptions docx:
                    WordExport.Save(this, fileName, docx);
                    break;
                // Save options of any other type, such as HTML or CSV options, give .xlsx content
                // here, unlike Aspose.Cells, which writes the format that the options name.
                default:
                    SaveXlsx(fileName);
                    break;
            }
        }

        // The format follows the extension: .xls is Excel 97-2003 (LibreOffice converts an .xlsx workbook), else .xlsx.
        public void Save(string fileName)
        {
            // Only .xls is told apart here: any other extension, .pdf or .csv included, gets .xlsx
            // content, unlike Aspose.Cells, which chooses the save format from the file extension.
            if (!string.Equals(Path.GetExtension(fileName), ".xls", StringComparison.OrdinalIgnoreCase))
            {
                SaveXlsx(fileName);
                return;
            }
            string dir = Office.NewTempDir();
            try
            {
                string file = WriteNative(dir, "book");
                if (IsXlsx)
                {
                    file = LibreOffice.Convert(file, Path.Combine(dir, "out"), "xls:MS Excel 97");
                }
                File.Copy(file, fileName, true);
            }
            finally
            {
                Office.DeleteDir(dir);
            }
        }

        public void Dispose()
        {
            Book?.Close();
        }

        // Writes the workbook in its own format (.xls or .xlsx) into dir; returns the file.
        internal string WriteNative(string dir, string name)
        {
            string file = Path.Combine(dir, name + (IsXlsx ? ".xlsx" : ".xls"));
            using (var stream = new FileStream(file, FileMode.Create, FileAccess.Write))
            {
                Book.Write(stream, true);
            }
            return file;
        }

        private void SaveXlsx(string fileName)
        {
            string dir = Office.NewTempDir();
            try
            {
                string file = WriteNative(dir, "book");
                if (!IsXlsx)
                {
                    file = LibreOffice.Convert(file, Path.Combine(dir, "out"), "xlsx:Calc MS Excel 2007 XML");
                }
                File.Copy(file, fileName, true);
            }
            finally
            {
                Office.DeleteDir(dir);
            }
        }

        private void SavePdf(string fileName, PdfSaveOptions options)
        {
            if (options.CalculateFormula)
            {
                CalculateFormula();
            }
            if (options.AllColumnsInOnePagePerSheet)
            {
                foreach (Worksheet sheet in Worksheets)
                {
                    sheet.PageSetup.FitToPagesWide = 1;
                    sheet.PageSetup.FitToPagesTall = 0;
                }
            }
            string dir = Office.NewTempDir();
            try
            {
                var filter = new Dictionary<string, object>();
                if (options.OnePagePerSheet)
                {
                    filter["SinglePageSheets"] = true;
                }
                string pdf = ExportPdf(dir, filter);
                File.Copy(pdf, fileName, true);
            }
            finally
            {
                Office.DeleteDir(dir);
            }
        }

        // LibreOffice prints hidden sheets too, so the copy it gets holds the visible sheets only, their formulas
        // replaced by the computed values (a formula may point into a dropped sheet).
        internal string ExportPdf(string dir, IDictionary<string, object> filter)
        {
            IWorkbook copy;
            using (var buffer = new MemoryStream())
            {
                Book.Write(buffer, true);
                copy = WorkbookFactory.Create(new MemoryStream(buffer.ToArray()));
            }
            IFormulaEvaluator copyEvaluator = copy.GetCreationHelper().CreateFormulaEvaluator();
            for (int i = 0; i < copy.NumberOfSheets; i++)
            {
                foreach (IRow row in copy.GetSheetAt(i))
                {
                    foreach (ICell cell in row.Cells)
                    {
                        if (cell.CellType != CellType.Formula)
                        {
                            continue;
                        }
                        try
                        {
                            copyEvaluator.EvaluateFormulaCell(cell);
                        }
                        catch (Exception e) when (e is NotImplementedException || e is NotSupportedException || e is InvalidOperationException || e is ArgumentException || e is FormatException)
                        {
                        }
                    }
                }
            }
            for (int i = 0; i < copy.NumberOfSheets; i++)
            {
                foreach (IRow row in copy.GetSheetAt(i))
                {
                    foreach (ICell cell in row.Cells)
                    {
                        if (cell.CellType == CellType.Formula)
                        {
                            cell.RemoveFormula();
                        }
                    }
                }
            }
            for (int i = copy.NumberOfSheets - 1; i >= 0; i--)
            {
                if (copy.IsSheetHidden(i) || copy.IsSheetVeryHidden(i))
                {
                    copy.RemoveSheetAt(i);
                }
            }
            if (copy.NumberOfSheets == 0)
            {
                throw new InvalidOperationException("The workbook has no visible sheet to print.");
            }
            for (int i = 0; i < copy.NumberOfSheets; i++)
            {
                copy.GetSheetAt(i).IsSelected = i == 0;
            }
            copy.SetActiveSheet(0);
            copy.FirstVisibleTab = 0;
            string file = Path.Combine(dir, "book" + (copy is XSSFWorkbook ? ".xlsx" : ".xls"));
            using (var stream = new FileStream(file, FileMode.Create, FileAccess.Write))
            {
                copy.Write(stream, false);
            }
            copy.Close();
            return LibreOffice.Convert(file, Path.Combine(dir, "pdf"), "pdf:calc_pdf_Export", filter);
        }

        private static IWorkbook Open(string file)
        {
            if (!File.Exists(file))
            {
                throw new FileNotFoundException("Spreadsheet not found", file);
            }
            byte[] bytes = File.ReadAllBytes(file);
            string extension = Path.GetExtension(file).ToLowerInvariant();
            if (extension == ".xls" || extension == ".xlsx" || extension == ".xlsm" || extension == ".et")
            {
                try
                {
                    return WorkbookFactory.Create(new MemoryStream(bytes));
                }
                catch (Exception e) when (extension == ".et" && !(e is OutOfMemoryException))
                {
                }
            }
            // .et and other spreadsheet formats NPOI does not read: LibreOffice turns them into .xlsx first.
            string dir = Office.NewTempDir();
            try
            {
                string copy = Path.Combine(dir, "source" + extension);
                File.WriteAllBytes(copy, bytes);
                string xlsx = LibreOffice.Convert(copy, Path.Combine(dir, "out"), "xlsx:Calc MS Excel 2007 XML");
                return new XSSFWorkbook(new MemoryStream(File.ReadAllBytes(xlsx)));
            }
            finally
            {
                Office.DeleteDir(dir);
            }
        }
    }

    public class WorksheetCollection : IEnumerable<Worksheet>
    {
        private readonly List<Worksheet> sheets = new List<Worksheet>();

        internal WorksheetCollection(Workbook workbook)
        {
            for (int i = 0; i < workbook.Book.NumberOfSheets; i++)
            {
                sheets.Add(new Worksheet(workbook, workbook.Book.GetSheetAt(i)));
            }
        }

        public int Count => sheets.Count;

        public Worksheet this[int index] => sheets[index];

        public IEnumerator<Worksheet> GetEnumerator() => sheets.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => sheets.GetEnumerator();
    }

    public class Worksheet
    {
        internal readonly Workbook Workbook;
        internal readonly ISheet Sheet;

        internal Worksheet(Workbook workbook, ISheet sheet)
        {
            Workbook = workbook;
            Sheet = sheet;
            PageSetup = new PageSetup(sheet);
            Cells = new Cells(this);
        }

        internal int Index => Workbook.Book.GetSheetIndex(Sheet);

        public string Name => Sheet.SheetName;

        public bool IsVisible
        {
            get => !Workbook.Book.IsSheetHidden(Index) && !Workbook.Book.IsSheetVeryHidden(Index);
            set => Workbook.Book.SetSheetHidden(Index, value ? SheetState.Visible : SheetState.Hidden);
        }

        public PageSetup PageSetup { get; }

        public Cells Cells { get; }
    }

    // Written straight into the sheet's print setup, so LibreOffice reads it from the saved workbook.
    public class PageSetup
    {
        private readonly ISheet sheet;

        internal PageSetup(ISheet sheet)
        {
            this.sheet = sheet;
        }

        public bool CenterHorizontally
        {
            get => sheet.HorizontallyCenter;
            set => sheet.HorizontallyCenter = value;
        }

        public bool CenterVertically
        {
            get => sheet.VerticallyCenter;
            set => sheet.VerticallyCenter = value;
        }

        public int Zoom
        {
            get => sheet.PrintSetup.Scale;
            set
            {
                sheet.FitToPage = false;
                sheet.PrintSetup.Scale = (short)Math.Max(10, Math.Min(400, value));
            }
        }

        public int FitToPagesTall
        {
            get => sheet.PrintSetup.FitHeight;
            set
            {
                sheet.FitToPage = true;
                sheet.PrintSetup.FitHeight = (short)Math.Max(0, value);
            }
        }

        public int FitToPagesWide
        {
            get => sheet.PrintSetup.FitWidth;
            set
            {
                sheet.FitToPage = true;
                sheet.PrintSetup.FitWidth = (short)Math.Max(0, value);
            }
        }
    }

    public class Cells
    {
        private readonly Worksheet worksheet;

        internal Cells(Worksheet worksheet)
        {
            this.worksheet = worksheet;
        }

        private ISheet Sheet => worksheet.Sheet;

        // 0-based index of the last row holding a non-blank cell; -1 when the sheet is empty.
        public int MaxDataRow
        {
            get
            {
                for (int r = Sheet.LastRowNum; r >= 0; r--)
                {
                    IRow row = Sheet.GetRow(r);
                    if (row != null && HasData(row))
                    {
                        return r;
                    }
                }
                return -1;
            }
        }

        // The cell, made when it does not exist yet.
        public Cell this[int row, int column]
        {
            get
            {
                IRow sheetRow = Sheet.GetRow(row) ?? Sheet.CreateRow(row);
                return new Cell(worksheet.Workbook, sheetRow.GetCell(column) ?? sheetRow.CreateCell(column));
            }
        }

        // The cell if it exists, else null.
        public Cell CheckCell(int row, int column)
        {
            ICell cell = Sheet.GetRow(row)?.GetCell(column);
            return cell == null ? null : new Cell(worksheet.Workbook, cell);
        }

        // Removes the rows and moves the ones below up.
        public void DeleteRows(int rowIndex, int totalRows)
        {
            if (totalRows <= 0 || rowIndex < 0)
            {
                return;
            }
            int last = rowIndex + totalRows - 1;
            for (int i = Sheet.NumMergedRegions - 1; i >= 0; i--)
            {
                var region = Sheet.GetMergedRegion(i);
                if (region.FirstRow <= last && region.LastRow >= rowIndex)
                {
                    Sheet.RemoveMergedRegion(i);
                }
            }
            int lastRowNum = Sheet.LastRowNum;
            for (int r = rowIndex; r <= Math.Min(last, lastRowNum); r++)
            {
                IRow row = Sheet.GetRow(r);
                if (row != null)
                {
                    Sheet.RemoveRow(row);
                }
            }
            if (last < lastRowNum)
            {
                Sheet.ShiftRows(last + 1, lastRowNum, -totalRows);
            }
        }

        // Removes the cells (content and format) in the inclusive range.
        public void ClearRange(int startRow, int startColumn, int endRow, int endColumn)
        {
            for (int r = Math.Max(0, startRow); r <= Math.Min(endRow, Sheet.LastRowNum); r++)
            {
                IRow row = Sheet.GetRow(r);
                if (row == null)
                {
                    continue;
                }
                var doomed = new List<ICell>();
                foreach (ICell cell in row.Cells)
                {
                    if (cell.ColumnIndex >= startColumn && cell.ColumnIndex <= endColumn)
                    {
                        doomed.Add(cell);
                    }
                }
                foreach (ICell cell in doomed)
                {
                    row.RemoveCell(cell);
                }
            }
        }

        internal static bool HasData(IRow row)
        {
            foreach (ICell cell in row.Cells)
            {
                if (cell.CellType != CellType.Blank && !(cell.CellType == CellType.String && string.IsNullOrEmpty(cell.StringCellValue)))
                {
                    return true;
                }
            }
            return false;
        }
    }

    public class Cell
    {
        private readonly Workbook workbook;
        private readonly ICell cell;

        internal Cell(Workbook workbook, ICell cell)
        {
            this.workbook = workbook;
            this.cell = cell;
        }

        public void PutValue(string stringValue)
        {
            cell.SetCellValue(stringValue);
        }

        // The value as Excel shows it (number format applied, formula result).
        public string StringValue => FormatValue(workbook, cell);

        internal static string FormatValue(Workbook workbook, ICell cell)
        {
            if (cell == null)
            {
                return string.Empty;
            }
            var formatter = new DataFormatter();
            try
            {
                return formatter.FormatCellValue(cell, workbook.Evaluator) ?? string.Empty;
            }
            catch (Exception e) when (e is NotImplementedException || e is NotSupportedException || e is InvalidOperationException || e is ArgumentException || e is FormatException)
            {
                return formatter.FormatCellValue(cell) ?? string.Empty;
            }
        }
    }
}
