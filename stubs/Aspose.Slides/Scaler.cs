// Stand-in for Aspose.Slides (not available here): moves and scales slide content when the slide size changes,
// as SlideSizeScaleType says (EnsureFit: all fits, Maximize: fills the slide, both centred; DoNotScale: left as is).
using System;
using System.Linq;
using DocumentFormat.OpenXml;
using A = DocumentFormat.OpenXml.Drawing;

namespace Aspose.Slides
{
    internal static class Scaler
    {
        public static void Apply(OpenXmlPartRootElement root, (long Width, long Height) from, (long Width, long Height) to, SlideSizeScaleType scaleType)
        {
            if (root == null || scaleType == SlideSizeScaleType.DoNotScale || from == to || from.Width <= 0 || from.Height <= 0)
            {
                return;
            }
            double sx = (double)to.Width / from.Width;
            double sy = (double)to.Height / from.Height;
            double s = scaleType == SlideSizeScaleType.EnsureFit ? Math.Min(sx, sy) : Math.Max(sx, sy);
            long dx = (long)((to.Width - from.Width * s) / 2);
            long dy = (long)((to.Height - from.Height * s) / 2);
            OpenXmlElement tree = root.Descendants().FirstOrDefault(e => e.LocalName == "spTree");
            if (tree != null)
            {
                foreach (OpenXmlElement shape in tree.ChildElements)
                {
                    OpenXmlElement xfrm = shape.ChildElements.FirstOrDefault(e => e.LocalName == "xfrm")
                        ?? shape.ChildElements.Where(e => e.LocalName == "spPr" || e.LocalName == "grpSpPr").SelectMany(e => e.ChildElements).FirstOrDefault(e => e.LocalName == "xfrm");
                    if (xfrm == null)
                    {
                        continue;
                    }
                    if (xfrm.GetFirstChild<A.Offset>() is A.Offset offset)
                    {
                        offset.X = (long)((offset.X?.Value ?? 0) * s) + dx;
                        offset.Y = (long)((offset.Y?.Value ?? 0) * s) + dy;
                    }
                    if (xfrm.GetFirstChild<A.Extents>() is A.Extents extents)
                    {
                        extents.Cx = (long)((extents.Cx?.Value ?? 0) * s);
                        extents.Cy = (long)((extents.Cy?.Value ?? 0) * s);
                    }
                }
            }
            // Text sizes (hundredths of a point) follow the content.
            foreach (OpenXmlElement run in root.Descendants().Where(e => e.LocalName == "rPr" || e.LocalName == "defRPr" || e.LocalName == "endParaRPr").ToList())
            {
                OpenXmlAttribute size = run.GetAttributes().FirstOrDefault(a => a.LocalName == "sz" && string.IsNullOrEmpty(a.NamespaceUri));
                if (size.LocalName != null && int.TryParse(size.Value, out int hundredths))
                {
                    int scaled = Math.Max(100, Math.Min(400000, (int)Math.Round(hundredths * s)));
                    run.SetAttribute(new OpenXmlAttribute("sz", string.Empty, scaled.ToString()));
                }
            }
        }
    }
}
