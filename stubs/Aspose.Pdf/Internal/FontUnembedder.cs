// Stand-in for Aspose.Pdf (not available here): "unembed fonts" removes the font programs of simple
// (TrueType/Type 1) fonts with PDFsharp 6.2.4, so viewers use the installed font of that name.
// Composite (CID) fonts, which Chinese text uses, keep theirs: without it the glyph ids would not match.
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
                    if (descriptor == null)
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
    }
}
