// Stand-in for Aspose.Imaging (not available here): the BMP writer (1/4/8/16/24/32 bits, RLE8, RLE4, bit fields, palettes)
// and the ICO writer (one 32-bit entry) behind Image.Save with BmpOptions / IcoOptions. Own code after the Windows BMP/ICO layouts.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Aspose.Imaging.FileFormats.Bmp;
using Aspose.Imaging.ImageOptions;

namespace Aspose.Imaging
{
    internal static class BmpWriter
    {
        private const int BI_RGB = 0;
        private const int BI_RLE8 = 1;
        private const int BI_RLE4 = 2;
        private const int BI_BITFIELDS = 3;

        public static void Write(Bitmap raster, BmpOptions options, double dpiX, double dpiY, Stream stream)
        {
            int bits = options.BitsPerPixel;
            if (bits != 1 && bits != 4 && bits != 8 && bits != 16 && bits != 24 && bits != 32)
            {
                throw new NotSupportedException("A BMP can't have " + bits + " bits per pixel.");
            }
            BitmapCompression compression = options.Compression;
            if (compression == BitmapCompression.Jpeg || compression == BitmapCompression.Png || compression == BitmapCompression.Dxt1)
            {
                throw new NotSupportedException("BMP files with " + compression + " compression are not written here; choose Rgb, Rle8, Rle4 or Bitfields.");
            }
            int width = raster.Width;
            int height = raster.Height;
            byte[] pixels = Image.Pixels(raster);
            bool alpha = bits == 32 && compression == BitmapCompression.AlphaBitfields;
            if (!alpha)
            {
                Image.FlattenOnWhite(pixels);
            }

            int[] palette = null;
            byte[] body;
            int biCompression = BI_RGB;
            uint[] masks = null;
            if (bits <= 8)
            {
                palette = PaletteFor(options.Palette, bits);
                byte[] indices = ToIndices(pixels, palette);
                if (bits == 8 && compression == BitmapCompression.Rle8)
                {
                    body = Rle(indices, width, height, false);
                    biCompression = BI_RLE8;
                }
                else if (bits == 4 && compression == BitmapCompression.Rle4)
                {
                    body = Rle(indices, width, height, true);
                    biCompression = BI_RLE4;
                }
                else
                {
                    body = PackIndexed(indices, width, height, bits);
                }
            }
            else
            {
                bool fields = compression == BitmapCompression.Bitfields || compression == BitmapCompression.AlphaBitfields;
                if (fields && bits == 16)
                {
                    masks = new uint[] { 0xF800, 0x07E0, 0x001F };
                    biCompression = BI_BITFIELDS;
                }
                else if (fields && bits == 32)
                {
                    masks = alpha ? new uint[] { 0x00FF0000, 0x0000FF00, 0x000000FF, 0xFF000000 } : new uint[] { 0x00FF0000, 0x0000FF00, 0x000000FF };
                    biCompression = BI_BITFIELDS;
                }
                body = PackDirect(pixels, width, height, bits, masks != null);
            }

            // BITMAPINFOHEADER (40 bytes), or BITMAPV4HEADER (108 bytes) when an alpha mask is stated.
            int headerSize = alpha ? 108 : 40;
            int masksSize = masks != null && !alpha ? 12 : 0;
            int paletteSize = palette == null ? 0 : palette.Length * 4;
            int offset = 14 + headerSize + masksSize + paletteSize;
            BinaryWriter writer = new BinaryWriter(stream);
            writer.Write((byte)'B');
            writer.Write((byte)'M');
            writer.Write(offset + body.Length);
            writer.Write(0);
            writer.Write(offset);
            writer.Write(headerSize);
            writer.Write(width);
            writer.Write(height);
            writer.Write((short)1);
            writer.Write((short)bits);
            writer.Write(biCompression);
            writer.Write(body.Length);
            writer.Write((int)Math.Round(dpiX / 0.0254));
            writer.Write((int)Math.Round(dpiY / 0.0254));
            writer.Write(palette == null ? 0 : palette.Length);
            writer.Write(0);
            if (alpha)
            {
                foreach (uint mask in masks)
                {
                    writer.Write(mask);
                }
                writer.Write(0x73524742); // 'sRGB'
                writer.Write(new byte[48]); // endpoints and gamma, unused for sRGB
            }
            else if (masks != null)
            {
                foreach (uint mask in masks)
                {
                    writer.Write(mask);
                }
            }
            if (palette != null)
            {
                foreach (int entry in palette)
                {
                    writer.Write(entry & 0x00FFFFFF);
                }
            }
            writer.Write(body);
            writer.Flush();
        }

        private static int[] PaletteFor(IColorPalette chosen, int bits)
        {
            int[] entries = chosen?.Argb32Entries;
            if (entries == null || entries.Length == 0)
            {
                entries = (bits == 1 ? ColorPaletteHelper.CreateMonochrome() : bits == 4 ? ColorPaletteHelper.Create4Bit() : ColorPaletteHelper.Create8Bit()).Argb32Entries;
            }
            int count = Math.Min(entries.Length, 1 << bits);
            int[] palette = new int[count];
            Array.Copy(entries, palette, count);
            return palette;
        }

        // Each pixel becomes the index of the nearest palette colour.
        private static byte[] ToIndices(byte[] pixels, int[] palette)
        {
            byte[] indices = new byte[pixels.Length / 4];
            Dictionary<int, byte> known = new Dictionary<int, byte>();
            for (int i = 0; i < indices.Length; i++)
            {
                int b = pixels[i * 4];
                int g = pixels[i * 4 + 1];
                int r = pixels[i * 4 + 2];
                int key = (r << 16) | (g << 8) | b;
                if (!known.TryGetValue(key, out byte index))
                {
                    int best = int.MaxValue;
                    for (int p = 0; p < palette.Length; p++)
                    {
                        int dr = ((palette[p] >> 16) & 0xFF) - r;
                        int dg = ((palette[p] >> 8) & 0xFF) - g;
                        int db = (palette[p] & 0xFF) - b;
                        int distance = 3 * dr * dr + 4 * dg * dg + 2 * db * db;
                        if (distance < best)
                        {
                            best = distance;
                            index = (byte)p;
                        }
                    }
                    known[key] = index;
                }
                indices[i] = index;
            }
            return indices;
        }

        private static int Stride(int width, int bits)
        {
            return (width * bits + 31) / 32 * 4;
        }

        private static byte[] PackIndexed(byte[] indices, int width, int height, int bits)
        {
            int stride = Stride(width, bits);
            byte[] body = new byte[stride * height];
            int perByte = 8 / bits;
            for (int y = 0; y < height; y++)
            {
                int row = (height - 1 - y) * stride;
                for (int x = 0; x < width; x++)
                {
                    int shift = 8 - bits * (x % perByte + 1);
                    body[row + x / perByte] |= (byte)(indices[y * width + x] << shift);
                }
            }
            return body;
        }

        private static byte[] PackDirect(byte[] pixels, int width, int height, int bits, bool rgb565)
        {
            int stride = Stride(width, bits);
            byte[] body = new byte[stride * height];
            for (int y = 0; y < height; y++)
            {
                int row = (height - 1 - y) * stride;
                for (int x = 0; x < width; x++)
                {
                    int source = (y * width + x) * 4;
                    byte b = pixels[source];
                    byte g = pixels[source + 1];
                    byte r = pixels[source + 2];
                    switch (bits)
                    {
                        case 16:
                            int value = rgb565 ? ((r >> 3) << 11) | ((g >> 2) << 5) | (b >> 3) : ((r >> 3) << 10) | ((g >> 3) << 5) | (b >> 3);
                            body[row + x * 2] = (byte)value;
                            body[row + x * 2 + 1] = (byte)(value >> 8);
                            break;
                        case 24:
                            body[row + x * 3] = b;
                            body[row + x * 3 + 1] = g;
                            body[row + x * 3 + 2] = r;
                            break;
                        default:
                            Buffer.BlockCopy(pixels, source, body, row + x * 4, 4);
                            break;
                    }
                }
            }
            return body;
        }

        // RLE8 / RLE4 as Windows defines them: runs of one index as (count, value), stretches of
        // differing indices in absolute mode (0, count, data padded to a word), rows bottom-up,
        // each ending with (0, 0) and the bitmap with (0, 1).
        private static byte[] Rle(byte[] indices, int width, int height, bool four)
        {
            MemoryStream output = new MemoryStream();
            for (int y = height - 1; y >= 0; y--)
            {
                int start = y * width;
                int x = 0;
                while (x < width)
                {
                    int run = 1;
                    while (x + run < width && run < 255 && indices[start + x + run] == indices[start + x])
                    {
                        run++;
                    }
                    if (run >= 2)
                    {
                        byte value = indices[start + x];
                        output.WriteByte((byte)run);
                        output.WriteByte(four ? (byte)((value << 4) | value) : value);
                        x += run;
                        continue;
                    }
                    int literal = 1;
                    while (x + literal < width && literal < 255
                        && (x + literal + 1 >= width || indices[start + x + literal] != indices[start + x + literal + 1]))
                    {
                        literal++;
                    }
                    if (literal < 3)
                    {
                        for (int i = 0; i < literal; i++)
                        {
                            byte value = indices[start + x + i];
                            output.WriteByte(1);
                            output.WriteByte(four ? (byte)(value << 4) : value);
                        }
                    }
                    else
                    {
                        output.WriteByte(0);
                        output.WriteByte((byte)literal);
                        int written = 0;
                        if (four)
                        {
                            for (int i = 0; i < literal; i += 2)
                            {
                                int high = indices[start + x + i];
                                int low = i + 1 < literal ? indices[start + x + i + 1] : 0;
                                output.WriteByte((byte)((high << 4) | low));
                                written++;
                            }
                        }
                        else
                        {
                            output.Write(indices, start + x, literal);
                            written = literal;
                        }
                        if (written % 2 == 1)
                        {
                            output.WriteByte(0);
                        }
                    }
                    x += literal;
                }
                output.WriteByte(0);
                output.WriteByte(0);
            }
            output.WriteByte(0);
            output.WriteByte(1);
            return output.ToArray();
        }
    }

    internal static class IcoWriter
    {
        // One 32-bit BMP entry (colour plus AND mask) at the image size; larger images are scaled
        // down to fit the 256-pixel limit of the format.
        public static void Write(Bitmap raster, int bitsPerPixel, Stream stream)
        {
            // Aspose.Imaging's IcoOptions also takes 1, 4, 8 and 24 bits per pixel and PNG-coded
            // entries; this stub throws for anything but 32.
            if (bitsPerPixel != 32)
            {
                throw new NotSupportedException("Only 32-bit icons are written here.");
            }
            Bitmap source = raster;
            if (raster.Width > 256 || raster.Height > 256)
            {
                double scale = 256.0 / Math.Max(raster.Width, raster.Height);
                source = Image.Scale(raster, Math.Max(1, (int)Math.Round(raster.Width * scale)), Math.Max(1, (int)Math.Round(raster.Height * scale)));
            }
            try
            {
                int width = source.Width;
                int height = source.Height;
                byte[] pixels = Image.Pixels(source);
                int maskStride = (width + 31) / 32 * 4;
                byte[] mask = new byte[maskStride * height];
                byte[] colour = new byte[width * 4 * height];
                for (int y = 0; y < height; y++)
                {
                    int row = height - 1 - y;
                    Buffer.BlockCopy(pixels, y * width * 4, colour, row * width * 4, width * 4);
                    for (int x = 0; x < width; x++)
                    {
                        if (pixels[(y * width + x) * 4 + 3] == 0)
                        {
                            mask[row * maskStride + x / 8] |= (byte)(0x80 >> (x % 8));
                        }
                    }
                }
                int imageSize = 40 + colour.Length + mask.Length;
                BinaryWriter writer = new BinaryWriter(stream);
                writer.Write((short)0);
                writer.Write((short)1);
                writer.Write((short)1);
                writer.Write((byte)(width >= 256 ? 0 : width));
                writer.Write((byte)(height >= 256 ? 0 : height));
                writer.Write((byte)0);
                writer.Write((byte)0);
                writer.Write((short)1);
                writer.Write((short)32);
                writer.Write(imageSize);
                writer.Write(6 + 16);
                writer.Write(40);
                writer.Write(width);
                writer.Write(height * 2);
                writer.Write((short)1);
                writer.Write((short)32);
                writer.Write(0);
                writer.Write(colour.Length + mask.Length);
                writer.Write(0);
                writer.Write(0);
                writer.Write(0);
                writer.Write(0);
                writer.Write(colour);
                writer.Write(mask);
                writer.Flush();
            }
            finally
            {
                if (source != raster)
                {
                    source.Dispose();
                }
            }
        }
    }
}
