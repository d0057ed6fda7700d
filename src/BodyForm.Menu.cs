/*
 * Menu and setup code for the main form. The category menu items jump to a tab by passing its
 * title text to GetTabPageIndex, so these strings must track the tab titles. List removal, both
 * from the context menu and from buttons found by name suffix, goes through UI.RemoveListViewItem
 * with a clear-all flag. The Init methods scan form buttons by name to attach click handlers and
 * tooltips, and assign tab icons from a fixed page-to-file map. Saving settings writes the menu
 * choices into the executable's appSettings, and the restart item saves first, then starts a new
 * process and ends the current one.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DocumentTools
{
    public partial class BodyForm
    {
        #region 功能分类菜单跳转
        /// <summary>
        /// Each handler in this region passes a title string to GetTabPageIndex. Renaming a tab's
        /// text therefore means updating the string in its handler.
        /// </summary>
        private void wORD转PDFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainTabPage.SelectedIndex = GetTabPageIndex("WORD转PDF");
        }

        private void wORD转EXCELToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainTabPage.SelectedIndex = GetTabPageIndex("WORD转EXCEL");
        }

        private void wORDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainTabPage.SelectedIndex = GetTabPageIndex("WORD转EPUB");
        }

        private void wORD内容批量替换ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainTabPage.SelectedIndex = GetTabPageIndex("WORD内容批量替换");
        }

        private void eXCEL转PDFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainTabPage.SelectedIndex = GetTabPageIndex("EXCEL转PDF");
        }

        private void eXCEL转WORDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainTabPage.SelectedIndex = GetTabPageIndex("EXCEL转WORD");
        }

        private void eXCEL内容批量替换ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainTabPage.SelectedIndex = GetTabPageIndex("EXCEL内容批量替换");
        }

        private void pPT转PDFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainTabPage.SelectedIndex = GetTabPageIndex("PPT转PDF");
        }

        private void pDF转EXCELToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainTabPage.SelectedIndex = GetTabPageIndex("PDF转WORD");
        }

        private void pDFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainTabPage.SelectedIndex = GetTabPageIndex("PDF转EXCEL");
        }

        private void pDF转PPTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainTabPage.SelectedIndex = GetTabPageIndex("PDF转PPT");
        }

        private void ePUB转WORDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainTabPage.SelectedIndex = GetTabPageIndex("EPUB转WORD");
        }

        private void ePUB转PDFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainTabPage.SelectedIndex = GetTabPageIndex("EPUB转PDF");
        }

        private void hTML转PDFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainTabPage.SelectedIndex = GetTabPageIndex("HTML转PDF");
        }

        private void 拆分WORDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainTabPage.SelectedIndex = GetTabPageIndex("拆分WORD");
        }

        private void 拆分PDFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainTabPage.SelectedIndex = GetTabPageIndex("拆分PDF");
        }

        private void 合并WORDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainTabPage.SelectedIndex = GetTabPageIndex("合并WORD");
        }

        private void 合并PDFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainTabPage.SelectedIndex = GetTabPageIndex("合并PDF");
        }

        private void 压缩PDFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainTabPage.SelectedIndex = GetTabPageIndex("压缩PDF");
        }

        private void 压缩图片ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainTabPage.SelectedIndex = GetTabPageIndex("压缩图片（格式转换）");
        }

        private void wORDEXCELPDF转图片ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainTabPage.SelectedIndex = GetTabPageIndex("WORD/PDF/EXCEL转图片");
        }

        private void 图片转PDFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainTabPage.SelectedIndex = GetTabPageIndex("图片转PDF");
        }

        private void 姓名横转竖列ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainTabPage.SelectedIndex = GetTabPageIndex("姓名横转竖列");
        }

        private void 特殊二维码校验ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainTabPage.SelectedIndex = GetTabPageIndex("特殊二维码校验");
        }

        private void twain扫描仪调试ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainTabPage.SelectedIndex = GetTabPageIndex("Twain扫描仪调试");
        }

        private void mSS3模板修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainTabPage.SelectedIndex = GetTabPageIndex("MSS3模板修改");
        }

        private void 简易二维码生成ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainTabPage.SelectedIndex = GetTabPageIndex("简易二维码生成");
        }

        private void 随机身份证号码生成ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainTabPage.SelectedIndex = GetTabPageIndex("身份证号码校验");
        }

        private void 考评表信息插入ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainTabPage.SelectedIndex = GetTabPageIndex("考评表信息插入");
        }

        private void 其他功能ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainTabPage.SelectedIndex = GetTabPageIndex("其他功能");
        }

        private void 系统工具ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainTabPage.SelectedIndex = GetTabPageIndex("系统工具");
        }

        private void 关于软件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainTabPage.SelectedIndex = GetTabPageIndex("关于软件");
        }
        #endregion

        #region 列表操作
        private void 删除本项ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // SourceControl is the control the context menu was opened on, and the as cast gives
            // null when it is not a ListView. false here and true in the handler below are the
            // same flag the suffix buttons pass: false for "_remove", true for "_clear".
            UI.RemoveListViewItem(false, ListViewRightMenu.SourceControl as ListView);
        }

        private void 清空列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UI.RemoveListViewItem(true, ListViewRightMenu.SourceControl as ListView);
        }

        private void ListViewDragEnter(object sender, DragEventArgs e)
        {
            // Files dragged from the shell get Copy, and data in the custom "ListViewItemArray"
            // format gets Move. Any other data shows the no-drop cursor.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else if (e.Data.GetDataPresent("ListViewItemArray"))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// 批量注册"_remove"和"_clear"按钮事件：按钮所在容器中的唯一列表
        /// </summary>
        private void InitRemoveItemHandler()
        {
            // GetFormMembers is asked only for Button types, which is what makes the cast on the
            // next line hold for every member it returns.
            GetFormMembers(typeof(Button)).ForEach(button =>
            {
                Button TempButton = button as Button;
                // Suffix checks are ordinal and case-sensitive. A button named "word_list_clear"
                // sets ClearAll, "word_list_remove" is wired with ClearAll false, and
                // "word_list_Clear" is ignored.
                bool ClearAll = TempButton.Name.EndsWith("_clear", StringComparison.Ordinal);
                if ((ClearAll || TempButton.Name.EndsWith("_remove", StringComparison.Ordinal)) && TempButton.Parent != null)
                {
                    // Only ListViews that are direct siblings in the button's parent count.
                    // SingleOrDefault gives null when there is none, so no handler is added, and
                    // it throws InvalidOperationException when there are two or more.
                    ListView TempListView = TempButton.Parent.Controls.OfType<ListView>().SingleOrDefault();
                    if (TempListView != null)
                    {
                        // ClearAll and TempListView are declared inside the loop body, so each
                        // button's lambda captures its own pair.
                        TempButton.Click += (sender, e) => UI.RemoveListViewItem(ClearAll, TempListView);
                    }
                }
            });
        }

        /// <summary>
        /// 列表图标按钮的提示文本
        /// </summary>
        private void InitToolTipHandler()
        {
            // Keys are name suffixes. The four suffixes cannot end the same name together, so each
            // button gets at most one tooltip.
            var Tips = new Dictionary<string, string>
            {
                { "_MoveUp", "上移所选文件" },
                { "_MoveDown", "下移所选文件" },
                { "_remove", "删除所选文件" },
                { "_clear", "清空文件列表" }
            };
            GetFormMembers(typeof(Button)).ForEach(button =>
            {
                Button TempButton = button as Button;
                foreach (var Tip in Tips.Where(t => TempButton.Name.EndsWith(t.Key, StringComparison.Ordinal)))
                {
                    MainToolsTip.SetToolTip(TempButton, Tip.Value);
                }
            });
        }

        /// <summary>
        /// 按标签页设置图标（按页而非索引，隐藏的页不影响其他页）；标签卡不显示图标时不设置
        /// </summary>
        private void InitTabPageIcon()
        {
            if (MainTabPage.ImageList == null)
            {
                return;
            }
            // Pages are keyed by TabPage object rather than by index, so hiding or removing a page
            // does not move icons onto others. The values are keys into MainTabPage.ImageList.
            var TabPageIcons = new Dictionary<TabPage, string>
            {
                { TabPage_01, "word.png" }, { TabPage_02, "pdf.png" }, { TabPage_03, "Excel.png" },
                { TabPage_04, "microsoftoffice.png" }, { TabPage_05, "姓名.png" }, { TabPage_06, "pdf.png" },
                { TabPage_07, "pdf.png" }, { TabPage_08, "关于.png" }, { TabPage_09, "扫描仪驱动.png" },
                { TabPage_10, "word.png" }, { TabPage_11, "Excel.png" }, { TabPage_12, "data-matrix-scan.png" },
                { TabPage_13, "其他.png" }, { TabPage_14, "word.png" }, { TabPage_15, "word.png" },
                { TabPage_16, "Excel.png" }, { TabPage_17, "pdf.png" }, { TabPage_18, "水印.png" },
                { TabPage_19, "水印.png" }, { TabPage_20, "ppt.png" }, { TabPage_21, "pdf.png" },
                { TabPage_22, "pdf.png" }, { TabPage_23, "图片.png" }, { TabPage_24, "压缩.png" },
                { TabPage_25, "压缩.png" }, { TabPage_26, "系统.png" }, { TabPage_27, "epub.png" },
                { TabPage_28, "epub.png" }, { TabPage_29, "epub.png" }, { TabPage_30, "文件.png" },
                { TabPage_31, "word.png" }, { TabPage_32, "access.png" }, { TabPage_33, "二维码 (1).png" },
                { TabPage_34, "身份证.png" }, { TabPage_35, "图片.png" }, { TabPage_36, "组 12064.png" },
                { TabPage_37, "接口数据.png" }, { TabPage_38, "报告单.png" }, { TabPage_39, "文档.png" },
                { TabPage_40, "access.png" }, { TabPage_41, "ppt.png" }, { TabPage_42, "access.png" }
            };
            foreach (var TabPageIcon in TabPageIcons)
            {
                // ImageKey selects the image by its key in the tab control's ImageList. The same
                // file name can serve several pages, such as pdf.png here.
                TabPageIcon.Key.ImageKey = TabPageIcon.Value;
            }
        }
        #endregion

        #region 软件设置
        private void 查看标签索引对照表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StringBuilder stringBuilder = new StringBuilder();
            // Indices are the current positions in TabPages, shown as lines like "0 - WORD转PDF".
            for (int i = 0; i < MainTabPage.TabPages.Count; i++)
            {
                stringBuilder.AppendLine($"{i} - {MainTabPage.TabPages[i].Text}");
            }
            MessageBox.Show(stringBuilder.ToString(), "标签索引对照表", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void 保存设置并重启软件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The configuration is saved before the new process starts, so the new instance reads
            // the updated settings when it loads.
            SaveConfigSettings(ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None));
            Process.Start(Application.ExecutablePath);
            // Environment.Exit ends this process at once without the normal form closing path,
            // leaving the freshly started instance as the only one.
            Environment.Exit(0);
        }

        /// <summary>
        /// 把软件设置菜单中的选择写入配置文件，下拉框第0项为"on"，其他为"off"
        /// </summary>
        internal void SaveConfigSettings(Configuration config)
        {
            // Index 0 maps to "on". Every other index, including -1 when nothing is selected, maps
            // to "off".
            string OnOff(ToolStripComboBox combox) => combox.SelectedIndex == 0 ? "on" : "off";
            // StartPageIndex clamps -1 to 0. ListViewLineHeight stores the selected index plus 1,
            // so index 0 gives 1 and index 19 gives 20, and falls back to TempImageList's image
            // height when nothing is selected. HidePageIndex has no menu and is copied from the
            // loaded settings, or empty when absent.
            var Settings = new Dictionary<string, string>
            {
                { "StartPageIndex", Math.Max(menu_start_page_index_combox.SelectedIndex, 0).ToString() },
                { "TabPageHeighLight", OnOff(menu_tabpage_heigh_light_combox) },
                { "ShowOpenTargetDialog", OnOff(menu_finshined_messbox_combox) },
                { "ListViewLineHeight", (menu_listview_line_heigh_combox.SelectedIndex < 0 ? TempImageList.ImageSize.Height : menu_listview_line_heigh_combox.SelectedIndex + 1).ToString() },
                { "ListViewShowGridLines", OnOff(menu_listview_gridline_combox) },
                { "ShowTabPageIco", OnOff(menu_tabpage_icon_combox) },
                { "ChromeDriverPath", menu_chrome_path.Text },
                { "Vfsoft_ExamDataPath", daltedor_examdata_path_textbox.Text },
                { "Vfsoft_MssDataPath", daltedor_mssdata_path_textbox.Text },
                { "FormWidth", bodyform_width.Text },
                { "FormHeight", bodyform_height.Text },
                { "WidgetAnchorMode", OnOff(menu_widget_anchor_combox) },
                { "HidePageIndex", ConfigurationManager.AppSettings["HidePageIndex"] ?? string.Empty }
            };
            foreach (var Setting in Settings)
            {
                // Removing first leaves exactly one entry per key holding the new value, whether
                // or not the key was already in the file.
                config.AppSettings.Settings.Remove(Setting.Key);
                config.AppSettings.Settings.Add(Setting.Key, Setting.Value);
            }
            // Saving in Modified mode writes the changed appSettings back to the executable's
            // configuration file opened by the caller.
            config.Save(ConfigurationSaveMode.Modified);
        }
        #endregion
    }
}
