// Stand-in for Aspose.Words (not available here): Range.Replace over the .docx XML.
// The text of each paragraph (body, tables, headers, footers, text boxes, foot/endnotes) is joined across its
// runs, so a match may span runs with different formatting; the replacement takes the formatting of the run
// where the match starts (plus FindReplaceOptions.ApplyFont when set). Tabs count as '\t', line breaks as '\v'.
// In the replacement a tab becomes w:tab and a line break (CR, LF or CRLF) w:br, so the text goes on in a new line of
// the same paragraph (callers that move to a paragraph by its index after replacing still find it).
// Matches do not cross paragraphs; empty matches are skipped.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using Aspose.Words.Replacing;

namespace Aspose.Words
{
    /// <summary>
    /// Finds and replaces text paragraph by paragraph in each story of the owning document, mapping
    /// each match back onto the run elements it came from. The string overload escapes its pattern,
    /// so Aspose's meta-characters such as &amp;p or &amp;l are matched literally here rather than
    /// as paragraph or line breaks.
    /// </summary>
    public class Range
    {
        private readonly Document owner;

        internal Range(Document owner)
        {
            this.owner = owner;
        }

        // Plain text, case-insensitive as Aspose's default options are.
        public int Replace(string pattern, string replacement)
        {
            return Replace(new Regex(Regex.Escape(pattern ?? string.Empty)), replacement, new FindReplaceOptions());
        }

        public int Replace(Regex pattern, string replacement, FindReplaceOptions options)
        {
            options = options ?? new FindReplaceOptions();
            replacement = replacement ?? string.Empty;
            Regex regex = options.MatchCase ? pattern : new Regex(pattern.ToString(), pattern.Options | RegexOptions.IgnoreCase);
            int count = 0;
            foreach (OpenXmlPart part in owner.StoryParts(!options.IgnoreFootnotes).ToList())
            {
                foreach (Paragraph paragraph in part.RootElement.Descendants<Paragraph>().ToList())
                {
                    if (options.IgnoreShapes && paragraph.Ancestors<TextBoxContent>().Any())
                    {
                        continue;
                    }
                    count += ReplaceInParagraph(paragraph, regex, replacement, options);
                }
            }
            return count;
        }

        private class Atom
        {
            internal OpenXmlElement Element;
            internal Run Run;
            internal int Start;
            internal int Length;
        }

        private static int ReplaceInParagraph(Paragraph paragraph, Regex regex, string replacement, FindReplaceOptions options)
        {
            var atoms = new List<Atom>();
            var text = new StringBuilder();
            Collect(paragraph, options, new Stack<bool>(), atoms, text);
            string value = text.ToString();
            if (value.Length == 0)
            {
                return 0;
            }
            List<Match> matches = regex.Matches(value).Cast<Match>().Where(m => m.Length > 0 && (!options.FindWholeWordsOnly || IsWholeWord(value, m.Index, m.Length))).ToList();
            for (int i = matches.Count - 1; i >= 0; i--)
            {
                Match match = matches[i];
                string newText = options.UseSubstitutions ? match.Result(replacement) : replacement;
                ReplaceSpan(atoms, match.Index, match.Index + match.Length, newText, options.ApplyFont);
            }
            return matches.Count;
        }

        // Walks the paragraph's runs in order, also inside hyperlinks, revisions, content controls and fields.
        private static void Collect(OpenXmlElement container, FindReplaceOptions options, Stack<bool> fieldCode, List<Atom> atoms, StringBuilder text)
        {
            foreach (OpenXmlElement child in container.ChildElements)
            {
                if (child is Run run)
                {
                    foreach (OpenXmlElement part in run.ChildElements)
                    {
                        if (part is FieldChar fieldChar && fieldChar.FieldCharType != null)
                        {
                            if (fieldChar.FieldCharType.Value == FieldCharValues.Begin)
                            {
                                fieldCode.Push(true);
                            }
                            else if (fieldChar.FieldCharType.Value == FieldCharValues.Separate && fieldCode.Count > 0)
                            {
                                fieldCode.Pop();
                                fieldCode.Push(false);
                            }
                            else if (fieldChar.FieldCharType.Value == FieldCharValues.End && fieldCode.Count > 0)
                            {
                                fieldCode.Pop();
                            }
                            continue;
                        }
                        bool inCode = fieldCode.Count > 0 && fieldCode.Peek();
                        bool inResult = fieldCode.Count > 0 && !fieldCode.Peek();
                        if ((inCode && options.IgnoreFieldCodes) || (inResult && options.IgnoreFields))
                        {
                            continue;
                        }
                        string piece = null;
                        if (part is FieldCode)
                        {
                            piece = options.IgnoreFieldCodes ? null : ((TextType)part).Text;
                        }
                        else if (part is DeletedText)
                        {
                            piece = options.IgnoreDeleted ? null : ((TextType)part).Text;
                        }
                        else if (part is Text)
                        {
                            piece = ((TextType)part).Text;
                        }
                        else if (part is TabChar)
                        {
                            piece = "\t";
                        }
                        else if (part is CarriageReturn || (part is Break br && (br.Type == null || br.Type.Value == BreakValues.TextWrapping)))
                        {
                            piece = "\v";
                        }
                        if (piece == null)
                        {
                            continue;
                        }
                        atoms.Add(new Atom { Element = part, Run = run, Start = text.Length, Length = piece.Length });
                        text.Append(piece);
                    }
                }
                else if (child is ParagraphProperties || child is Paragraph)
                {
                    continue;
                }
                else if ((child is InsertedRun && options.IgnoreInserted) || (child is DeletedRun && options.IgnoreDeleted) || (child is SimpleField && options.IgnoreFields))
                {
                    continue;
                }
                else if (child.HasChildren)
                {
                    Collect(child, options, fieldCode, atoms, text);
                }
            }
        }

        private static bool IsWholeWord(string text, int start, int length)
        {
            int end = start + length;
            bool before = start > 0 && IsWordChar(text[start - 1]) && IsWordChar(text[start]);
            bool after = end < text.Length && IsWordChar(text[end]) && IsWordChar(text[end - 1]);
            return !before && !after;
        }

        private static bool IsWordChar(char c)
        {
            return char.IsLetterOrDigit(c) || c == '_';
        }

        private static void ReplaceSpan(List<Atom> atoms, int start, int end, string newText, Font applyFont)
        {
            List<Atom> covered = atoms.Where(a => a.Start + a.Length > start && a.Start < end).ToList();
            if (covered.Count == 0)
            {
                return;
            }
            Atom first = covered[0];
            Atom last = covered[covered.Count - 1];
            if (!(first.Element is TextType))
            {
                var placeholder = new Text(string.Empty);
                first.Element.InsertBeforeSelf(placeholder);
                first.Element.Remove();
                first.Element = placeholder;
                first.Start = start;
                first.Length = 0;
                if (last == first)
                {
                    last = new Atom { Element = placeholder, Start = start, Length = end - start };
                }
            }
            var firstText = (TextType)first.Element;
            string original = firstText.Text;
            int prefix = Math.Max(0, start - first.Start);
            // Only the font name and size are taken from ApplyFont, while Aspose applies every
            // formatting property set on it, such as bold or color, which this stub drops. With
            // neither name nor size set, the new text simply takes the formatting of the run where
            // the match starts.
            bool separateRun = applyFont != null && (!string.IsNullOrEmpty(applyFont.Name) || applyFont.Size > 0);
            string suffix = string.Empty;
            if (last.Element == first.Element)
            {
                int from = Math.Min(original.Length, end - first.Start);
                suffix = original.Substring(from);
            }
            SetText(firstText, original.Substring(0, Math.Min(prefix, original.Length)) + (separateRun ? string.Empty : newText) + suffix);
            Expand(firstText);
            foreach (Atom atom in covered.Skip(1))
            {
                if (atom.Element == first.Element)
                {
                    continue;
                }
                if (atom == last && atom.Element is TextType lastText && end < atom.Start + atom.Length)
                {
                    SetText(lastText, lastText.Text.Substring(end - atom.Start));
                    continue;
                }
                Run run = atom.Run;
                atom.Element.Remove();
                if (run != null && run.Parent != null && !run.ChildElements.Any(e => !(e is RunProperties)))
                {
                    run.Remove();
                }
            }
            if (separateRun && newText.Length > 0)
            {
                InsertFormattedRun(first.Run, firstText, prefix, newText, applyFont);
            }
        }

        // Splits the run after the first PREFIX characters of TEXT and puts NEWTEXT between, in its own run with the font applied.
        private static void InsertFormattedRun(Run run, TextType text, int prefix, string newText, Font font)
        {
            var tail = (Run)run.CloneNode(false);
            if (run.RunProperties != null)
            {
                tail.AppendChild(run.RunProperties.CloneNode(true));
            }
            string rest = text.Text.Substring(Math.Min(prefix, text.Text.Length));
            SetText(text, text.Text.Substring(0, Math.Min(prefix, text.Text.Length)));
            if (rest.Length > 0)
            {
                var restText = (TextType)text.CloneNode(false);
                SetText(restText, rest);
                tail.AppendChild(restText);
            }
            foreach (OpenXmlElement after in text.ElementsAfter().ToList())
            {
                after.Remove();
                tail.AppendChild(after);
            }
            var inserted = (Run)run.CloneNode(false);
            RunProperties properties = run.RunProperties != null ? (RunProperties)run.RunProperties.CloneNode(true) : new RunProperties();
            if (!string.IsNullOrEmpty(font.Name))
            {
                properties.RunFonts = new RunFonts { Ascii = font.Name, HighAnsi = font.Name, EastAsia = font.Name, ComplexScript = font.Name };
            }
            if (font.Size > 0)
            {
                string halfPoints = ((int)Math.Round(font.Size * 2)).ToString();
                properties.FontSize = new FontSize { Val = halfPoints };
                properties.FontSizeComplexScript = new FontSizeComplexScript { Val = halfPoints };
            }
            inserted.AppendChild(properties);
            Expand(inserted.AppendChild(new Text(newText) { Space = SpaceProcessingModeValues.Preserve }));
            run.InsertAfterSelf(inserted);
            if (tail.ChildElements.Any(e => !(e is RunProperties)))
            {
                inserted.InsertAfterSelf(tail);
            }
            if (!run.ChildElements.Any(e => !(e is RunProperties) && !(e is TextType t && t.Text.Length == 0)))
            {
                run.Remove();
            }
        }

        // Splits TEXT at its tabs and line breaks into texts with w:tab and w:br between them.
        private static void Expand(TextType text)
        {
            string[] parts = Regex.Split(text.Text, "(\r\n|\r|\n|\t)");
            SetText(text, parts[0]);
            OpenXmlElement last = text;
            for (int i = 1; i < parts.Length; i += 2)
            {
                last = last.InsertAfterSelf(parts[i] == "\t" ? (OpenXmlElement)new TabChar() : new Break());
                var rest = (TextType)text.CloneNode(false);
                SetText(rest, parts[i + 1]);
                last = last.InsertAfterSelf(rest);
            }
        }

        private static void SetText(TextType text, string value)
        {
            text.Text = value;
            text.Space = SpaceProcessingModeValues.Preserve;
        }
    }
}
