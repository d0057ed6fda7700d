// Stand-in for Aspose.Pdf.Text (not available here): fonts are found on the machine for PDFsharp 6.2.4
// (Internal/Fonts.cs).
namespace Aspose.Pdf.Text
{
    public sealed class Font
    {
        internal Font(string fontName)
        {
            FontName = fontName;
        }

        public string FontName { get; }
    }

    public static class FontRepository
    {
        // The name is resolved when text is drawn: the machine's font of that name, or for
        // Chinese names such as 宋体 an installed CJK font.
        public static Font FindFont(string fontName)
        {
            return new Font(string.IsNullOrWhiteSpace(fontName) ? "宋体" : fontName);
        }
    }

    public sealed class TextState
    {
        public Font Font { get; set; }
        public float FontSize { get; set; } = 12;
        public Color ForegroundColor { get; set; }
    }
}
