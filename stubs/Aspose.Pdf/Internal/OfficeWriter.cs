// Stand-in for Aspose.Pdf (not available here): writes .docx/.xlsx/.pptx from a PDF.
using System;

namespace Aspose.Pdf.Internal
{
    internal static class OfficeWriter
    {
        public static void WriteDocx(string pdf, string output, DocSaveOptions options)
        {
            throw new NotSupportedException("issue 6");
        }

        public static void WriteXlsx(string pdf, string output, ExcelSaveOptions options)
        {
            throw new NotSupportedException("issue 6");
        }

        public static void WritePptx(string pdf, string output, PptxSaveOptions options, string workDir)
        {
            throw new NotSupportedException("issue 6");
        }
    }
}
