// Stand-in for Aspose.Imaging (not available here): the option enums that src names and fills combos with.
namespace Aspose.Imaging
{
    public enum TextRenderingHint
    {
        SystemDefault,
        SingleBitPerPixelGridFit,
        SingleBitPerPixel,
        AntiAliasGridFit,
        AntiAlias,
        ClearTypeGridFit
    }
}

namespace Aspose.Imaging.FileFormats.Jpeg
{
    public enum JpegCompressionMode
    {
        Baseline,
        Progressive,
        Lossless,
        JpegLs
    }

    public enum JpegCompressionColorMode
    {
        Grayscale,
        YCbCr,
        Cmyk,
        Ycck,
        Rgb
    }
}

namespace Aspose.Imaging.FileFormats.Png
{
    public enum PngColorType
    {
        Grayscale = 0,
        Truecolor = 2,
        IndexedColor = 3,
        GrayscaleWithAlpha = 4,
        TruecolorWithAlpha = 6
    }
}

namespace Aspose.Imaging.FileFormats.Bmp
{
    public enum BitmapCompression
    {
        Rgb,
        Rle8,
        Rle4,
        Bitfields,
        Jpeg,
        Png,
        AlphaBitfields,
        Dxt1
    }
}

namespace Aspose.Imaging.FileFormats.Tiff.Enums
{
    /// <summary>
    /// Only Default here; Aspose.Imaging also lists compression and colour presets.
    /// </summary>
    public enum TiffExpectedFormat
    {
        Default
    }

    /// <summary>
    /// Aspose.Imaging also has Palette, Separated and others.
    /// </summary>
    public enum TiffPhotometrics
    {
        MinIsWhite,
        MinIsBlack,
        Rgb
    }
}
