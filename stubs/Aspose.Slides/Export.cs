// Stand-in for Aspose.Slides.Export (not available here): the PDF options handed on to LibreOffice's impress_pdf_Export filter.
namespace Aspose.Slides.Export
{
    public interface ISaveOptions
    {
    }

    public class PdfOptions : ISaveOptions
    {
        public bool DrawSlidesFrame { get; set; }
        public byte JpegQuality { get; set; } = 100;
        public bool ShowHiddenSlides { get; set; }
        public string Password { get; set; }
        public NotesCommentsLayoutingOptions SlidesLayoutOptions { get; set; }
    }

    public class NotesCommentsLayoutingOptions
    {
        public NotesPositions NotesPosition { get; set; }
    }

    public enum NotesPositions
    {
        None,
        BottomFull,
        BottomTruncated
    }

    public enum SaveFormat
    {
        Pdf,
        Pptx
    }
}
