using Aspose.BarCode.Generation;
using Aspose.Cells;
using Aspose.Imaging;
using Aspose.Imaging.FileFormats.Bmp;
using Aspose.Imaging.FileFormats.Jpeg;
using Aspose.Imaging.FileFormats.Png;
using Aspose.Pdf;
using Aspose.Pdf.Annotations;
using Aspose.Pdf.Devices;
using Aspose.Pdf.Operators;
using Aspose.Pdf.Text;
using Aspose.Pdf.Vector;
using Aspose.Slides;
using Aspose.Slides.Export;
using Aspose.Words;
using Aspose.Words.Drawing;
using Aspose.Words.Fonts;
using Aspose.Words.Notes;
using Aspose.Words.Replacing;
using Aspose.Words.Saving;
using AutoUpdaterDotNET;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.Toolkit.Uwp.Notifications;
using Microsoft.VisualBasic;
using NAudio.Wave;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NPinyin;
using NTwain;
using PuppeteerSharp.Media;
using Sdcb.PaddleInference;
using Sdcb.PaddleOCR;
using Sdcb.PaddleOCR.Models;
using Sdcb.PaddleOCR.Models.Local;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
#if UNUSED_USINGS // namespaces nothing supplies and nothing here uses (see README)
using TaskScheduler = DocumentTools.Modules.TaskSchedulerHelper;
#endif

namespace DocumentTools
{
    public partial class BodyForm : Form
    {


        /// <summary>
        /// 初始化下拉框的值
        /// </summary>
        private void InitComboxValue()
        {

            #region 图片转换模块

            var ImageComListSource = new DataTable();

            // Columns added without a type are string columns, so every value in these tables is
            // stored as text: SelectedValue returns ".jpg" here, "150" for the DPI list, and an
            // enum's name such as "Center" rather than the enum value.
            ImageComListSource.Columns.Add("ImageTypeDisplayName");

            ImageComListSource.Columns.Add("ImageTypeValueName");

            ImageComListSource.Rows.Add("JPG", ".jpg");

            ImageComListSource.Rows.Add("PNG", ".png");

            ImageComListSource.Rows.Add("BMP", ".bmp");

            ConvertImageList.DataSource = ImageComListSource;

            ConvertImageList.DisplayMember = "ImageTypeDisplayName";

            ConvertImageList.ValueMember = "ImageTypeValueName";

            ConvertImageList.DropDownStyle = ComboBoxStyle.DropDownList;
            #endregion

            #region 图纸转换模块
            var DpiListSource = new DataTable();

            DpiListSource.Columns.Add("DpiDisplayName");

            DpiListSource.Columns.Add("DpiValue");

            DpiListSource.Rows.Add("150DPI", 150);
            DpiListSource.Rows.Add("200DPI", 200);
            DpiListSource.Rows.Add("250DPI", 250);
            DpiListSource.Rows.Add("300DPI", 300);
            DpiListSource.Rows.Add("350DPI", 350);
            DpiListSource.Rows.Add("400DPI", 400);
            DpiListSource.Rows.Add("450DPI", 450);
            DpiListSource.Rows.Add("500DPI", 500);
            DpiListSource.Rows.Add("550DPI", 550);
            DpiListSource.Rows.Add("600DPI", 600);


            DpiItemList.DataSource = DpiListSource;

            DpiItemList.DisplayMember = "DpiDisplayName";

            DpiItemList.ValueMember = "DpiValue";

            DpiItemList.DropDownStyle = ComboBoxStyle.DropDownList;

            #endregion
            #region pdf转换格式
            var PdfFormatListSource = new DataTable();

            PdfFormatListSource.Columns.Add("PdfFormatDisplayValue");

            PdfFormatListSource.Columns.Add("PdfFormatValue");

            PdfFormatListSource.Rows.Add("A4横排", "A4_Hen");
            PdfFormatListSource.Rows.Add("A4竖排", "A4_Shu");
            PdfFormatListSource.Rows.Add("A3横排", "A3_Hen");
            PdfFormatListSource.Rows.Add("A3竖排", "A3_Shu");
            #endregion

            #region ICO尺寸
            var IcoSize = new DataTable();
            IcoSize.Columns.Add("IcoSizeDisplay");
            IcoSize.Columns.Add("IcoSizeValue");
            IcoSize.Rows.Add("16X16", 16);
            IcoSize.Rows.Add("32X32", 32);
            IcoSize.Rows.Add("64X64", 64);
            IcoSize.Rows.Add("128X128", 128);
            IcoSize.Rows.Add("256X256", 256);
            IcoSizeDrop.DataSource = IcoSize;
            IcoSizeDrop.DisplayMember = "IcoSizeDisplay";
            IcoSizeDrop.ValueMember = "IcoSizeValue";
            #endregion

            #region PDF添加水印
            var PdfwaterHorSource = new DataTable();
            PdfwaterHorSource.Columns.Add("DisplayValue");
            PdfwaterHorSource.Columns.Add("RealValue");
            PdfwaterHorSource.Rows.Add("不对齐", Aspose.Pdf.HorizontalAlignment.None);
            PdfwaterHorSource.Rows.Add("左对齐", Aspose.Pdf.HorizontalAlignment.Left);
            PdfwaterHorSource.Rows.Add("居中对齐", Aspose.Pdf.HorizontalAlignment.Center);
            PdfwaterHorSource.Rows.Add("右对齐", Aspose.Pdf.HorizontalAlignment.Right);
            PdfwaterHorSource.Rows.Add("未知对齐方式1", Aspose.Pdf.HorizontalAlignment.Justify);
            PdfwaterHorSource.Rows.Add("未知对齐方式2", Aspose.Pdf.HorizontalAlignment.FullJustify);
            PdfWaterMarkHorSetting.DataSource = PdfwaterHorSource;
            PdfWaterMarkHorSetting.DisplayMember = "DisplayValue";
            PdfWaterMarkHorSetting.ValueMember = "RealValue";
            // The default depends on row order: index 2 is the centre row. Inserting rows above it
            // shifts the default.
            PdfWaterMarkHorSetting.SelectedIndex = 2;

            var PdfwaterVerSource = new DataTable();
            PdfwaterVerSource.Columns.Add("DisplayValue");
            PdfwaterVerSource.Columns.Add("RealValue");
            PdfwaterVerSource.Rows.Add("不对齐", Aspose.Pdf.VerticalAlignment.None);
            PdfwaterVerSource.Rows.Add("顶部对齐", Aspose.Pdf.VerticalAlignment.Top);
            PdfwaterVerSource.Rows.Add("居中对齐", Aspose.Pdf.VerticalAlignment.Center);
            PdfwaterVerSource.Rows.Add("底部对齐", Aspose.Pdf.VerticalAlignment.Bottom);
            PDFWaterMarkVerSetting.DataSource = PdfwaterVerSource;
            PDFWaterMarkVerSetting.DisplayMember = "DisplayValue";
            PDFWaterMarkVerSetting.ValueMember = "RealValue";
            // Index 2 is the centre row of this table.
            PDFWaterMarkVerSetting.SelectedIndex = 2;

            // The data source is the float array itself, so SelectedValue is a float; index 5 is
            // 0.5.
            PdfWaterMarkOpcityNumber.DataSource = new float[] { 0, 0.1f, 0.2f, 0.3f, 0.4f, 0.5f,0.6f,0.7f,0.8f ,0.9f ,1f};
            PdfWaterMarkOpcityNumber.FormatString = "F1";
            PdfWaterMarkOpcityNumber.SelectedIndex = 5;
            #endregion

            #region word 转 pdf
            // Items are enum names as strings; the reader must parse them back into the enum.
            PDFComplianceBox.DataSource = Enum.GetNames(typeof(Aspose.Words.Saving.PdfCompliance));
            #endregion

            #region PPTX转换PDF 中出带视频
            var NotePageExportType = new DataTable();
            NotePageExportType.Columns.Add("DisplayValue");
            NotePageExportType.Columns.Add("RealValue");
            NotePageExportType.Rows.Add("不导出", NotesPositions.None);
            NotePageExportType.Rows.Add("自动调整", NotesPositions.BottomFull);
            NotePageExportType.Rows.Add("强制单页", NotesPositions.BottomTruncated);
            ExportNotePageCombox.DataSource = NotePageExportType;
            ExportNotePageCombox.DisplayMember = "DisplayValue";
            ExportNotePageCombox.ValueMember = "RealValue";
            #endregion

            ConvertPdfComplianceVersion.DataSource = Enum.GetNames(typeof(Aspose.Pdf.PdfFormat));

            #region 图片转PDF
            var Image2PdfFormat = new DataTable();
            Image2PdfFormat.Columns.Add("DisplayValue");
            Image2PdfFormat.Columns.Add("RealValue");
            Image2PdfFormat.Rows.Add("自动", false);
            Image2PdfFormat.Rows.Add("横排", true);
            Image2PdfFormat.Rows.Add("竖排", false);
            Image2PDFCombox.DataSource = Image2PdfFormat;
            Image2PDFCombox.DisplayMember = "DisplayValue";
            Image2PDFCombox.ValueMember = "RealValue";
            #endregion

            #region 压缩图片
            // Values 0..100 match their index, so index 80 selects quality 80.
            CompressPDF_ImageQuailty.DataSource = Enumerable.Range(0, 101).ToList();
            CompressPDF_ImageQuailty.SelectedIndex = 80;

            var CompressVersionList = new DataTable();
            CompressVersionList.Columns.Add("DisplayValue");
            CompressVersionList.Columns.Add("RealValue");
            CompressVersionList.Rows.Add("标准", Aspose.Pdf.Optimization.ImageCompressionVersion.Standard);
            CompressVersionList.Rows.Add("快速", Aspose.Pdf.Optimization.ImageCompressionVersion.Fast);
            CompressVersionList.Rows.Add("混合", Aspose.Pdf.Optimization.ImageCompressionVersion.Mixed);
            CompressPDF_ImageCompressVersion.DataSource = CompressVersionList;
            CompressPDF_ImageCompressVersion.DisplayMember = "DisplayValue";
            CompressPDF_ImageCompressVersion.ValueMember = "RealValue";

            // Range(0, 600) stops at 599, so the list runs 0, 50, ... 550 (12 entries). Index 4
            // selects 200.
            CompressPDF_ImageResoution.DataSource = Enumerable.Range(0, 600).Where(x => x % 50 == 0).ToList();
            CompressPDF_ImageResoution.SelectedIndex = 4;

            CompressJpegMode_Combox.DataSource = Enum.GetNames(typeof(JpegCompressionMode));
            CompressJpegColorMode_Combox.DataSource = Enum.GetNames(typeof(JpegCompressionColorMode));
            // The index refers to the enum's declared order, so reordering that enum changes the
            // default.
            CompressJpegColorMode_Combox.SelectedIndex = 4;
            // This list starts at 1, so index 79 is quality 80.
            CompressJpegQuailty_Combox.DataSource = Enumerable.Range(1, 100).ToList();
            CompressJpegQuailty_Combox.SelectedIndex = 79;

            // Levels 0..9; index 3 selects level 3.
            CompressPngLevel_Combox.DataSource = Enumerable.Range(0, 10).ToList();
            CompressPngLevel_Combox.SelectedIndex = 3;
            CompressPngColorMode_Combox.DataSource = Enum.GetNames(typeof(PngColorType));
            CompressPngColorMode_Combox.SelectedIndex = 1;

            CompressBmpMode_Combox.DataSource = Enum.GetNames(typeof(BitmapCompression));
            // Index 3 selects 24 bits.
            CompressBmpPixeBits_Combox.DataSource = new int[] { 4, 8, 16, 24, 32 };
            CompressBmpPixeBits_Combox.SelectedIndex = 3;

            var OutPutImageTypeList = new DataTable();
            OutPutImageTypeList.Columns.Add("DisplayValue");
            OutPutImageTypeList.Columns.Add("RealValue");
            OutPutImageTypeList.Rows.Add("JPG", ".jpg");
            OutPutImageTypeList.Rows.Add("JPEG", ".jpeg");
            OutPutImageTypeList.Rows.Add("PNG", ".png");
            OutPutImageTypeList.Rows.Add("BMP", ".bmp");
            OutPutImageTypeList.Rows.Add("TIF", ".tif");
            CompressImage_OutPutImageFormat.DataSource = OutPutImageTypeList;
            CompressImage_OutPutImageFormat.DisplayMember = "DisplayValue";
            CompressImage_OutPutImageFormat.ValueMember = "RealValue";
            #endregion

            #region PDF转成Word

            var PDFConvertModeList = new DataTable();
            PDFConvertModeList.Columns.Add("DisplayValue");
            PDFConvertModeList.Columns.Add("RealValue");
            PDFConvertModeList.Rows.Add("文本框模式（文档美观，不易编辑）", Aspose.Pdf.DocSaveOptions.RecognitionMode.Textbox);
            PDFConvertModeList.Rows.Add("全识别模式（文档不美观，较好编辑", Aspose.Pdf.DocSaveOptions.RecognitionMode.Flow);
            PDF2WORD_Mode.DataSource = PDFConvertModeList;
            PDF2WORD_Mode.DisplayMember = "DisplayValue";
            PDF2WORD_Mode.ValueMember = "RealValue";
            #endregion

            Word2PDFOptimizCombox.DataSource = Enum.GetNames(typeof(Aspose.Words.Settings.MsWordVersion));
            // The default is the fifth name in the enum's declared order, not a fixed version.
            Word2PDFOptimizCombox.SelectedIndex = 4;

            #region Html2PDF

            var HtmlPageFormat = new DataTable();
            HtmlPageFormat.Columns.Add("DisplayValue");
            HtmlPageFormat.Columns.Add("RealValue");
            HtmlPageFormat.Rows.Add("A0", PaperFormat.A0);
            HtmlPageFormat.Rows.Add("A1", PaperFormat.A1);
            HtmlPageFormat.Rows.Add("A2", PaperFormat.A2);
            HtmlPageFormat.Rows.Add("A3", PaperFormat.A3);
            HtmlPageFormat.Rows.Add("A4", PaperFormat.A4);
            HtmlPageFormat.Rows.Add("A5", PaperFormat.A5);
            HtmlPageFormat.Rows.Add("A6", PaperFormat.A6);
            HtmlPageFormat.Rows.Add("Ledger", PaperFormat.Ledger);
            HtmlPageFormat.Rows.Add("Legal", PaperFormat.Legal);
            HtmlPageFormat.Rows.Add("Letter", PaperFormat.Letter);
            HtmlPageFormat.Rows.Add("Tabloid", PaperFormat.Tabloid);
            html2pdf_combox_pagesize.DataSource = HtmlPageFormat;
            html2pdf_combox_pagesize.DataSource = HtmlPageFormat;
            html2pdf_combox_pagesize.DisplayMember = "DisplayValue";
            html2pdf_combox_pagesize.ValueMember = "RealValue";

            // Index 4 is the A4 row.
            html2pdf_combox_pagesize.SelectedIndex = 4;

            var HtmlPageDirect = new DataTable();
            HtmlPageDirect.Columns.Add("DisplayValue");
            HtmlPageDirect.Columns.Add("RealValue");
            HtmlPageDirect.Rows.Add("竖向", false);
            HtmlPageDirect.Rows.Add("横向", true);
            html2pdf_combox_pagedirect.DataSource = HtmlPageDirect;
            html2pdf_combox_pagedirect.DisplayMember = "DisplayValue";
            html2pdf_combox_pagedirect.ValueMember = "RealValue";
            #endregion

            #region catelog
            foreach (TabPage TempTabPage in MainTabPage.TabPages)
            {
                // Items are the tab indexes 0..n-1 as ints, in TabPages order, taken when this
                // runs.
                menu_start_page_index_combox.Items.Add(MainTabPage.TabPages.IndexOf(TempTabPage));
            }

            #endregion

            #region menu

            // "开启" is always index 0 and "关闭" index 1 in every box filled from this list.
            var OpenClose = new List<string>() { "开启", "关闭" };
            var TempHeightArray = new ArrayList();
            // Line heights 1..256 in steps of 1.
            Enumerable.Range(1, 256).ToList().ForEach(x => TempHeightArray.Add(x));
            menu_tabpage_heigh_light_combox.Items.AddRange(OpenClose.ToArray());
            menu_tabpage_icon_combox.Items.AddRange(OpenClose.ToArray());
            menu_listview_gridline_combox.Items.AddRange(OpenClose.ToArray());
            menu_finshined_messbox_combox.Items.AddRange(OpenClose.ToArray());
            menu_listview_line_heigh_combox.Items.AddRange(TempHeightArray.ToArray());
            menu_widget_anchor_combox.Items.AddRange(OpenClose.ToArray());

            #endregion

            #region 条形码和二维码
            var BarcodeTypes = new DataTable();
            BarcodeTypes.Columns.Add("DisplayValue");
            BarcodeTypes.Columns.Add("RealValue");
            BarcodeTypes.Rows.Add("QR二维码", EncodeTypes.QR);
            BarcodeTypes.Rows.Add("DataMatrix二维码", EncodeTypes.DataMatrix);
            BarcodeTypes.Rows.Add("PDF417条码", EncodeTypes.Pdf417);
            BarcodeTypes.Rows.Add("Atzec二维码", EncodeTypes.Aztec);
            BarcodeTypes.Rows.Add("汉信二维码", EncodeTypes.HanXin);
            barcodeTypeCombox.DataSource = BarcodeTypes;
            barcodeTypeCombox.DisplayMember = "DisplayValue";
            barcodeTypeCombox.ValueMember = "RealValue";

            var AutoSizeData = new DataTable();
            AutoSizeData.Columns.Add("DisplayValue");
            AutoSizeData.Columns.Add("RealValue");
            AutoSizeData.Rows.Add("无", Aspose.BarCode.Generation.AutoSizeMode.None);
            AutoSizeData.Rows.Add("自动", Aspose.BarCode.Generation.AutoSizeMode.Nearest);
            AutoSizeData.Rows.Add("手动调整", Aspose.BarCode.Generation.AutoSizeMode.Interpolation);
            barcodeAutoSizeCombox.DataSource = AutoSizeData;
            barcodeAutoSizeCombox.DisplayMember = "DisplayValue";
            barcodeAutoSizeCombox.ValueMember = "RealValue";
            // Index 1 is the "自动" row.
            barcodeAutoSizeCombox.SelectedIndex = 1;

            // Range(50, 300) covers 50..349, so the multiples of 50 are 50, 100, 150, 200, 250 and
            // 300. Index 2 selects 150.
            barcodeDpiCombox.DataSource = Enumerable.Range(50, 300).Where(x => x % 50 == 0).ToList();
            barcodeDpiCombox.SelectedIndex = 2;

            var TextLocationData = new DataTable();
            TextLocationData.Columns.Add("DisplayValue");
            TextLocationData.Columns.Add("RealValue");
            TextLocationData.Rows.Add("不显示", CodeLocation.None);
            TextLocationData.Rows.Add("条码上方", CodeLocation.Above);
            TextLocationData.Rows.Add("条码下方", CodeLocation.Below);
            barcodeTextLocationCombox.DataSource = TextLocationData;
            barcodeTextLocationCombox.DisplayMember = "DisplayValue";
            barcodeTextLocationCombox.ValueMember = "RealValue";

            var TextAlignData = new DataTable();
            TextAlignData.Columns.Add("DisplayValue");
            TextAlignData.Columns.Add("RealValue");
            TextAlignData.Rows.Add("左对齐", Aspose.BarCode.Generation.TextAlignment.Left);
            TextAlignData.Rows.Add("右对齐", Aspose.BarCode.Generation.TextAlignment.Right);
            TextAlignData.Rows.Add("居中对齐", Aspose.BarCode.Generation.TextAlignment.Center);
            barcodeTextAlignCombox.DataSource = TextAlignData;
            barcodeTextAlignCombox.DisplayMember = "DisplayValue";
            barcodeTextAlignCombox.ValueMember = "RealValue";
            // Index 2 is the centre row, which is listed after Right.
            barcodeTextAlignCombox.SelectedIndex = 2;

            barcodeCaptionLocationCombox.DataSource = new string[] { "不显示", "条码上方", "条码下方" };
            barcodeScanTypeCombox.DataSource = new string[] { "普通文本", "网址" };
            #endregion

            #region webp32
            var WebpImageFormat = new DataTable();
            WebpImageFormat.Columns.Add("DisplayValue");
            WebpImageFormat.Columns.Add("RealValue");
            WebpImageFormat.Rows.Add("JPG", ".jpg");
            WebpImageFormat.Rows.Add("JPEG", ".jpeg");
            WebpImageFormat.Rows.Add("PNG", ".png");
            WebpImageFormat.Rows.Add("BMP", ".bmp");
            WebpImageFormat.Rows.Add("GIF", ".gif");
            webp2image_combox.DataSource = WebpImageFormat;
            webp2image_combox.DisplayMember = "DisplayValue";
            webp2image_combox.ValueMember = "RealValue";
            #endregion

            #region votePage模板
            var VotePageTemplate = new DataTable();
            VotePageTemplate.Columns.Add("DisplayValue");
            VotePageTemplate.Columns.Add("RealValue");
            // Each value holds three '|'-separated labels. The note on each label tells whether
            // that count is read from the ballot or worked out by rule. The forward and reverse
            // variants of a pair differ only in which label is worked out.
            VotePageTemplate.Rows.Add("赞成不赞成(正选)", "赞成（票面直接有）|不赞成（票面直接有）|弃权（规则运算出）");
            VotePageTemplate.Rows.Add("赞成不赞成(反选)", "赞成（规则运算出）|不赞成（票面直接有）|弃权（票面直接有）");
            VotePageTemplate.Rows.Add("赞成反对(正选)", "赞成（票面直接有）|反对（票面直接有）|弃权（规则运算出）");
            VotePageTemplate.Rows.Add("赞成反对(反选)", "赞成（规则运算出）|反对（票面直接有）|弃权（票面直接有）");
            VotePageTemplate.Rows.Add("同意反对(正选)", "同意（票面直接有）|反对（票面直接有）|弃权（规则运算出）");
            VotePageTemplate.Rows.Add("同意反对(反选)", "同意（规则运算出）|反对（票面直接有）|弃权（票面直接有）");
            VotePageTemplate.Rows.Add("同意不赞成(正选)", "同意（票面直接有）|不赞成（票面直接有）|弃权（规则运算出）");
            VotePageTemplate.Rows.Add("同意不赞成(反选)", "同意（规则运算出）|不赞成（票面直接有）|弃权（票面直接有）");
            votepage_type_combox.DataSource = VotePageTemplate;
            votepage_type_combox.DisplayMember = "DisplayValue";
            votepage_type_combox.ValueMember = "RealValue";

            var VotepageIndexSource = new DataTable();
            VotepageIndexSource.Columns.Add("DisplayValue");
            VotepageIndexSource.Columns.Add("RealValue");
            VotepageIndexSource.Rows.Add("第1页", 0);
            VotepageIndexSource.Rows.Add("第2页", 1);

            votepageIndexCombox.DataSource = VotePageTemplate;
            votepageIndexCombox.DisplayMember = "DisplayValue";
            votepageIndexCombox.ValueMember = "RealValue";

            // The last DataSource assignment wins, so this box lists pages, with values 0 and 1
            // for pages 1 and 2.
            votepageIndexCombox.DataSource = VotepageIndexSource;
            #endregion

            #region word 2 pdf

            var PrintColorModeDisplay = new DataTable();
            PrintColorModeDisplay.Columns.Add("DisplayValue");
            PrintColorModeDisplay.Columns.Add("RealValue");
            PrintColorModeDisplay.Rows.Add("彩色", Aspose.Words.Saving.ColorMode.Normal);
            PrintColorModeDisplay.Rows.Add("黑白", Aspose.Words.Saving.ColorMode.Grayscale);
            word2pdf_colorMode.DataSource = PrintColorModeDisplay;
            word2pdf_colorMode.DisplayMember = "DisplayValue";
            word2pdf_colorMode.ValueMember = "RealValue";
            #endregion

            #region voters

            var NameMarkColorSource = new DataTable();
            NameMarkColorSource.Columns.Add("DisplayValue");
            NameMarkColorSource.Columns.Add("RealValue");
            // The stored value is the colour's Name string, so it can be turned back into a colour
            // by name.
            NameMarkColorSource.Rows.Add("黄色", System.Drawing.Color.Yellow.Name);
            NameMarkColorSource.Rows.Add("森林绿", System.Drawing.Color.ForestGreen.Name);
            NameMarkColorSource.Rows.Add("红色", System.Drawing.Color.Red.Name);
            NameMarkColorSource.Rows.Add("爱丽丝蓝", System.Drawing.Color.AliceBlue.Name);
            NameMarkColorSource.Rows.Add("古董白", System.Drawing.Color.AntiqueWhite.Name);
            NameMarkColorSource.Rows.Add("湖绿色", System.Drawing.Color.Aqua.Name);
            NameMarkColorSource.Rows.Add("海蓝宝石色", System.Drawing.Color.Aquamarine.Name);
            NameMarkColorSource.Rows.Add("白杏色", System.Drawing.Color.BlanchedAlmond.Name);
            NameMarkColor.DataSource = NameMarkColorSource;
            NameMarkColor.DisplayMember = "DisplayValue";
            NameMarkColor.ValueMember = "RealValue"; 



            var PauseUpdateYearsSource = new DataTable();
            PauseUpdateYearsSource.Columns.Add("DisplayValue");
            PauseUpdateYearsSource.Columns.Add("RealValue");
            // Values count days at 365 per year with no leap days, so 5 years is 1825.
            PauseUpdateYearsSource.Rows.Add("5年", 1825);
            PauseUpdateYearsSource.Rows.Add("10年", 365 * 10);
            PauseUpdateYearsSource.Rows.Add("15年", 365 * 15);
            PauseUpdateYearsSource.Rows.Add("20年", 365 * 20);
            PauseUpdateYearsSource.Rows.Add("30年", 365 * 30);
            PauseUpdateYearsSource.Rows.Add("40年", 365 * 40);
            PauseUpdateYearsSource.Rows.Add("50年", 365 * 50);
            PauseUpdateYearsSource.Rows.Add("60年", 365 * 60);
            PauseUpdateYearsSource.Rows.Add("70年", 365 * 70);
            PauseUpdateYearsSource.Rows.Add("80年", 365 * 80);
            PauseUpdateYearsSource.Rows.Add("90年", 365 * 90);
            PauseUpdateYearsSource.Rows.Add("100年", 365 * 100);
            PauseUpdateYears.DataSource = PauseUpdateYearsSource;
            PauseUpdateYears.DisplayMember = "DisplayValue";
            PauseUpdateYears.ValueMember = "RealValue";


            #endregion

            #region 考试分析辅助数据
            // The last entry combines two formats with '|'.
            var InsertReportParaDataFormat = new string[] { "该人得票数", "该人得票率", "该人得分", "该人得分率","该人得票数|该人得票率" };
            ExamReplaceDataFormat.DataSource = InsertReportParaDataFormat;
            // The clone gives the second box its own data source object, and therefore its own
            // binding position; with the same array, selecting in one box would also move the
            // other.
            ExamReportParaDataFormat_Combox.DataSource = InsertReportParaDataFormat.Clone();

            // Unlike the GetNames lists, these items are the enum values themselves.
            SplitPdfSizeCombox.DataSource = Enum.GetValues(typeof(SlideSizeType));
            var SideScaleType = new DataTable();
            SideScaleType.Columns.Add("DisplayValue");
            SideScaleType.Columns.Add("RealValue");
            SideScaleType.Rows.Add("最大化", SlideSizeScaleType.Maximize);
            SideScaleType.Rows.Add("合适大小", SlideSizeScaleType.EnsureFit);
            SideScaleType.Rows.Add("不缩放", SlideSizeScaleType.DoNotScale);
            SplitPdfScaleCombox.DataSource = SideScaleType;
            SplitPdfScaleCombox.DisplayMember = "DisplayValue";
            SplitPdfScaleCombox.ValueMember = "RealValue";
            // Items run as 0, 1 and 2 decimal places, then the same three again with a percent
            // sign.
            ExamReportParaDataFormatReverse_Combox.DataSource = new string[] { "不保留", "保留1位", "保留2位", "不保留并加百分号" , "保留1位并加百分号", "保留2位并加百分号" };
            Exam_Picture_ThreadNumbers.Items.Add("自动");
            // Offers 1 plus every multiple of 8 up to twice the processor count. With 8 processors
            // the range is 1..16, giving 1, 8 and 16; with 2 processors only 1 remains. "自动" stays
            // at index 0 and is the default.
            Exam_Picture_ThreadNumbers.Items.AddRange(Enumerable.Range(1, Environment.ProcessorCount * 2).Where(x => x % 8 == 0 || x == 1).Select(x => (object)x).ToArray());
            Exam_Picture_ThreadNumbers.SelectedIndex = 0;
            #endregion

            #region

            MenuSearchMode.Items.AddRange(new string[] { "精确匹配模式", "模糊匹配模式" });
            MenuSearchMode.SelectedIndex = 0;

            #endregion

            #region 汉字转拼音

            GetChinsesHanPinYin_TypeBox.DataSource = new string[] { "大写拼音首字母", "小写拼音首字母", "大写拼音（带空格）", "大写拼音（不带空格）", "小写拼音（带空格）", "小写拼音（不带空格）" };
            #endregion

            #region 案卷成绩
            InserExamBaseInfo_FlowClassCombox.DataSource = new string[] { "人员纵排" ,"人员纵排2", "人员横排", "单人标识" };
            #endregion

            #region 国家行政区划加载
            city_level_1_combox.Items.Clear();
            // With no City_Json the box stays empty and nothing is selected.
            if(City_Json != null)
            {
                foreach(var LEVEL_1 in City_Json)
                {
                    // Each top-level entry supplies its "name" value as the item.
                    city_level_1_combox.Items.Add(LEVEL_1["name"]);
                }
                // This assumes a non-null City_Json has at least one entry, since selecting index
                // 0 of an empty list throws.
                city_level_1_combox.SelectedIndex = 0;
            }
            #endregion

            #region 设置Winform下拉列表的值不可修改
            // Runs last so that it also locks every ComboBox whose style was not set above. It
            // reaches only fields declared exactly as ComboBox or ToolStripComboBox, and it throws
            // if any such field holds a different subtype.
            GetFormMembers(typeof(ComboBox)).ForEach(combobox => (combobox as ComboBox).DropDownStyle = ComboBoxStyle.DropDownList);
            // MenuSearchTextBox is matched by its Name property and keeps its own style, so the
            // search box still accepts typed text.
            GetFormMembers(typeof(ToolStripComboBox)).ForEach(combobox => { var TempToolStrip = combobox as ToolStripComboBox; if (TempToolStrip.Name != "MenuSearchTextBox")  TempToolStrip.DropDownStyle = ComboBoxStyle.DropDownList; });
            #endregion
        }

        /// <summary>
        /// 获取窗体中某种类型的全部类型
        /// </summary>
        /// <param name="controlType"></param>
        /// <returns></returns>
        private List<Object> GetFormMembers(Type controlType)
        {
            var controlTypes = new List<object>();
            // Only instance fields of this form's runtime type are searched. Controls never stored
            // in a field are missed, and fields still null are skipped, so this must run after the
            // designer has created the controls.
            this.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).ToList().ForEach(field =>
            {
                // This is an exact type match, so a field declared as a subclass of controlType is
                // not returned.
                if (field.FieldType == controlType)
                {
                    var TempControl = field.GetValue(this);
                    if (TempControl != null)
                        controlTypes.Add(TempControl);
                }
            });

            return controlTypes;
        }

        /// <summary>
        /// 批量注册ListView的MoveUp和MoveDown按钮事件（常用于OrderList）
        /// </summary>
        private void InitMoveItemButtonHandler()
        {
            // Each call adds another Click handler to the matching buttons, so this must run only
            // once or each click moves an item several times.
            GetFormMembers(typeof(Button)).ForEach(button =>
            {

                Button TempButton = button as Button;
                // The wiring depends on the button's Name having the form
                // "<ListViewName>_<action>". For example, "OrderList_MoveUp" splits into
                // "OrderList" and "MoveUp". A name with any other number of underscores is
                // skipped.
                var SplitButtonName = TempButton.Name.Split('_');
                if (SplitButtonName.Length == 2)
                {
                    GetFormMembers(typeof(ListView)).ForEach(listview =>
                    {
                        var TempListView = listview as ListView;

                        // The action part only has to contain "MoveUp", so "MoveUpBtn" also
                        // matches. The ListView name comparison is ordinal, so the case must
                        // match. A part containing both words is wired only as MoveUp.
                        if (SplitButtonName[1].Contains("MoveUp") && (string.Compare(TempListView.Name, SplitButtonName[0], StringComparison.Ordinal)) == 0)
                        {
                            // The lambda captures the listview from this iteration, so each
                            // handler moves items in the list named before the underscore.
                            TempButton.Click += (sender, e) =>
                            {
                                UI.MoveUpListViewItem(TempListView);
                            };
                        }
                        else if (SplitButtonName[1].Contains("MoveDown") && (string.Compare(TempListView.Name, SplitButtonName[0], StringComparison.Ordinal)) == 0)
                        {
                            TempButton.Click += (sender, e) =>
                            {
                                UI.MoveDownListViewItem(TempListView);
                            };
                        }


                    });
                }
            });

        }
    }
}
