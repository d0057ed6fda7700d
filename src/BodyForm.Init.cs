/*
 * Sets up the main form's look and behaviour at load time from the application's appSettings, and
 * prepares its tab pages, data grids and list views. InitConfigSettings reads each key into a form
 * field and the matching menu combo box, but only when the config file exists. BodyForm_Load then
 * reads those fields: InitListView uses the grid-line flag and the shared row-height image list,
 * and SetWidgetAnchor runs only when the anchor mode is "on". Missing toggle keys come back null
 * and count as "off", because every toggle is an ordinal comparison with "on".
 */
using System;
using System.IO;
using System.Linq;
using System.Drawing;
using Newtonsoft.Json;
using System.Configuration;
using System.ComponentModel;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Data.SqlClient;
using Gma.System.MouseKeyHook;

namespace DocumentTools
{
    public partial class BodyForm : Form
    {

        #region 窗口初始化类

        /// <summary>
        /// Form-wide bitmap list; readonly fixes the list reference, while its contents can still
        /// change.
        /// </summary>
        private readonly List<Bitmap> TempScannedImageBmpList = new List<Bitmap>();

        /// <summary>
        /// Hook.GlobalEvents installs a system-wide input hook as soon as the form object is
        /// constructed; only the keyboard-event side is kept here.
        /// </summary>
        private readonly IKeyboardEvents GlobalHook = Hook.GlobalEvents();

        /// <summary>
        /// A 1-pixel-wide image list sets the row height of every ListView that uses it as
        /// SmallImageList, because rows take the height of those images. 25 is the default row
        /// height until SetListViewLineHeight changes it.
        /// </summary>
        private readonly ImageList TempImageList = new ImageList() {ImageSize = new Size(1, 25)};

        private List<string> TempExamReportItemLists = new List<string>();

        private List<string> TempExamReportItemLists_NoSort = new List<string>();

        #region 窗口初始化函数
        /// <summary>
        /// 新窗口DPI放缩
        /// </summary>
        [Obsolete]
        private void SetDpiScalePercentScale()
        {
            Graphics graphics = this.CreateGraphics();
            var dpix = graphics.DpiX;
            var dpiy = graphics.DpiY;
            // Maps 96 DPI to 100%, 120 DPI to 125%, and any other DPI to 150%. For example, a
            // 906-pixel width at 120 DPI becomes 906 * 125 / 100 = 1132, since the integer
            // division drops the fraction.
            int ScalePercent = dpix == 96 ? 100 : dpix == 120 ? 125 : 150;
            this.Width = this.Width * ScalePercent / 100;
            this.Height = this.Height * ScalePercent / 100;
        }
        
        /// <summary>
        /// 输出TabPage列表
        /// </summary>
        private void OutPutListViewIndex()
        {
            foreach (TabPage TempTabPage in MainTabPage.TabPages)
            {
            }
        }

        /// <summary>
        /// 菜单选择框内容
        /// </summary>
        private void InitMenuNameAutoCompleteSource()
        {
            // Pages already detached by SetTabPageVisable are no longer in TabPages, so hidden
            // pages are not offered. Titles are appended, not replaced, so a second call would add
            // duplicates.
            foreach (TabPage TempTabPage in MainTabPage.TabPages)
            {
                MenuStringOrign.Add(TempTabPage.Text);
            }
            
            // These items feed the combo box's own autocomplete, which BodyForm_Load sets to use
            // ListItems.
            MenuSearchTextBox.Items.AddRange(MenuStringOrign.ToArray());
        }
        
        /// <summary>
        /// 获取管理员行为状态
        /// </summary>
        private void GetAdministratorBehaviorStatus()
        {
            string Status = Util.GetAdministratorBehavior();
            // Only exactly "1" or "0" changes the button text; any other status, including null,
            // leaves the designer text in place.
            if (string.Compare(Status, "1", StringComparison.Ordinal) == 0)
            {
                DisableAdminBehavior.Text = "禁用管理员批准模式";
            }
            else if (string.Compare(Status, "0", StringComparison.Ordinal) == 0)
            {
                DisableAdminBehavior.Text = "启用管理员批准模式";
            }
        }

        /// <summary>
        /// 设置程序启动首页
        /// </summary>
        private void SetInitTabPage()
        {
            // A missing or non-numeric StartPageIndex leaves both the selected tab and the combo
            // box as the designer set them. The same number is used as an index into both
            // controls.
            if (int.TryParse(ConfigurationManager.AppSettings["StartPageIndex"], out var page_index))
            {
                MainTabPage.SelectedIndex = page_index;
                menu_start_page_index_combox.SelectedIndex = page_index;
            }
        }

       
        /// <summary>
        /// 设置 TabCard 高亮
        /// </summary>
        private void SetTabCardHeighLight()
        {
            string IsHeighLight = ConfigurationManager.AppSettings["TabPageHeighLight"];
            // Called first so that ShowTabPageIcon is loaded before the icon check in the else
            // branch reads it.
            SetTabPageShowIco();
            if (string.Compare(IsHeighLight, "on", StringComparison.Ordinal) == 0)
            {
                // OwnerDrawFixed makes the tab control raise DrawItem for each tab instead of
                // drawing it itself. In this branch the icon list is not attached.
                MainTabPage.DrawMode = TabDrawMode.OwnerDrawFixed;
                menu_tabpage_heigh_light_combox.SelectedIndex = 0;
            }
            else
            {
                MainTabPage.DrawMode = TabDrawMode.Normal;
                menu_tabpage_heigh_light_combox.SelectedIndex = 1;
                // Icons are attached only in normal draw mode and only when ShowTabPageIco is
                // "on".
                if (string.Compare(ShowTabPageIcon, "on", StringComparison.Ordinal) == 0)
                {
                    MainTabPage.ImageList = TabPageIcoList;
                }

            }
        }

        /// <summary>
        /// 设置确认框显示
        /// </summary>
        private void SetConfirmDialogShow()
        {
            // A missing key overwrites the field's "on" default with null; null fails the compare,
            // so the combo box shows index 1.
            ShowOpenTargetDialog = ConfigurationManager.AppSettings["ShowOpenTargetDialog"];
            menu_finshined_messbox_combox.SelectedIndex = string.Compare(ShowOpenTargetDialog, "on", StringComparison.Ordinal) == 0 ? 0 : 1;
        }

        /// <summary>
        /// 设置显示 TabPage
        /// </summary>
        private void SetTabPageVisable()
        {
            // HidePageIndex is a comma-separated list of tab indices such as "2,5". A missing key
            // becomes an empty string, whose single empty entry is skipped.
            foreach (var page_index_text in (ConfigurationManager.AppSettings["HidePageIndex"] ?? string.Empty).Split(',').ToList<string>())
            {
                if(page_index_text == string.Empty) continue;
                if (int.TryParse(page_index_text, out var page_index))
                {
                    // Indices outside 0..TabCount-1 are ignored, and so are entries that are not
                    // numbers.
                    if (page_index >= 0 && page_index <= MainTabPage.TabCount - 1)
                    {
                        // Setting Parent to null detaches the page from the tab control, which
                        // removes its tab from view.
                        MainTabPage.TabPages[page_index].Parent = null;
                    }
                }
            }
        }
        /// <summary>
        /// 设置制图
        /// </summary>
        private void SetListViewLineHeight()
        {
            if (int.TryParse(ConfigurationManager.AppSettings["ListViewLineHeight"], out var height))
            {
                // Accepts only 1..256. For example, 30 gives 1x30 images and combo index 29, so
                // combo item i stands for height i+1. Other values keep the 25-pixel default.
                if (height > 0 && height <= 256)
                {
                    TempImageList.ImageSize = new Size(1, height);
                    menu_listview_line_heigh_combox.SelectedIndex = height - 1;
                }
            }
        }

        /// <summary>
        /// 设置制图ListView线条是否显示
        /// </summary>
        private void SetListViewShowGridLines()
        {
            // InitListView reads this flag later to set GridLines, so it must be loaded before
            // that call.
            ListviewShowGridLines = ConfigurationManager.AppSettings["ListViewShowGridLines"];
            menu_listview_gridline_combox.SelectedIndex = string.Compare(ListviewShowGridLines, "on", StringComparison.Ordinal) == 0 ? 0 : 1;
        }

        /// <summary>
        /// 设置 TabPage Icon 显示
        /// </summary>
        private void SetTabPageShowIco()
        {
            // Reached through SetTabCardHeighLight rather than directly from InitConfigSettings.
            ShowTabPageIcon = ConfigurationManager.AppSettings["ShowTabPageIco"];
            menu_tabpage_icon_combox.SelectedIndex = string.Compare(ShowTabPageIcon, "on", StringComparison.Ordinal) == 0 ? 0 : 1;
        }

        /// <summary>
        /// 设置 ChromeDrive 文件路径
        /// </summary>
        private void SetChromeDriverPath()
        {
            // The one configured path is shown in both the settings menu box and the HTML-to-PDF
            // box; it is null if the key is missing.
            ChromeDriverPath = ConfigurationManager.AppSettings["ChromeDriverPath"];
            menu_chrome_path.Text = ChromeDriverPath;
            html2pdf_textbox_chromepath.Text = ChromeDriverPath;
        }

        /// <summary>
        /// 设置考试系统数据库文件路径
        /// </summary>
        private void SetVfsoftDataPath()
        {
            // Both exam-system paths are copied from config into fields and into their text boxes;
            // missing keys give null.
            Vfsoft_ExamDataPath = ConfigurationManager.AppSettings["Vfsoft_ExamDataPath"];
            Vfsoft_MssDataPath = ConfigurationManager.AppSettings["Vfsoft_MssDataPath"];
            daltedor_examdata_path_textbox.Text = Vfsoft_ExamDataPath;
            daltedor_mssdata_path_textbox.Text = Vfsoft_MssDataPath;
        }

        /// <summary>
        /// 设置窗体尺寸
        /// </summary>
        private void SetFormSize()
        {
            int InitWidth, InitHeight;
            // Both keys must parse; if either fails, neither field changes. The defaults (906x872)
            // or earlier values are then still applied to the form.
            if (int.TryParse(ConfigurationManager.AppSettings["FormWidth"], out InitWidth) && int.TryParse(ConfigurationManager.AppSettings["FormHeight"], out InitHeight))
            {
                FormWidth = InitWidth;
                FormHeight = InitHeight;
            }

            this.Width = FormWidth;
            this.Height = FormHeight;
            // The size boxes show the size actually applied, not the raw config text.
            bodyform_width.Text = this.Width.ToString();
            bodyform_height.Text = this.Height.ToString();
        }

        /// <summary>
        /// 设置组件自适应调整
        /// </summary>
        private void SetWidgetAnchorMode()
        {
            // Only records the switch here; the anchors themselves are applied later in
            // BodyForm_Load by SetWidgetAnchor.
            WidgetAnchorMode = ConfigurationManager.AppSettings["WidgetAnchorMode"];
            menu_widget_anchor_combox.SelectedIndex = string.Compare(WidgetAnchorMode, "on", StringComparison.Ordinal) == 0 ? 0 : 1;
        }

        /// <summary>
        /// 设置组件自适应类型
        /// </summary>
        private void SetWidgetAnchor()
        {
            // These four controls are anchored whatever their Tag holds.
            MainTabPage.Anchor = AnchorStyles.Top|AnchorStyles.Bottom|AnchorStyles.Left|AnchorStyles.Right;
            votedataview.Anchor = AnchorStyles.Top|AnchorStyles.Bottom|AnchorStyles.Left|AnchorStyles.Right;
            SignDocumentPicSourceGroupBox.Anchor = AnchorStyles.Top|AnchorStyles.Left|AnchorStyles.Right;
            SingleDocumentConfigGroupBox.Anchor = AnchorStyles.Top|AnchorStyles.Left|AnchorStyles.Right;
            // Visits each page's direct children and the children of GroupBoxes placed directly on
            // a page; controls nested deeper are not touched. A control whose Tag is not a string,
            // or holds an unlisted value, keeps its designer Anchor.
            foreach (var TempTabPage in MainTabPage.TabPages)
            {
                foreach (Control TempPageControl in ((TabPage)TempTabPage).Controls)
                {
                    if (TempPageControl is GroupBox)
                    {
                        foreach (Control TempGroupControl in ((GroupBox)TempPageControl).Controls)
                        {
                            if (TempGroupControl.Tag is string padding_direct)
                            {
                                switch (padding_direct)
                                {
                                    // The words after "anchor_" name the edges to keep, and
                                    // "full_fill" keeps all four. For example,
                                    // "anchor_top_left_bottom" gives Top|Bottom|Left.
                                    case "anchor_full_fill":
                                        TempGroupControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                                        break;
                                    case "anchor_left_bottom":
                                        TempGroupControl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
                                        break;
                                    case "anchor_left_top":
                                        TempGroupControl.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                                        break;
                                    case "anchor_right_bottom":
                                        TempGroupControl.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                                        break;
                                    case "anchor_right_top":
                                        TempGroupControl.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                                        break;
                                    case "anchor_top":
                                        TempGroupControl.Anchor = AnchorStyles.Top;
                                        break;
                                    case "anchor_bottom":
                                        TempGroupControl.Anchor = AnchorStyles.Bottom;
                                        break;
                                    case "anchor_left":
                                        TempGroupControl.Anchor = AnchorStyles.Left;
                                        break;
                                    case "anchor_right":
                                        TempGroupControl.Anchor = AnchorStyles.Right;
                                        break;
                                    case "anchor_top_bottom":
                                        TempGroupControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
                                        break;
                                    case "anchor_top_left_right":
                                        TempGroupControl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                                        break;
                                    case "anchor_left_right":
                                        TempGroupControl.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                                        break;
                                    case "anchor_top_left_bottom":
                                        TempGroupControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
                                        break;
                                    case "anchor_top_right_bottom":
                                        TempGroupControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
                                        break;
                                    case "anchor_bottom_left_right":
                                        TempGroupControl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left |AnchorStyles.Right;
                                        break;
                                }
                            }
                        }
                    }
                    // A GroupBox also reaches this check, so its own Tag can anchor it as well as
                    // its children.
                    if (TempPageControl.Tag is string anchor_combox)
                    {
                        switch (anchor_combox)
                        {
                            case "anchor_full_fill":
                                TempPageControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                                break;
                            case "anchor_left_bottom":
                                TempPageControl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
                                break;
                            case "anchor_left_top":
                                TempPageControl.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                                break;
                            case "anchor_right_bottom":
                                TempPageControl.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                                break;
                            case "anchor_right_top":
                                TempPageControl.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                                break;
                            case "anchor_top":
                                TempPageControl.Anchor = AnchorStyles.Top;
                                break;
                            case "anchor_bottom":
                                TempPageControl.Anchor = AnchorStyles.Bottom;
                                break;
                            case "anchor_left":
                                TempPageControl.Anchor = AnchorStyles.Left;
                                break;
                            case "anchor_right":
                                TempPageControl.Anchor = AnchorStyles.Right;
                                break;
                            case "anchor_top_bottom":
                                TempPageControl.Anchor = AnchorStyles.Top|AnchorStyles.Bottom;
                                break;
                            case "anchor_top_left_right":
                                TempPageControl.Anchor = AnchorStyles.Top|AnchorStyles.Left|AnchorStyles.Right;
                                break;
                            case "anchor_left_right":
                                TempPageControl.Anchor = AnchorStyles.Left|AnchorStyles.Right;
                                break;
                            case "anchor_top_left_bottom":
                                TempPageControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
                                break;
                            case "anchor_top_right_bottom":
                                TempPageControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
                                break;
                            case "anchor_bottom_left_right":
                                TempPageControl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left |AnchorStyles.Right;
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 设置默认初始化配置
        /// </summary>
        private void InitConfigSettings()
        {
            // When the config file is absent, every setter is skipped and the fields keep their
            // declared defaults.
            if (File.Exists(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile))
            {
                // The order matters: SetTabCardHeighLight depends on SetTabPageShowIco running
                // inside it, and SetTabPageVisable must detach pages before BodyForm_Load builds
                // the menu list from TabPages.
                SetInitTabPage();
                SetConfirmDialogShow();
                SetTabPageVisable();
                SetListViewLineHeight();
                SetListViewShowGridLines();
                SetTabCardHeighLight();
                SetChromeDriverPath();
                SetVfsoftDataPath();
                SetFormSize();
                SetWidgetAnchorMode();
            }
        }

        /// <summary>
        /// 设置 GridView 显示
        /// </summary>
        private void InitDataGridView()
        {
            // barcodeMutilList is the editable grid: users may delete rows, and adding rows is
            // left at the designer setting.
            barcodeMutilList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            barcodeMutilList.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            barcodeMutilList.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            barcodeMutilList.AllowUserToDeleteRows = true;
            barcodeMutilList.Font = new Font("宋体", 12);
            barcodeMutilList.BackgroundColor = Color.AliceBlue;

            // votedataview and InsertExamTableView are display-only: read-only, no adding,
            // deleting or column reordering, and one full row selected at a time.
            votedataview.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            votedataview.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            votedataview.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            votedataview.AllowUserToDeleteRows = false;
            votedataview.AllowUserToAddRows = false;
            votedataview.AllowUserToOrderColumns = false;
            votedataview.RowHeadersVisible = true;
            votedataview.ReadOnly = true;
            votedataview.Font = new Font("宋体", 10);
            votedataview.BackgroundColor = Color.AliceBlue;
            votedataview.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            votedataview.MultiSelect = false;

            InsertExamTableView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            InsertExamTableView.MultiSelect = false;
            InsertExamTableView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            InsertExamTableView.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            InsertExamTableView.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            InsertExamTableView.AllowUserToDeleteRows = false;
            InsertExamTableView.AllowUserToAddRows = false;
            InsertExamTableView.AllowUserToOrderColumns = false;
            InsertExamTableView.RowHeadersVisible = true;
            InsertExamTableView.ReadOnly = true;
            InsertExamTableView.Font = new Font("宋体", 9);
            InsertExamTableView.BackgroundColor = Color.AliceBlue;
        }

        /// <summary>
        /// 首页 ListView 显示样式
        /// </summary>
        private void InitListView()
        {
            // Every list GetFormMembers returns is cast to ListView and configured the same way.
            // All of them share TempImageList, so the configured line height applies to each one.
            GetFormMembers(typeof(ListView)).ForEach(listview =>
            {
                var TempListView = listview as ListView;
                TempListView.View = View.Details;
                TempListView.FullRowSelect = true;
                TempListView.AllowDrop = true;
                TempListView.ShowItemToolTips = true;
                TempListView.MultiSelect = false;
                // Grid lines are on only when the config flag is exactly "on"; null or any other
                // value turns them off.
                TempListView.GridLines = string.Compare(ListviewShowGridLines, "on", StringComparison.Ordinal) == 0;
                TempListView.SmallImageList = TempImageList;

                #region 设置表头
                TempListView.Name = TempListView.Name.ToString();
                // The report list gets four 330-pixel report columns and no drag-and-drop or
                // context menu.
                if (string.Compare(TempListView.Name, "DALTEDOR_Report_ListView", StringComparison.Ordinal) == 0)
                {
                    TempListView.Columns.Add("报表ID", 330);
                    TempListView.Columns.Add("报表名称", 330);
                    TempListView.Columns.Add("所属考评表", 330);
                    TempListView.Columns.Add("考评表ID", 330);
                }
                else
                {
                    // Every other list holds files: four 300-pixel columns, drag-enter and drop
                    // handlers for adding files, and the shared right-click menu.
                    TempListView.Columns.Add("文件名称", 300, HorizontalAlignment.Left);
                    TempListView.Columns.Add("添加时间", 300, HorizontalAlignment.Left);
                    TempListView.Columns.Add("转换后文件名称", 300, HorizontalAlignment.Left);
                    TempListView.Columns.Add("转换后文件大小", 300, HorizontalAlignment.Left);
                    
                    TempListView.DragEnter += ListViewDragEnter;
                    TempListView.DragDrop += ListviewDragDrop;
                    // The list opens the menu itself on a right click, which also sets its
                    // SourceControl (Mono leaves it null when the menu is shown by hand).
                    TempListView.ContextMenuStrip = ListViewRightMenu;
                }

                #endregion

                // Every list, the report list included, sorts through the same column-click
                // handler.
                TempListView.ColumnClick += ListviewSortHandler;
            });
        }

        #endregion

        #endregion
    }
}
