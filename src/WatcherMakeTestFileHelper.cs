/*
 * Writes a 64-by-64 white test image with a black square outline, saved as JPEG or TIFF, to
 * RandomTempFileName plus a fixed suffix. The .err and .han variants hold the same image data
 * under a longer name. RandomTempFileName must be set before any Make method is called, because
 * each one only appends its suffix to it.
 */
using System.Drawing;
using System.Drawing.Imaging;

namespace DocumentTools
{
    /// <summary>
    /// 在监控目录中生成测试图片文件（有效的 JPG/TIF 图片，以及 .err/.han 后缀的同内容文件）
    /// </summary>
    public static class WatcherMakeTestFileHelper
    {
        public static string RandomTempFileName { get; set; }

        public static void MakeJpgFile() => MakeImageFile(".jpg", ImageFormat.Jpeg);

        public static void MakeJpgErrFile() => MakeImageFile(".jpg.err", ImageFormat.Jpeg);

        public static void MakeJpgHanFile() => MakeImageFile(".jpg.han", ImageFormat.Jpeg);

        public static void MakeTifFile() => MakeImageFile(".tif", ImageFormat.Tiff);

        public static void MakeTifErrFile() => MakeImageFile(".tif.err", ImageFormat.Tiff);

        public static void MakeTifHanFile() => MakeImageFile(".tif.han", ImageFormat.Tiff);

        private static void MakeImageFile(string Extension, ImageFormat Format)
        {
            using Bitmap bitmap = new Bitmap(64, 64);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(Color.White);
                // The outline runs from pixel 8 to pixel 55, which leaves an 8-pixel white border
                // on every side of the 64-pixel image.
                graphics.DrawRectangle(Pens.Black, 8, 8, 47, 47);
            }
            bitmap.Save(RandomTempFileName + Extension, Format);
        }
    }
}
