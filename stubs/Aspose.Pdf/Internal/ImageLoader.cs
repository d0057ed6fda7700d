// Stand-in for Aspose.Pdf (not available here): loads images for PDFsharp 6.2.4; formats it cannot
// read (TIFF, GIF ...) are turned into PNG with System.Drawing first.
using System;
using System.IO;
using PdfSharp.Drawing;

namespace Aspose.Pdf.Internal
{
    internal static class ImageLoader
    {
        public static XImage Load(string file)
        {
            if (string.IsNullOrEmpty(file) || !File.Exists(file))
            {
                throw new FileNotFoundException("找不到图片文件。", file);
            }
            return Load(new MemoryStream(File.ReadAllBytes(file)));
        }

        public static XImage Load(MemoryStream data)
        {
            try
            {
                return XImage.FromStream(data);
            }
            catch (Exception)
            {
                data.Position = 0;
                using (var image = System.Drawing.Image.FromStream(data))
                {
                    var png = new MemoryStream();
                    image.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                    png.Position = 0;
                    return XImage.FromStream(png);
                }
            }
        }
    }
}
