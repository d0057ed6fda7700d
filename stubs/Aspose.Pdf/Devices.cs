// Stand-in for Aspose.Pdf.Devices (not available here): pages are rendered by poppler-utils' pdftoppm;
// BMP is written from pdftoppm's PNG with System.Drawing.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Aspose.Pdf.Internal;

namespace Aspose.Pdf.Devices
{
    public sealed class Resolution
    {
        public Resolution(int value)
        {
            X = value;
            Y = value;
        }

        public int X { get; set; }
        public int Y { get; set; }
    }

    public sealed class RenderingOptions
    {
        // pdftoppm substitutes missing fonts through fontconfig; the name is kept for callers.
        public string DefaultFontName { get; set; }
    }

    public abstract class ImageDevice
    {
        protected ImageDevice(Resolution resolution)
        {
            Resolution = resolution;
        }

        public Resolution Resolution { get; }
        public RenderingOptions RenderingOptions { get; set; } = new RenderingOptions();

        public void Process(Page page, string outputFileName)
        {
            string dir = page.Owner.WorkDir;
            string rendered = Render(page, dir);
            File.Copy(rendered, outputFileName, true);
            File.Delete(rendered);
        }

        public void Process(Page page, Stream output)
        {
            string rendered = Render(page, page.Owner.WorkDir);
            using (FileStream input = File.OpenRead(rendered))
            {
                input.CopyTo(output);
            }
            File.Delete(rendered);
        }

        private string Render(Page page, string dir)
        {
            string pdf = page.Owner.WorkingFile();
            string number = (page.Owner.IndexOf(page) + 1).ToString(CultureInfo.InvariantCulture);
            string prefix = Path.Combine(dir, "page" + number + "_" + System.Guid.NewGuid().ToString("N"));
            var args = new List<string>
            {
                "-f", number, "-l", number, "-singlefile",
                "-rx", Resolution.X.ToString(CultureInfo.InvariantCulture),
                "-ry", Resolution.Y.ToString(CultureInfo.InvariantCulture),
            };
            args.AddRange(FormatArguments());
            args.Add(pdf);
            args.Add(prefix);
            Aspose.Words.Office.Run(Tools.Pdftoppm(), args, "pdftoppm 失败", timeoutMs: Tools.TimeoutMs);
            string produced = prefix + (this is JpegDevice ? ".jpg" : ".png");
            if (this is BmpDevice)
            {
                string bmp = prefix + ".bmp";
                using (var image = System.Drawing.Image.FromFile(produced))
                {
                    image.Save(bmp, System.Drawing.Imaging.ImageFormat.Bmp);
                }
                File.Delete(produced);
                return bmp;
            }
            return produced;
        }

        internal abstract IEnumerable<string> FormatArguments();
    }

    public sealed class JpegDevice : ImageDevice
    {
        public JpegDevice(Resolution resolution, int quality) : base(resolution)
        {
            Quality = quality;
        }

        internal int Quality { get; }

        internal override IEnumerable<string> FormatArguments()
        {
            int quality = Quality < 1 || Quality > 100 ? 75 : Quality;
            return new[] { "-jpeg", "-jpegopt", "quality=" + quality.ToString(CultureInfo.InvariantCulture) };
        }
    }

    public sealed class PngDevice : ImageDevice
    {
        public PngDevice(Resolution resolution) : base(resolution)
        {
        }

        internal override IEnumerable<string> FormatArguments()
        {
            return new[] { "-png" };
        }
    }

    public sealed class BmpDevice : ImageDevice
    {
        public BmpDevice(Resolution resolution) : base(resolution)
        {
        }

        internal override IEnumerable<string> FormatArguments()
        {
            return new[] { "-png" };
        }
    }
}
