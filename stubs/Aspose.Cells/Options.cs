// Stand-in for Aspose.Cells (not available here): the save and replace options the callers set.
namespace Aspose.Cells
{
    public abstract class SaveOptions
    {
    }

    /// <summary>
    /// Only the few options callers set exist here; the Aspose.Cells class has many more.
    /// </summary>
    public class PdfSaveOptions : SaveOptions
    {
        public bool OnePagePerSheet { get; set; }
        public bool AllColumnsInOnePagePerSheet { get; set; }
        public bool CalculateFormula { get; set; }
    }

    public class DocxSaveOptions : SaveOptions
    {
        public bool AllColumnsInOnePagePerSheet { get; set; }
        public bool CheckWorkbookDefaultFont { get; set; }
        public bool MergeAreas { get; set; }
        public bool ValidateMergedAreas { get; set; }
        public GridlineType GridlineType { get; set; }
        public TextCrossType TextCrossType { get; set; }
        public bool OnePagePerSheet { get; set; }
    }

    public class OoxmlSaveOptions : SaveOptions
    {
    }

    public class ReplaceOptions
    {
        public bool MatchEntireCellContents { get; set; }
        public bool CaseSensitive { get; set; }
        public bool RegexKey { get; set; }
    }

    public enum GridlineType
    {
        Dotted,
        Hair
    }

    public enum TextCrossType
    {
        Default,
        CrossKeep,
        CrossOverride,
        StrictInCell
    }
}
