// Stand-in for Aspose.Pdf (not available here): finds /Artifact marked-content sequences
// (BDC ... EMC) in a decoded page content stream, skipping strings, dictionaries and inline images.
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using PdfSharp.Pdf;

namespace Aspose.Pdf.Internal
{
    internal static class ContentScanner
    {
        internal sealed class MarkedRange
        {
            public int Start;
            public int End;
            public Artifact.ArtifactSubtype Subtype;
        }

        private sealed class Open
        {
            public int Start;
            public bool IsArtifact;
            public Artifact.ArtifactSubtype Subtype;
        }

        public static List<MarkedRange> FindArtifacts(byte[] content, Func<string, PdfDictionary> propertyList)
        {
            var found = new List<MarkedRange>();
            var stack = new Stack<Open>();
            int operandStart = -1;
            var operands = new List<string>();
            int i = 0;
            int n = content.Length;
            while (i < n)
            {
                byte c = content[i];
                if (IsWhite(c))
                {
                    i++;
                    continue;
                }
                if (c == '%')
                {
                    while (i < n && content[i] != '\n' && content[i] != '\r')
                    {
                        i++;
                    }
                    continue;
                }
                int tokenStart = i;
                if (operandStart < 0)
                {
                    operandStart = tokenStart;
                }
                if (c == '(')
                {
                    i = SkipLiteral(content, i);
                    operands.Add("()");
                    continue;
                }
                if (c == '<' && i + 1 < n && content[i + 1] == '<')
                {
                    i = SkipDictionary(content, i);
                    operands.Add(Encoding.ASCII.GetString(content, tokenStart, i - tokenStart));
                    continue;
                }
                if (c == '<')
                {
                    while (i < n && content[i] != '>')
                    {
                        i++;
                    }
                    i++;
                    operands.Add("<>");
                    continue;
                }
                if (c == '[' || c == ']' || c == '{' || c == '}')
                {
                    i++;
                    continue;
                }
                if (c == '/')
                {
                    i++;
                    while (i < n && IsRegular(content[i]))
                    {
                        i++;
                    }
                    operands.Add(Encoding.ASCII.GetString(content, tokenStart, i - tokenStart));
                    continue;
                }
                while (i < n && IsRegular(content[i]))
                {
                    i++;
                }
                if (i == tokenStart)
                {
                    i++;
                    continue;
                }
                string word = Encoding.ASCII.GetString(content, tokenStart, i - tokenStart);
                if (IsNumber(word) || word == "true" || word == "false" || word == "null")
                {
                    operands.Add(word);
                    continue;
                }

                // An operator ends the operands collected since the previous operator.
                switch (word)
                {
                    case "BMC":
                    case "BDC":
                        {
                            var open = new Open { Start = operandStart };
                            if (operands.Count > 0 && operands[0] == "/Artifact")
                            {
                                open.IsArtifact = true;
                                string properties = operands.Count > 1 ? operands[1] : null;
                                open.Subtype = SubtypeOf(properties, propertyList);
                            }
                            stack.Push(open);
                            break;
                        }
                    case "EMC":
                        if (stack.Count > 0)
                        {
                            Open open = stack.Pop();
                            if (open.IsArtifact)
                            {
                                found.Add(new MarkedRange { Start = open.Start, End = i, Subtype = open.Subtype });
                            }
                        }
                        break;
                    case "BI":
                        i = SkipInlineImage(content, i);
                        break;
                }
                operands.Clear();
                operandStart = -1;
            }

            // Only the outermost artifacts are listed.
            found.Sort((a, b) => a.Start.CompareTo(b.Start));
            var outer = new List<MarkedRange>();
            int end = -1;
            foreach (MarkedRange range in found)
            {
                if (range.Start >= end)
                {
                    outer.Add(range);
                    end = range.End;
                }
            }
            return outer;
        }

        private static Artifact.ArtifactSubtype SubtypeOf(string properties, Func<string, PdfDictionary> propertyList)
        {
            string subtype = null;
            if (properties != null && properties.StartsWith("<<", StringComparison.Ordinal))
            {
                Match match = Regex.Match(properties, @"/Subtype\s*/(\w+)");
                subtype = match.Success ? match.Groups[1].Value : null;
            }
            else if (properties != null && properties.StartsWith("/", StringComparison.Ordinal))
            {
                subtype = propertyList(properties)?.Elements.GetName("/Subtype")?.TrimStart('/');
            }
            switch (subtype)
            {
                case "Watermark":
                    return Artifact.ArtifactSubtype.Watermark;
                case "Background":
                    return Artifact.ArtifactSubtype.Background;
                case "Header":
                    return Artifact.ArtifactSubtype.Header;
                case "Footer":
                    return Artifact.ArtifactSubtype.Footer;
                default:
                    return Artifact.ArtifactSubtype.Undefined;
            }
        }

        private static int SkipLiteral(byte[] s, int i)
        {
            int depth = 0;
            for (; i < s.Length; i++)
            {
                byte c = s[i];
                if (c == '\\')
                {
                    i++;
                }
                else if (c == '(')
                {
                    depth++;
                }
                else if (c == ')')
                {
                    depth--;
                    if (depth == 0)
                    {
                        return i + 1;
                    }
                }
            }
            return s.Length;
        }

        private static int SkipDictionary(byte[] s, int i)
        {
            int depth = 0;
            while (i < s.Length)
            {
                if (s[i] == '(')
                {
                    i = SkipLiteral(s, i);
                    continue;
                }
                if (s[i] == '<' && i + 1 < s.Length && s[i + 1] == '<')
                {
                    depth++;
                    i += 2;
                    continue;
                }
                if (s[i] == '>' && i + 1 < s.Length && s[i + 1] == '>')
                {
                    depth--;
                    i += 2;
                    if (depth == 0)
                    {
                        return i;
                    }
                    continue;
                }
                i++;
            }
            return s.Length;
        }

        // Skips "... ID <binary> EI" after BI.
        private static int SkipInlineImage(byte[] s, int i)
        {
            int id = IndexOfWord(s, i, "ID");
            if (id < 0)
            {
                return s.Length;
            }
            int at = id + 3;
            while (at < s.Length - 1)
            {
                if (s[at] == 'E' && s[at + 1] == 'I' && IsWhite(s[at - 1]) && (at + 2 >= s.Length || IsWhite(s[at + 2])))
                {
                    return at + 2;
                }
                at++;
            }
            return s.Length;
        }

        private static int IndexOfWord(byte[] s, int from, string word)
        {
            for (int at = from; at + word.Length <= s.Length; at++)
            {
                bool match = true;
                for (int k = 0; k < word.Length && match; k++)
                {
                    match = s[at + k] == word[k];
                }
                if (match && (at == 0 || IsWhite(s[at - 1])) && (at + word.Length == s.Length || IsWhite(s[at + word.Length])))
                {
                    return at;
                }
            }
            return -1;
        }

        private static bool IsNumber(string word)
        {
            return word.Length > 0 && (char.IsDigit(word[0]) || word[0] == '-' || word[0] == '+' || word[0] == '.');
        }

        private static bool IsWhite(byte c)
        {
            return c == ' ' || c == '\n' || c == '\r' || c == '\t' || c == '\f' || c == 0;
        }

        private static bool IsRegular(byte c)
        {
            return !IsWhite(c) && c != '(' && c != ')' && c != '<' && c != '>' && c != '[' && c != ']' && c != '{' && c != '}' && c != '/' && c != '%';
        }
    }
}
