/*
 * Declares the form's settings fields with defaults, the constructor, the update-check callback
 * and the Load handler that drives start-up. Settings are kept as "on"/"off" strings, which
 * InitConfigSettings may overwrite from appSettings; BodyForm_Load calls the Init* methods in an
 * order that depends on those fields already being set. Two checks run in the background without
 * being awaited while Load continues.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Windows.Forms;
using AutoUpdaterDotNET;
using Newtonsoft.Json.Linq;

namespace DocumentTools
{
    public partial class BodyForm : Form
    {
        /// <summary>
        /// Toggle flags are compared ordinally with "on"; any other value, null included, counts as
        /// off.
        /// </summary>
        private string ListviewShowGridLines = "on";

        private string ShowTabPageIcon = "on";

        private string ChromeDriverPath = string.Empty;

        private string Vfsoft_ExamDataPath = string.Empty;

        private string Vfsoft_MssDataPath = string.Empty;

        public string ShowOpenTargetDialog = "on";

        public string AddWaterMarkBackGroundImageFileName = string.Empty;

        public string WidgetAnchorMode = "off";
        
        /// <summary>
        /// Filled with tab page titles by InitMenuNameAutoCompleteSource.
        /// </summary>
        private List<string> MenuStringOrign = new List<string>();
        private List<string> MenuStringNew = new List<string>();
        private List<string> InsertExam_BatchSelectorCustomLists = new List<string>();

        private int TabMenPagePreIndex = -1;
        private int TabMenPageCurrentIndex = -1;

        // 快速输入金额按钮是否置灰
        private bool IsClickEmojiClick = true;

        /// <summary>
        /// Fallback window size, used when the config lacks valid FormWidth and FormHeight values;
        /// SetFormSize applies it either way.
        /// </summary>
        public int FormWidth = 906, FormHeight = 872;

        private string ChangeReportItemTempHelpPdfFile = string.Empty;

        private string ChangeExamComputerNameHelpPdfFile = string.Empty;

        private string VoteMssTifHelpPdfFile = string.Empty;

        public BodyForm()
        {
            // Set before InitializeComponent so the designer layout is scaled by DPI as it is
            // built.
            AutoScaleMode = AutoScaleMode.Dpi;
            InitializeComponent();

            // 允许跨线程访问控件
            CheckForIllegalCrossThreadCalls = false;
            MainForm = this;
            // The flag starts true, so both amount buttons start disabled.
            money_small.Enabled = !IsClickEmojiClick;
            money_big.Enabled = !IsClickEmojiClick;
        }
        
        /// <summary>
        /// 更新标签的点击事件（只保留最近一次检查的下载地址）
        /// </summary>
        private EventHandler UpdateCheckTextClick;

        /// <summary>
        /// 自动更新回调函数
        /// </summary>
        /// <param name="updateArgs"></param>
        private void UpdateCheckEvent(UpdateInfoEventArgs updateArgs)
        {
            // A failed check, or one finding no newer version, leaves the "no new version" text
            // set in BodyForm_Load.
            if (updateArgs.Error == null)
            {
                if (updateArgs.IsUpdateAvailable)
                {
                    VersionInfo.VersionUpdateLogUrl = updateArgs.ChangelogURL;
                    UpdateCheckText.IsLink = true;
                    UpdateCheckText.Text = $"当前版本为：{VersionInfo.VersionNumber}，最新版本为：{updateArgs.CurrentVersion}，点击更新";
                    // The previous handler is removed before the new one is added, so repeated
                    // checks leave a single click handler pointing at the latest download URL.
                    // Removing a null handler does nothing.
                    UpdateCheckText.Click -= UpdateCheckTextClick;
                    // The lambda captures updateArgs, so a click opens the URL from this
                    // particular check.
                    UpdateCheckTextClick = (sender, e) => { System.Diagnostics.Process.Start(updateArgs.DownloadURL); };
                    UpdateCheckText.Click += UpdateCheckTextClick;
                }
            }
        }

        #region 窗口事件

        /// <summary>
        /// 窗口加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BodyForm_Load(object sender, EventArgs e)
        {
            // 检查线上管理配置
            Task.Run(async () => { await GetApplicationStartLimit();});
            
            // 检测更新
            AutoUpdater.InstalledVersion = new Version(VersionInfo.VersionNumber);
            AutoUpdater.Start(VersionInfo.VersionUpdateCheckUrl);
            // When this event has a subscriber, AutoUpdater.NET passes check results to the
            // handler instead of showing its own dialog.
            AutoUpdater.CheckForUpdateEvent += UpdateCheckEvent;
            Text = VersionInfo.VersionTitle;
            UpdateCheckText.Text = $"当前版本为：{VersionInfo.VersionNumber}，没有检测到新版本";
            AutoSize = false;
            MainNotify.Text = VersionInfo.VersionTitle;
            // The embedded "china_level" resource is parsed as a JSON array; JArray.Parse throws
            // if the text is not an array.
            City_Json = JArray.Parse((string)Util.GetEmbedResourceObj("china_level"));

            // InitComboxValue runs before InitConfigSettings, which sets SelectedIndex on the menu
            // combo boxes. InitListView and the menu-name list run after it, so they see the
            // loaded grid-line flag, row height and hidden pages.
            InitDataGridView();
            // 初始化Combox显示
            InitComboxValue();
            // 初始化配置
            InitConfigSettings();
            // 初始化组件显示
            InitListView();
            // 初始化ListView上方按钮处理
            InitMoveItemButtonHandler();
            // 初始化组件内索引
            InitRemoveItemHandler();
            // 初始化ToolTip来显示提示
            InitToolTipHandler();
            // 初始化TabPageIcon
            InitTabPageIcon();
            // 输出TabPageIndex和名称 
            OutPutListViewIndex();
            // 初始化搜索组件内容
            InitMenuNameAutoCompleteSource();
            // SuggestAppend with ListItems completes from the tab titles just added as combo
            // items.
            MenuSearchTextBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            MenuSearchTextBox.AutoCompleteSource = AutoCompleteSource.ListItems;
            // Anchors are re-applied only when config turned the mode on; the field default is
            // "off".
            if (string.Compare(WidgetAnchorMode, "on", StringComparison.Ordinal) == 0)
            {
                SetWidgetAnchor();
            }
            // 初始化管理员批准模式禁用状态
            GetAdministratorBehaviorStatus();
            // 开启拖拽
            AllowDrop = true;

            PageExportCheck.Checked = true;
            PageExportCheck.Enabled = true;

            // 图像预览合并图片显示拉伸
            PreviewPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;

            // 临时图片文件夹设置
            ScanPictureSavePathBox.Enabled = false;

            // 开启解析结果树型结构
            DecodeDataMatrixView.ShowLines = true;
            DecodeDataMatrixView.ShowRootLines = true;
            // 开启整行选中
            DecodeDataMatrixView.FullRowSelect = true;

            CompressImage_OutPutImageFormat.Enabled = false;
            
            IcoSizeDrop.Enabled = true;

            // 系统默认图片转Pdf参数压缩临时禁用
            Image2PDFCOmpressImage.Enabled = false;

            // 证件照生成区域禁用
            gen_card_id_group.Enabled = false;
            gen_card_result_group.Enabled = false;
            
            // 初始化状态表
            ShortStatus.Text = Util.GetShortStatus();
            // Red only for exactly "已移除"; any other status is shown in green.
            ShortStatus.ForeColor = string.Compare(ShortStatus.Text, "已移除", StringComparison.Ordinal) == 0 ? Color.Red : Color.Green;
            
            #region 文本输入框有效性检查

            // Each numeric box gets the same Validating/Validated pair, so the shared handlers
            // decide what counts as valid.
            WaterMarkImageHeight.Validating += ValidTextBoxContent;
            WaterMarkImageHeight.Validated += ValidedTextBoxContent;
            WaterMarkImageWidth.Validating += ValidTextBoxContent;
            WaterMarkImageWidth.Validated += ValidedTextBoxContent;
            PdfWaterMarkRotateDegNumber.Validating += ValidTextBoxContent;
            PdfWaterMarkRotateDegNumber.Validated += ValidedTextBoxContent;
            ImagePdfPageSIze_UP.Validating += ValidTextBoxContent;
            ImagePdfPageSIze_UP.Validated += ValidedTextBoxContent;
            ImagePdfPageSIze_LEFT.Validating += ValidTextBoxContent;
            ImagePdfPageSIze_LEFT.Validated += ValidedTextBoxContent;
            ImagePdfPageSIze_BOTTOM.Validating += ValidTextBoxContent;
            ImagePdfPageSIze_BOTTOM.Validated += ValidedTextBoxContent;
            ImagePdfPageSIze_RIGHT.Validating += ValidTextBoxContent;
            ImagePdfPageSIze_RIGHT.Validated += ValidedTextBoxContent;
            CoverImageDpi.Validating += ValidTextBoxContent;
            CoverImageDpi.Validated += ValidedTextBoxContent;
            html2pdf_textbox_margin_top.Validating += ValidTextBoxContent;
            html2pdf_textbox_margin_top.Validated += ValidedTextBoxContent;
            html2pdf_textbox_margin_left.Validating += ValidTextBoxContent;
            html2pdf_textbox_margin_left.Validated += ValidedTextBoxContent;
            html2pdf_textbox_margin_bottom.Validating += ValidTextBoxContent;
            html2pdf_textbox_margin_bottom.Validated += ValidedTextBoxContent;
            html2pdf_textbox_margin_right.Validating += ValidTextBoxContent;
            html2pdf_textbox_margin_right.Validated += ValidedTextBoxContent;
            voteid.Validating += ValidTextBoxContent;
            voteid.Validated += ValidedTextBoxContent;
            voteindex.Validating += ValidTextBoxContent;
            voteindex.Validated += ValidedTextBoxContent;
            barcodeDmiBox.Validating += ValidTextBoxContent;
            barcodeDmiBox.Validated += ValidedTextBoxContent;
            barcodeImageHeight.Validating += ValidTextBoxContent;
            barcodeImageHeight.Validated += ValidedTextBoxContent;
            barcodePaddingBox.Validating += ValidTextBoxContent;
            barcodePaddingBox.Validated += ValidedTextBoxContent;
            barcodeRotateBox.Validating += ValidTextBoxContent;
            barcodeRotateBox.Validated += ValidedTextBoxContent;
            barcodeTextFontSizeBox.Validating += ValidTextBoxContent;
            barcodeTextFontSizeBox.Validated += ValidedTextBoxContent;
            barcodeTextContentSpaceCombox.Validating += ValidTextBoxContent;
            barcodeTextContentSpaceCombox.Validated += ValidedTextBoxContent;
            barcodeCaptionFontSizeBox.Validating += ValidTextBoxContent;
            barcodeCaptionFontSizeBox.Validated += ValidedTextBoxContent;
            barcodeImageHeight.Validating += ValidTextBoxContent;
            barcodeImageHeight.Validated += ValidedTextBoxContent;
            barcodeImageWidth.Validating += ValidTextBoxContent;
            barcodeImageWidth.Validated += ValidedTextBoxContent;
            copied_number_prefix_count.Validating += ValidTextBoxContent;
            copied_number_prefix_count.Validated += ValidedTextBoxContent;
            SplitPdfRange_Start.Validating += ValidTextBoxContent;
            SplitPdfRange_Start.Validated += ValidedTextBoxContent;
            SplitPdfRange_End.Validating += ValidTextBoxContent;
            SplitPdfRange_End.Validated += ValidedTextBoxContent;
            SplitWord_Range_Start.Validating += ValidTextBoxContent;
            SplitWord_Range_Start.Validated += ValidedTextBoxContent;
            SplitWord_Range_End.Validating += ValidTextBoxContent;
            SplitWord_Range_End.Validated += ValidedTextBoxContent;
            SplitPPT_RangeExport_Start.Validating += ValidTextBoxContent;
            SplitPPT_RangeExport_Start.Validated += ValidedTextBoxContent;
            SplitPPT_RangeExport_End.Validating += ValidTextBoxContent;
            SplitPPT_RangeExport_End.Validated += ValidedTextBoxContent;
            Excel2Pdf_PrintScale_Row.Validating += ValidTextBoxContent;
            Excel2Pdf_PrintScale_Row.Validated += ValidedTextBoxContent;
            Excel2Pdf_PrintScale_Col.Validating += ValidTextBoxContent;
            Excel2Pdf_PrintScale_Col.Validated += ValidedTextBoxContent;

            #endregion

            #region 二维码解析右键菜单

            // The menu is shown by hand at the click point, in the tree's own coordinates, on a
            // right click only.
            DecodeDataMatrixView.MouseClick += (eventSender, eventArgs) =>
            {
                if (eventArgs.Button == MouseButtons.Right)
                {
                    if (eventSender is TreeView TempTreeView)
                    {
                        TreeViewContentMenu.Show(TempTreeView, eventArgs.Location);
                    }
                }
            };

            #endregion

            // 设置限制
            Task.Run(async () => { await SetLimitControl();});
            
            // Captured at the end of Load, after config and anchoring, so the stored base Y values
            // match the controls' positions when the form is shown.
            DynamicAddControlParams.TempBaseInsertItemLocationY = InsertExam_ExamName.Location.Y;
            DynamicAddControlParams.TempBaseInsertItemSelectorLocationY = InsertExam_ExamSelector.Location.Y;
        }
        #endregion
    }
}
