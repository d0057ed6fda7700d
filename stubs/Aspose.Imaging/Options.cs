// Stand-in for Aspose.Imaging (not available here): the save option bags that src fills; Image.Save reads them.
using System;
using Aspose.Imaging.FileFormats.Bmp;
using Aspose.Imaging.FileFormats.Jpeg;
using Aspose.Imaging.FileFormats.Png;
using Aspose.Imaging.FileFormats.Tiff.Enums;

namespace Aspose.Imaging
{
    public class ResolutionSetting
    {
        public ResolutionSetting(double horizontalResolution, double verticalResolution)
        {
            HorizontalResolution = horizontalResolution;
            VerticalResolution = verticalResolution;
        }

        public double HorizontalResolution { get; set; }

        public double VerticalResolution { get; set; }
    }

    public abstract class ImageOptionsBase
    {
        public ImageOptions.VectorRasterizationOptions VectorRasterizationOptions { get; set; }

        public ResolutionSetting ResolutionSettings { get; set; }
    }

    // A palette as ColorPaletteHelper makes it: the ARGB entries in order.
    public interface IColorPalette
    {
        int[] Argb32Entries { get; }
    }

    public static class ColorPaletteHelper
    {
        // The 16 colours of the classic VGA palette.
        public static IColorPalette Create4Bit()
        {
            return new Palette(new[]
            {
                0x000000, 0x800000, 0x008000, 0x808000, 0x000080, 0x800080, 0x008080, 0xC0C0C0,
                0x808080, 0xFF0000, 0x00FF00, 0xFFFF00, 0x0000FF, 0xFF00FF, 0x00FFFF, 0xFFFFFF
            });
        }

        // A 6x6x6 colour cube followed by 40 grey levels.
        public static IColorPalette Create8Bit()
        {
            int[] entries = new int[256];
            int n = 0;
            for (int r = 0; r < 6; r++)
            {
                for (int g = 0; g < 6; g++)
                {
                    for (int b = 0; b < 6; b++)
                    {
                        entries[n++] = (r * 51 << 16) | (g * 51 << 8) | b * 51;
                    }
                }
            }
            for (int i = 0; i < 40; i++)
            {
                int level = (i + 1) * 255 / 41;
                entries[n++] = (level << 16) | (level << 8) | level;
            }
            return new Palette(entries);
        }

        public static IColorPalette CreateMonochrome()
        {
            return new Palette(new[] { 0x000000, 0xFFFFFF });
        }

        private sealed class Palette : IColorPalette
        {
            public Palette(int[] rgb)
            {
                Argb32Entries = new int[rgb.Length];
                for (int i = 0; i < rgb.Length; i++)
                {
                    Argb32Entries[i] = unchecked((int)0xFF000000) | rgb[i];
                }
            }

            public int[] Argb32Entries { get; }
        }
    }
}

namespace Aspose.Imaging.ImageOptions
{
    public class VectorRasterizationOptions
    {
        public float PageWidth { get; set; }

        public float PageHeight { get; set; }
    }

    public class SvgRasterizationOptions : VectorRasterizationOptions, IDisposable
    {
        public ResolutionSetting ResolutionSettings { get; set; }

        public TextRenderingHint TextRenderingHint { get; set; }

        public void Dispose()
        {
        }
    }

    public class JpegOptions : ImageOptionsBase
    {
        public int Quality { get; set; } = 75;

        public JpegCompressionMode CompressionType { get; set; } = JpegCompressionMode.Baseline;

        public JpegCompressionColorMode ColorType { get; set; } = JpegCompressionColorMode.YCbCr;
    }

    public class PngOptions : ImageOptionsBase
    {
        public int CompressionLevel { get; set; } = 6;

        public PngColorType ColorType { get; set; } = PngColorType.TruecolorWithAlpha;
    }

    public class BmpOptions : ImageOptionsBase
    {
        public BitmapCompression Compression { get; set; } = BitmapCompression.Rgb;

        public int BitsPerPixel { get; set; } = 24;

        public IColorPalette Palette { get; set; }
    }

    public class GifOptions : ImageOptionsBase
    {
    }

    public class IcoOptions : ImageOptionsBase
    {
        public int BitsPerPixel { get; set; } = 32;
    }

    public class TiffOptions : ImageOptionsBase
    {
        /// <summary>
        /// The expected format is ignored here, so the options start as RGB with BitsPerSample
        /// null, whereas Aspose.Imaging presets compression, bits per sample and photometric from
        /// it.
        /// </summary>
        public TiffOptions(TiffExpectedFormat expectedFormat)
        {
        }

        public ushort[] BitsPerSample { get; set; }

        public TiffPhotometrics Photometric { get; set; } = TiffPhotometrics.Rgb;
    }
}
