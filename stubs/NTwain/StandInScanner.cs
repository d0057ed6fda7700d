// Stand-in for the scanner behind NTwain (a device this machine lacks): plans the pages of a run from the source's
// capabilities and draws each one (System.Drawing) as a BMP: page size from the paper size and the X/Y resolution,
// the page number and the settings written on it. The feeder holds one sheet when the transfer count is -1.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using NTwain.Data;

namespace NTwain
{
    internal static class StandInScanner
    {
        public const string Name = "DocumentTools Stand-in Scanner";
        public const string SerialNumber = "STANDIN-0001";

        // Width and height in millimetres.
        public static readonly Dictionary<SupportedSize, SizeF> PaperSizes = new Dictionary<SupportedSize, SizeF>
        {
            [SupportedSize.A4] = new SizeF(210f, 297f),
            [SupportedSize.A5] = new SizeF(148f, 210f),
            [SupportedSize.A3] = new SizeF(297f, 420f),
            [SupportedSize.JISB5] = new SizeF(182f, 257f),
            [SupportedSize.USLetter] = new SizeF(215.9f, 279.4f),
            [SupportedSize.USLegal] = new SizeF(215.9f, 355.6f)
        };

        internal sealed class Page
        {
            public int Number;
            public int Total;
            public bool Back;
            public SupportedSize Size;
            public float XResolution;
            public float YResolution;
        }

        // The images of one run: CapXferCount of them (each side of a sheet is an image), or one sheet for -1.
        public static List<Page> PlanPages(Capabilities caps)
        {
            bool duplex = caps.CapDuplexEnabled.Value == BoolType.True;
            int count = caps.CapXferCount.Value > 0 ? caps.CapXferCount.Value : (duplex ? 2 : 1);
            List<Page> pages = new List<Page>();
            for (int i = 0; i < count; i++)
            {
                pages.Add(new Page
                {
                    Number = i + 1,
                    Total = count,
                    Back = duplex && i % 2 == 1,
                    Size = caps.ICapSupportedSizes.Value,
                    XResolution = caps.ICapXResolution.Value,
                    YResolution = caps.ICapYResolution.Value
                });
            }
            return pages;
        }

        public static byte[] Render(Page page)
        {
            SizeF millimetres = PaperSizes.TryGetValue(page.Size, out SizeF size) ? size : PaperSizes[SupportedSize.A4];
            int width = (int)Math.Round(millimetres.Width / 25.4 * page.XResolution);
            int height = (int)Math.Round(millimetres.Height / 25.4 * page.YResolution);
            using Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format24bppRgb);
            bitmap.SetResolution(page.XResolution, page.YResolution);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                float inch = page.YResolution;
                float margin = page.XResolution * 0.5f;
                using Pen pen = new Pen(Color.Black, Math.Max(1f, page.XResolution / 100f));
                g.DrawRectangle(pen, margin, inch * 0.5f, width - 2 * margin, height - inch);
                using Font big = new Font(FontFamily.GenericSansSerif, inch * 0.8f, FontStyle.Bold, GraphicsUnit.Pixel);
                using Font small = new Font(FontFamily.GenericSansSerif, inch * 0.15f, FontStyle.Regular, GraphicsUnit.Pixel);
                string number = "Page " + page.Number;
                SizeF numberSize = g.MeasureString(number, big);
                g.DrawString(number, big, Brushes.Black, (width - numberSize.Width) / 2, (height - numberSize.Height) / 2);
                string info = $"{Name}  {page.Number}/{page.Total}{(page.Back ? " (back)" : string.Empty)}  {page.Size}  "
                    + $"{page.XResolution}x{page.YResolution} dpi  {width}x{height} px";
                g.DrawString(info, small, Brushes.Black, margin * 1.2f, inch * 0.7f);
            }
            using MemoryStream stream = new MemoryStream();
            bitmap.Save(stream, ImageFormat.Bmp);
            byte[] bmp = stream.ToArray();
            // libgdiplus writes 96 dpi whatever SetResolution said: put the real pixels per metre in the header.
            BitConverter.GetBytes((int)Math.Round(page.XResolution / 0.0254)).CopyTo(bmp, 38);
            BitConverter.GetBytes((int)Math.Round(page.YResolution / 0.0254)).CopyTo(bmp, 42);
            return bmp;
        }
    }
}
