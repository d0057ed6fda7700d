// Stand-in for Aspose.BarCode recognition (Aspose.BarCode.BarCodeRecognition; not available here: paid licence).
// Only the members DocumentTools calls. Decoding hands on to ZXing.Net 0.16.11 (QR, DataMatrix, PDF417, Aztec
// and the 1D kinds ZXing reads); every code found in the image is returned.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using ZXing;
using ZXing.Common;

namespace Aspose.BarCode.BarCodeRecognition
{
    public abstract class BaseDecodeType
    {
        internal abstract IEnumerable<SingleDecodeType> Singles { get; }

        public MultyDecodeType Exclude(params BaseDecodeType[] types)
        {
            HashSet<SingleDecodeType> removed = new HashSet<SingleDecodeType>(types.SelectMany(t => t.Singles));
            return new MultyDecodeType(Singles.Where(s => !removed.Contains(s)).ToArray());
        }
    }

    public sealed class SingleDecodeType : BaseDecodeType
    {
        internal SingleDecodeType(string name)
        {
            TypeName = name;
        }

        public string TypeName { get; }

        internal override IEnumerable<SingleDecodeType> Singles => new[] { this };

        public override string ToString()
        {
            return TypeName;
        }
    }

    public sealed class MultyDecodeType : BaseDecodeType
    {
        private readonly SingleDecodeType[] singles;

        internal MultyDecodeType(SingleDecodeType[] types)
        {
            singles = types;
        }

        internal override IEnumerable<SingleDecodeType> Singles => singles;
    }

    public static class DecodeType
    {
        public static readonly SingleDecodeType QR = new SingleDecodeType("QR");
        public static readonly SingleDecodeType DataMatrix = new SingleDecodeType("DataMatrix");
        public static readonly SingleDecodeType Pdf417 = new SingleDecodeType("Pdf417");
        public static readonly SingleDecodeType Aztec = new SingleDecodeType("Aztec");
        public static readonly SingleDecodeType OneD = new SingleDecodeType("OneD");
        public static readonly SingleDecodeType MicrE13B = new SingleDecodeType("MicrE13B");
        /// <summary>
        /// AllSupportedTypes covers only these six entries here, while Aspose.BarCode's set spans
        /// many more symbologies.
        /// </summary>
        public static readonly MultyDecodeType AllSupportedTypes = new MultyDecodeType(new[] { QR, DataMatrix, Pdf417, Aztec, OneD, MicrE13B });
    }

    public class BarCodeResult
    {
        private readonly ResultPoint[] points;

        internal BarCodeResult(string codeText, string codeTypeName, ResultPoint[] points)
        {
            CodeText = codeText;
            CodeTypeName = codeTypeName;
            this.points = points ?? new ResultPoint[0];
        }

        internal bool Near(ResultPoint[] others)
        {
            if (others == null || others.Length == 0 || points.Length == 0)
            {
                return true;
            }
            float x = points.Average(p => p.X) - others.Average(p => p.X);
            float y = points.Average(p => p.Y) - others.Average(p => p.Y);
            return x * x + y * y < 2500f;
        }

        public string CodeText { get; }

        public string CodeTypeName { get; }
    }

    public class BarCodeReader : IDisposable
    {
        private readonly Bitmap image;
        private readonly bool ownsImage;
        private readonly SingleDecodeType[] types;
        private BarCodeResult[] found = new BarCodeResult[0];

        public BarCodeReader(Bitmap image, params BaseDecodeType[] decodeTypes)
        {
            this.image = image ?? throw new ArgumentNullException(nameof(image));
            types = decodeTypes.SelectMany(t => t.Singles).Distinct().ToArray();
        }

        public BarCodeReader(Stream stream, params BaseDecodeType[] decodeTypes)
            : this(LoadBitmap(stream), decodeTypes)
        {
            ownsImage = true;
        }

        public BarCodeReader(string fileName, params BaseDecodeType[] decodeTypes)
            : this(LoadBitmap(fileName), decodeTypes)
        {
            ownsImage = true;
        }

        public int FoundCount => found.Length;

        public BarCodeResult[] ReadBarCodes()
        {
            List<BarcodeFormat> formats = new List<BarcodeFormat>();
            foreach (SingleDecodeType type in types)
            {
                formats.AddRange(ToFormats(type));
            }
            List<BarCodeResult> results = new List<BarCodeResult>();
            if (formats.Count > 0)
            {
                BarcodeReader reader = new BarcodeReader
                {
                    AutoRotate = true,
                    Options = new DecodingOptions
                    {
                        TryHarder = true,
                        PossibleFormats = formats,
                        CharacterSet = "UTF-8"
                    }
                };
                LuminanceSource whole = new BitmapLuminanceSource(image);
                AddResults(results, reader.DecodeMultiple(whole), 0, 0, 1f);

                // ZXing's detectors look for one symbol from the image centre outwards, so symbols away from the
                // centre of a page, or several on one page, are searched again in the dark blobs of the page.
                if (image.Width > 200 || image.Height > 200)
                {
                    reader.AutoRotate = false;
                    bool wide = formats.Contains(BarcodeFormat.PDF_417);
                    foreach (Rectangle area in FindCandidateAreas(whole, wide))
                    {
                        AddResults(results, reader.DecodeMultiple(whole.crop(area.X, area.Y, area.Width, area.Height)), area.X, area.Y, 1f);
                    }
                }
                if (results.Count == 0 && Math.Max(image.Width, image.Height) > 1600)
                {
                    // Photos with large symbols: these are sometimes found only on a reduced copy.
                    float scale = 1600f / Math.Max(image.Width, image.Height);
                    using (Bitmap reduced = new Bitmap(image, Math.Max(1, (int)(image.Width * scale)), Math.Max(1, (int)(image.Height * scale))))
                    {
                        reader.AutoRotate = true;
                        AddResults(results, reader.DecodeMultiple(reduced), 0, 0, 1f / scale);
                    }
                }
            }
            found = results.ToArray();
            return found;
        }

        private static void AddResults(List<BarCodeResult> results, Result[] decoded, float offsetX, float offsetY, float scale)
        {
            if (decoded == null)
            {
                return;
            }
            foreach (Result result in decoded)
            {
                if (result?.Text == null)
                {
                    continue;
                }
                ResultPoint[] points = (result.ResultPoints ?? new ResultPoint[0])
                    .Where(p => p != null)
                    .Select(p => new ResultPoint(p.X * scale + offsetX, p.Y * scale + offsetY))
                    .ToArray();
                // The same symbol is met again in overlapping tiles: keep one per text and position.
                if (!results.Any(r => r.CodeText == result.Text && r.Near(points)))
                {
                    // Type names are ZXing's format names (QR_CODE, DATA_MATRIX, CODE_128), not
                    // Aspose.BarCode's (QR, DataMatrix, Code128), so a caller that compares names
                    // sees different strings from those the library returns.
                    results.Add(new BarCodeResult(result.Text, result.BarcodeFormat.ToString(), points));
                }
            }
        }

        // Blobs of dark pixels (on a grid of small cells, gaps of two cells bridged) that could hold a symbol,
        // with a quiet margin around each; the largest first.
        private static IEnumerable<Rectangle> FindCandidateAreas(LuminanceSource source, bool allowWide)
        {
            BitMatrix black = new HybridBinarizer(source).BlackMatrix;
            int width = black.Width;
            int height = black.Height;
            int cell = Math.Max(2, Math.Min(width, height) / 400);
            int cols = (width + cell - 1) / cell;
            int rows = (height + cell - 1) / cell;
            bool[,] dark = new bool[cols, rows];
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    if (black[x, y])
                    {
                        dark[x / cell, y / cell] = true;
                    }
                }
            }
            bool[,] seen = new bool[cols, rows];
            List<Rectangle> areas = new List<Rectangle>();
            Queue<Point> queue = new Queue<Point>();
            for (int cy = 0; cy < rows; cy++)
            {
                for (int cx = 0; cx < cols; cx++)
                {
                    if (!dark[cx, cy] || seen[cx, cy])
                    {
                        continue;
                    }
                    int minX = cx, maxX = cx, minY = cy, maxY = cy;
                    seen[cx, cy] = true;
                    queue.Enqueue(new Point(cx, cy));
                    while (queue.Count > 0)
                    {
                        Point p = queue.Dequeue();
                        minX = Math.Min(minX, p.X);
                        maxX = Math.Max(maxX, p.X);
                        minY = Math.Min(minY, p.Y);
                        maxY = Math.Max(maxY, p.Y);
                        for (int ny = Math.Max(0, p.Y - 2); ny <= Math.Min(rows - 1, p.Y + 2); ny++)
                        {
                            for (int nx = Math.Max(0, p.X - 2); nx <= Math.Min(cols - 1, p.X + 2); nx++)
                            {
                                if (dark[nx, ny] && !seen[nx, ny])
                                {
                                    seen[nx, ny] = true;
                                    queue.Enqueue(new Point(nx, ny));
                                }
                            }
                        }
                    }
                    int w = (maxX - minX + 1) * cell;
                    int h = (maxY - minY + 1) * cell;
                    float aspect = (float)Math.Max(w, h) / Math.Min(w, h);
                    if (w < 16 || h < 16 || aspect > (allowWide ? 8f : 3f) || (w > width * 0.9 && h > height * 0.9))
                    {
                        continue;
                    }
                    int margin = Math.Max(10, Math.Max(w, h) / 6);
                    int left = Math.Max(0, minX * cell - margin);
                    int top = Math.Max(0, minY * cell - margin);
                    int right = Math.Min(width, (maxX + 1) * cell + margin);
                    int bottom = Math.Min(height, (maxY + 1) * cell + margin);
                    areas.Add(new Rectangle(left, top, right - left, bottom - top));
                }
            }
            return areas.OrderByDescending(a => a.Width * a.Height).Take(400);
        }

        private static IEnumerable<BarcodeFormat> ToFormats(SingleDecodeType type)
        {
            if (type == DecodeType.QR)
            {
                return new[] { BarcodeFormat.QR_CODE };
            }
            if (type == DecodeType.DataMatrix)
            {
                return new[] { BarcodeFormat.DATA_MATRIX };
            }
            if (type == DecodeType.Pdf417)
            {
                return new[] { BarcodeFormat.PDF_417 };
            }
            if (type == DecodeType.Aztec)
            {
                return new[] { BarcodeFormat.AZTEC };
            }
            if (type == DecodeType.OneD)
            {
                return new[] { BarcodeFormat.CODE_128, BarcodeFormat.CODE_39, BarcodeFormat.CODE_93, BarcodeFormat.CODABAR, BarcodeFormat.EAN_13, BarcodeFormat.EAN_8, BarcodeFormat.UPC_A, BarcodeFormat.UPC_E, BarcodeFormat.ITF, BarcodeFormat.RSS_14, BarcodeFormat.RSS_EXPANDED };
            }
            // MICR E-13B (cheque fonts) is not read by ZXing.
            return new BarcodeFormat[0];
        }

        public void Dispose()
        {
            if (ownsImage)
            {
                image.Dispose();
            }
        }

        private static Bitmap LoadBitmap(Stream stream)
        {
            using (Image loaded = Image.FromStream(stream))
            {
                return new Bitmap(loaded);
            }
        }

        private static Bitmap LoadBitmap(string fileName)
        {
            // Copy so the file is not kept locked (callers move it afterwards).
            using (FileStream stream = File.OpenRead(fileName))
            {
                return LoadBitmap(stream);
            }
        }
    }
}
