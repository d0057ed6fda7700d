// Stand-in for Aspose.Imaging (not available here): Image.Load / Save.
// Decodes jpg/png/bmp/gif/tif/ico with System.Drawing (GDI+, libgdiplus under Mono) and WebP with SixLabors.ImageSharp 2.1.13;
// encodes JPEG/PNG/GIF/TIFF with ImageSharp, BMP and ICO with the small writers beside this file;
// SVG is kept as text and rasterized by Debian's rsvg-convert (librsvg2-bin).
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Aspose.Imaging.FileFormats.Jpeg;
using Aspose.Imaging.FileFormats.Tiff.Enums;
using Aspose.Imaging.ImageOptions;
using SixLabors.ImageSharp.Formats.Gif;
using SixLabors.ImageSharp.Formats.Jpeg;
using SixLabors.ImageSharp.Formats.Png;
using SixLabors.ImageSharp.Formats.Tiff;
using SixLabors.ImageSharp.Formats.Tiff.Constants;
using SixLabors.ImageSharp.PixelFormats;
using Sharp = SixLabors.ImageSharp;

namespace Aspose.Imaging
{
    public class Image : IDisposable
    {
        // Raster content, always 32 bpp ARGB; null for SVG.
        private Bitmap bitmap;

        // SVG content as loaded; null for raster images.
        private byte[] svgData;

        private Image()
        {
        }

        public int Width { get; private set; }

        public int Height { get; private set; }

        public static Image Load(string filePath)
        {
            // Read the whole file first so the source is not kept open (src may write over it).
            byte[] data = File.ReadAllBytes(filePath);
            Image image = new Image();
            if (IsWebp(data))
            {
                using (Sharp.Image<Bgra32> decoded = Sharp.Image.Load<Bgra32>(data))
                {
                    image.bitmap = ToBitmap(decoded);
                }
            }
            else if (IsSvg(data))
            {
                image.svgData = data;
                SizeF size = SvgSize(Encoding.UTF8.GetString(data));
                image.Width = (int)Math.Round(size.Width);
                image.Height = (int)Math.Round(size.Height);
                return image;
            }
            else
            {
                // Everything other than WebP and SVG goes through GDI+, so only what GDI+ decodes
                // loads here, unlike Aspose.Imaging, which also reads formats such as DjVu and
                // DICOM.
                image.bitmap = DecodeWithGdi(data);
            }
            image.Width = image.bitmap.Width;
            image.Height = image.bitmap.Height;
            return image;
        }

        public void Resize(int newWidth, int newHeight)
        {
            if (newWidth <= 0 || newHeight <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(newWidth), "The new size must be positive.");
            }
            if (bitmap != null)
            {
                // Scaling here is high-quality bicubic, whereas Aspose.Imaging's Resize(int, int)
                // uses nearest-neighbour resampling by default.
                Bitmap resized = Scale(bitmap, newWidth, newHeight);
                bitmap.Dispose();
                bitmap = resized;
            }
            Width = newWidth;
            Height = newHeight;
        }

        // Saves in the format named by the file extension, with default options.
        public void Save(string filePath)
        {
            Save(filePath, null);
        }

        public void Save(string filePath, ImageOptionsBase options)
        {
            if (bitmap == null && svgData == null)
            {
                throw new ObjectDisposedException(nameof(Image));
            }
            if (options == null)
            {
                string extension = Path.GetExtension(filePath).ToLowerInvariant();
                if (extension == ".svg")
                {
                    if (svgData == null)
                    {
                        throw new NotSupportedException("A raster image can't be saved as SVG.");
                    }
                    File.WriteAllBytes(filePath, svgData);
                    return;
                }
                options = OptionsForExtension(extension);
            }
            Bitmap raster = bitmap;
            bool ownRaster = false;
            if (raster == null)
            {
                raster = Rasterize(options);
                ownRaster = true;
            }
            try
            {
                string directory = Path.GetDirectoryName(Path.GetFullPath(filePath));
                Directory.CreateDirectory(directory);
                using (FileStream stream = new FileStream(filePath, FileMode.Create, FileAccess.Write))
                {
                    Encode(raster, options, stream);
                }
            }
            finally
            {
                if (ownRaster)
                {
                    raster.Dispose();
                }
            }
        }

        public void Dispose()
        {
            bitmap?.Dispose();
            bitmap = null;
            svgData = null;
        }

        private static ImageOptionsBase OptionsForExtension(string extension)
        {
            switch (extension)
            {
                case ".jpg":
                case ".jpeg":
                    return new JpegOptions();
                case ".png":
                    return new PngOptions();
                case ".bmp":
                    return new BmpOptions();
                case ".gif":
                    return new GifOptions();
                case ".tif":
                case ".tiff":
                    return new TiffOptions(TiffExpectedFormat.Default);
                case ".ico":
                    return new IcoOptions();
                default:
                    throw new NotSupportedException("No image format is known for the extension \"" + extension + "\".");
            }
        }

        private static void Encode(Bitmap raster, ImageOptionsBase options, Stream stream)
        {
            double dpiX = raster.HorizontalResolution;
            double dpiY = raster.VerticalResolution;
            if (options.ResolutionSettings != null)
            {
                dpiX = options.ResolutionSettings.HorizontalResolution;
                dpiY = options.ResolutionSettings.VerticalResolution;
            }
            switch (options)
            {
                case BmpOptions bmp:
                    BmpWriter.Write(raster, bmp, dpiX, dpiY, stream);
                    return;
                case IcoOptions ico:
                    IcoWriter.Write(raster, ico.BitsPerPixel, stream);
                    return;
            }
            using (Sharp.Image<Bgra32> image = ToImageSharp(raster, options is JpegOptions))
            {
                image.Metadata.ResolutionUnits = SixLabors.ImageSharp.Metadata.PixelResolutionUnit.PixelsPerInch;
                image.Metadata.HorizontalResolution = dpiX;
                image.Metadata.VerticalResolution = dpiY;
                switch (options)
                {
                    // CompressionType is not read, so Progressive, Lossless and JpegLs still give
                    // ImageSharp's baseline JPEG here, whereas Aspose.Imaging writes the mode that
                    // was asked for.
                    case JpegOptions jpeg:
                        Sharp.ImageExtensions.SaveAsJpeg(image, stream, new JpegEncoder
                        {
                            Quality = Math.Max(1, Math.Min(100, jpeg.Quality)),
                            ColorType = JpegColor(jpeg.ColorType)
                        });
                        break;
                    case PngOptions png:
                        Sharp.ImageExtensions.SaveAsPng(image, stream, new PngEncoder
                        {
                            CompressionLevel = (PngCompressionLevel)Math.Max(0, Math.Min(9, png.CompressionLevel)),
                            ColorType = (SixLabors.ImageSharp.Formats.Png.PngColorType)(int)png.ColorType,
                            BitDepth = PngBitDepth.Bit8
                        });
                        break;
                    case GifOptions _:
                        Sharp.ImageExtensions.SaveAsGif(image, stream, new GifEncoder());
                        break;
                    case TiffOptions tiff:
                        // MinIsWhite comes out as RGB and compression is always Deflate here,
                        // whereas Aspose.Imaging writes the photometric and compression set in its
                        // TiffOptions.
                        bool grey = tiff.Photometric == TiffPhotometrics.MinIsBlack
                            || (tiff.BitsPerSample != null && tiff.BitsPerSample.Length == 1);
                        Sharp.ImageExtensions.SaveAsTiff(image, stream, new TiffEncoder
                        {
                            BitsPerPixel = grey ? TiffBitsPerPixel.Bit8 : TiffBitsPerPixel.Bit24,
                            PhotometricInterpretation = grey ? TiffPhotometricInterpretation.BlackIsZero : TiffPhotometricInterpretation.Rgb,
                            Compression = SixLabors.ImageSharp.Formats.Tiff.Constants.TiffCompression.Deflate
                        });
                        break;
                    default:
                        throw new NotSupportedException("Saving with " + options.GetType().Name + " is not supported.");
                }
            }
        }

        private static JpegColorType JpegColor(JpegCompressionColorMode mode)
        {
            switch (mode)
            {
                case JpegCompressionColorMode.Grayscale:
                    return JpegColorType.Luminance;
                case JpegCompressionColorMode.Rgb:
                    return JpegColorType.Rgb;
                default:
                    // ImageSharp 2.1 writes no CMYK/YCCK JPEGs, so those are written as YCbCr.
                    return JpegColorType.YCbCrRatio420;
            }
        }

        // The SVG drawn by rsvg-convert at the page size of the options (its own size when unset),
        // scaled from 96 dpi to the chosen resolution.
        private Bitmap Rasterize(ImageOptionsBase options)
        {
            double width = Width;
            double height = Height;
            ResolutionSetting resolution = options.ResolutionSettings;
            VectorRasterizationOptions vector = options.VectorRasterizationOptions;
            if (vector != null)
            {
                if (vector.PageWidth > 0)
                {
                    width = vector.PageWidth;
                }
                if (vector.PageHeight > 0)
                {
                    height = vector.PageHeight;
                }
                // The TextRenderingHint of SvgRasterizationOptions is never read here, and
                // rsvg-convert draws text its own way, while Aspose.Imaging's renderer applies the
                // hint.
                if (vector is SvgRasterizationOptions svg && svg.ResolutionSettings != null)
                {
                    resolution = svg.ResolutionSettings;
                }
            }
            double dpiX = resolution?.HorizontalResolution ?? 96;
            double dpiY = resolution?.VerticalResolution ?? 96;
            int pixelWidth = Math.Max(1, (int)Math.Round(width * dpiX / 96));
            int pixelHeight = Math.Max(1, (int)Math.Round(height * dpiY / 96));
            string folder = Path.Combine(Path.GetTempPath(), "aspose-imaging-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                string svgFile = Path.Combine(folder, "in.svg");
                string pngFile = Path.Combine(folder, "out.png");
                File.WriteAllBytes(svgFile, svgData);
                string arguments = string.Format(CultureInfo.InvariantCulture,
                    "-w {0} -h {1} -d {2} -p {3} -f png -o \"{4}\" \"{5}\"", pixelWidth, pixelHeight, dpiX, dpiY, pngFile, svgFile);
                RunTool("rsvg-convert", arguments);
                Bitmap raster = DecodeWithGdi(File.ReadAllBytes(pngFile));
                raster.SetResolution((float)dpiX, (float)dpiY);
                return raster;
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        private static void RunTool(string fileName, string arguments)
        {
            ProcessStartInfo start = new ProcessStartInfo(fileName, arguments)
            {
                UseShellExecute = false,
                RedirectStandardError = true,
                RedirectStandardOutput = true,
                CreateNoWindow = true
            };
            Process process;
            try
            {
                process = Process.Start(start);
            }
            catch (System.ComponentModel.Win32Exception e)
            {
                throw new InvalidOperationException(fileName + " could not be started (Debian package librsvg2-bin): " + e.Message, e);
            }
            using (process)
            {
                process.StandardOutput.ReadToEnd();
                string errors = process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                {
                    throw new InvalidOperationException(fileName + " failed (" + process.ExitCode + "): " + errors.Trim());
                }
            }
        }

        private static bool IsWebp(byte[] data)
        {
            return data.Length > 12 && data[0] == 'R' && data[1] == 'I' && data[2] == 'F' && data[3] == 'F'
                && data[8] == 'W' && data[9] == 'E' && data[10] == 'B' && data[11] == 'P';
        }

        private static bool IsSvg(byte[] data)
        {
            string head = Encoding.UTF8.GetString(data, 0, Math.Min(data.Length, 4096));
            return head.TrimStart('\uFEFF', ' ', '\t', '\r', '\n').StartsWith("<", StringComparison.Ordinal)
                && head.IndexOf("<svg", StringComparison.OrdinalIgnoreCase) >= 0;
        }

        // The size of the root <svg> in 96-dpi pixels: width/height with their units, else the viewBox.
        private static SizeF SvgSize(string text)
        {
            Match root = Regex.Match(text, @"<svg\b[^>]*>", RegexOptions.IgnoreCase);
            if (!root.Success)
            {
                throw new ArgumentException("The file is not an SVG image.");
            }
            string tag = root.Value;
            float[] box = null;
            Match viewBox = Regex.Match(tag, @"\bviewBox\s*=\s*[""']([^""']*)[""']");
            if (viewBox.Success)
            {
                string[] parts = viewBox.Groups[1].Value.Split(new[] { ' ', ',', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 4)
                {
                    box = new float[4];
                    for (int i = 0; i < 4; i++)
                    {
                        box[i] = float.Parse(parts[i], CultureInfo.InvariantCulture);
                    }
                }
            }
            float width = SvgLength(tag, "width") ?? box?[2] ?? 300;
            float height = SvgLength(tag, "height") ?? box?[3] ?? 150;
            return new SizeF(width, height);
        }

        private static float? SvgLength(string tag, string name)
        {
            Match match = Regex.Match(tag, @"\s" + name + @"\s*=\s*[""']\s*([0-9.eE+-]+)\s*([a-z%]*)\s*[""']");
            if (!match.Success || match.Groups[2].Value == "%")
            {
                return null;
            }
            float value = float.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture);
            switch (match.Groups[2].Value)
            {
                case "pt":
                    return value * 96 / 72;
                case "pc":
                    return value * 16;
                case "mm":
                    return value * 96 / 25.4f;
                case "cm":
                    return value * 96 / 2.54f;
                case "in":
                    return value * 96;
                default:
                    return value;
            }
        }

        private static Bitmap DecodeWithGdi(byte[] data)
        {
            using (MemoryStream stream = new MemoryStream(data))
            using (System.Drawing.Image source = System.Drawing.Image.FromStream(stream))
            {
                Bitmap copy = new Bitmap(source.Width, source.Height, PixelFormat.Format32bppArgb);
                copy.SetResolution(source.HorizontalResolution > 0 ? source.HorizontalResolution : 96,
                    source.VerticalResolution > 0 ? source.VerticalResolution : 96);
                using (Graphics graphics = Graphics.FromImage(copy))
                {
                    graphics.DrawImage(source, new Rectangle(0, 0, source.Width, source.Height));
                }
                return copy;
            }
        }

        internal static Bitmap Scale(Bitmap source, int width, int height)
        {
            Bitmap scaled = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            scaled.SetResolution(source.HorizontalResolution, source.VerticalResolution);
            using (Graphics graphics = Graphics.FromImage(scaled))
            using (ImageAttributes attributes = new ImageAttributes())
            {
                graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
                graphics.CompositingQuality = CompositingQuality.HighQuality;
                attributes.SetWrapMode(WrapMode.TileFlipXY);
                graphics.DrawImage(source, new Rectangle(0, 0, width, height), 0, 0, source.Width, source.Height, GraphicsUnit.Pixel, attributes);
            }
            return scaled;
        }

        // The pixels as BGRA bytes, rows top-down without padding.
        internal static byte[] Pixels(Bitmap raster)
        {
            BitmapData data = raster.LockBits(new Rectangle(0, 0, raster.Width, raster.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            try
            {
                int rowBytes = raster.Width * 4;
                byte[] pixels = new byte[rowBytes * raster.Height];
                for (int y = 0; y < raster.Height; y++)
                {
                    System.Runtime.InteropServices.Marshal.Copy(IntPtr.Add(data.Scan0, y * data.Stride), pixels, y * rowBytes, rowBytes);
                }
                return pixels;
            }
            finally
            {
                raster.UnlockBits(data);
            }
        }

        // Puts partly transparent pixels on white, for formats without alpha.
        internal static void FlattenOnWhite(byte[] pixels)
        {
            for (int i = 0; i < pixels.Length; i += 4)
            {
                int alpha = pixels[i + 3];
                if (alpha != 255)
                {
                    for (int c = 0; c < 3; c++)
                    {
                        pixels[i + c] = (byte)((pixels[i + c] * alpha + 255 * (255 - alpha) + 127) / 255);
                    }
                    pixels[i + 3] = 255;
                }
            }
        }

        private static Sharp.Image<Bgra32> ToImageSharp(Bitmap raster, bool flatten)
        {
            byte[] pixels = Pixels(raster);
            if (flatten)
            {
                FlattenOnWhite(pixels);
            }
            return Sharp.Image.LoadPixelData<Bgra32>(pixels, raster.Width, raster.Height);
        }

        private static Bitmap ToBitmap(Sharp.Image<Bgra32> image)
        {
            byte[] pixels = new byte[image.Width * image.Height * 4];
            image.CopyPixelDataTo(pixels);
            Bitmap raster = new Bitmap(image.Width, image.Height, PixelFormat.Format32bppArgb);
            BitmapData data = raster.LockBits(new Rectangle(0, 0, image.Width, image.Height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            try
            {
                int rowBytes = image.Width * 4;
                for (int y = 0; y < image.Height; y++)
                {
                    System.Runtime.InteropServices.Marshal.Copy(pixels, y * rowBytes, IntPtr.Add(data.Scan0, y * data.Stride), rowBytes);
                }
            }
            finally
            {
                raster.UnlockBits(data);
            }
            return raster;
        }
    }
}
