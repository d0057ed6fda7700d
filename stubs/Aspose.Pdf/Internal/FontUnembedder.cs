// Stand-in for Aspose.Pdf (not available here): "unembed fonts" removes the font programs of simple
// (TrueType/Type 1) fonts with PDFsharp 6.2.4, so viewers use the installed font of that name.
// Composite (CID) fonts, and simple fonts whose codes stand for other than Latin letters (Chinese text
// written in simple-font subsets, as LibreOffice does), keep theirs: without it the glyphs would not match.
using System.Globalization;
using System.Text.RegularExpressions;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace Aspose.Pdf.Internal
{
    internal static class FontUnembedder
    {
        public static void Run(string input, string output)
        {
            using (PdfDocument pdf = PdfReader.Open(input, PdfDocumentOpenMode.Modify))
            {
                foreach (PdfObject item in pdf.Internals.GetAllObjects())
                {
                    if (!(item is PdfDictionary font) || font.Elements.GetName("/Type") != "/Font")
                    {
                        continue;
                    }
                    string subtype = font.Elements.GetName("/Subtype");
                    if (subtype != "/TrueType" && subtype != "/Type1")
                    {
                        continue;
                    }
                    PdfDictionary descriptor = font.Elements.GetDictionary("/FontDescriptor");
                    if (descriptor == null || ShowsNonLatinText(font))
                    {
                        continue;
                    }
                    descriptor.Elements.Remove("/FontFile");
                    descriptor.Elements.Remove("/FontFile2");
                    descriptor.Elements.Remove("/FontFile3");
                    string name = font.Elements.GetName("/BaseFont") ?? string.Empty;
                    if (name.Length > 8 && name[7] == '+')
                    {
                        string plain = "/" + name.Substring(8);
                        font.Elements.SetName("/BaseFont", plain);
                        descriptor.Elements.SetName("/FontName", plain);
                    }
                }
                pdf.Save(output);
            }
        }

        // The font's ToUnicode map gives a character above U+00FF for some code (its destinations
        // have four or more hex digits; a simple font's codes have two).
        private static bool ShowsNonLatinText(PdfDictionary font)
        {
            byte[] map = font.Elements.GetDictionary("/ToUnicode")?.Stream?.UnfilteredValue;
            if (map == null)
            {
                return false;
            }
            foreach (Match m in Regex.Matches(System.Text.Encoding.ASCII.GetString(map), "<([0-9A-Fa-f]{4,})>"))
            {
                if (int.Parse(m.Groups[1].Value.Substring(0, 4), NumberStyles.HexNumber) > 0xFF)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
