// Stand-in for the Microsoft Word COM automation (Microsoft.Office.Interop.Word, not available here) as
// DocumentTools uses it under namespace DocumentTools.Word. Word itself is not rebuilt: these are plain
// managed classes; Documents.Open only remembers the file and ExportAsFixedFormat hands on to LibreOffice
// (soffice --headless --convert-to pdf) to write the PDF.
// Note: these objects are managed, not COM objects, so Marshal.ReleaseComObject on them throws ArgumentException.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Aspose.Words;

namespace DocumentTools.Word
{
    public enum WdExportFormat
    {
        wdExportFormatPDF = 17,
        wdExportFormatXPS = 18
    }

    public enum WdExportOptimizeFor
    {
        wdExportOptimizeForPrint = 0,
        wdExportOptimizeForOnScreen = 1
    }

    public enum WdExportRange
    {
        wdExportAllDocument = 0,
        wdExportSelection = 1,
        wdExportCurrentPage = 2,
        wdExportFromTo = 3
    }

    public enum WdExportItem
    {
        wdExportDocumentContent = 0,
        wdExportDocumentWithMarkup = 7
    }

    public enum WdExportCreateBookmarks
    {
        wdExportCreateNoBookmarks = 0,
        wdExportCreateHeadingBookmarks = 1,
        wdExportCreateWordBookmarks = 2
    }

    public interface _Application
    {
        Documents Documents { get; }

        void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
    }

    public interface Documents
    {
        Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles, ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument, ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible, ref object OpenAndRepair, ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform);
    }

    public interface _Document
    {
        void ExportAsFixedFormat(string OutputFileName, WdExportFormat ExportFormat, bool OpenAfterExport, WdExportOptimizeFor OptimizeFor, WdExportRange Range, int From, int To, WdExportItem Item, bool IncludeDocProps, bool KeepIRM, WdExportCreateBookmarks CreateBookmarks, bool DocStructureTags, bool BitmapMissingFonts, bool UseISO19005_1, ref object FixedFormatExtClassPtr);

        void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
    }

    public class Application : _Application
    {
        private readonly DocumentList documents = new DocumentList();

        public Documents Documents => documents;

        // Nothing runs in the background: each export is one LibreOffice run.
        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
        }
    }

    internal class DocumentList : Documents
    {
        // Only FileName and PasswordDocument are used; the file is read when it is exported.
        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles, ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument, ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible, ref object OpenAndRepair, ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            string fileName = FileName as string;
            if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName))
            {
                throw new FileNotFoundException("The document does not exist.", fileName);
            }
            return new Document(Path.GetFullPath(fileName), PasswordDocument as string);
        }
    }

    public class Document : _Document
    {
        private readonly string fileName;
        private readonly string password;

        internal Document(string fileName, string password)
        {
            this.fileName = fileName;
            this.password = password;
        }

        // PDF by LibreOffice. Honoured: Range (all or From-To), CreateBookmarks, DocStructureTags (tagged PDF),
        // UseISO19005_1 (PDF/A-1b), OptimizeFor screen (images reduced to 150 dpi), Item with markup (comments),
        // OpenAfterExport. IncludeDocProps, KeepIRM and BitmapMissingFonts have no LibreOffice counterpart.
        public void ExportAsFixedFormat(string OutputFileName, WdExportFormat ExportFormat, bool OpenAfterExport, WdExportOptimizeFor OptimizeFor, WdExportRange Range, int From, int To, WdExportItem Item, bool IncludeDocProps, bool KeepIRM, WdExportCreateBookmarks CreateBookmarks, bool DocStructureTags, bool BitmapMissingFonts, bool UseISO19005_1, ref object FixedFormatExtClassPtr)
        {
            if (ExportFormat != WdExportFormat.wdExportFormatPDF)
            {
                throw new NotSupportedException("Only PDF export is supported by this Word stand-in.");
            }
            var options = new List<string>
            {
                Property("SelectPdfVersion", "long", UseISO19005_1 ? "1" : "0"),
                Property("ExportBookmarks", "boolean", CreateBookmarks != WdExportCreateBookmarks.wdExportCreateNoBookmarks ? "true" : "false"),
                Property("UseTaggedPDF", "boolean", DocStructureTags ? "true" : "false"),
                Property("ExportNotes", "boolean", Item == WdExportItem.wdExportDocumentWithMarkup ? "true" : "false")
            };
            if (Range == WdExportRange.wdExportFromTo)
            {
                options.Add(Property("PageRange", "string", From + "-" + To));
            }
            if (OptimizeFor == WdExportOptimizeFor.wdExportOptimizeForOnScreen)
            {
                options.Add(Property("ReduceImageResolution", "boolean", "true"));
                options.Add(Property("MaxImageResolution", "long", "150"));
            }
            string dir = Office.NewTempDir();
            try
            {
                string input = Path.Combine(dir, "document" + Path.GetExtension(fileName));
                File.Copy(fileName, input);
                if (!string.IsNullOrEmpty(password))
                {
                    string opened = Path.Combine(dir, "opened.docx");
                    Office.ConvertWithPassword(input, opened, password);
                    input = opened;
                }
                string pdf = Office.Convert(input, dir, "pdf:writer_pdf_Export:{" + string.Join(",", options) + "}");
                File.Copy(pdf, OutputFileName, true);
            }
            finally
            {
                Office.DeleteDir(dir);
            }
            if (OpenAfterExport)
            {
                Process.Start(new ProcessStartInfo(OutputFileName) { UseShellExecute = true });
            }
        }

        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
        }

        private static string Property(string name, string type, string value)
        {
            return "\"" + name + "\":{\"type\":\"" + type + "\",\"value\":\"" + value + "\"}";
        }
    }
}
