// Stand-in for NPinyin (NuGet NPinyin, not served here): own code that turns Chinese characters into toneless pinyin
// ("ü" written "v") from the embedded PinyinTable.txt, built by make_table.py from the Unicode Unihan kMandarin
// readings (Debian's unicode-data package) for the CJK Unified Ideographs U+4E00-U+9FFF, which cover GB2312 and GBK.
// Characters outside the table are kept as they are.
using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace NPinyin
{
    public static class Pinyin
    {
        private const char FirstChar = '\u4E00';
        private const char LastChar = '\u9FFF';

        private static readonly Lazy<Table> table = new Lazy<Table>(Table.Load);

        // The syllable of a Chinese character, e.g. '张' → "zhang"; any other character as a one-character string.
        public static string GetPinyin(char ch)
        {
            return table.Value.Find(ch) ?? ch.ToString();
        }

        // Lower-case syllables separated by single spaces: "张三" → "zhang san", "张3号" → "zhang 3 hao".
        // Runs of other characters are kept as they are and are spaced off from the syllables beside them.
        public static string GetPinyin(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }
            StringBuilder result = new StringBuilder(text.Length * 4);
            bool lastWasSyllable = false;
            foreach (char ch in text)
            {
                string syllable = table.Value.Find(ch);
                if (syllable != null)
                {
                    if (result.Length > 0 && result[result.Length - 1] != ' ')
                    {
                        result.Append(' ');
                    }
                    result.Append(syllable);
                    lastWasSyllable = true;
                }
                else
                {
                    if (lastWasSyllable && ch != ' ')
                    {
                        result.Append(' ');
                    }
                    result.Append(ch);
                    lastWasSyllable = false;
                }
            }
            return result.ToString();
        }

        // Upper-case first letter of each Chinese character's syllable, other characters as they are: "张三" → "ZS".
        public static string GetInitials(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }
            StringBuilder result = new StringBuilder(text.Length);
            foreach (char ch in text)
            {
                string syllable = table.Value.Find(ch);
                result.Append(syllable != null ? char.ToUpperInvariant(syllable[0]) : ch);
            }
            return result.ToString();
        }

        private sealed class Table
        {
            private readonly string[] syllables;
            private readonly short[] index = new short[LastChar - FirstChar + 1];

            private Table(string[] syllables)
            {
                this.syllables = syllables;
            }

            public string Find(char ch)
            {
                if (ch < FirstChar || ch > LastChar)
                {
                    return null;
                }
                short i = index[ch - FirstChar];
                return i == 0 ? null : syllables[i - 1];
            }

            // Lines "syllable:characters".
            public static Table Load()
            {
                using Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("NPinyin.PinyinTable.txt");
                if (stream == null)
                {
                    throw new InvalidOperationException("The embedded resource NPinyin.PinyinTable.txt is missing.");
                }
                using StreamReader reader = new StreamReader(stream, Encoding.UTF8);
                string[] lines = reader.ReadToEnd().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
                Table result = new Table(new string[lines.Length]);
                for (int i = 0; i < lines.Length; i++)
                {
                    int colon = lines[i].IndexOf(':');
                    result.syllables[i] = lines[i].Substring(0, colon);
                    for (int j = colon + 1; j < lines[i].Length; j++)
                    {
                        char ch = lines[i][j];
                        if (ch >= FirstChar && ch <= LastChar)
                        {
                            result.index[ch - FirstChar] = (short)(i + 1);
                        }
                    }
                }
                return result;
            }
        }
    }
}
