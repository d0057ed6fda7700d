// Stand-in for Aspose.Words (not available here): Document.AppendDocument on the .docx XML.
// The source's body is copied after the destination's last section and starts a new section with the
// source's own section properties. Its images, charts, headers and footers (parts), hyperlinks, lists,
// footnotes and endnotes come along; bookmark and drawing ids are renumbered. Styles (both import modes
// keep the source's look): a source style missing in the destination is copied, one whose definition
// differs is copied under a new id ("Heading1_1"), and paragraphs that used the source's default style
// point to its copy. Appending into a blank Document() takes the source's styles, theme, fonts and settings.
// Comments are not carried over (their marks are dropped).
using System;
using System.Collections.Generic;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;

namespace Aspose.Words
{
    /// <summary>
    /// Appends one document's body to another by editing both packages' XML directly. Append runs a
    /// single-use Importer whose maps of relationship, style, list and abstract-list ids last for
    /// the whole import, so a source part, style or list is copied once however often it is
    /// referenced. Run reads the destination's highest bookmark and drawing ids before copying
    /// anything, then takes or merges styles and clones the source body. It fixes each clone,
    /// brings in its notes, and closes the destination's last section. The clones are inserted
    /// before that section's properties, which the source's final properties replace. Append then
    /// clears IsBlank, so a later append into the same document merges styles instead of taking
    /// whole parts.
    /// </summary>
    internal static class Merge
    {
        private const string RelationshipNamespace = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
        private const string Word2010Namespace = "http://schemas.microsoft.com/office/word/2010/wordml";

        /// <summary>
        /// The mode argument is never read, so every import keeps the source's formatting. In
        /// Aspose.Words, UseDestinationStyles would give a clashing style name the destination's
        /// definition.
        /// </summary>
        internal static void Append(Document destination, Document source, ImportFormatMode mode)
        {
            var importer = new Importer(destination, source);
            importer.Run();
            destination.IsBlank = false;
        }

        private class Importer
        {
            private readonly Document destination;
            private readonly Document source;
            private readonly Dictionary<string, string> relationshipMap = new Dictionary<string, string>();
            private readonly Dictionary<string, string> styleMap = new Dictionary<string, string>();
            private readonly Dictionary<int, int> numberingMap = new Dictionary<int, int>();
            private readonly Dictionary<int, int> abstractMap = new Dictionary<int, int>();
            private string sourceDefaultParagraphStyle;
            private int bookmarkBase;
            private uint drawingId;

            internal Importer(Document destination, Document source)
            {
                this.destination = destination;
                this.source = source;
            }

            internal void Run()
            {
                MainDocumentPart main = destination.Main;
                MainDocumentPart from = source.Main;
                bookmarkBase = destination.Body.Descendants<BookmarkStart>().Select(b => int.TryParse(b.Id?.Value, out int v) ? v : 0).DefaultIfEmpty(0).Max() + 1;
                drawingId = destination.Body.Descendants<DocumentFormat.OpenXml.Drawing.Wordprocessing.DocProperties>().Select(d => d.Id?.Value ?? 0U).DefaultIfEmpty(0U).Max();
                if (destination.IsBlank)
                {
                    TakeWholeParts(main, from);
                }
                else
                {
                    MergeStyles(main, from);
                }
                List<OpenXmlElement> content = source.Body.ChildElements.Where(e => !(e is SectionProperties)).Select(e => e.CloneNode(true)).ToList();
                var finalSection = (SectionProperties)(source.Body.Elements<SectionProperties>().LastOrDefault() ?? Document.NewSectionProperties()).CloneNode(true);
                var all = new List<OpenXmlElement>(content) { finalSection };
                foreach (OpenXmlElement element in all)
                {
                    Fix(element);
                }
                ImportNotes(content);
                EndLastSection(destination.Body);
                SectionProperties oldFinal = destination.Body.Elements<SectionProperties>().LastOrDefault();
                foreach (OpenXmlElement element in content)
                {
                    if (oldFinal != null)
                    {
                        oldFinal.InsertBeforeSelf(element);
                    }
                    else
                    {
                        destination.Body.AppendChild(element);
                    }
                }
                oldFinal?.Remove();
                destination.Body.AppendChild(finalSection);
            }

            // The destination's last section gets its end mark in a paragraph, so the appended body starts a new section.
            private static void EndLastSection(Body body)
            {
                SectionProperties final = body.Elements<SectionProperties>().LastOrDefault();
                if (final == null)
                {
                    return;
                }
                var copy = (SectionProperties)final.CloneNode(true);
                OpenXmlElement previous = final.PreviousSibling();
                if (previous is Paragraph paragraph && paragraph.ParagraphProperties?.SectionProperties == null)
                {
                    if (paragraph.ParagraphProperties == null)
                    {
                        paragraph.InsertAt(new ParagraphProperties(), 0);
                    }
                    paragraph.ParagraphProperties.SectionProperties = copy;
                }
                else
                {
                    final.InsertBeforeSelf(new Paragraph(new ParagraphProperties(copy)));
                }
            }

            private void TakeWholeParts(MainDocumentPart main, MainDocumentPart from)
            {
                if (from.StyleDefinitionsPart != null)
                {
                    if (main.StyleDefinitionsPart != null)
                    {
                        main.DeletePart(main.StyleDefinitionsPart);
                    }
                    main.AddPart(from.StyleDefinitionsPart);
                }
                if (from.ThemePart != null)
                {
                    if (main.ThemePart != null)
                    {
                        main.DeletePart(main.ThemePart);
                    }
                    main.AddPart(from.ThemePart);
                }
                if (from.FontTablePart != null)
                {
                    if (main.FontTablePart != null)
                    {
                        main.DeletePart(main.FontTablePart);
                    }
                    main.AddPart(from.FontTablePart);
                }
                if (from.DocumentSettingsPart != null)
                {
                    if (main.DocumentSettingsPart != null)
                    {
                        main.DeletePart(main.DocumentSettingsPart);
                    }
                    main.AddPart(from.DocumentSettingsPart);
                }
                Styles styles = main.StyleDefinitionsPart?.Styles;
                if (styles != null)
                {
                    foreach (NumberingId numbering in styles.Descendants<NumberingId>())
                    {
                        if (numbering.Val != null)
                        {
                            numbering.Val = MapNumbering(numbering.Val.Value);
                        }
                    }
                }
            }

            private void MergeStyles(MainDocumentPart main, MainDocumentPart from)
            {
                Styles sourceStyles = from.StyleDefinitionsPart?.Styles;
                if (sourceStyles == null)
                {
                    return;
                }
                StyleDefinitionsPart part = main.StyleDefinitionsPart ?? main.AddNewPart<StyleDefinitionsPart>();
                if (part.Styles == null)
                {
                    part.Styles = new Styles();
                }
                Styles styles = part.Styles;
                var existing = styles.Elements<Style>().Where(s => s.StyleId != null).ToDictionary(s => s.StyleId.Value, s => s);
                var copies = new List<Style>();
                foreach (Style style in sourceStyles.Elements<Style>())
                {
                    if (style.StyleId == null)
                    {
                        continue;
                    }
                    string id = style.StyleId.Value;
                    if (style.Default != null && style.Default.Value && style.Type != null && style.Type.Value == StyleValues.Paragraph)
                    {
                        sourceDefaultParagraphStyle = id;
                    }
                    if (existing.TryGetValue(id, out Style same))
                    {
                        if (same.OuterXml == style.OuterXml)
                        {
                            styleMap[id] = id;
                            continue;
                        }
                        int n = 1;
                        while (existing.ContainsKey(id + "_" + n))
                        {
                            n++;
                        }
                        styleMap[id] = id + "_" + n;
                    }
                    else
                    {
                        styleMap[id] = id;
                    }
                    var copy = (Style)style.CloneNode(true);
                    copy.StyleId = styleMap[id];
                    copy.Default = null;
                    if (copy.StyleId.Value != id && copy.StyleName?.Val != null)
                    {
                        copy.StyleName.Val = copy.StyleName.Val.Value + "_" + copy.StyleId.Value.Substring(id.Length + 1);
                    }
                    existing[copy.StyleId.Value] = copy;
                    copies.Add(copy);
                }
                RunPropertiesBaseStyle defaults = sourceStyles.DocDefaults?.RunPropertiesDefault?.RunPropertiesBaseStyle;
                RunPropertiesBaseStyle destinationDefaults = styles.DocDefaults?.RunPropertiesDefault?.RunPropertiesBaseStyle;
                bool defaultsDiffer = defaults != null && (destinationDefaults == null || defaults.OuterXml != destinationDefaults.OuterXml);
                foreach (Style copy in copies)
                {
                    if (copy.BasedOn?.Val != null && styleMap.TryGetValue(copy.BasedOn.Val.Value, out string basedOn))
                    {
                        copy.BasedOn.Val = basedOn;
                    }
                    if (copy.NextParagraphStyle?.Val != null && styleMap.TryGetValue(copy.NextParagraphStyle.Val.Value, out string next))
                    {
                        copy.NextParagraphStyle.Val = next;
                    }
                    if (copy.LinkedStyle?.Val != null && styleMap.TryGetValue(copy.LinkedStyle.Val.Value, out string linked))
                    {
                        copy.LinkedStyle.Val = linked;
                    }
                    foreach (NumberingId numbering in copy.Descendants<NumberingId>())
                    {
                        if (numbering.Val != null)
                        {
                            numbering.Val = MapNumbering(numbering.Val.Value);
                        }
                    }
                    if (defaultsDiffer && copy.BasedOn == null)
                    {
                        if (copy.StyleRunProperties == null)
                        {
                            copy.AddChild(new StyleRunProperties());
                        }
                        foreach (OpenXmlElement property in defaults.ChildElements)
                        {
                            if (!copy.StyleRunProperties.ChildElements.Any(e => e.LocalName == property.LocalName))
                            {
                                copy.StyleRunProperties.AddChild(property.CloneNode(true), false);
                            }
                        }
                    }
                    styles.AppendChild(copy);
                }
            }

            // Renumbers and re-links one imported element: relationships, styles, lists, bookmarks, drawings.
            private void Fix(OpenXmlElement root)
            {
                foreach (OpenXmlElement element in new[] { root }.Concat(root.Descendants()).ToList())
                {
                    foreach (OpenXmlAttribute attribute in element.GetAttributes().ToList())
                    {
                        if (attribute.NamespaceUri == RelationshipNamespace)
                        {
                            element.SetAttribute(new OpenXmlAttribute(attribute.Prefix, attribute.LocalName, attribute.NamespaceUri, MapRelationship(attribute.Value)));
                        }
                        else if (attribute.NamespaceUri == Word2010Namespace && (attribute.LocalName == "paraId" || attribute.LocalName == "textId"))
                        {
                            element.RemoveAttribute(attribute.LocalName, attribute.NamespaceUri);
                        }
                    }
                    switch (element)
                    {
                        case ParagraphStyleId paragraphStyle when paragraphStyle.Val != null:
                            paragraphStyle.Val = MapStyle(paragraphStyle.Val.Value);
                            break;
                        case RunStyle runStyle when runStyle.Val != null:
                            runStyle.Val = MapStyle(runStyle.Val.Value);
                            break;
                        case TableStyle tableStyle when tableStyle.Val != null:
                            tableStyle.Val = MapStyle(tableStyle.Val.Value);
                            break;
                        case NumberingId numbering when numbering.Val != null:
                            numbering.Val = MapNumbering(numbering.Val.Value);
                            break;
                        // Aspose.Words imports comments along with the appended content, so
                        // documents merged here lose them.
                        case CommentRangeStart _:
                        case CommentRangeEnd _:
                        case CommentReference _:
                            element.Remove();
                            break;
                    }
                }
                if (sourceDefaultParagraphStyle != null && styleMap.TryGetValue(sourceDefaultParagraphStyle, out string mapped) && mapped != sourceDefaultParagraphStyle)
                {
                    foreach (Paragraph paragraph in new[] { root }.Concat(root.Descendants()).OfType<Paragraph>())
                    {
                        if (paragraph.ParagraphProperties?.ParagraphStyleId == null)
                        {
                            if (paragraph.ParagraphProperties == null)
                            {
                                paragraph.InsertAt(new ParagraphProperties(), 0);
                            }
                            paragraph.ParagraphProperties.ParagraphStyleId = new ParagraphStyleId { Val = mapped };
                        }
                    }
                }
                foreach (OpenXmlElement element in new[] { root }.Concat(root.Descendants()))
                {
                    if (element is BookmarkStart start && int.TryParse(start.Id?.Value, out int startId))
                    {
                        start.Id = (startId + bookmarkBase).ToString();
                    }
                    else if (element is BookmarkEnd end && int.TryParse(end.Id?.Value, out int endId))
                    {
                        end.Id = (endId + bookmarkBase).ToString();
                    }
                }
                foreach (var properties in new[] { root }.Concat(root.Descendants()).OfType<DocumentFormat.OpenXml.Drawing.Wordprocessing.DocProperties>())
                {
                    properties.Id = ++drawingId;
                }
            }

            private string MapStyle(string id)
            {
                return styleMap.TryGetValue(id, out string mapped) ? mapped : id;
            }

            private string MapRelationship(string id)
            {
                if (string.IsNullOrEmpty(id))
                {
                    return id;
                }
                if (relationshipMap.TryGetValue(id, out string mapped))
                {
                    return mapped;
                }
                MainDocumentPart main = destination.Main;
                MainDocumentPart from = source.Main;
                string result = id;
                IdPartPair pair = from.Parts.FirstOrDefault(p => p.RelationshipId == id);
                if (pair.OpenXmlPart != null)
                {
                    OpenXmlPart copy = main.AddPart(pair.OpenXmlPart);
                    result = main.GetIdOfPart(copy);
                }
                else
                {
                    HyperlinkRelationship hyperlink = from.HyperlinkRelationships.FirstOrDefault(h => h.Id == id);
                    if (hyperlink != null)
                    {
                        result = main.AddHyperlinkRelationship(hyperlink.Uri, hyperlink.IsExternal).Id;
                    }
                    else
                    {
                        ExternalRelationship external = from.ExternalRelationships.FirstOrDefault(x => x.Id == id);
                        if (external != null)
                        {
                            result = main.AddExternalRelationship(external.RelationshipType, external.Uri).Id;
                        }
                    }
                }
                relationshipMap[id] = result;
                return result;
            }

            private int MapNumbering(int numId)
            {
                if (numId == 0)
                {
                    return 0;
                }
                if (numberingMap.TryGetValue(numId, out int known))
                {
                    return known;
                }
                Numbering sourceNumbering = source.Main.NumberingDefinitionsPart?.Numbering;
                NumberingInstance instance = sourceNumbering?.Elements<NumberingInstance>().FirstOrDefault(n => n.NumberID?.Value == numId);
                if (instance == null)
                {
                    numberingMap[numId] = numId;
                    return numId;
                }
                NumberingDefinitionsPart part = destination.Main.NumberingDefinitionsPart ?? destination.Main.AddNewPart<NumberingDefinitionsPart>();
                if (part.Numbering == null)
                {
                    part.Numbering = new Numbering();
                }
                Numbering numbering = part.Numbering;
                int oldAbstract = instance.AbstractNumId?.Val?.Value ?? 0;
                if (!abstractMap.TryGetValue(oldAbstract, out int newAbstract))
                {
                    newAbstract = numbering.Elements<AbstractNum>().Select(a => a.AbstractNumberId?.Value ?? 0).DefaultIfEmpty(-1).Max() + 1;
                    AbstractNum sourceAbstract = sourceNumbering.Elements<AbstractNum>().FirstOrDefault(a => a.AbstractNumberId?.Value == oldAbstract);
                    if (sourceAbstract != null)
                    {
                        var abstractCopy = (AbstractNum)sourceAbstract.CloneNode(true);
                        abstractCopy.AbstractNumberId = newAbstract;
                        abstractCopy.RemoveAllChildren<Nsid>();
                        AbstractNum lastAbstract = numbering.Elements<AbstractNum>().LastOrDefault();
                        if (lastAbstract != null)
                        {
                            lastAbstract.InsertAfterSelf(abstractCopy);
                        }
                        else
                        {
                            numbering.InsertAt(abstractCopy, 0);
                        }
                    }
                    abstractMap[oldAbstract] = newAbstract;
                }
                int newId = numbering.Elements<NumberingInstance>().Select(n => n.NumberID?.Value ?? 0).DefaultIfEmpty(0).Max() + 1;
                var instanceCopy = (NumberingInstance)instance.CloneNode(true);
                instanceCopy.NumberID = newId;
                instanceCopy.AbstractNumId = new AbstractNumId { Val = newAbstract };
                NumberingInstance lastInstance = numbering.Elements<NumberingInstance>().LastOrDefault();
                if (lastInstance != null)
                {
                    lastInstance.InsertAfterSelf(instanceCopy);
                }
                else
                {
                    numbering.AppendChild(instanceCopy);
                }
                numberingMap[numId] = newId;
                return newId;
            }

            private void ImportNotes(List<OpenXmlElement> content)
            {
                ImportNotes<FootnoteReference, Footnote>(content, source.Main.FootnotesPart?.Footnotes, destination.Main.FootnotesPart?.Footnotes,
                    notes => destination.Main.AddNewPart<FootnotesPart>().Footnotes = new Footnotes(notes));
                ImportNotes<EndnoteReference, Endnote>(content, source.Main.EndnotesPart?.Endnotes, destination.Main.EndnotesPart?.Endnotes,
                    notes => destination.Main.AddNewPart<EndnotesPart>().Endnotes = new Endnotes(notes));
            }

            // Copies the notes the content refers to and renumbers them after the destination's; a new notes part
            // starts with the source's separator notes.
            private static void ImportNotes<TReference, TNote>(List<OpenXmlElement> content, OpenXmlElement sourceNotes, OpenXmlElement notes,
                Func<IEnumerable<OpenXmlElement>, OpenXmlElement> addPart)
                where TReference : FootnoteEndnoteReferenceType where TNote : FootnoteEndnoteType
            {
                List<TReference> references = content.SelectMany(e => e.Descendants<TReference>()).ToList();
                if (references.Count > 0 && sourceNotes != null)
                {
                    notes = notes ?? addPart(sourceNotes.Elements<TNote>().Where(f => f.Type != null && f.Type.Value != FootnoteEndnoteValues.Normal).Select(f => f.CloneNode(true)));
                    long next = notes.Elements<TNote>().Select(f => f.Id?.Value ?? 0L).DefaultIfEmpty(0L).Max() + 1;
                    foreach (TReference reference in references)
                    {
                        TNote note = sourceNotes.Elements<TNote>().FirstOrDefault(f => f.Id?.Value == reference.Id?.Value);
                        if (note != null)
                        {
                            var copy = (TNote)note.CloneNode(true);
                            copy.Id = next;
                            reference.Id = next;
                            next++;
                            notes.AppendChild(copy);
                        }
                    }
                }
            }
        }
    }
}
