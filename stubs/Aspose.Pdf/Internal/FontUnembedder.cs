// Stand-in for Aspose.Pdf (not available here): "unembed fonts" removes the font programs of
// fonts that are not subsets (subset fonts would show wrong glyphs without them), with PDFsharp 6.2.4.
using System.IO;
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
                    if (item is PdfDictionary dict && dict.Elements.GetName("/Type") == "/FontDescriptor")
                    {
                        string name = dict.Elements.GetName("/FontName") ?? string.Empty;
                        bool subset = name.Length > 8 && name[7] == '+';
                        if (!subset)
                        {
                            dict.Elements.Remove("/FontFile");
                            dict.Elements.Remove("/FontFile2");
                            dict.Elements.Remove("/FontFile3");
                        }
                    }
                }
                pdf.Save(output);
            }
        }
    }
}
