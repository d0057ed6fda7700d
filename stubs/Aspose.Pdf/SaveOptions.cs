// Stand-in for Aspose.Pdf (not available here): save options for PDF to Word, Excel and PowerPoint.

namespace Aspose.Pdf
{
    public enum ProgressEventType
    {
        TotalProgress,
        ResultPageCreated,
        ResultPageSaved,
        SourcePageAnalysed
    }

    /// <summary>
    /// Aspose.Pdf's SaveOptions base class has members of its own, such as a warning handler; here
    /// it has none, so only the few subclass properties can be set.
    /// </summary>
    public abstract class SaveOptions
    {
    }

    public abstract class UnifiedSaveOptions : SaveOptions
    {
        public delegate void ConversionProgressEventHandler(ProgressEventHandlerInfo eventInfo);

        public class ProgressEventHandlerInfo
        {
            internal ProgressEventHandlerInfo(ProgressEventType eventType, int value, int maxValue)
            {
                EventType = eventType;
                Value = value;
                MaxValue = maxValue;
            }

            public ProgressEventType EventType { get; }
            public int Value { get; }
            public int MaxValue { get; }
        }

        public ConversionProgressEventHandler CustomProgressHandler { get; set; }
        public bool ExtractOcrSublayerOnly { get; set; }
    }

    public class DocSaveOptions : UnifiedSaveOptions
    {
        public enum DocFormat
        {
            Doc,
            DocX
        }

        public enum RecognitionMode
        {
            Textbox,
            Flow,
            EnhancedFlow
        }

        public DocFormat Format { get; set; } = DocFormat.Doc;
        public RecognitionMode Mode { get; set; } = RecognitionMode.Textbox;
        public bool RecognizeBullets { get; set; }
    }

    public class ExcelSaveOptions : UnifiedSaveOptions
    {
        public enum ExcelFormat
        {
            XMLSpreadSheet2003,
            XLSX,
            CSV,
            XLSM,
            ODS
        }

        public ExcelFormat Format { get; set; } = ExcelFormat.XLSX;
        public bool MinimizeTheNumberOfWorksheets { get; set; }
    }

    public class PptxSaveOptions : UnifiedSaveOptions
    {
        public bool SeparateImages { get; set; }
        public bool SlidesAsImages { get; set; }
    }
}
