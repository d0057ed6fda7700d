// Stand-in for Aspose.Slides (not available here): the parts of a new, blank presentation (one master, one blank
// layout, a plain theme, one empty slide), and the slide frames PdfOptions.DrawSlidesFrame asks for.
using System;
using System.IO;
using System.Linq;
using System.Text;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using P = DocumentFormat.OpenXml.Presentation;

namespace Aspose.Slides
{
    internal static class BlankTemplate
    {
        private const string Ns = "xmlns:a=\"http://schemas.openxmlformats.org/drawingml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\" xmlns:p=\"http://schemas.openxmlformats.org/presentationml/2006/main\"";
        private const string EmptyTree = "<p:spTree><p:nvGrpSpPr><p:cNvPr id=\"1\" name=\"\"/><p:cNvGrpSpPr/><p:nvPr/></p:nvGrpSpPr><p:grpSpPr/></p:spTree>";

        public static SlideMasterPart Build(PresentationDocument document)
        {
            PresentationPart presentation = document.AddPresentationPart();
            Feed(presentation, "<p:presentation " + Ns + " saveSubsetFonts=\"1\"><p:sldMasterIdLst><p:sldMasterId id=\"2147483648\" r:id=\"rId1\"/></p:sldMasterIdLst>"
                + "<p:sldIdLst><p:sldId id=\"256\" r:id=\"rId3\"/></p:sldIdLst><p:sldSz cx=\"9144000\" cy=\"6858000\" type=\"screen4x3\"/><p:notesSz cx=\"6858000\" cy=\"9144000\"/></p:presentation>");
            SlideMasterPart master = presentation.AddNewPart<SlideMasterPart>("rId1");
            Feed(master, "<p:sldMaster " + Ns + "><p:cSld><p:bg><p:bgRef idx=\"1001\"><a:schemeClr val=\"bg1\"/></p:bgRef></p:bg>" + EmptyTree + "</p:cSld>"
                + "<p:clrMap bg1=\"lt1\" tx1=\"dk1\" bg2=\"lt2\" tx2=\"dk2\" accent1=\"accent1\" accent2=\"accent2\" accent3=\"accent3\" accent4=\"accent4\" accent5=\"accent5\" accent6=\"accent6\" hlink=\"hlink\" folHlink=\"folHlink\"/>"
                + "<p:sldLayoutIdLst><p:sldLayoutId id=\"2147483649\" r:id=\"rId1\"/></p:sldLayoutIdLst><p:txStyles><p:titleStyle/><p:bodyStyle/><p:otherStyle/></p:txStyles></p:sldMaster>");
            // A new Aspose.Slides Presentation comes with a master that holds a set of standard
            // layouts; this stub gives the master only this one Blank layout.
            SlideLayoutPart layout = master.AddNewPart<SlideLayoutPart>("rId1");
            Feed(layout, "<p:sldLayout " + Ns + " type=\"blank\" preserve=\"1\"><p:cSld name=\"Blank\">" + EmptyTree + "</p:cSld><p:clrMapOvr><a:masterClrMapping/></p:clrMapOvr></p:sldLayout>");
            layout.AddPart(master, "rId1");
            ThemePart theme = master.AddNewPart<ThemePart>("rId2");
            Feed(theme, Theme());
            presentation.AddPart(theme, "rId2");
            SlidePart slide = presentation.AddNewPart<SlidePart>("rId3");
            Feed(slide, "<p:sld " + Ns + "><p:cSld>" + EmptyTree + "</p:cSld><p:clrMapOvr><a:masterClrMapping/></p:clrMapOvr></p:sld>");
            slide.AddPart(layout, "rId1");
            PresentationPropertiesPart properties = presentation.AddNewPart<PresentationPropertiesPart>("rId4");
            Feed(properties, "<p:presentationPr " + Ns + "/>");
            document.PackageProperties.Created = DateTime.UtcNow;
            document.PackageProperties.Modified = DateTime.UtcNow;
            return master;
        }

        private static void Feed(OpenXmlPart part, string xml)
        {
            using var stream = new MemoryStream(Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" + xml));
            part.FeedData(stream);
        }

        private static string Theme()
        {
            string[] colors = { "1F497D", "EEECE1", "4F81BD", "C0504D", "9BBB59", "8064A2", "4BACC6", "F79646", "0000FF", "800080" };
            string[] names = { "dk2", "lt2", "accent1", "accent2", "accent3", "accent4", "accent5", "accent6", "hlink", "folHlink" };
            var sb = new StringBuilder("<a:theme xmlns:a=\"http://schemas.openxmlformats.org/drawingml/2006/main\" name=\"Office Theme\"><a:themeElements><a:clrScheme name=\"Office\">");
            sb.Append("<a:dk1><a:sysClr val=\"windowText\" lastClr=\"000000\"/></a:dk1><a:lt1><a:sysClr val=\"window\" lastClr=\"FFFFFF\"/></a:lt1>");
            for (int i = 0; i < names.Length; i++)
            {
                sb.Append("<a:").Append(names[i]).Append("><a:srgbClr val=\"").Append(colors[i]).Append("\"/></a:").Append(names[i]).Append('>');
            }
            sb.Append("</a:clrScheme><a:fontScheme name=\"Office\">");
            foreach (string font in new[] { "majorFont", "minorFont" })
            {
                sb.Append("<a:").Append(font).Append("><a:latin typeface=\"Calibri\"/><a:ea typeface=\"\"/><a:cs typeface=\"\"/></a:").Append(font).Append('>');
            }
            string fill = "<a:solidFill><a:schemeClr val=\"phClr\"/></a:solidFill>";
            sb.Append("</a:fontScheme><a:fmtScheme name=\"Office\"><a:fillStyleLst>").Append(fill).Append(fill).Append(fill).Append("</a:fillStyleLst><a:lnStyleLst>");
            for (int i = 0; i < 3; i++)
            {
                sb.Append("<a:ln w=\"").Append(9525 * (i + 1)).Append("\">").Append(fill).Append("</a:ln>");
            }
            sb.Append("</a:lnStyleLst><a:effectStyleLst>");
            for (int i = 0; i < 3; i++)
            {
                sb.Append("<a:effectStyle><a:effectLst/></a:effectStyle>");
            }
            sb.Append("</a:effectStyleLst><a:bgFillStyleLst>").Append(fill).Append(fill).Append(fill).Append("</a:bgFillStyleLst></a:fmtScheme></a:themeElements></a:theme>");
            return sb.ToString();
        }
    }

    internal static class SlideFrames
    {
        // A thin black rectangle just inside the edge of every slide.
        public static void Draw(string pptx)
        {
            using PresentationDocument document = PresentationDocument.Open(pptx, true);
            var (width, height) = Presentation.SizeOf(document);
            foreach (SlidePart slide in document.PresentationPart.SlideParts)
            {
                P.ShapeTree tree = slide.Slide.CommonSlideData?.ShapeTree;
                if (tree == null)
                {
                    continue;
                }
                uint id = tree.Descendants<P.NonVisualDrawingProperties>().Select(p => p.Id?.Value ?? 0).DefaultIfEmpty(0u).Max() + 1;
                tree.Append(new P.Shape("<p:sp xmlns:a=\"http://schemas.openxmlformats.org/drawingml/2006/main\" xmlns:p=\"http://schemas.openxmlformats.org/presentationml/2006/main\">"
                    + "<p:nvSpPr><p:cNvPr id=\"" + id + "\" name=\"Slide Frame\"/><p:cNvSpPr/><p:nvPr/></p:nvSpPr><p:spPr><a:xfrm><a:off x=\"6350\" y=\"6350\"/><a:ext cx=\""
                    + (width - 12700) + "\" cy=\"" + (height - 12700) + "\"/></a:xfrm><a:prstGeom prst=\"rect\"><a:avLst/></a:prstGeom><a:noFill/>"
                    + "<a:ln w=\"12700\"><a:solidFill><a:srgbClr val=\"000000\"/></a:solidFill></a:ln></p:spPr></p:sp>"));
                slide.Slide.Save();
            }
        }
    }
}
