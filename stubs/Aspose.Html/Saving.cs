// Stand-in for Aspose.Html.Saving (not available here): the option bags src fills for Converter.
namespace Aspose.Html.Saving
{
    public class PageSetup
    {
        public bool AdjustToWidestPage { get; set; }
    }

    public class PdfSaveOptions
    {
        public int JpegQuality { get; set; } = 95;

        public PageSetup PageSetup { get; } = new PageSetup();
    }

    public class DocSaveOptions
    {
        public PageSetup PageSetup { get; } = new PageSetup();
    }
}
