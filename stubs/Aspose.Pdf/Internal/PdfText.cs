// Stand-in for Aspose.Pdf (not available here): reads each page's text with PdfPig and groups the
// letters into lines (by baseline) and the lines into cells (by wide gaps).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Content;

namespace Aspose.Pdf.Internal
{
    internal sealed class TextCell
    {
        public string Text;
        public double Left;
    }

    internal sealed class TextLine
    {
        public List<TextCell> Cells = new List<TextCell>();
        public double Baseline;
        public double Left;
        public double FontSize;
        public string FontName;
        public bool Bold;
    }

    internal sealed class TextPage
    {
        public double Width;
        public double Height;
        public List<TextLine> Lines = new List<TextLine>();
    }

    internal static class PdfText
    {
        public static List<TextPage> Read(string pdf)
        {
            var pages = new List<TextPage>();
            using (PdfDocument document = PdfDocument.Open(pdf))
            {
                foreach (UglyToad.PdfPig.Content.Page page in document.GetPages())
                {
                    pages.Add(new TextPage { Width = page.Width, Height = page.Height, Lines = Lines(page.Letters) });
                }
            }
            return pages;
        }

        private static List<TextLine> Lines(IReadOnlyList<Letter> letters)
        {
            var rows = new List<List<Letter>>();
            foreach (Letter letter in letters.OrderByDescending(l => Math.Round(l.StartBaseLine.Y, 1)).ThenBy(l => l.StartBaseLine.X))
            {
                double tolerance = Math.Max(1, Size(letter) * 0.4);
                List<Letter> row = rows.LastOrDefault();
                if (row == null || Math.Abs(row[0].StartBaseLine.Y - letter.StartBaseLine.Y) > tolerance)
                {
                    row = new List<Letter>();
                    rows.Add(row);
                }
                row.Add(letter);
            }
            var lines = new List<TextLine>();
            foreach (List<Letter> row in rows)
            {
                List<Letter> ordered = row.OrderBy(l => l.StartBaseLine.X).ToList();
                List<Letter> visible = ordered.Where(l => !string.IsNullOrWhiteSpace(l.Value)).ToList();
                if (visible.Count == 0)
                {
                    continue;
                }
                double size = visible.Average(Size);
                var line = new TextLine
                {
                    Baseline = visible[0].StartBaseLine.Y,
                    FontSize = Math.Round(size * 2) / 2,
                    FontName = CleanFontName(visible[0].FontName),
                    Bold = (visible[0].FontName ?? string.Empty).IndexOf("Bold", StringComparison.OrdinalIgnoreCase) >= 0,
                };
                TextCell cell = null;
                var text = new StringBuilder();
                double previousRight = double.NaN;
                bool pendingSpace = false;
                foreach (Letter letter in ordered)
                {
                    if (string.IsNullOrWhiteSpace(letter.Value))
                    {
                        pendingSpace = true;
                        continue;
                    }
                    double left = letter.BoundingBox.Left;
                    double gap = double.IsNaN(previousRight) ? 0 : left - previousRight;
                    if (cell == null || gap > size * 1.5)
                    {
                        if (cell != null)
                        {
                            cell.Text = text.ToString().Trim();
                        }
                        cell = new TextCell { Left = left };
                        line.Cells.Add(cell);
                        text.Clear();
                    }
                    else if (pendingSpace || (gap > size * 0.2 && !(Wide(text[text.Length - 1]) && Wide(letter.Value[0]))))
                    {
                        text.Append(' ');
                    }
                    text.Append(letter.Value);
                    previousRight = Math.Max(letter.BoundingBox.Right, left + letter.Width);
                    pendingSpace = false;
                }
                cell.Text = text.ToString().Trim();
                line.Left = line.Cells[0].Left;
                lines.Add(line);
            }
            return lines;
        }

        // Chinese characters and full-width punctuation: no space is guessed between two of them.
        private static bool Wide(char c)
        {
            return c >= 0x2E80;
        }

        private static double Size(Letter letter)
        {
            double size = letter.PointSize > 0 ? letter.PointSize : letter.FontSize;
            return size > 0 ? size : Math.Max(1, letter.BoundingBox.Height);
        }

        // "ABCDEF+SimSun,Bold" gives "SimSun".
        private static string CleanFontName(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return "宋体";
            }
            int plus = name.IndexOf('+');
            if (plus == 6)
            {
                name = name.Substring(plus + 1);
            }
            int cut = name.IndexOfAny(new[] { ',', '-' });
            return cut > 0 ? name.Substring(0, cut) : name;
        }
    }
}
