// Stand-in for Aspose.Pdf (not available here): draws a watermark, background or stamp with
// PDFsharp 6.2.4 and wraps it in /Artifact marked content written straight into the page content.
using System;
using System.Globalization;
using System.Linq;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Advanced;

namespace Aspose.Pdf.Internal
{
    internal sealed class Marking
    {
        public Artifact.ArtifactSubtype Subtype;
        public bool Background;
        public string Text;
        public string FontName;
        public double FontSize;
        public int R, G, B;
        public string ImageFile;
        public byte[] ImageBytes;
        public HorizontalAlignment Horizontal;
        public VerticalAlignment Vertical;
        public double Rotation;
        public double Opacity;
        public double? X, Y;
        public double Width, Height;
        public bool IsStamp;
        public double XIndent, YIndent;

        public static Marking FromArtifact(Artifact a)
        {
            if (a.Text == null && a.ImageFile == null && a.ImageBytes == null)
            {
                throw new InvalidOperationException("水印没有设置文字或图片。");
            }
            var state = a.TextState;
            return new Marking
            {
                Subtype = a.Subtype == Artifact.ArtifactSubtype.Background ? Artifact.ArtifactSubtype.Background : Artifact.ArtifactSubtype.Watermark,
                Background = a.IsBackground,
                Text = a.Text,
                FontName = state?.Font?.FontName ?? "宋体",
                FontSize = state == null || state.FontSize <= 0 ? 12 : state.FontSize,
                R = state?.ForegroundColor?.R ?? 0,
                G = state?.ForegroundColor?.G ?? 0,
                B = state?.ForegroundColor?.B ?? 0,
                ImageFile = a.ImageFile,
                ImageBytes = a.ImageBytes,
                Horizontal = a.ArtifactHorizontalAlignment,
                Vertical = a.ArtifactVerticalAlignment,
                Rotation = a.Rotation,
                Opacity = Clamp(a.Opacity),
                X = a.Position?.X,
                Y = a.Position?.Y,
            };
        }

        public static Marking FromStamp(Stamp stamp)
        {
            // Only ImageStamp is accepted here and any other Stamp throws NotSupportedException,
            // unlike Aspose.Pdf, which also places TextStamp and PdfPageStamp stamps.
            var image = stamp as ImageStamp ?? throw new NotSupportedException("只支持图片印章。");
            return new Marking
            {
                Subtype = Artifact.ArtifactSubtype.Watermark,
                ImageFile = image.File,
                Horizontal = stamp.HorizontalAlignment,
                Vertical = stamp.VerticalAlignment,
                Rotation = stamp.RotateAngle,
                Opacity = Clamp(stamp.Opacity),
                Width = stamp.Width,
                Height = stamp.Height,
                IsStamp = true,
                XIndent = stamp.XIndent,
                YIndent = stamp.YIndent,
            };
        }

        private static double Clamp(double opacity)
        {
            return double.IsNaN(opacity) ? 1 : Math.Max(0, Math.Min(1, opacity));
        }

        public void Draw(XGraphics gfx, PdfPage page, Document owner)
        {
            double pageWidth = gfx.PageSize.Width;
            double pageHeight = gfx.PageSize.Height;
            XFont font = null;
            PdfImage picture = null;
            double w, h;
            if (Text != null)
            {
                bool cjk = Text.Any(c => c >= 0x2E80);
                string family = MachineFontResolver.FamilyFor(FontName, cjk);
                font = new XFont(family, FontSize, XFontStyleEx.Regular, new XPdfFontOptions(PdfFontEncoding.Unicode));
                XSize size = gfx.MeasureString(Text, font);
                w = size.Width;
                h = font.GetHeight();
            }
            else
            {
                picture = owner.CachedImage(ImageFile, ImageBytes);
                w = Width > 0 ? Width : picture.Image.PointWidth;
                h = Height > 0 ? Height : picture.Image.PointHeight;
            }

            // Lower-left corner in PDF coordinates (origin bottom-left).
            double left, bottom;
            if (X.HasValue && Y.HasValue)
            {
                left = X.Value;
                bottom = Y.Value;
            }
            else
            {
                left = PlaceHorizontal(pageWidth, w);
                bottom = PlaceVertical(pageHeight, h);
            }
            double top = pageHeight - bottom - h;

            var content = gfx.Internals.ContentStringBuilder;
            gfx.Save();
            string subtype = Subtype == Artifact.ArtifactSubtype.Background ? "Background" : "Watermark";
            content.Append("/Artifact <</Type /Pagination /Subtype /" + subtype + " >>BDC\n");
            gfx.Save();
            if (Text != null)
            {
                if (Rotation != 0)
                {
                    gfx.RotateAtTransform(-Rotation, new XPoint(left + w / 2, top + h / 2));
                }
                var brush = new XSolidBrush(XColor.FromArgb((int)Math.Round(Opacity * 255), R, G, B));
                gfx.DrawString(Text, font, brush, new XRect(left, top, w, h), XStringFormats.TopLeft);
            }
            else
            {
                // Written directly: PDFsharp's DrawImage would reset the opacity.
                var f = CultureInfo.InvariantCulture;
                if (Opacity < 1)
                {
                    content.Append(page.Resources.AddExtGState(owner.CachedOpacity(Opacity)) + " gs\n");
                }
                if (Rotation != 0)
                {
                    double angle = Rotation * Math.PI / 180;
                    double cos = Math.Cos(angle), sin = Math.Sin(angle);
                    double cx = left + w / 2, cy = bottom + h / 2;
                    content.AppendFormat(f, "{0:0.#####} {1:0.#####} {2:0.#####} {3:0.#####} {4:0.###} {5:0.###} cm\n",
                        cos, sin, -sin, cos, cx - cos * cx + sin * cy, cy - sin * cx - cos * cy);
                }
                content.AppendFormat(f, "{0:0.###} 0 0 {1:0.###} {2:0.###} {3:0.###} cm {4} Do\n", w, h, left, bottom, page.Resources.AddImage(picture));
            }
            gfx.Restore();
            content.Append("EMC\n");
            gfx.Restore();
        }

        private double PlaceHorizontal(double pageWidth, double w)
        {
            if (IsStamp && Horizontal == HorizontalAlignment.None)
            {
                return XIndent;
            }
            switch (Horizontal)
            {
                case HorizontalAlignment.Left:
                    return 0;
                case HorizontalAlignment.Right:
                    return pageWidth - w;
                case HorizontalAlignment.None:
                    return 0;
                default:
                    return (pageWidth - w) / 2;
            }
        }

        private double PlaceVertical(double pageHeight, double h)
        {
            if (IsStamp && Vertical == VerticalAlignment.None)
            {
                return YIndent;
            }
            switch (Vertical)
            {
                case VerticalAlignment.Top:
                    return pageHeight - h;
                case VerticalAlignment.Bottom:
                    return 0;
                case VerticalAlignment.None:
                    return 0;
                default:
                    return (pageHeight - h) / 2;
            }
        }
    }
}
