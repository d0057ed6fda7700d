// Part of the Sdcb.PaddleOCR stand-in (not available here): turns tesseract's TSV output into OCR regions,
// one region per text line (words joined; no space between Chinese characters), rectangle = the line's box.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using OpenCvSharp;

namespace Sdcb.PaddleOCR
{
    internal static class TesseractTsv
    {
        private sealed class Line
        {
            public int Left = int.MaxValue;
            public int Top = int.MaxValue;
            public int Right = int.MinValue;
            public int Bottom = int.MinValue;
            public readonly StringBuilder Text = new StringBuilder();
            public float ConfidenceSum;
            public int Words;
        }

        public static PaddleOcrResultRegion[] ToRegions(string tsv)
        {
            // Columns: level page_num block_num par_num line_num word_num left top width height conf text
            Dictionary<string, Line> lines = new Dictionary<string, Line>();
            List<string> order = new List<string>();
            foreach (string row in tsv.Split('\n'))
            {
                string[] cells = row.TrimEnd('\r').Split('\t');
                if (cells.Length < 12 || cells[0] != "5")
                {
                    continue;
                }
                string word = cells[11].Trim();
                if (word.Length == 0 || !float.TryParse(cells[10], NumberStyles.Float, CultureInfo.InvariantCulture, out float confidence) || confidence < 0)
                {
                    continue;
                }
                string key = cells[1] + "/" + cells[2] + "/" + cells[3] + "/" + cells[4];
                if (!lines.TryGetValue(key, out Line line))
                {
                    line = new Line();
                    lines.Add(key, line);
                    order.Add(key);
                }
                int left = int.Parse(cells[6], CultureInfo.InvariantCulture);
                int top = int.Parse(cells[7], CultureInfo.InvariantCulture);
                int width = int.Parse(cells[8], CultureInfo.InvariantCulture);
                int height = int.Parse(cells[9], CultureInfo.InvariantCulture);
                line.Left = Math.Min(line.Left, left);
                line.Top = Math.Min(line.Top, top);
                line.Right = Math.Max(line.Right, left + width);
                line.Bottom = Math.Max(line.Bottom, top + height);
                if (line.Text.Length > 0 && !IsCjk(line.Text[line.Text.Length - 1]) && !IsCjk(word[0]))
                {
                    line.Text.Append(' ');
                }
                line.Text.Append(word);
                line.ConfidenceSum += confidence;
                line.Words++;
            }
            return order.Select(key => lines[key])
                .Select(line => new PaddleOcrResultRegion(
                    new RotatedRect(
                        new Point2f((line.Left + line.Right) / 2f, (line.Top + line.Bottom) / 2f),
                        new Size2f(line.Right - line.Left, line.Bottom - line.Top),
                        0f),
                    line.Text.ToString(),
                    line.ConfidenceSum / line.Words / 100f))
                .ToArray();
        }

        private static bool IsCjk(char c)
        {
            return (c >= '\u2E80' && c <= '\u9FFF') || (c >= '\uF900' && c <= '\uFAFF') || (c >= '\uFF00' && c <= '\uFFEF') || (c >= '\u3000' && c <= '\u303F');
        }
    }
}
