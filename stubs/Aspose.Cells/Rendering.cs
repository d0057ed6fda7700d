// Stand-in for Aspose.Cells.Rendering / Aspose.Cells.Drawing (not available here): a sheet is printed to PDF by
// LibreOffice (its page setup honoured) and the page is rasterised by pdftoppm (poppler-utils).
using System;
using System.Collections.Generic;
using System.IO;
using Aspose.StandIn;
using Aspose.Words;

namespace Aspose.Cells.Drawing
{
    /// <summary>
    /// Aspose.Cells offers many more image types, such as Gif, Tiff and Svg; only these three exist
    /// here.
    /// </summary>
    public enum ImageType
    {
        Png,
        Jpeg,
        Bmp
    }
}

namespace Aspose.Cells.Rendering
{
    /// <summary>
    /// SheetRender here never reads DefaultFont, CheckWorkbookDefaultFont or PixelFormat, which
    /// Aspose.Cells applies when rendering.
    /// </summary>
    public class ImageOrPrintOptions
    {
        public Drawing.ImageType ImageType { get; set; } = Drawing.ImageType.Png;
        public int Quality { get; set; } = 100;
        public bool CheckWorkbookDefaultFont { get; set; }
        public int HorizontalResolution { get; set; } = 96;
        public int VerticalResolution { get; set; } = 96;
        public System.Drawing.Imaging.PixelFormat PixelFormat { get; set; } = System.Drawing.Imaging.PixelFormat.Format24bppRgb;
        public string DefaultFont { get; set; }
    }

    public class SheetRender
    {
        private readonly Worksheet worksheet;
        private readonly ImageOrPrintOptions options;

        public SheetRender(Worksheet worksheet, ImageOrPrintOptions options)
        {
            this.worksheet = worksheet;
            this.options = options ?? new ImageOrPrintOptions();
        }

        // Writes the 0-based printed page of the sheet as an image.
        public void ToImage(int pageIndex, string fileName)
        {
            WorksheetCollection sheets = worksheet.Workbook.Worksheets;
            var visible = new List<bool>();
            foreach (Worksheet sheet in sheets)
            {
                visible.Add(sheet.IsVisible);
            }
            // Pages here follow LibreOffice's printout, not the Aspose.Cells layout. The other
            // sheets are hidden for the export and their visibility is restored in finally.
            string dir = Office.NewTempDir();
            try
            {
                worksheet.IsVisible = true;
                foreach (Worksheet sheet in sheets)
                {
                    if (sheet != worksheet)
                    {
                        sheet.IsVisible = false;
                    }
                }
                string pdf = worksheet.Workbook.ExportPdf(dir, null);
                int dpi = Math.Max(options.HorizontalResolution, options.VerticalResolution);
                string format = options.ImageType == Drawing.ImageType.Jpeg ? "jpeg" : "png";
                string image = LibreOffice.RenderPage(pdf, pageIndex + 1, dpi > 0 ? dpi : 96, format, options.Quality, Path.Combine(dir, "page"));
                if (options.ImageType == Drawing.ImageType.Bmp)
                {
                    using var bitmap = new System.Drawing.Bitmap(image);
                    bitmap.Save(fileName, System.Drawing.Imaging.ImageFormat.Bmp);
                }
                else
                {
                    File.Copy(image, fileName, true);
                }
            }
            finally
            {
                for (int i = 0; i < sheets.Count; i++)
                {
                    if (visible[i])
                    {
                        sheets[i].IsVisible = true;
                    }
                }
                for (int i = 0; i < sheets.Count; i++)
                {
                    sheets[i].IsVisible = visible[i];
                }
                Office.DeleteDir(dir);
            }
        }
    }
}
