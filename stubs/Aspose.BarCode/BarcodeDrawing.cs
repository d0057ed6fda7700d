// Stand-in for Aspose.BarCode's image rendering (not available here). The symbol's modules come from ZXing.Net
// 0.16.11 (QR, DataMatrix, PDF417, Aztec; text as UTF-8 with an ECI marker); this file lays them out with
// System.Drawing: X-dimension, padding, code text (location, alignment, space, font size), captions above and
// below, image size in Interpolation mode, resolution and rotation. Black on white.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using ZXing;
using ZXing.Common;
using ZXing.PDF417.Internal;

namespace Aspose.BarCode.Generation
{
    internal static class BarcodeDrawing
    {
        private static readonly string[] CjkFamilies = { "Microsoft YaHei", "SimSun", "Noto Sans CJK SC", "WenQuanYi Zen Hei", "WenQuanYi Micro Hei", "AR PL UMing CN", "Droid Sans Fallback" };

        private sealed class TextBlock
        {
            public string Text;
            public Font Font;
            public TextAlignment Alignment;
            public bool NoWrap;
            public float Space;
            public SizeF Size;
        }

        public static Bitmap Draw(BarcodeGenerator generator)
        {
            BaseGenerationParameters p = generator.Parameters;
            BitMatrix matrix = Encode(generator);
            bool hanXin = generator.EncodeType == EncodeTypes.HanXin;

            float dpi = p.Resolution > 0 ? p.Resolution : 96f;
            float xDim = Math.Max(1f, p.Barcode.XDimension.Pixels);
            float codeWidth = matrix.Width * xDim;
            float codeHeight = matrix.Height * xDim;
            float padLeft = Math.Max(0f, p.Barcode.Padding.Left.Pixels);
            float padTop = Math.Max(0f, p.Barcode.Padding.Top.Pixels);
            float padRight = Math.Max(0f, p.Barcode.Padding.Right.Pixels);
            float padBottom = Math.Max(0f, p.Barcode.Padding.Bottom.Pixels);

            List<TextBlock> above = new List<TextBlock>();
            List<TextBlock> below = new List<TextBlock>();
            CaptionParameters captionAbove = p.CaptionAbove;
            CaptionParameters captionBelow = p.CaptionBelow;
            CodetextParameters codeText = p.Barcode.CodeTextParameters;
            if (captionAbove.Visible && !string.IsNullOrEmpty(captionAbove.Text))
            {
                above.Add(MakeBlock(captionAbove.Text, captionAbove.Font.Size.Point, dpi, captionAbove.Alignment, captionAbove.NoWrap, 2f));
            }
            if (codeText.Location == CodeLocation.Above && !string.IsNullOrEmpty(generator.CodeText))
            {
                above.Add(MakeBlock(generator.CodeText, CodeTextPoints(codeText), dpi, codeText.Alignment, codeText.NoWrap, codeText.Space.Pixels));
            }
            if (codeText.Location == CodeLocation.Below && !string.IsNullOrEmpty(generator.CodeText))
            {
                below.Add(MakeBlock(generator.CodeText, CodeTextPoints(codeText), dpi, codeText.Alignment, codeText.NoWrap, codeText.Space.Pixels));
            }
            if (hanXin)
            {
                below.Add(MakeBlock(HanXinStandIn.Mark, 7f, dpi, TextAlignment.Center, true, 2f));
            }
            if (captionBelow.Visible && !string.IsNullOrEmpty(captionBelow.Text))
            {
                below.Add(MakeBlock(captionBelow.Text, captionBelow.Font.Size.Point, dpi, captionBelow.Alignment, captionBelow.NoWrap, 2f));
            }

            // Nearest is laid out like None here, at the symbol's natural size. Aspose.BarCode's
            // Nearest instead fits the image to the nearest size below ImageWidth and ImageHeight.
            bool fixedSize = p.AutoSizeMode == AutoSizeMode.Interpolation && p.ImageWidth.Pixels > 0 && p.ImageHeight.Pixels > 0;
            float contentWidth = fixedSize ? Math.Max(1f, p.ImageWidth.Pixels - padLeft - padRight) : codeWidth;
            float textWidth = contentWidth;
            foreach (TextBlock block in Concat(above, below))
            {
                Measure(block, contentWidth);
                if (!fixedSize)
                {
                    textWidth = Math.Max(textWidth, block.Size.Width);
                }
            }
            float textHeight = 0f;
            foreach (TextBlock block in Concat(above, below))
            {
                textHeight += block.Size.Height + Math.Max(0f, block.Space);
            }

            int width;
            int height;
            if (fixedSize)
            {
                // Interpolation: the image has the asked size and the symbol is scaled into the room left.
                width = (int)Math.Round(p.ImageWidth.Pixels);
                height = (int)Math.Round(p.ImageHeight.Pixels);
                float roomHeight = Math.Max(1f, height - padTop - padBottom - textHeight);
                float scale = Math.Min(contentWidth / codeWidth, roomHeight / codeHeight);
                codeWidth *= scale;
                codeHeight *= scale;
            }
            else
            {
                width = (int)Math.Ceiling(padLeft + Math.Max(codeWidth, textWidth) + padRight);
                height = (int)Math.Ceiling(padTop + textHeight + codeHeight + padBottom);
            }
            float areaWidth = width - padLeft - padRight;

            Bitmap image = new Bitmap(Math.Max(1, width), Math.Max(1, height));
            image.SetResolution(dpi, dpi);
            using (Graphics g = Graphics.FromImage(image))
            {
                g.Clear(Color.White);
                g.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
                // Content centred vertically (only leaves room in Interpolation mode).
                float y = padTop + Math.Max(0f, (height - padTop - padBottom - textHeight - codeHeight) / 2f);
                foreach (TextBlock block in above)
                {
                    DrawBlock(g, block, padLeft, y, areaWidth);
                    y += block.Size.Height + Math.Max(0f, block.Space);
                }
                float codeLeft = padLeft + (areaWidth - codeWidth) / 2f;
                DrawModules(g, matrix, codeLeft, y, codeWidth / matrix.Width, codeHeight / matrix.Height);
                y += codeHeight;
                foreach (TextBlock block in below)
                {
                    y += Math.Max(0f, block.Space);
                    DrawBlock(g, block, padLeft, y, areaWidth);
                    y += block.Size.Height;
                }
            }
            foreach (TextBlock block in Concat(above, below))
            {
                block.Font.Dispose();
            }
            return Rotate(image, p.RotationAngle, dpi);
        }

        private static BitMatrix Encode(BarcodeGenerator generator)
        {
            string text = generator.CodeText ?? string.Empty;
            bool eci = generator.Parameters.Barcode.QR.QrEncodeMode == QREncodeMode.ECI
                && generator.Parameters.Barcode.QR.QrECIEncoding == ECIEncodings.UTF8;
            Dictionary<EncodeHintType, object> hints = new Dictionary<EncodeHintType, object>
            {
                [EncodeHintType.MARGIN] = 0,
                [EncodeHintType.CHARACTER_SET] = "UTF-8"
            };
            BarcodeFormat format;
            if (generator.EncodeType == EncodeTypes.QR || generator.EncodeType == EncodeTypes.HanXin)
            {
                format = BarcodeFormat.QR_CODE;
                hints[EncodeHintType.DISABLE_ECI] = !eci;
            }
            else if (generator.EncodeType == EncodeTypes.DataMatrix)
            {
                format = BarcodeFormat.DATA_MATRIX;
                hints[EncodeHintType.DATA_MATRIX_COMPACT] = true;
            }
            else if (generator.EncodeType == EncodeTypes.Pdf417)
            {
                format = BarcodeFormat.PDF_417;
                hints[EncodeHintType.PDF417_AUTO_ECI] = true;
                int rows = generator.Parameters.Barcode.Pdf417.Rows;
                if (rows >= 3 && rows <= 90)
                {
                    // Rows asked: keep them if the text fits in 30 data columns, else let ZXing choose.
                    hints[EncodeHintType.PDF417_DIMENSIONS] = new Dimensions(1, 30, rows, rows);
                    try
                    {
                        return new MultiFormatWriter().encode(text, format, 0, 0, hints);
                    }
                    catch (WriterException)
                    {
                        hints.Remove(EncodeHintType.PDF417_DIMENSIONS);
                    }
                }
            }
            else if (generator.EncodeType == EncodeTypes.Aztec)
            {
                format = BarcodeFormat.AZTEC;
            }
            else
            {
                throw new NotSupportedException("Barcode type " + generator.EncodeType + " is not supported by this stand-in.");
            }
            return new MultiFormatWriter().encode(text, format, 0, 0, hints);
        }

        private static void DrawModules(Graphics g, BitMatrix matrix, float left, float top, float moduleWidth, float moduleHeight)
        {
            g.SmoothingMode = SmoothingMode.None;
            g.PixelOffsetMode = PixelOffsetMode.Half;
            for (int my = 0; my < matrix.Height; my++)
            {
                for (int mx = 0; mx < matrix.Width; mx++)
                {
                    if (!matrix[mx, my])
                    {
                        continue;
                    }
                    // Edges snapped to whole pixels so neighbouring modules meet without seams.
                    float x0 = (float)Math.Round(left + mx * moduleWidth);
                    float x1 = (float)Math.Round(left + (mx + 1) * moduleWidth);
                    float y0 = (float)Math.Round(top + my * moduleHeight);
                    float y1 = (float)Math.Round(top + (my + 1) * moduleHeight);
                    g.FillRectangle(Brushes.Black, x0, y0, Math.Max(1f, x1 - x0), Math.Max(1f, y1 - y0));
                }
            }
            g.PixelOffsetMode = PixelOffsetMode.Default;
        }

        private static float CodeTextPoints(CodetextParameters codeText)
        {
            // With FontMode.Auto the code text is always 8 points here, whereas Aspose.BarCode
            // works out the size from the X-dimension. Only Manual uses the given size in both.
            return codeText.FontMode == FontMode.Manual ? codeText.Font.Size.Point : 8f;
        }

        private static TextBlock MakeBlock(string text, float points, float dpi, TextAlignment alignment, bool noWrap, float space)
        {
            float pixels = Math.Max(1f, (points > 0 ? points : 8f) * dpi / 72f);
            return new TextBlock
            {
                Text = text,
                Font = new Font(PickFamily(), pixels, FontStyle.Regular, GraphicsUnit.Pixel),
                Alignment = alignment,
                NoWrap = noWrap,
                Space = space
            };
        }

        private static readonly Lazy<string> FamilyName = new Lazy<string>(FindFamily);

        private static FontFamily PickFamily()
        {
            return FamilyName.Value != null ? new FontFamily(FamilyName.Value) : FontFamily.GenericSansSerif;
        }

        // The first installed family able to show Chinese; null when none is installed.
        private static string FindFamily()
        {
            using (InstalledFontCollection installed = new InstalledFontCollection())
            {
                foreach (string name in CjkFamilies)
                {
                    foreach (FontFamily family in installed.Families)
                    {
                        if (string.Equals(family.Name, name, StringComparison.OrdinalIgnoreCase))
                        {
                            return family.Name;
                        }
                    }
                }
            }
            return null;
        }

        private static void Measure(TextBlock block, float wrapWidth)
        {
            using (Bitmap scratch = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(scratch))
            using (StringFormat format = MakeFormat(block))
            {
                // Wrapped text is laid out at least as wide as the symbol (and never narrower than a few characters).
                float width = block.NoWrap ? 100000f : Math.Max(wrapWidth, block.Font.Size * 8f);
                SizeF size = g.MeasureString(block.Text, block.Font, new SizeF(width, 100000f), format);
                block.Size = new SizeF((float)Math.Ceiling(size.Width) + 1f, (float)Math.Ceiling(size.Height));
            }
        }

        private static void DrawBlock(Graphics g, TextBlock block, float left, float top, float areaWidth)
        {
            using (StringFormat format = MakeFormat(block))
            {
                g.DrawString(block.Text, block.Font, Brushes.Black, new RectangleF(left, top, Math.Max(areaWidth, 1f), block.Size.Height + 1f), format);
            }
        }

        private static StringFormat MakeFormat(TextBlock block)
        {
            StringFormat format = new StringFormat();
            format.Alignment = block.Alignment == TextAlignment.Left ? StringAlignment.Near
                : block.Alignment == TextAlignment.Right ? StringAlignment.Far : StringAlignment.Center;
            if (block.NoWrap)
            {
                format.FormatFlags |= StringFormatFlags.NoWrap;
            }
            return format;
        }

        private static Bitmap Rotate(Bitmap image, float angle, float dpi)
        {
            float a = ((angle % 360f) + 360f) % 360f;
            if (a == 0f)
            {
                return image;
            }
            if (a == 90f || a == 180f || a == 270f)
            {
                image.RotateFlip(a == 90f ? RotateFlipType.Rotate90FlipNone : a == 180f ? RotateFlipType.Rotate180FlipNone : RotateFlipType.Rotate270FlipNone);
                return image;
            }
            double rad = a * Math.PI / 180.0;
            double cos = Math.Abs(Math.Cos(rad));
            double sin = Math.Abs(Math.Sin(rad));
            int width = (int)Math.Ceiling(image.Width * cos + image.Height * sin);
            int height = (int)Math.Ceiling(image.Width * sin + image.Height * cos);
            Bitmap rotated = new Bitmap(width, height);
            rotated.SetResolution(dpi, dpi);
            using (Graphics g = Graphics.FromImage(rotated))
            {
                g.Clear(Color.White);
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.TranslateTransform(width / 2f, height / 2f);
                g.RotateTransform(a);
                g.DrawImage(image, -image.Width / 2f, -image.Height / 2f, image.Width, image.Height);
            }
            image.Dispose();
            return rotated;
        }

        private static IEnumerable<TextBlock> Concat(List<TextBlock> first, List<TextBlock> second)
        {
            foreach (TextBlock block in first)
            {
                yield return block;
            }
            foreach (TextBlock block in second)
            {
                yield return block;
            }
        }
    }
}
