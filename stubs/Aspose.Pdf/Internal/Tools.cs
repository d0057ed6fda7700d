// Stand-in for Aspose.Pdf (not available here): finds the Debian tools the work is handed on to
// (poppler-utils' pdftoppm, ghostscript); they run through the Words stand-in's runner (Office.cs, linked).
using System;
using Aspose.Words;

namespace Aspose.Pdf.Internal
{
    internal static class Tools
    {
        // ghostscript and pdftoppm on a large PDF take longer than the runner's default.
        public const int TimeoutMs = 30 * 60 * 1000;

        public static string Ghostscript()
        {
            return Office.FindProgram("gs", "gswin64c", "gswin32c") ?? throw new InvalidOperationException("未找到 ghostscript（gs），无法完成此 PDF 操作。请安装 ghostscript。");
        }

        public static string Pdftoppm()
        {
            return Office.FindProgram("pdftoppm") ?? throw new InvalidOperationException("未找到 pdftoppm（poppler-utils），无法把 PDF 页面转为图片。请安装 poppler-utils。");
        }
    }
}
