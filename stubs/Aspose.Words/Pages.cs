// Stand-in for Aspose.Words (not available here): pages without a layout engine.
//
// WHAT A PAGE IS (one definition for Document.PageCount, Document.ExtractPages and ImageSaveOptions.PageSet):
// a page is the part of the body between two breaks that the document itself holds:
//   - a page break (w:br w:type="page"),
//   - a section break whose next section starts on a new page (every type but "continuous"/"nextColumn"),
//   - a paragraph with "page break before" (w:pageBreakBefore, direct or from its paragraph style),
//   - a page break Word recorded when it last laid the document out (w:lastRenderedPageBreak).
// A break with no content (text, image, table) since the previous cut does not start another page, so an
// explicit break followed by Word's recorded break counts once and a document has at least one page.
// Breaks inside tables and other block containers, and inside inline containers (hyperlinks, content controls),
// are not cut at: a table stays whole on the page where it starts. A paragraph holding a break in one of its
// runs is split there into two paragraphs with the same paragraph properties; the second starts with a page break
// (Word's recorded break becomes one too), so pieces of several pages keep their pages. The first page of a
// piece loses that break and its "page break before".
// Word's own layout (pages overflowing without a break) is not rebuilt.
using System.Collections.Generic;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;

namespace Aspose.Words
{
    /// <summary>
    /// Cuts a body into pages at the breaks it holds and builds a new document from a run of those
    /// pages. Aspose lays the document out as Word does, so two page breaks in a row give a blank
    /// page there. Here a break with nothing since the last cut is dropped, so PageCount and the
    /// page indexes used by ExtractPages can come out lower than Aspose's.
    /// </summary>
    internal static class Pages
    {
        internal class Piece
        {
            internal OpenXmlElement Element;
            internal SectionProperties Section;
        }

        internal static List<List<Piece>> Cut(Body body)
        {
            var cutter = new Cutter(body);
            return cutter.Run();
        }

        internal static Document Extract(Document source, int index, int count)
        {
            List<List<Piece>> pages = Cut(source.Body);
            if (index < 0 || index >= pages.Count || count < 1)
            {
                throw new System.ArgumentOutOfRangeException(nameof(index), "The document has " + pages.Count + " pages (pages are cut at the breaks the document holds).");
            }
            List<Piece> pieces = pages.Skip(index).Take(count).SelectMany(p => p).ToList();
            Document result = source.CloneDocument();
            Body body = result.Body;
            body.RemoveAllChildren();
            foreach (Piece piece in pieces)
            {
                body.AppendChild(piece.Element);
            }
            SectionProperties final = (SectionProperties)(pieces.Count > 0 ? pieces[pieces.Count - 1].Section : SectionCollection.PropertiesOf(source.Body).Last()).CloneNode(true);
            if (body.LastChild is Paragraph lastParagraph && lastParagraph.ParagraphProperties?.SectionProperties != null)
            {
                lastParagraph.ParagraphProperties.SectionProperties.Remove();
            }
            if (body.FirstChild is Paragraph first && first.ParagraphProperties?.PageBreakBefore != null)
            {
                first.ParagraphProperties.PageBreakBefore.Remove();
            }
            if (body.FirstChild is Paragraph start && start.ChildElements.FirstOrDefault(e => !(e is ParagraphProperties)) is Run lead && lead.ChildElements.FirstOrDefault(e => !(e is RunProperties)) is Break leading && leading.Type?.Value == BreakValues.Page)
            {
                leading.Remove();
            }
            if (!body.Elements<Paragraph>().Any() && !body.Elements<Table>().Any())
            {
                body.AppendChild(new Paragraph());
            }
            body.AppendChild(final);
            RemoveUnusedImages(result);
            return result;
        }

        private static void RemoveUnusedImages(Document document)
        {
            var used = new HashSet<string>(document.Body.Descendants().SelectMany(e => e.GetAttributes()).Where(a => a.NamespaceUri == "http://schemas.openxmlformats.org/officeDocument/2006/relationships").Select(a => a.Value));
            foreach (IdPartPair pair in document.Main.Parts.Where(p => p.OpenXmlPart is ImagePart).ToList())
            {
                if (!used.Contains(pair.RelationshipId))
                {
                    document.Main.DeletePart(pair.RelationshipId);
                }
            }
        }

        private class Cutter
        {
            private readonly Body body;
            private readonly HashSet<string> breakBeforeStyles = new HashSet<string>();
            private readonly List<List<Piece>> pages = new List<List<Piece>> { new List<Piece>() };
            private bool pageHasContent;
            private SectionProperties section;

            internal Cutter(Body body)
            {
                this.body = body;
                Styles styles = body.Ancestors<DocumentFormat.OpenXml.Wordprocessing.Document>().FirstOrDefault()?.MainDocumentPart?.StyleDefinitionsPart?.Styles;
                if (styles != null)
                {
                    foreach (Style style in styles.Elements<Style>())
                    {
                        if (style.StyleId != null && IsOn(style.StyleParagraphProperties?.PageBreakBefore))
                        {
                            breakBeforeStyles.Add(style.StyleId.Value);
                        }
                    }
                }
            }

            internal List<List<Piece>> Run()
            {
                List<SectionProperties> sections = SectionCollection.PropertiesOf(body);
                int sectionIndex = 0;
                section = sections.Count > 0 ? sections[0] : null;
                foreach (OpenXmlElement child in body.ChildElements.ToList())
                {
                    if (child is SectionProperties)
                    {
                        continue;
                    }
                    if (child is Paragraph paragraph)
                    {
                        SplitParagraph(paragraph);
                        if (paragraph.ParagraphProperties?.SectionProperties != null && sectionIndex + 1 < sections.Count)
                        {
                            sectionIndex++;
                            section = sections[sectionIndex];
                            SectionType type = section.GetFirstChild<SectionType>();
                            bool samePage = type?.Val != null && (type.Val.Value == SectionMarkValues.Continuous || type.Val.Value == SectionMarkValues.NextColumn);
                            if (!samePage)
                            {
                                CutPage();
                            }
                        }
                    }
                    else
                    {
                        Add(child.CloneNode(true));
                    }
                }
                if (pages.Count > 1 && pages[pages.Count - 1].Count == 0)
                {
                    pages.RemoveAt(pages.Count - 1);
                }
                return pages;
            }

            private void CutPage()
            {
                if (pageHasContent)
                {
                    pages.Add(new List<Piece>());
                    pageHasContent = false;
                }
            }

            private void Add(OpenXmlElement element)
            {
                pages[pages.Count - 1].Add(new Piece { Element = element, Section = section });
                if (HasContent(element))
                {
                    pageHasContent = true;
                }
            }

            private void SplitParagraph(Paragraph paragraph)
            {
                ParagraphProperties properties = paragraph.ParagraphProperties;
                string style = properties?.ParagraphStyleId?.Val?.Value;
                bool breakBefore = properties?.PageBreakBefore != null ? IsOn(properties.PageBreakBefore) : style != null && breakBeforeStyles.Contains(style);
                if (breakBefore)
                {
                    CutPage();
                }
                Paragraph piece = NewPiece(properties, true);
                foreach (OpenXmlElement child in paragraph.ChildElements)
                {
                    if (child is ParagraphProperties)
                    {
                        continue;
                    }
                    if (child is Run run)
                    {
                        Run current = (Run)run.CloneNode(false);
                        foreach (OpenXmlElement part in run.ChildElements)
                        {
                            if (IsPageBreak(part))
                            {
                                if (pageHasContent || HasContent(piece) || HasContent(current))
                                {
                                    if (current.ChildElements.Any(e => !(e is RunProperties)))
                                    {
                                        piece.AppendChild(current);
                                    }
                                    if (piece.ChildElements.Any(e => !(e is ParagraphProperties)))
                                    {
                                        Add(piece);
                                    }
                                    CutPage();
                                    piece = NewPiece(properties, false);
                                    current = (Run)run.CloneNode(false);
                                    if (run.RunProperties != null)
                                    {
                                        current.AppendChild(run.RunProperties.CloneNode(true));
                                    }
                                    current.AppendChild(new Break { Type = BreakValues.Page });
                                }
                                continue;
                            }
                            current.AppendChild(part.CloneNode(true));
                        }
                        if (current.ChildElements.Any(e => !(e is RunProperties)))
                        {
                            piece.AppendChild(current);
                        }
                    }
                    else
                    {
                        piece.AppendChild(child.CloneNode(true));
                    }
                }
                if (properties?.SectionProperties != null)
                {
                    piece.ParagraphProperties.SectionProperties = (SectionProperties)properties.SectionProperties.CloneNode(true);
                }
                Add(piece);
            }

            private static Paragraph NewPiece(ParagraphProperties properties, bool first)
            {
                var piece = new Paragraph();
                if (properties != null)
                {
                    var copy = (ParagraphProperties)properties.CloneNode(true);
                    copy.SectionProperties?.Remove();
                    if (!first)
                    {
                        copy.PageBreakBefore?.Remove();
                    }
                    piece.AppendChild(copy);
                }
                else
                {
                    piece.AppendChild(new ParagraphProperties());
                }
                return piece;
            }

            private static bool IsPageBreak(OpenXmlElement element)
            {
                if (element is LastRenderedPageBreak)
                {
                    return true;
                }
                return element is Break br && br.Type != null && br.Type.Value == BreakValues.Page;
            }

            private static bool IsOn(OnOffType value)
            {
                return value != null && (value.Val == null || value.Val.Value);
            }
        }

        internal static bool HasContent(OpenXmlElement element)
        {
            if (element is Table || element is DocumentFormat.OpenXml.Wordprocessing.Drawing || element is Picture || element is EmbeddedObject)
            {
                return true;
            }
            foreach (OpenXmlElement descendant in element.Descendants())
            {
                if (descendant is Text text && text.Text.Length > 0)
                {
                    return true;
                }
                if (descendant is DocumentFormat.OpenXml.Wordprocessing.Drawing || descendant is Picture || descendant is EmbeddedObject || descendant is Table || descendant is SymbolChar)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
