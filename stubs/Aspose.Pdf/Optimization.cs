// Stand-in for Aspose.Pdf.Optimization (not available here): the options are carried out by ghostscript and PDFsharp 6.2.4 on save.
namespace Aspose.Pdf.Optimization
{
    public enum ImageEncoding
    {
        Unchanged,
        Jpeg,
        Flate,
        Jpeg2000
    }

    public enum ImageCompressionVersion
    {
        Standard,
        Fast,
        Mixed
    }

    public sealed class ImageCompressionOptions
    {
        public bool CompressImages { get; set; }
        public int ImageQuality { get; set; } = 75;
        public bool ResizeImages { get; set; }
        public int MaxResolution { get; set; } = 300;
        public ImageEncoding Encoding { get; set; } = ImageEncoding.Unchanged;
        public ImageCompressionVersion Version { get; set; } = ImageCompressionVersion.Standard;
    }

    public sealed class OptimizationOptions
    {
        public bool RemoveUnusedObjects { get; set; }
        public bool RemoveUnusedStreams { get; set; }
        public bool AllowReusePageContent { get; set; }
        public bool LinkDuplcateStreams { get; set; }
        public bool UnembedFonts { get; set; }
        public ImageCompressionOptions ImageCompressionOptions { get; } = new ImageCompressionOptions();
    }
}
