// Stand-in for Aspose.Pdf (not available here): finds the machine's fonts for PDFsharp 6.2.4,
// reading each font file's name table; Chinese names such as 宋体 are mapped to installed CJK fonts.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using PdfSharp.Fonts;

namespace Aspose.Pdf.Internal
{
    internal sealed class FontFace
    {
        public string File;
        public int Index;
        public HashSet<string> Families = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        public bool Bold;
        public bool Italic;
        public bool TrueTypeOutlines;
        public bool Cjk;
        public bool Regular;
        public string Key => File + "|" + Index;
    }

    internal sealed class MachineFontResolver : IFontResolver
    {
        private static readonly object Gate = new object();
        private static List<FontFace> faces;

        // Windows names and their usual Linux stand-ins, tried in order.
        private static readonly Dictionary<string, string[]> Aliases = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase)
        {
            { "宋体", new[] { "SimSun", "NSimSun", "Noto Serif CJK SC", "AR PL UMing CN", "Noto Sans CJK SC" } },
            { "SimSun", new[] { "宋体", "NSimSun", "Noto Serif CJK SC", "AR PL UMing CN", "Noto Sans CJK SC" } },
            { "新宋体", new[] { "NSimSun", "SimSun", "Noto Serif CJK SC", "AR PL UMing CN" } },
            { "仿宋", new[] { "FangSong", "Noto Serif CJK SC", "AR PL UMing CN" } },
            { "楷体", new[] { "KaiTi", "AR PL UKai CN", "Noto Serif CJK SC" } },
            { "黑体", new[] { "SimHei", "Noto Sans CJK SC", "WenQuanYi Zen Hei", "Droid Sans Fallback" } },
            { "SimHei", new[] { "黑体", "Noto Sans CJK SC", "WenQuanYi Zen Hei", "Droid Sans Fallback" } },
            { "微软雅黑", new[] { "Microsoft YaHei", "Noto Sans CJK SC", "WenQuanYi Zen Hei", "Droid Sans Fallback" } },
            { "Microsoft YaHei", new[] { "微软雅黑", "Noto Sans CJK SC", "WenQuanYi Zen Hei", "Droid Sans Fallback" } },
            { "Arial", new[] { "Liberation Sans", "DejaVu Sans" } },
            { "Times New Roman", new[] { "Liberation Serif", "DejaVu Serif" } },
            { "Courier New", new[] { "Liberation Mono", "DejaVu Sans Mono" } },
        };

        private static readonly string[] CjkFallbacks = { "SimSun", "Microsoft YaHei", "Noto Sans CJK SC", "Noto Serif CJK SC", "WenQuanYi Zen Hei", "AR PL UMing CN", "Droid Sans Fallback" };
        private static readonly string[] LatinFallbacks = { "Arial", "Liberation Sans", "DejaVu Sans", "Noto Sans" };

        public static void Install()
        {
            lock (Gate)
            {
                if (GlobalFontSettings.FontResolver == null)
                {
                    GlobalFontSettings.FontResolver = new MachineFontResolver();
                }
            }
        }

        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            FontFace face = familyName != null && familyName.StartsWith("@", StringComparison.Ordinal)
                ? Faces().FirstOrDefault(f => "@" + f.Key == familyName)
                : Find(familyName, isBold, isItalic, false);
            if (face == null)
            {
                return null;
            }
            bool simulateBold = isBold && !face.Bold;
            bool simulateItalic = isItalic && !face.Italic;
            return new FontResolverInfo(face.Key, simulateBold, simulateItalic);
        }

        public byte[] GetFont(string faceName)
        {
            int bar = faceName.LastIndexOf('|');
            byte[] data = System.IO.File.ReadAllBytes(faceName.Substring(0, bar));
            int index = int.Parse(faceName.Substring(bar + 1));
            return IsCollection(data) ? ExtractFromCollection(data, index) : data;
        }

        // A name for XFont that resolves to the face chosen for the requested font; CJK text
        // gets a font that has Chinese glyphs.
        public static string FamilyFor(string requested, bool needCjk)
        {
            FontFace face = Find(requested, false, false, needCjk);
            return face == null ? requested : "@" + face.Key;
        }

        private static FontFace Find(string familyName, bool bold, bool italic, bool needCjk)
        {
            List<FontFace> all = Faces();
            var names = new List<string> { familyName ?? string.Empty };
            if (familyName != null && Aliases.TryGetValue(familyName, out string[] more))
            {
                names.AddRange(more);
            }
            names.AddRange(needCjk ? CjkFallbacks : LatinFallbacks);
            names.AddRange(needCjk ? LatinFallbacks : CjkFallbacks);
            // PDFsharp subsets TrueType-outline fonts; fonts with PostScript (CFF) outlines would
            // be embedded whole, so they are used only when nothing else fits.
            foreach (bool trueTypeOnly in new[] { true, false })
            {
                foreach (string name in names)
                {
                    FontFace best = all
                        .Where(f => (f.TrueTypeOutlines || !trueTypeOnly) && f.Families.Contains(name) && (!needCjk || f.Cjk))
                        .OrderBy(f => (f.Bold == bold ? 0 : 4) + (f.Italic == italic ? 0 : 2) + (f.Regular || bold || italic ? 0 : 1))
                        .FirstOrDefault();
                    if (best != null)
                    {
                        return best;
                    }
                }
            }
            return all.Where(f => !needCjk || f.Cjk).OrderBy(f => f.TrueTypeOutlines ? 0 : 1).FirstOrDefault() ?? all.FirstOrDefault();
        }

        private static List<FontFace> Faces()
        {
            lock (Gate)
            {
                if (faces != null)
                {
                    return faces;
                }
                var list = new List<FontFace>();
                var dirs = new List<string>
                {
                    Environment.GetFolderPath(Environment.SpecialFolder.Fonts),
                    Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Microsoft", "Windows", "Fonts"),
                    "/usr/share/fonts",
                    "/usr/local/share/fonts",
                    Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".fonts"),
                    Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".local", "share", "fonts"),
                };
                foreach (string dir in dirs.Where(d => !string.IsNullOrEmpty(d) && Directory.Exists(d)).Distinct())
                {
                    IEnumerable<string> files;
                    try
                    {
                        files = Directory.EnumerateFiles(dir, "*.*", SearchOption.AllDirectories).ToList();
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                    foreach (string file in files)
                    {
                        string ext = Path.GetExtension(file).ToLowerInvariant();
                        if (ext == ".ttf" || ext == ".ttc" || ext == ".otf" || ext == ".otc")
                        {
                            try
                            {
                                list.AddRange(ReadFaces(file));
                            }
                            catch (Exception)
                            {
                                // An unreadable font file is skipped.
                            }
                        }
                    }
                }
                faces = list;
                return faces;
            }
        }

        private static bool IsCollection(byte[] data)
        {
            return data.Length >= 12 && data[0] == (byte)'t' && data[1] == (byte)'t' && data[2] == (byte)'c' && data[3] == (byte)'f';
        }

        // Reads only the table directory and the name, head and OS/2 tables of each face.
        private static List<FontFace> ReadFaces(string file)
        {
            var result = new List<FontFace>();
            using (FileStream stream = System.IO.File.OpenRead(file))
            {
                byte[] header = ReadAt(stream, 0, 12);
                var offsets = new List<int>();
                if (IsCollection(header))
                {
                    int count = (int)U32(header, 8);
                    byte[] table = ReadAt(stream, 12, count * 4);
                    for (int i = 0; i < count; i++)
                    {
                        offsets.Add((int)U32(table, i * 4));
                    }
                }
                else
                {
                    offsets.Add(0);
                }
                for (int i = 0; i < offsets.Count; i++)
                {
                    var face = new FontFace { File = file, Index = i };
                    int tableCount = U16(ReadAt(stream, offsets[i], 12), 4);
                    byte[] records = ReadAt(stream, offsets[i] + 12, tableCount * 16);
                    var tables = new Dictionary<string, (int offset, int length)>();
                    for (int t = 0; t < tableCount; t++)
                    {
                        tables[Encoding.ASCII.GetString(records, t * 16, 4)] = ((int)U32(records, t * 16 + 8), (int)U32(records, t * 16 + 12));
                    }
                    face.TrueTypeOutlines = tables.ContainsKey("glyf");
                    if (tables.TryGetValue("head", out var head) && head.length >= 46)
                    {
                        int macStyle = U16(ReadAt(stream, head.offset, 46), 44);
                        face.Bold = (macStyle & 1) != 0;
                        face.Italic = (macStyle & 2) != 0;
                    }
                    if (tables.TryGetValue("OS/2", out var os2) && os2.length >= 58)
                    {
                        uint range2 = U32(ReadAt(stream, os2.offset, 58), 46);
                        face.Cjk = (range2 & (1u << 27)) != 0;
                    }
                    if (tables.TryGetValue("name", out var name))
                    {
                        face.Regular = ReadNames(ReadAt(stream, name.offset, name.length), 0, face.Families);
                    }
                    if (face.Families.Count > 0)
                    {
                        result.Add(face);
                    }
                }
            }
            return result;
        }

        private static byte[] ReadAt(FileStream stream, long offset, int count)
        {
            var buffer = new byte[count];
            stream.Position = offset;
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n <= 0)
                {
                    throw new EndOfStreamException();
                }
                read += n;
            }
            return buffer;
        }

        // Adds the family names; tells whether the style name is a regular one.
        private static bool ReadNames(byte[] data, int offset, HashSet<string> families)
        {
            bool regular = false;
            int count = U16(data, offset + 2);
            int strings = offset + U16(data, offset + 4);
            for (int i = 0; i < count; i++)
            {
                int rec = offset + 6 + i * 12;
                int platform = U16(data, rec);
                int nameId = U16(data, rec + 6);
                int length = U16(data, rec + 8);
                int at = strings + U16(data, rec + 10);
                if ((nameId != 1 && nameId != 2 && nameId != 16) || at + length > data.Length)
                {
                    continue;
                }
                string value = null;
                if (platform == 3 || platform == 0)
                {
                    value = Encoding.BigEndianUnicode.GetString(data, at, length);
                }
                else if (platform == 1 && U16(data, rec + 2) == 0)
                {
                    value = Encoding.ASCII.GetString(data, at, length);
                }
                if (string.IsNullOrWhiteSpace(value))
                {
                    continue;
                }
                if (nameId == 2)
                {
                    regular |= new[] { "Regular", "Normal", "Book", "Roman", "Medium" }.Contains(value.Trim(), StringComparer.OrdinalIgnoreCase);
                }
                else
                {
                    families.Add(value.Trim());
                }
            }
            return regular;
        }

        private static byte[] ExtractFromCollection(byte[] data, int index)
        {
            int start = (int)U32(data, 12 + index * 4);
            int count = U16(data, start + 4);
            int headerLength = 12 + count * 16;
            var output = new MemoryStream();
            output.Write(data, start, 12);
            var records = new byte[count * 16];
            Array.Copy(data, start + 12, records, 0, records.Length);
            int position = headerLength;
            var bodies = new MemoryStream();
            for (int t = 0; t < count; t++)
            {
                int tableOffset = (int)U32(records, t * 16 + 8);
                int tableLength = (int)U32(records, t * 16 + 12);
                PutU32(records, t * 16 + 8, (uint)(position + bodies.Length));
                bodies.Write(data, tableOffset, tableLength);
                while (bodies.Length % 4 != 0)
                {
                    bodies.WriteByte(0);
                }
            }
            output.Write(records, 0, records.Length);
            bodies.WriteTo(output);
            return output.ToArray();
        }

        private static int U16(byte[] d, int o)
        {
            return (d[o] << 8) | d[o + 1];
        }

        private static uint U32(byte[] d, int o)
        {
            return ((uint)d[o] << 24) | ((uint)d[o + 1] << 16) | ((uint)d[o + 2] << 8) | d[o + 3];
        }

        private static void PutU32(byte[] d, int o, uint v)
        {
            d[o] = (byte)(v >> 24);
            d[o + 1] = (byte)(v >> 16);
            d[o + 2] = (byte)(v >> 8);
            d[o + 3] = (byte)v;
        }
    }
}
