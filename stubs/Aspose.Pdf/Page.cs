// Stand-in for Aspose.Pdf (not available here): Page and the small value types src uses with it.
// Pages are PDFsharp 6.2.4 pages; images added to a new page are laid out when the page is flushed
// (before saving), and artifacts/stamps are drawn then as marked content.
using System;
using System.Collections.Generic;
using System.Linq;
using Aspose.Pdf.Internal;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Advanced;

namespace Aspose.Pdf
{
    public enum HorizontalAlignment
    {
        None,
        Left,
        Center,
        Right,
        Justify,
        FullJustify
    }

    public enum VerticalAlignment
    {
        None,
        Top,
        Center,
        Bottom
    }

    public sealed class Point
    {
        public Point(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; set; }
        public double Y { get; set; }
    }

    public sealed class Color
    {
        private Color(int r, int g, int b)
        {
            R = r;
            G = g;
            B = b;
        }

        internal int R { get; }
        internal int G { get; }
        internal int B { get; }

        public static Color FromArgb(int r, int g, int b)
        {
            return new Color(r, g, b);
        }
    }

    public sealed class PageRect
    {
        internal PageRect(double width, double height)
        {
            Width = width;
            Height = height;
        }

        public double Width { get; }
        public double Height { get; }
    }

    public sealed class MarginInfo
    {
        public double Top { get; set; }
        public double Left { get; set; }
        public double Right { get; set; }
        public double Bottom { get; set; }
    }

    public sealed class PageInfo
    {
        public double Width { get; set; } = 595;
        public double Height { get; set; } = 842;
        public bool IsLandscape { get; set; }
        public MarginInfo Margin { get; } = new MarginInfo();
    }

    public class Image
    {
        public string File { get; set; }
    }

    /// <summary>
    /// Only images can be added here, whereas Aspose's Paragraphs.Add takes any paragraph, such as
    /// text fragments and tables.
    /// </summary>
    public sealed class Paragraphs
    {
        internal List<Image> Items { get; } = new List<Image>();

        public void Add(Image image)
        {
            Items.Add(image);
        }
    }

    public sealed class Page
    {
        private readonly bool isNew;
        private bool laidOut;
        private readonly List<Marking> pendingMarks = new List<Marking>();
        private readonly List<Artifact> pendingDeletes = new List<Artifact>();
        private int scanVersion;

        internal Page(Document owner, PdfPage pdfPage, bool isNew)
        {
            Owner = owner;
            PdfPage = pdfPage;
            this.isNew = isNew;
            Artifacts = new ArtifactCollection(this);
            Annotations = new Annotations.AnnotationCollection(this);
        }

        internal Document Owner { get; }
        internal PdfPage PdfPage { get; set; }
        internal int ScanVersion => scanVersion;

        /// <summary>
        /// Width and height come straight from the MediaBox and ignore the page's /Rotate entry,
        /// whereas Aspose's Page.Rect gives a transposed rectangle for a page turned 90 or 270
        /// degrees.
        /// </summary>
        public PageRect Rect
        {
            get
            {
                PdfRectangle box = PdfPage.MediaBox;
                return new PageRect(box.Width, box.Height);
            }
        }

        public PageInfo PageInfo { get; } = new PageInfo();
        public Paragraphs Paragraphs { get; } = new Paragraphs();
        public ArtifactCollection Artifacts { get; }
        public Annotations.AnnotationCollection Annotations { get; }

        public void AddStamp(Stamp stamp)
        {
            pendingMarks.Add(Marking.FromStamp(stamp));
            Owner.Changed();
        }

        internal void AddMarking(Marking marking)
        {
            pendingMarks.Add(marking);
            Owner.Changed();
        }

        internal void DeleteArtifact(Artifact artifact)
        {
            if (artifact.Page != this || artifact.ScanVersion != scanVersion)
            {
                throw new InvalidOperationException("该水印不是从本页当前内容中列出的。");
            }
            if (!pendingDeletes.Contains(artifact))
            {
                pendingDeletes.Add(artifact);
                Owner.Changed();
            }
        }

        // The page's content streams decoded and joined into one.
        internal byte[] ContentBytes()
        {
            var joined = new List<byte>();
            for (int i = 0; i < PdfPage.Contents.Elements.Count; i++)
            {
                PdfDictionary part = PdfPage.Contents.Elements.GetDictionary(i);
                byte[] bytes = part?.Stream?.UnfilteredValue;
                if (bytes != null)
                {
                    joined.AddRange(bytes);
                    joined.Add((byte)'\n');
                }
            }
            return joined.ToArray();
        }

        internal List<Artifact> ScanArtifacts()
        {
            Flush();
            scanVersion++;
            var result = new List<Artifact>();
            foreach (ContentScanner.MarkedRange range in ContentScanner.FindArtifacts(ContentBytes(), PropertyList))
            {
                Artifact artifact;
                switch (range.Subtype)
                {
                    case Artifact.ArtifactSubtype.Watermark:
                        artifact = new WatermarkArtifact();
                        break;
                    case Artifact.ArtifactSubtype.Background:
                        artifact = new BackgroundArtifact();
                        break;
                    default:
                        artifact = new Artifact();
                        break;
                }
                artifact.Subtype = range.Subtype;
                artifact.Page = this;
                artifact.ScanVersion = scanVersion;
                artifact.Start = range.Start;
                artifact.End = range.End;
                result.Add(artifact);
            }
            return result;
        }

        private PdfDictionary PropertyList(string name)
        {
            return PdfPage.Resources.Elements.GetDictionary("/Properties")?.Elements.GetDictionary(name);
        }

        internal void Flush()
        {
            // Paragraphs are placed only on a page created new, and only at its first flush. So
            // images added to a page read from a file, or added after that flush, are never drawn,
            // whereas Aspose also places paragraphs added to an existing page.
            if (isNew && !laidOut)
            {
                laidOut = true;
                LayOutParagraphs();
            }
            if (pendingDeletes.Count > 0)
            {
                byte[] content = ContentBytes();
                var ranges = pendingDeletes.Select(a => (a.Start, a.End)).OrderBy(r => r.Start).ToList();
                var kept = new List<byte>(content.Length);
                int at = 0;
                foreach (var (start, end) in ranges)
                {
                    if (start < at)
                    {
                        continue;
                    }
                    kept.AddRange(new ArraySegment<byte>(content, at, start - at));
                    at = end;
                }
                kept.AddRange(new ArraySegment<byte>(content, at, content.Length - at));
                ReplaceContent(kept.ToArray());
                DropUnusedResources(kept.ToArray());
                pendingDeletes.Clear();
                scanVersion++;
            }
            if (pendingMarks.Count > 0)
            {
                List<Marking> marks = pendingMarks.ToList();
                pendingMarks.Clear();
                foreach (bool background in new[] { true, false })
                {
                    List<Marking> layer = marks.Where(m => m.Background == background).ToList();
                    if (layer.Count == 0)
                    {
                        continue;
                    }
                    using (XGraphics gfx = XGraphics.FromPdfPage(PdfPage, background ? XGraphicsPdfPageOptions.Prepend : XGraphicsPdfPageOptions.Append))
                    {
                        foreach (Marking mark in layer)
                        {
                            mark.Draw(gfx, PdfPage, Owner);
                        }
                    }
                }
                scanVersion++;
            }
        }

        // Fonts, images and graphics states no longer named in the content (those of the
        // deleted artifacts) are taken out of the page's resources; the page gets its own copy
        // of them first, as other pages may share the same dictionaries.
        private void DropUnusedResources(byte[] content)
        {
            string text = System.Text.Encoding.GetEncoding("ISO-8859-1").GetString(content);
            PdfDictionary resources = PdfPage.Resources.Clone();
            PdfPage.Elements["/Resources"] = resources;
            foreach (string category in new[] { "/Font", "/XObject", "/ExtGState" })
            {
                PdfDictionary group = resources.Elements.GetDictionary(category)?.Clone();
                if (group == null)
                {
                    continue;
                }
                resources.Elements[category] = group;
                foreach (string name in group.Elements.Keys.ToList())
                {
                    if (!System.Text.RegularExpressions.Regex.IsMatch(text, System.Text.RegularExpressions.Regex.Escape(name) + @"(?![^\s/\[\]<>(){}%])"))
                    {
                        group.Elements.Remove(name);
                    }
                }
            }
        }

        private void ReplaceContent(byte[] bytes)
        {
            PdfContents contents = PdfPage.Contents;
            contents.Elements.Clear();
            PdfContent single = contents.AppendContent();
            single.Elements.Remove("/Filter");
            single.Elements.Remove("/DecodeParms");
            if (single.Stream == null)
            {
                single.CreateStream(bytes);
            }
            else
            {
                single.Stream.Value = bytes;
            }
        }

        // Images put on a new page: the page takes PageInfo's size (turned when IsLandscape),
        // each image keeps its proportions and is shrunk to fit inside the margins, top-left first.
        private void LayOutParagraphs()
        {
            double width = PageInfo.Width;
            double height = PageInfo.Height;
            if (PageInfo.IsLandscape && width < height)
            {
                (width, height) = (height, width);
            }
            PdfPage.MediaBox = new PdfRectangle(new XPoint(0, 0), new XPoint(width, height));
            if (Paragraphs.Items.Count == 0)
            {
                return;
            }
            MarginInfo m = PageInfo.Margin;
            double areaWidth = Math.Max(1, width - m.Left - m.Right);
            double areaHeight = Math.Max(1, height - m.Top - m.Bottom);
            double y = m.Top;
            using (XGraphics gfx = XGraphics.FromPdfPage(PdfPage))
            {
                foreach (Image image in Paragraphs.Items)
                {
                    using (XImage picture = ImageLoader.Load(image.File))
                    {
                        double w = picture.PixelWidth;
                        double h = picture.PixelHeight;
                        double scale = Math.Min(1, Math.Min(areaWidth / w, areaHeight / h));
                        w *= scale;
                        h *= scale;
                        gfx.DrawImage(picture, m.Left, y, w, h);
                        y += h;
                    }
                }
            }
        }
    }
}
