/*
 * Fills the main form's file lists and runs batch conversions over them. Each Add... wrapper
 * passes a dialog label, a semicolon pattern list and one of the form's ListViews to
 * AddFilesToListViewAsync. AddFilesToListViewWithNotDialog takes paths directly and walks folders.
 * All rows share one layout: the item text is the source path, sub-item 1 the time it was added,
 * sub-item 2 the output path written by ConvertStart, and a later sub-item the output size when
 * that file exists. ConvertStart processes rows in order, reading options from the form's
 * controls, and the Get...Async readers return column 0 or sub-item 2 as string lists.
 */
using Aspose.Words;
using Aspose.Words.Drawing;
using Aspose.Words.Fields;
using Aspose.Words.Loading;
using Aspose.Words.Markup;
using Aspose.Words.Replacing;
using Aspose.Words.Reporting;
using Aspose.Words.Saving;
using Aspose.Words.Settings;
using Aspose.Words.Themes;
using Aspose.Words.Vba;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.IO;

namespace DocumentTools
{
    /// <summary>
    /// Holds only static helpers and keeps no state of its own; every list and option is reached
    /// through BodyForm.MainForm.
    /// </summary>
    class UI
    {
        #region 添加和删除ListView内容
        /// <summary>
        /// 添加压缩图片文件
        /// </summary>
        public static void AddCompressImageFiles()
        {
            // The pattern list is semicolon separated; this one includes svg, which the
            // image-to-PDF list below does not accept.
            AddFilesToListViewAsync("图片文件", "*.jpg;*.jpeg;*.png;*.bmp;*.svg", BodyForm.MainForm.CompressImageFileList);
        }
        /// <summary>
        /// 添加压缩PDF文件
        /// </summary>
        public static void AddCompressPDFFiles()
        {
            AddFilesToListViewAsync("PDF文档", "*.pdf", BodyForm.MainForm.CompressPdfFileList);
        }
        /// <summary>
        /// 添加转换PDF到兼容模式文件列表
        /// </summary>
        public static void AddConvertComplicePdfFiles()
        {
            AddFilesToListViewAsync("PDF文档", "*.pdf", BodyForm.MainForm.ConvertPdfComplianceFileList);
        }
        /// <summary>
        /// 添加图片文件到转换PDF列表
        /// </summary>
        public static void AddConvertImage2PDFFiles()
        {
            // Same raster patterns as the compress list, without svg.
            AddFilesToListViewAsync("图片文件", "*.jpg;*.jpeg;*.png;*.bmp", BodyForm.MainForm.ConvertImage2PDFFileList);
        }
        /// <summary>
        /// 添加解码数据矩阵文件
        /// </summary>
        public static void AddDataMatrixWordFiles()
        {
            // A single call offers Word and PDF patterns together, so both kinds of file end up in
            // the same list.
            AddFilesToListViewAsync("WORD文档|PDF文档", "*.doc;*.docx;*.pdf", BodyForm.MainForm.DecodeMatrixWordListView);
        }
        /// <summary>
        /// 添加EPUB到PDF文件
        /// </summary>
        public static void AddEPUB2PDFFiles()
        {
            AddFilesToListViewAsync("EPUB文件", "*.epub", BodyForm.MainForm.EPUB2PDFFileList);
        }
        /// <summary>
        /// 添加EPUB转WORD文件
        /// </summary>
        public static void AddEPUB2WORDFiles()
        {
            AddFilesToListViewAsync("EPUB文件", "*.epub", BodyForm.MainForm.EPUB2WORDFileList);
        }
        /// <summary>
        /// 添加Excel文件到转换Word列表
        /// </summary>
        public static void AddExcel2WordFiles()
        {
            AddFilesToListViewAsync("EXCEL文档", "*.xls;*.xlsx", BodyForm.MainForm.Excel2WordFileList);
        }
        /// <summary>
        /// 添加EXCEL文件列表到显示控件
        /// </summary>
        public static void AddExcelFiles()
        {
            // Unlike the Excel replace list, this list also accepts .et files.
            AddFilesToListViewAsync("EXCEL文档", "*.xls;*.xlsx;*.et", BodyForm.MainForm.ExcelFileListView);
        }
        /// <summary>
        /// 添加Excel文件到替换列表
        /// </summary>
        public static void AddExcelReplaceFiles()
        {
            AddFilesToListViewAsync("EXCEL文档", "*.xls;*.xlsx", BodyForm.MainForm.ReplaceExcelFileView);
        }
        /// <summary>
        /// 添加文件到ListView
        /// </summary>
        /// <param name="DisplayFilterString">文件过滤器显示字符</param>
        /// <param name="FilterArgs">文件过滤器字符串</param>
        /// <param name="ListViewControl">添加的ListViewControl</param>
        public static Task<int> AddFilesToListViewAsync(string DisplayFilterString, string FilterArgs, ListView ListViewControl)
        {
            // The dialog, the item building and the returned count all run on a thread-pool
            // thread; only the insertion into the control is marshalled to its UI thread through
            // BeginInvoke.
            return Task.Run(() =>
            {
                //选择需要选择的文件
                var FileNames = Util.ShowSelectDialog(true, false, DisplayFilterString, FilterArgs);
                //列表对象
                List<ListViewItem> itemsToAdd = new List<ListViewItem>();
                // Any exception while building items or posting the update is swallowed, and the
                // method still returns the number of items collected up to that point.
                try
                {
                    // Each chosen path becomes one row, in the order the dialog returns them;
                    // nothing here removes duplicates already in the list.
                    foreach (var FileName in FileNames)
                    {
                        // Column 0 holds the full path; ConvertStart and the Get...Async readers
                        // both rely on finding the source path here.
                        var file_item = new ListViewItem() { Text = FileName };
                        // The timestamp fills sub-item 1, which leaves index 2 for the output path
                        // that ConvertStart writes later.
                        file_item.SubItems.Add(Util.GetNowDateTime());
                        itemsToAdd.Add(file_item);
                    }

                    //创建委托写入ListView
                    ListViewControl.BeginInvoke(new Action(() =>
                    {
                        // An empty selection posts an action that does nothing, so the list and
                        // its column widths stay as they were.
                        if (itemsToAdd.Count > 0)
                        {
                            // BeginUpdate and EndUpdate bracket the batch so the control repaints
                            // once after AddRange, and columns are widened to fit the new paths.
                            ListViewControl.BeginUpdate();
                            ListViewControl.Items.AddRange(itemsToAdd.ToArray());
                            ListViewControl.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
                            ListViewControl.EndUpdate();
                        }
                    }));
                }
                catch
                {

                }

                // The count is returned as soon as the update is posted, so a caller awaiting it
                // can get the number before the rows are visible.
                return itemsToAdd.Count;
            });
        }
        /// <summary>
        /// Adds given paths without a dialog: folders are expanded recursively and a file is kept
        /// only when its extension matches a FileFilters entry. Entries need the leading dot,
        /// because Path.GetExtension returns values such as ".pdf".
        /// </summary>
        public static void AddFilesToListViewWithNotDialog(string[] FileList, ListView ListviewControl, string[] FileFilters)
        {
            // The whole walk runs on a thread-pool thread and the method returns at once, with no
            // task for the caller to await.
            Task.Run(() =>
            {
                try
                {
                    // An empty array does nothing; a null array throws inside the task and the
                    // catch below swallows it.
                    if (FileList.Length != 0)
                    {
                        // Sorting happens within each call only, so the files of one folder are
                        // ordered among themselves, while each recursive call runs as its own task
                        // and posts its own batch in whatever order the tasks finish.
                        FileList = FileList.OrderBy(x => x, new FileNameComparerInstance()).ToArray();
                        // This batch collects only plain files matched in this call; files found
                        // inside subfolders are added by the recursive calls instead.
                        List<ListViewItem> itemsToAdd = new List<ListViewItem>();
                        //加入到列表
                        foreach (var item in FileList)
                        {
                            //文件大小
                            var file_size = new FileInfo(item);
                            //文件属性
                            var file_dir = new DirectoryInfo(item);

                            // Folders that are reparse points, such as symbolic links or
                            // junctions, are not entered, which also keeps a link pointing back up
                            // the tree from recursing without end.
                            if (Directory.Exists(item) && (file_dir.Attributes & FileAttributes.ReparsePoint) != FileAttributes.ReparsePoint)
                            {
                                //是文件夹
                                AddFilesToListViewWithNotDialog(Directory.GetFiles(item), ListviewControl, FileFilters);
                                // A folder's own files and its subfolders go through two separate
                                // calls, so they arrive as separate batches.
                                AddFilesToListViewWithNotDialog(Directory.GetDirectories(item), ListviewControl, FileFilters);
                            }
                            else if (File.Exists(item) && (file_size.Attributes & FileAttributes.ReparsePoint) != FileAttributes.ReparsePoint)
                            {
                                //支持的文件类型
                                foreach (var supported_item in FileFilters)
                                {
                                    // The ordinal comparison is case-sensitive: with filter
                                    // ".pdf", a file named "a.PDF" is skipped. A path that matches
                                    // two identical filter entries is added twice.
                                    if (string.Compare(System.IO.Path.GetExtension(item), supported_item, StringComparison.Ordinal) == 0)
                                    {
                                        // Rows get the same layout as in AddFilesToListViewAsync:
                                        // path in column 0, time of adding in sub-item 1.
                                        var file_item = new ListViewItem() { Text = item };
                                        file_item.SubItems.Add(Util.GetNowDateTime());
                                        itemsToAdd.Add(file_item);
                                    }
                                }
                            }
                        }
                        // This call's batch is posted to the UI thread; if no file passed the
                        // filter, for example a folder holding only subfolders, the posted action
                        // changes nothing.
                        ListviewControl.BeginInvoke(new Action(() =>
                        {
                            if (itemsToAdd.Count > 0)
                            {
                                ListviewControl.BeginUpdate();
                                ListviewControl.Items.AddRange(itemsToAdd.ToArray());
                                ListviewControl.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
                                ListviewControl.EndUpdate();
                            }
                        }));
                    }
                }
                catch (Exception)
                {

                }
            });
        }
        /// <summary>
        /// 添加HTML文件到转换PDF的列表
        /// </summary>
        public static void AddHtml2PdfFiles()
        {
            // Both HTML and MHTML patterns are offered.
            AddFilesToListViewAsync("HTML文档", "*.html;*.htm;*.mhtml;*.mht", BodyForm.MainForm.HTML2PDFFileList);
        }
        /// <summary>
        /// 添加图片文件到转换ICO的列表
        /// </summary>
        public static void AddIcoConvertFiles()
        {
            // Only jpg, png and bmp are offered here; jpeg spelling is not included.
            AddFilesToListViewAsync("图片文件", "*.jpg;*.png;*.bmp", BodyForm.MainForm.IcoFileView);
        }
        /*合并PDF*/
        public static void AddMergePdfFiles()
        {
            // PDF and image patterns are mixed, so the merge list can hold both kinds of input
            // side by side.
            AddFilesToListViewAsync("支持的文件", "*.pdf;*.jpg;*.png;*.bmp;*.tif", BodyForm.MainForm.MergePdfFileView);
        }
        /// <summary>
        /// 添加合并WORD文件
        /// </summary>
        public static void AddMergeWordFiles()
        {
            // The wps pattern is accepted alongside doc and docx.
            AddFilesToListViewAsync("WORD文档", "*.doc;*.docx;*.wps", BodyForm.MainForm.MergeWordFileList);
        }
        /// <summary>
        /// 添加PDF转换Excel文件
        /// </summary>
        public static void AddPdf2ExcelFiles()
        {
            AddFilesToListViewAsync("PDF文档", "*.pdf", BodyForm.MainForm.PDF2ExcelFileView);
        }
        /// <summary>
        /// 添加PDF转换PPT文件
        /// </summary>
        public static void AddPdf2PPTFiles()
        {
            AddFilesToListViewAsync("PDF文档", "*.pdf", BodyForm.MainForm.PDF2PPTFileList);
        }
        /// <summary>
        /// 添加PDF文件到控件
        /// </summary>
        public static void AddPdfFiles()
        {
            AddFilesToListViewAsync("PDF文档", "*.pdf", BodyForm.MainForm.PdfFileListView);
        }
        /// <summary>
        /// 添加演示文稿文件到转换PDF列表
        /// </summary>
        public static void AddPPT2PdfFiles()
        {
            AddFilesToListViewAsync("演示文稿", "*.ppt;*.pptx", BodyForm.MainForm.PPT2PdfFileList);
        }
        /// <summary>
        /// 添加移除水印文件
        /// </summary>
        public static void AddRemoveWaterFiles()
        {
            AddFilesToListViewAsync("PDF文档", "*.pdf", BodyForm.MainForm.RemovePdfWaterMarkFileList);
        }
        /// <summary>
        /// 添加分割PDF文件
        /// </summary>
        public static void AddSplitPdfFiles()
        {
            AddFilesToListViewAsync("PDF文档", "*.pdf", BodyForm.MainForm.SplitPdfFileList);
        }
        /// <summary>
        /// 添加分割WORD文档到列表
        /// </summary>
        public static void AddSplitWordFiles()
        {
            AddFilesToListViewAsync("WORD文档", "*.doc;*.docx;*.wps", BodyForm.MainForm.SplitWordFileList);
        }
        /// <summary>
        /// 添加水印PDF文件
        /// </summary>
        public static void AddWaterMarkPdfFiles()
        {
            AddFilesToListViewAsync("PDF文档", "*.pdf", BodyForm.MainForm.PdfWaterMarkFileList);
        }
        /// <summary>
        /// 添加WebpFile文件到列表
        /// </summary>
        public static void AddWeBpFiles()
        {
            AddFilesToListViewAsync("WEBP图片", "*.webp", BodyForm.MainForm.WebpFileList);
        }
        /// <summary>
        /// 添加Word文件到转换EPUB列表
        /// </summary>
        public static void AddWord2EPUBFiles()
        {
            AddFilesToListViewAsync("WORD文档", "*.doc;*.docx;*.wps", BodyForm.MainForm.Word2EPUBFileList);
        }
        /// <summary>
        /// 添加WORD文件到转换Excel
        /// </summary>
        public static void AddWord2ExcelFiles()
        {
            AddFilesToListViewAsync("WORD文档", "*.doc;*.docx;*.wps", BodyForm.MainForm.Word2ExcelFileList);
        }
        /// <summary>
        /// 添加Word文件列表到转换控件
        /// </summary>
        public static void AddWord2ImageFiles()
        {
            // Excel and PDF patterns are offered alongside the Word ones for this list.
            AddFilesToListViewAsync("支持的文档", "*.docx;*.doc;*.xls;*.xlsx;*.pdf", BodyForm.MainForm.DocumentsListView);
        }
        /// <summary>
        /// 添加WORD文件列表到显示控件
        /// </summary>
        public static Task<int> AddWordFilesAsync()
        {
            // This is the only wrapper that hands the task back, so a caller can await the number
            // of files collected.
            return AddFilesToListViewAsync("WORD文档", "*.doc;*.docx;*.wps", BodyForm.MainForm.WordFileListView);
        }
        /// <summary>
        /// 添加Word文件到查找替换列表
        /// </summary>
        public static void AddWordReplaceFiles()
        {
            AddFilesToListViewAsync("WORD文档", "*.docx;*.doc;*.wps", BodyForm.MainForm.ReplaceWordFileList);
        }
        /// <summary>
        /// 添加PPT文件到分割PPT列表
        /// </summary>
        public static void AddSplitPPTFiles()
        {
            AddFilesToListViewAsync("演示文稿", "*.ppt;*.pptx", BodyForm.MainForm.SplitPPTFilesList);
        }

        #region 删除方法
        /// <summary>
        /// 移除ListView列表项目
        /// </summary>
        /// <param name="ClearAllItems">是否全部移除</param>
        /// <param name="ListViewControl">ListView控件</param>
        public static void RemoveListViewItem(bool ClearAllItems, ListView ListViewControl)
        {
            // An empty list is left untouched and does not receive focus.
            if (ListViewControl.Items.Count != 0)
            {
                if (ClearAllItems)
                {
                    ListViewControl.Items.Clear();
                }
                else
                {
                    // Without ClearAllItems only the focused row is removed; a list with no
                    // focused row keeps all of its items.
                    if (ListViewControl.FocusedItem != null && ListViewControl.FocusedItem.Index >= 0)
                    {
                        ListViewControl.Items.RemoveAt(ListViewControl.FocusedItem.Index);
                        // If the control still reports a focused row after the removal, that row
                        // is selected so the highlight stays on a remaining item.
                        if (ListViewControl.FocusedItem != null)
                        {
                            ListViewControl.Items[ListViewControl.FocusedItem.Index].Selected = true;
                        }
                    }
                }
                // Focus goes back to the list after either kind of removal.
                ListViewControl.Focus();
            }
        }
        #endregion

        #region 移动方法
        /// <summary>
        /// 向上移动ListView项目
        /// </summary>
        /// <param name="ListViewControl">ListView控件</param>
        public static void MoveUpListViewItem(ListView ListViewControl)
        {
            // Only the first selected index is read; when several rows are selected the others are
            // ignored.
            if (ListViewControl.Items.Count > 0)
            {
                int selectedItem = ListViewControl.SelectedIndices[0];
                // Row 0 has nothing above it, so no swap happens for it.
                if (selectedItem > 0)
                {
                    // 交换列表项
                    ListViewItem selectedListItem = ListViewControl.Items[selectedItem];
                    // Only the Text of the two rows is exchanged: the source paths trade places
                    // while the timestamp and any output sub-items stay with their row positions.
                    ListViewItem aboveListItem = ListViewControl.Items[selectedItem - 1];

                    // Redraw is suspended during the swap and the new selection so the list
                    // repaints once at EndUpdate.
                    ListViewControl.BeginUpdate();

                    //转换值
                    (aboveListItem.Text, selectedListItem.Text) = (selectedListItem.Text, aboveListItem.Text);

                    //索引值
                    ListViewControl.Items[selectedItem - 1].Selected = true;
                    // The row above is selected and scrolled into view, e.g. moving index 3
                    // selects and reveals index 2; selection on the old row is not cleared here.
                    ListViewControl.EnsureVisible(selectedItem - 1);

                    ListViewControl.EndUpdate();
                }
                // Focus returns to the list even when nothing moved.
                ListViewControl.Focus();
            }
        }
        /// <summary>
        /// 向下移动ListView项目
        /// </summary>
        /// <param name="ListViewControl">ListView控件</param>
        public static void MoveDownListViewItem(ListView ListViewControl)
        {
            if (ListViewControl.Items.Count > 0)
            {
                // As when moving up, only the first selected index is used.
                int selectedItem = ListViewControl.SelectedIndices[0];
                // The last row, at index Count - 1, cannot move down, so it is left in place.
                if (selectedItem < ListViewControl.Items.Count - 1)
                {
                    // 交换列表项
                    ListViewItem selectedListItem = ListViewControl.Items[selectedItem];
                    // As with moving up, only the item Text is exchanged; sub-items keep their
                    // rows.
                    ListViewItem belowListItem = ListViewControl.Items[selectedItem + 1];

                    ListViewControl.BeginUpdate();

                    //转换值
                    (belowListItem.Text, selectedListItem.Text) = (selectedListItem.Text, belowListItem.Text);

                    //索引值
                    ListViewControl.Items[selectedItem + 1].Selected = true;
                    // Selecting and revealing selectedItem + 1 keeps the highlight on the path
                    // that was moved.
                    ListViewControl.EnsureVisible(selectedItem + 1);

                    ListViewControl.EndUpdate();
                }
                // Focus returns to the list even when the last row was selected and nothing moved.
                ListViewControl.Focus();
            }
        }
        #endregion

        /// <summary>
        /// 处理文件的统一方法
        /// </summary>
        /// <param name="ListViewControl">ListVIew控件</param>
        /// <param name="StatusLabelControl">显示状态Label名称</param>
        /// <param name="ConverType">处理方式类型</param>
        /// <param name="ExtensionString">目标拓展名</param>
        /// <param name="UseSourcePath">使用源文件目录</param>
        /// <param name="CallButton">调用的按钮</param>
        public static void ConvertStart(ListView ListViewControl, Label StatusLabelControl, ConvertFileType ConverType, string ExtensionString, bool UseSourcePath = false, Button CallButton = null)
        {

            // An empty list returns at once without showing a dialog. When UseSourcePath is true,
            // the non-empty initial value of SelectSavePathstring lets the path check pass, and
            // each row then replaces it with its own source folder.
            if (ListViewControl.Items.Count > 0)
            {
                //临时Docx文件
                string TempDocx = string.Empty;
                //选择保存文件的目录
                string SelectSavePathstring = "A";
                //是否使用源文件目录，是则不选择，否则提示选择保存目录
                if (!UseSourcePath)
                {
                    // One output folder is chosen for the whole batch; if the dialog yields no
                    // path, FirstOrDefault gives null and the check below ends the method without
                    // processing.
                    SelectSavePathstring = Util.ShowSelectDialog(false, true).FirstOrDefault();
                }
                //下列情况不做任何处理，直接退出
                //1.路径为NULL
                //2.路径为""
                if (string.Compare(SelectSavePathstring, null, StringComparison.Ordinal) != 0 && SelectSavePathstring != string.Empty && SelectSavePathstring != null)
                {
                    // The calling button stays disabled for the whole batch and is re-enabled only
                    // after the loop completes.
                    CallButton.Enabled = false;
                    // Rows are processed strictly in list order, one at a time, on the thread that
                    // called this method.
                    for (int i = 0; i < ListViewControl.Items.Count; i++)
                    {
                        string file_name = ListViewControl.Items[i].Text;
                        string source_file_name = Path.GetFileNameWithoutExtension(file_name);
                        // The source folder is read for every row but used only when UseSourcePath
                        // is true.
                        string source_directory_name = Path.GetDirectoryName(file_name);
                        if (UseSourcePath)
                        {
                            // With UseSourcePath each output is written beside its source, so a
                            // list spanning several folders writes into several folders.
                            SelectSavePathstring = source_directory_name;
                        }
                        // The output keeps the source base name with ExtensionString appended,
                        // e.g. "C:\in\a.docx" with ".pdf" and folder "D:\out" gives
                        // "D:\out\a.pdf".
                        string save_file_name = Path.Combine(SelectSavePathstring, source_file_name + ExtensionString);
                        //改变状态栏显示内容
                        StatusLabelControl.Text = string.Format("正在处理第{0}个文件", (i + 1));
                        // Each case reads its options from the main form's controls while the row
                        // is being processed, so a control changed during the batch affects the
                        // rows still to come.
                        switch (ConverType)
                        {
                            case ConvertFileType.Word2Pdf:
                                //创建解析Word文档临时目录
                                TempDocx = Path.Combine(SelectSavePathstring, "TempDocx");
                                // The TempDocx folder under the output folder is created for every
                                // Word row; CreateDirectory does nothing when it already exists.
                                Directory.CreateDirectory(TempDocx);
                                // Combo texts become enum values through Enum.Parse, which throws
                                // when the shown text is not exactly a member name; the colour
                                // mode is read from SelectedValue, the others from SelectedItem.
                                Util.ConvertWord2Pdf(file_name, save_file_name, TempDocx, (PdfCompliance)Enum.Parse(typeof(PdfCompliance), BodyForm.MainForm.PDFComplianceBox.SelectedItem.ToString()),
                                    (MsWordVersion)Enum.Parse(typeof(MsWordVersion), BodyForm.MainForm.Word2PDFOptimizCombox.SelectedItem.ToString()),
                                    BodyForm.MainForm.word2pdf_need_update_fields.Checked, (ColorMode)Enum.Parse(typeof(ColorMode), BodyForm.MainForm.word2pdf_colorMode.SelectedValue.ToString()),
                                    BodyForm.MainForm.EmbedFonts.Checked, BodyForm.MainForm.WORD2PDF_LoadPassword.Text, BodyForm.MainForm.UseLocalOffice.Checked);
                                break;
                            case ConvertFileType.Pdf2Word:
                                //转换为DOCX后的地址
                                Util.ConvertPdf2Word(file_name, save_file_name,
                                    BodyForm.MainForm.PDF2WORD_UseBullet.Checked, BodyForm.MainForm.PDF2WORD_UseSUbOcr.Checked, (Aspose.Pdf.DocSaveOptions.RecognitionMode)Enum.Parse(typeof(Aspose.Pdf.DocSaveOptions.RecognitionMode), BodyForm.MainForm.PDF2WORD_Mode.SelectedValue.ToString()),
                                    BodyForm.MainForm.PDF2WORD_LoadPassword.Text);
                                break;
                            case ConvertFileType.Excel2Pdf:
                                // An empty row or column scale box is read as 0, while non-numeric
                                // text makes int.Parse throw.
                                Util.ConvertExcel2Pdf(file_name, save_file_name, BodyForm.MainForm.ExportEachSheet.Checked,
                                    BodyForm.MainForm.Excel2Pdf_ForceContentOnOnePage.Checked, BodyForm.MainForm.Excel2Pdf_HorPrint.Checked, BodyForm.MainForm.Excel2Pdf_VerPrint.Checked,
                                    int.Parse(string.IsNullOrEmpty(BodyForm.MainForm.Excel2Pdf_PrintScale_Row.Text) ? "0" : BodyForm.MainForm.Excel2Pdf_PrintScale_Row.Text),
                                    int.Parse(string.IsNullOrEmpty(BodyForm.MainForm.Excel2Pdf_PrintScale_Col.Text) ? "0" : BodyForm.MainForm.Excel2Pdf_PrintScale_Col.Text),
                                    BodyForm.MainForm.Excel2Pdf_PrintScalePercent_Enable.Checked, int.Parse(BodyForm.MainForm.Excel2Pdf_PrintScalePercent_Number.Value.ToString()));
                                break;
                            case ConvertFileType.Word2Image:
                                // ExtensionString is passed on separately as well as being part of
                                // save_file_name; the DPI comes from the list's SelectedValue.
                                Util.ConvertWord2Image(file_name, save_file_name, ExtensionString, BodyForm.MainForm.SetGrayCheckBox.Checked, BodyForm.MainForm.PageExportCheck.Checked, Convert.ToInt32(BodyForm.MainForm.DpiItemList.SelectedValue));
                                break;
                            case ConvertFileType.Pdf2Excel:
                                // The sheet mode checkbox is the only option passed for PDF to
                                // Excel.
                                Util.ConvertPdf2Excel(file_name, save_file_name, BodyForm.MainForm.ExcelSheelMode.Checked);
                                break;
                            case ConvertFileType.WordReplace:
                                #region 处理多字符查找和替换
                                // Pairs are collected only when the first find box has text;
                                // otherwise the replace call is skipped and the row goes straight
                                // to the column updates below.
                                if (BodyForm.MainForm.WordReplaceFindTextBox.Text != string.Empty)
                                {
                                    // 获取所有的查找和替换字符串对
                                    List<(string, string)> stringPairs = new List<(string, string)>();

                                    // 获取两个panel的控件列表
                                    var findControls = BodyForm.MainForm.WordReplaceFindPanel.Controls.OfType<TextBox>().ToList();
                                    // Find and replace boxes are paired by their position in each
                                    // panel's Controls collection; surplus boxes in the longer
                                    // panel are ignored.
                                    var replaceControls = BodyForm.MainForm.WordReplaceReplacePanel.Controls.OfType<TextBox>().ToList();

                                    // 枚举查找和替换字符串对（按行配对，查找为空的行跳过，替换为空即删除）
                                    for (int c = 0; c < Math.Min(findControls.Count, replaceControls.Count); c++)
                                    {
                                        TextBox findTextBox = findControls[c];
                                        TextBox replaceTextBox = replaceControls[c];
                                        // A pair is kept only when its find text is non-empty,
                                        // while the replacement may be empty. E.g. boxes
                                        // ("a","b"), ("","x"), ("c","") give pairs (a,b) and
                                        // (c,"").
                                        if (!string.IsNullOrEmpty(findTextBox.Text))
                                        {
                                            stringPairs.Add((findTextBox.Text, replaceTextBox.Text));
                                        }
                                    }

                                    // 调用替换函数
                                    Util.ReplaceDocumentContent(file_name, save_file_name, "WORD", stringPairs,
                                        BodyForm.MainForm.IgnoreFootContent.Checked, BodyForm.MainForm.IgnoreCase.Checked, false, -1, -1, false, ReplaceWordFontSetting.FontName, ReplaceWordFontSetting.FontSize,
                                        BodyForm.MainForm.UseNewStyle.Checked, BodyForm.MainForm.WordReplace_MatchWholeWord.Checked,
                                            BodyForm.MainForm.WordReplace_IgnoreDelete.Checked, BodyForm.MainForm.WordReplace_IgnoreFiledCodes.Checked, BodyForm.MainForm.WordReplace_IgnoreFileds.Checked,
                                            BodyForm.MainForm.WordReplace_IgnoreInsert.Checked, BodyForm.MainForm.WordReplace_IgnoreShapes.Checked, BodyForm.MainForm.WordReplace_UseRegextSub.Checked, false);
                                }
                                #endregion
                                break;
                            // Unlike the Word case, the Excel case has no check on the first find
                            // box and calls the replace routine even with no pairs. Its row bounds
                            // come from ExcelStartRow and ExcelEndRow through Convert.ToInt32,
                            // which throws on non-numeric text.
                            case ConvertFileType.ExcelReplace:
                                #region Excel查找和替换
                                {
                                    // 获取所有的查找和替换字符串对
                                    List<(string, string)> stringPairs = new List<(string, string)>();

                                    // 获取两个panel的控件列表
                                    var findControls = BodyForm.MainForm.ExcelFindReplace_FindPanel.Controls.OfType<TextBox>().ToList();
                                    // Pairing here works as in the Word case: by position in each
                                    // panel, up to the shorter count.
                                    var replaceControls = BodyForm.MainForm.ExcelFindReplace_ReplacePanel.Controls.OfType<TextBox>().ToList();

                                    // 枚举查找和替换字符串对（同一行的查找框和替换框成对，查找为空的行跳过，替换为空即删除）
                                    for (int c = 0; c < Math.Min(findControls.Count, replaceControls.Count); c++)
                                    {
                                        TextBox findTextBox = findControls[c];
                                        TextBox replaceTextBox = replaceControls[c];
                                        if (!string.IsNullOrEmpty(findTextBox.Text))
                                        {
                                            stringPairs.Add((findTextBox.Text, replaceTextBox.Text));
                                        }
                                    }

                                    // 调用替换函数
                                    Util.ReplaceDocumentContent(file_name, save_file_name, "EXCEL", stringPairs,
                                        IgnoreFootText: false,
                                        NoIgnoreCase: BodyForm.MainForm.ExcelNoIgnoreCase.Checked,
                                        RemoveRowMode: BodyForm.MainForm.RemoveRows.Checked,
                                        ExcelStartRow: Convert.ToInt32(BodyForm.MainForm.ExcelStartRow.Text),
                                        ExcelEndRow: Convert.ToInt32(BodyForm.MainForm.ExcelEndRow.Text),
                                        UseRegex: BodyForm.MainForm.UseRegex.Checked,
                                        replace_word_fontName: "SimSun",
                                        replace_word_fontSize: 12,
                                        UseNewStyle: false,
                                        WordReplace_IgnoreDelete: false,
                                        WordReplace_IgnoreFiledCodes: false,
                                        WordReplace_IgnoreFileds: false,
                                        WordReplace_IgnoreInserted: false,
                                        WordReplace_IgnoreShapes: false,
                                        UseRegexSub: false,
                                        ExcelReplace_MatchWholeWord: BodyForm.MainForm.ExcelReplace_MatchWholeWord.Checked
                                        );
                                }
                                #endregion
                                break;
                            case ConvertFileType.Image2Ico:
                                // The icon size is taken from the combo's SelectedValue through
                                // Convert.ToInt32.
                                Util.ConvertImage2Ico(file_name, save_file_name, Convert.ToInt32(BodyForm.MainForm.IcoSizeDrop.SelectedValue));
                                break;
                            case ConvertFileType.Word2Excel:
                                // The single-sheet checkbox is the only option passed for Word to
                                // Excel.
                                Util.ConvertWord2Excel(file_name, save_file_name, BodyForm.MainForm.Word2Excel_ExportSingleSheet.Checked);
                                break;
                            case ConvertFileType.Excel2Word:
                                Util.ConvertExcel2Word(file_name, save_file_name);
                                break;
                            case ConvertFileType.SplitPdf:
                                // Splitting receives the output folder rather than save_file_name;
                                // the path recorded for the row afterwards is still
                                // save_file_name, and the File.Exists check below decides whether
                                // a size is shown.
                                Util.SplitPdf(file_name, SelectSavePathstring, BodyForm.MainForm.SplitPdf_Range.Checked,
                                    BodyForm.MainForm.SplitPdfRange_Start.Text.Trim(),
                                    BodyForm.MainForm.SplitPdfRange_End.Text.Trim(),
                                    int.Parse(BodyForm.MainForm.SplitPdf_PerPageCount.Value.ToString()),
                                    BodyForm.MainForm.SplitPdf_ByBookMark.Checked, BodyForm.MainForm.SplitPdf_Single.Checked);
                                break;
                            case ConvertFileType.AddWaterMarkPdf:
                                // Opacity is parsed with float.Parse from the box text, while
                                // rotation and image width and height are handed over as raw text;
                                // font settings come from PrivateFontSetting.
                                Util.AddWaterMark2Pdf(file_name, save_file_name,
                                    BodyForm.MainForm.PdfWaterMarkText.Text, float.Parse(BodyForm.MainForm.PdfWaterMarkOpcityNumber.Text.ToString()),
                                    BodyForm.MainForm.PdfWaterMarkRotateDegNumber.Text, BodyForm.MainForm.PdfWaterMarkHorSetting.SelectedIndex,
                                    BodyForm.MainForm.PDFWaterMarkVerSetting.SelectedIndex, PrivateFontSetting.FontColor, PrivateFontSetting.FontName, PrivateFontSetting.FontSize,
                                    BodyForm.MainForm.AddWaterMarkBackGroundImageFileName, BodyForm.MainForm.WaterMarkImageHeight.Text, BodyForm.MainForm.WaterMarkImageWidth.Text,
                                    BodyForm.MainForm.AddPdfWaterMark_FullScren.Checked, (int)BodyForm.MainForm.AddPdfWaterMark_FullScren_HorDmi.Value, (int)BodyForm.MainForm.AddPdfWaterMark_FullScren_VerDmi.Value,
                                    BodyForm.MainForm.AddPdfWater_CustomPostion.Checked, (double)BodyForm.MainForm.AddPdfWater_CustomPostion_X.Value, (double)BodyForm.MainForm.AddPdfWater_CustomPostion_Y.Value);
                                break;
                            case ConvertFileType.RemovePdfWaterMark:
                                Util.RemovePdfWaterMark(file_name, save_file_name);
                                break;
                            case ConvertFileType.PPT2PDF:
                                // The notes position is parsed from the combo's SelectedValue here
                                // and cast in the call below.
                                var noteposition = Enum.Parse(typeof(Aspose.Slides.Export.NotesPositions), BodyForm.MainForm.ExportNotePageCombox.SelectedValue.ToString());
                                Util.ConvertPPT2PDF(file_name, save_file_name, BodyForm.MainForm.DrawBlackLine.Checked,
                                    BodyForm.MainForm.ConvertPPT2PDFPassword.Text.Trim(), BodyForm.MainForm.ExportHiddenPage.Checked,
                                    (Aspose.Slides.Export.NotesPositions)noteposition);
                                break;
                            case ConvertFileType.PDF2PPT:
                                Util.ConvertPDF2PPT(file_name, save_file_name, BodyForm.MainForm.ExtraOcrBox.Checked, BodyForm.MainForm.SplitShapeBox.Checked, BodyForm.MainForm.RenderImageBox.Checked);
                                break;
                            case ConvertFileType.ConvertPdfCompliance:
                                // The chosen format text must match an Aspose.Pdf.PdfFormat member
                                // name for Enum.Parse to succeed.
                                var pdfformat = Enum.Parse(typeof(Aspose.Pdf.PdfFormat), BodyForm.MainForm.ConvertPdfComplianceVersion.SelectedItem.ToString());
                                Util.ConvertPdfCompliance(file_name, save_file_name, (Aspose.Pdf.PdfFormat)pdfformat);
                                break;
                            case ConvertFileType.CompressPDF:
                                // Image quality and resolution are parsed from the combo items as
                                // integers; the compression version comes from SelectedValue
                                // rather than the item text.
                                Util.CompressPDF(file_name, save_file_name, BodyForm.MainForm.CompressPDF_WEB.Checked, BodyForm.MainForm.CompressPDF_CompressImage.Checked,
                                    int.Parse(BodyForm.MainForm.CompressPDF_ImageQuailty.SelectedItem.ToString()), int.Parse(BodyForm.MainForm.CompressPDF_ImageResoution.SelectedItem.ToString()),
                                    (Aspose.Pdf.Optimization.ImageCompressionVersion)Enum.Parse(typeof(Aspose.Pdf.Optimization.ImageCompressionVersion), BodyForm.MainForm.CompressPDF_ImageCompressVersion.SelectedValue.ToString()),
                                    BodyForm.MainForm.CompressPDF_CompressImageFlate.Checked, BodyForm.MainForm.CompressPDF_RemoveUnuseStream.Checked, BodyForm.MainForm.CompressPDF_LinkSameStream.Checked,
                                    BodyForm.MainForm.CompressPDF_CancelEmbedFont.Checked, BodyForm.MainForm.CompressPDF_RemoveForms.Checked, BodyForm.MainForm.CompressPDF_RemoveUnuseObject.Checked);
                                break;
                            case ConvertFileType.CompressImage:
                                bool NotUseSelfExt = BodyForm.MainForm.CompressImage_NotUseSelfExt.Checked;
                                string compressed_file_name = string.Empty;
                                // The source extension is kept unless NotUseSelfExt or NoCompress
                                // is checked; e.g. when kept, "C:\in\b.png" goes to "D:\out\b.png"
                                // whatever ExtensionString is.
                                if (NotUseSelfExt || BodyForm.MainForm.CompressIamge_NoCompress.Checked)
                                {
                                    compressed_file_name = save_file_name;
                                }
                                else
                                {
                                    string targetExt = Path.GetExtension(file_name);
                                    compressed_file_name = Path.Combine(SelectSavePathstring, source_file_name + targetExt);
                                }
                                // JPEG, PNG and BMP settings are all parsed and passed on every
                                // call, whatever the source file's type.
                                Util.CompressImage(file_name, compressed_file_name, (Aspose.Imaging.FileFormats.Jpeg.JpegCompressionMode)(Enum.Parse(typeof(Aspose.Imaging.FileFormats.Jpeg.JpegCompressionMode), BodyForm.MainForm.CompressJpegMode_Combox.SelectedItem.ToString())),
                                    (Aspose.Imaging.FileFormats.Jpeg.JpegCompressionColorMode)(Enum.Parse(typeof(Aspose.Imaging.FileFormats.Jpeg.JpegCompressionColorMode), BodyForm.MainForm.CompressJpegColorMode_Combox.SelectedItem.ToString())),
                                    int.Parse(BodyForm.MainForm.CompressJpegQuailty_Combox.SelectedItem.ToString()),
                                    int.Parse(BodyForm.MainForm.CompressPngLevel_Combox.SelectedItem.ToString()),
                                    (Aspose.Imaging.FileFormats.Png.PngColorType)(Enum.Parse(typeof(Aspose.Imaging.FileFormats.Png.PngColorType), BodyForm.MainForm.CompressPngColorMode_Combox.SelectedItem.ToString())),
                                    (Aspose.Imaging.FileFormats.Bmp.BitmapCompression)(Enum.Parse(typeof(Aspose.Imaging.FileFormats.Bmp.BitmapCompression), BodyForm.MainForm.CompressBmpMode_Combox.SelectedItem.ToString())),
                                    int.Parse(BodyForm.MainForm.CompressBmpPixeBits_Combox.SelectedItem.ToString()),
                                    BodyForm.MainForm.CompressIamge_NoCompress.Checked);
                                break;
                            case ConvertFileType.Html2PDF:
                                // GetAwaiter().GetResult() blocks until the async HTML conversion
                                // finishes, so files stay sequential and any exception surfaces
                                // directly rather than wrapped in an AggregateException.
                                Util.ConvertHtml2PDFAsync(file_name, save_file_name,
                                    BodyForm.MainForm.html2pdf_textbox_chromepath.Text, BodyForm.MainForm.html2pdf_combox_pagesize.SelectedIndex, bool.Parse(BodyForm.MainForm.html2pdf_combox_pagedirect.SelectedValue.ToString()),
                                    BodyForm.MainForm.html2pdf_checkbox_usecss.Checked, BodyForm.MainForm.html2pdf_textbox_margin_top.Text,
                                    BodyForm.MainForm.html2pdf_textbox_margin_left.Text, BodyForm.MainForm.html2pdf_textbox_margin_bottom.Text, BodyForm.MainForm.html2pdf_textbox_margin_right.Text,
                                    BodyForm.MainForm.html2pdf_timeout.Value, BodyForm.MainForm.html2pdf_wait_timeout.Value, BodyForm.MainForm.html2pdf_wait_all_resource.Checked).GetAwaiter().GetResult();
                                break;
                            case ConvertFileType.Word2EPUB:
                                // A blank DPI box leaves the value at 100; any other text goes
                                // through int.Parse.
                                int dpi = 100;
                                if (BodyForm.MainForm.CoverImageDpi.Text != string.Empty)
                                {
                                    dpi = int.Parse(BodyForm.MainForm.CoverImageDpi.Text);
                                }
                                Util.ConvertWord2EPUB(file_name, save_file_name, BodyForm.MainForm.Word2EpubAuthorName.Text, BodyForm.MainForm.Word2EpubConverImage.Text, dpi);
                                break;
                            case ConvertFileType.EPUB2Word:
                                Util.ConvertEPUB2Word(file_name, save_file_name);
                                break;
                            case ConvertFileType.EPUB2Pdf:
                                Util.ConvertEPUB2Pdf(file_name, save_file_name);
                                break;
                            case ConvertFileType.SplitWord:
                                // Like the PDF split, the Word split writes into the folder and
                                // takes its page count from the numeric control.
                                Util.SplitWord(file_name, SelectSavePathstring, BodyForm.MainForm.SplitWord_Single.Checked,
                                    BodyForm.MainForm.SplitWord_Range_Start.Text.Trim(),
                                    BodyForm.MainForm.SplitWord_Range_End.Text.Trim(),
                                    int.Parse(BodyForm.MainForm.SplitWord_PageCount.Value.ToString()), BodyForm.MainForm.SplitWordReUpdatePageNumber.Checked);
                                break;
                            case ConvertFileType.WeBp2Image:
                                Util.ConvertWeBp2Image(file_name, save_file_name);
                                break;
                            case ConvertFileType.SplitPPT:
                                // The slide size type is parsed from the combo's item text and the
                                // scale type from its SelectedValue.
                                Util.SplitPPT(file_name, SelectSavePathstring, BodyForm.MainForm.SplitPPT_SignleExport.Checked, BodyForm.MainForm.SplitPPT_RangeExport_Start.Text,
                                    BodyForm.MainForm.SplitPPT_RangeExport_End.Text, (Aspose.Slides.SlideSizeType)Enum.Parse(typeof(Aspose.Slides.SlideSizeType), BodyForm.MainForm.SplitPdfSizeCombox.SelectedItem.ToString()),
                                    (Aspose.Slides.SlideSizeScaleType)Enum.Parse(typeof(Aspose.Slides.SlideSizeScaleType), BodyForm.MainForm.SplitPdfScaleCombox.SelectedValue.ToString()));
                                break;
                        }
                        //处理完文件后的写入进度
                        //加入目标内容
                        ListViewControl.Items[i].SubItems.Add(save_file_name);
                        // Index 2 ends up holding the output path that
                        // GetListViewLastItemContentAsync reads: on a fresh row the Add above
                        // creates index 2 after the timestamp, and this assignment sets index 2
                        // whatever the row already held.
                        ListViewControl.Items[i].SubItems[2].Text = save_file_name;
                        ListViewControl.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
                        // A size column is added only when a file exists at save_file_name, so a
                        // routine that writes somewhere else leaves the row without one.
                        if (File.Exists(save_file_name))
                        {
                            FileInfo fi = new FileInfo(save_file_name);
                            ListViewControl.Items[i].SubItems.Add(Util.GetFileSizeDisplayString(fi.Length));
                            ListViewControl.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
                        }
                        //滚动条移动
                        ListViewControl.BeginInvoke(new Action(() => { ListViewControl.Items[(i - 1 > 0 ? (i - 1) : 0)].Selected = true; ListViewControl.EnsureVisible((i - 1 > 0 ? (i - 1) : 0)); ListViewControl.Focus(); }));
                    }
                    // These lines are reached only when every row completed without an exception;
                    // otherwise the button stays disabled and the status keeps the last row
                    // number.
                    StatusLabelControl.Text = "处理完毕";
                    CallButton.Enabled = true;
                    //打开Word文档处理后选项的判断
                    if (ConverType == ConvertFileType.Word2Pdf)
                    {
                        // Opening reads sub-item 2 of WordFileListView, not of ListViewControl,
                        // blocking on the task's Result and passing each path to Process.Start.
                        if (BodyForm.MainForm.OpenPdfOptions.Checked)
                        {
                            GetListViewLastItemContentAsync(BodyForm.MainForm.WordFileListView).Result.ForEach((pdfFileName) => { System.Diagnostics.Process.Start(pdfFileName); });
                        }
                        // TempDocx holds the folder made for the last Word row, so with
                        // UseSourcePath only that folder is deleted; Directory.Delete with true
                        // removes its contents as well.
                        if (BodyForm.MainForm.RemoveTempDocx.Checked && TempDocx != string.Empty)
                        {
                            Directory.Delete(TempDocx, true);
                        }
                    }
                    // The completion prompt is posted to the form's UI thread and appears only
                    // when ShowOpenTargetDialog is exactly "on".
                    BodyForm.MainForm.BeginInvoke(new Action(() =>
                    {
                        if (string.Compare(BodyForm.MainForm.ShowOpenTargetDialog, "on", StringComparison.Ordinal) == 0)
                        {
                            // SelectSavePathstring is the chosen folder, or with UseSourcePath the
                            // last row's source folder, so only that one folder is opened.
                            if (MessageBox.Show("处理完毕，是否需要打开转换后目录？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                //打开目录
                                System.Diagnostics.Process.Start(SelectSavePathstring);
                            }
                        }
                    }));
                }
            }
        }
        #endregion
        #region 获取文件列表内容
        #region 得到当前ListView的文件列表(如果为只读请使用Async)
        /// <summary>
        /// 获取文件列表内容(只读)
        /// </summary>
        /// <param name="ListViewControl"></param>
        /// <returns></returns>
        public static Task<List<string>> GetListViewFirstItemContentAsync(ListView ListViewControl)
        {
            // The list is read on a thread-pool thread; any exception ends the read and the paths
            // gathered so far are returned.
            return Task.Run(() =>
            {
                List<string> listViewItems = new List<string>(); // 创建一个字符串列表来保存每行的子项目列表
                try
                {
                    if (ListViewControl.Items.Count > 0)
                    {
                        for (int i = 0; i < ListViewControl.Items.Count; i++)
                        {
                            // Column 0 is the source path placed there when the row was added.
                            listViewItems.Add(ListViewControl.Items[i].Text);
                        }
                    }
                }
                catch
                {
                }
                return listViewItems;
            });
        }
        /// <summary>
        /// 获取文件列表内容(只读)
        /// </summary>
        /// <param name="ListViewControl"></param>
        /// <returns></returns>
        public static Task<List<string>> GetListViewLastItemContentAsync(ListView ListViewControl)
        {
            // Same pattern as GetListViewFirstItemContentAsync, but each row contributes sub-item
            // 2, the output path written by ConvertStart.
            return Task.Run(() =>
            {
                List<string> listViewItems = new List<string>(); // 创建一个字符串列表来保存每行的子项目列表
                try
                {
                    if (ListViewControl.Items.Count > 0)
                    {
                        for (int i = 0; i < ListViewControl.Items.Count; i++)
                        {
                            // A row without a sub-item at index 2 throws, and the catch then
                            // returns only the rows before it; e.g. if row 0 has not been
                            // converted the result is empty.
                            listViewItems.Add(ListViewControl.Items[i].SubItems[2].Text);
                        }
                    }
                }
                catch
                {
                }
                return listViewItems;
            });
        }
        /// <summary>
        /// 得到目标PDF文件列表
        /// </summary>
        /// <returns></returns>
        public static Task<List<string>> GetPdfFileNamesAsync()
        {
            // Returns the output paths recorded in PdfFileListView, not its source paths, read in
            // the same stop-at-first-gap way.
            return GetListViewLastItemContentAsync(BodyForm.MainForm.PdfFileListView);
        }
        #endregion
        #endregion
    }
}
