// Stand-in for Aspose.Cells (not available here): built-in document properties read through NPOI
// (OOXML core/extended properties, or the OLE summary streams of .xls).
using System;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Aspose.Cells
{
    /// <summary>
    /// In Aspose.Cells this is a collection of named document properties with an indexer; here it
    /// holds just these six settable values.
    /// </summary>
    public class BuiltInDocumentPropertyCollection
    {
        public string Author { get; set; } = string.Empty;
        public string Company { get; set; } = string.Empty;
        public string LastSavedBy { get; set; } = string.Empty;
        public string DocumentVersion { get; set; } = string.Empty;
        public DateTime CreatedTime { get; set; }
        public DateTime LastSavedTime { get; set; }

        internal static BuiltInDocumentPropertyCollection Read(IWorkbook book)
        {
            var result = new BuiltInDocumentPropertyCollection();
            if (book is XSSFWorkbook xssf)
            {
                var properties = xssf.GetProperties();
                var core = properties.CoreProperties;
                result.Author = core.Creator ?? string.Empty;
                result.LastSavedBy = core.LastModifiedByUser ?? string.Empty;
                result.CreatedTime = core.Created ?? DateTime.MinValue;
                result.LastSavedTime = core.Modified ?? DateTime.MinValue;
                var extended = properties.ExtendedProperties.GetUnderlyingProperties();
                result.Company = extended.Company ?? string.Empty;
                result.DocumentVersion = extended.AppVersion ?? string.Empty;
            }
            else if (book is HSSFWorkbook hssf)
            {
                var summary = hssf.SummaryInformation;
                if (summary != null)
                {
                    result.Author = summary.Author ?? string.Empty;
                    result.LastSavedBy = summary.LastAuthor ?? string.Empty;
                    result.CreatedTime = summary.CreateDateTime is DateTime created && created.Year > 1601 ? created : DateTime.MinValue;
                    result.LastSavedTime = summary.LastSaveDateTime is DateTime saved && saved.Year > 1601 ? saved : DateTime.MinValue;
                }
                var documentSummary = hssf.DocumentSummaryInformation;
                if (documentSummary != null)
                {
                    result.Company = documentSummary.Company ?? string.Empty;
                    if (documentSummary.ApplicationVersion > 0)
                    {
                        result.DocumentVersion = (documentSummary.ApplicationVersion >> 16) + "." + (documentSummary.ApplicationVersion & 0xFFFF).ToString("0000");
                    }
                }
            }
            return result;
        }
    }
}
