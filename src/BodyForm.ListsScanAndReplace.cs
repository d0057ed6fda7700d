using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Runtime;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
#if UNUSED_USINGS // namespaces nothing supplies and nothing here uses (see README)
using DocumentTools.Json;
#endif
using Newtonsoft.Json;
using NTwain;
using NTwain.Data;
using Application = System.Windows.Forms.Application;

namespace DocumentTools
{
    public partial class BodyForm : Form
    {
        /// <summary>
        /// ListView控件的DragDrop事件处理
        /// </summary>
        /// <param name="sender">ListView控件</param>
        /// <param name="e">DragEventArgs类型的参数</param>
        /// <remarks>
        /// 当文件拖动到ListView控件上时，触发这个事件，获取拖动过来的文件名，
        /// 将文件名添加到ListView中。
        /// </remarks>
        private void ListviewDragDrop(object sender, DragEventArgs e)
        {
            // A drop is handled in one of two ways. Files from the shell are added to the list
            // with that list's allowed extensions. ListViewItems dragged within the control are
            // reordered.
            var senderItem = sender as ListView;
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                var droppedFiles = e.Data.GetData(DataFormats.FileDrop, false) as string[];
                //getting all the files
                switch (senderItem.Name)
                {
                    // Cases match on the control's Name string. A list whose Name is not listed
                    // here accepts no dropped files, although the sorter below is still assigned.
                    case "WordFileListView":
                        UI.AddFilesToListViewWithNotDialog(droppedFiles, this.WordFileListView,
                            new string[] { ".doc", ".docx", ".wps" });
                        break;
                    case "PdfFileListView":
                        UI.AddFilesToListViewWithNotDialog(droppedFiles, this.PdfFileListView, new string[] { ".pdf" });
                        break;
                    case "ExcelFileListView":
                        UI.AddFilesToListViewWithNotDialog(droppedFiles, this.ExcelFileListView,
                            new string[] { ".xls", ".xlsx", ".et" });
                        break;
                    case "DocumentsListView":
                        UI.AddFilesToListViewWithNotDialog(droppedFiles, this.DocumentsListView,
                            new string[] { ".doc", ".docx", ".pdf", ".xls", ".xlsx" });
                        break;
                    case "PDF2ExcelFileView":
                        UI.AddFilesToListViewWithNotDialog(droppedFiles, this.PDF2ExcelFileView, new string[] { ".pdf" });
                        break;
                    case "MergePdfFileView":
                        UI.AddFilesToListViewWithNotDialog(droppedFiles, this.MergePdfFileView,
                            new string[] { ".pdf", ".jpg", ".png", ".bmp", ".tif" });
                        break;
                    case "ReplaceWordFileList":
                        UI.AddFilesToListViewWithNotDialog(droppedFiles, this.ReplaceWordFileList,
                            new string[] { ".doc", ".docx", ".wps" });
                        break;
                    case "ReplaceExcelFileView":
                        UI.AddFilesToListViewWithNotDialog(droppedFiles, this.ReplaceExcelFileView,
                            new string[] { ".xls", ".xlsx" });
                        break;
                    case "DecodeMatrixWordListView":
                        UI.AddFilesToListViewWithNotDialog(droppedFiles, this.DecodeMatrixWordListView,
                            new string[] { ".doc", ".docx", ".pdf" });
                        break;
                    case "IcoFileView":
                        UI.AddFilesToListViewWithNotDialog(droppedFiles, IcoFileView, new string[] { ".jpg", ".png", ".bmp" });
                        break;
                    case "MergeWordFileList":
                        UI.AddFilesToListViewWithNotDialog(droppedFiles, MergeWordFileList,
                            new string[] { ".doc", ".docx", ".wps" });
                        break;
                    case "Word2ExcelFileList":
                        UI.AddFilesToListViewWithNotDialog(droppedFiles, Word2ExcelFileList,
                            new string[] { ".doc", ".docx", ".wps" });
                        break;
                    case "Excel2WordFileList":
                        UI.AddFilesToListViewWithNotDialog(droppedFiles, Excel2WordFileList,
                            new string[] { ".xls", ".xlsx" });
                        break;
                    case "SplitPdfFileList":
                        UI.AddFilesToListViewWithNotDialog(droppedFiles, SplitPdfFileList, new string[] { ".pdf" });
                        break;
                    case "PdfWaterMarkFileList":
                        UI.AddFilesToListViewWithNotDialog(droppedFiles, PdfWaterMarkFileList, new string[] { ".pdf" });
                        break;
                    case "RemovePdfWaterMarkFileList":
                        UI.AddFilesToListViewWithNotDialog(droppedFiles, RemovePdfWaterMarkFileList, new string[] { ".pdf" });
                        break;
                    case "PPT2PdfFileList":
                        UI.AddFilesToListViewWithNotDialog(droppedFiles, PPT2PdfFileList, new string[] { ".ppt", ".pptx" });
                        break;
                    case "PDF2PPTFileList":
                        UI.AddFilesToListViewWithNotDialog(droppedFiles, PDF2PPTFileList, new string[] { ".pdf" });
                        break;
                    case "ConvertPdfComplianceFileList":
                        UI.AddFilesToListViewWithNotDialog(droppedFiles, ConvertPdfComplianceFileList, new string[] { ".pdf" });
                        break;
                    case "ConvertImage2PDFFileList":
                        UI.AddFilesToListViewWithNotDialog(droppedFiles, ConvertImage2PDFFileList,
                            new string[] { ".jpg", ".jpeg", ".png", ".bmp" });
                        break;
                    case "CompressPdfFileList":
                        UI.AddFilesToListViewWithNotDialog(droppedFiles, CompressPdfFileList, new string[] { ".pdf" });
                        break;
                    case "CompressImageFileList":
                        UI.AddFilesToListViewWithNotDialog(droppedFiles, CompressImageFileList,
                            new string[] { ".jpg", ".jpeg", ".png", ".bmp", ".svg" });
                        break;
                    case "Word2EPUBFileList":
                        UI.AddFilesToListViewWithNotDialog(droppedFiles, Word2EPUBFileList,
                            new string[] { ".doc", ".docx", ".wps" });
                        break;
                    case "EPUB2WORDFileList":
                        UI.AddFilesToListViewWithNotDialog(droppedFiles, EPUB2WORDFileList, new string[] { ".epub" });
                        break;
                    case "EPUB2PDFFileList":
                        UI.AddFilesToListViewWithNotDialog(droppedFiles, EPUB2PDFFileList, new string[] { ".epub" });
                        break;
                    case "HTML2PDFFileList":
                        UI.AddFilesToListViewWithNotDialog(droppedFiles, HTML2PDFFileList, new string[] { ".html", ".htm", ".mhtml", ".mht" });
                        break;
                    case "SplitWordFileList":
                        UI.AddFilesToListViewWithNotDialog(droppedFiles, SplitWordFileList, new string[] { ".doc", ".docx", ".wps" });
                        break;
                    case "WebpFileList":
                        UI.AddFilesToListViewWithNotDialog(droppedFiles, WebpFileList, new string[] { ".webp" });
                        break;
                    case "SplitPPTFilesList":
                        UI.AddFilesToListViewWithNotDialog(droppedFiles, SplitPPTFilesList, new string[] { ".ppt", ".pptx" });
                        break;
                }
                //Sort
                senderItem.ListViewItemSorter = new ListViewItemComparer_ASC();
            }
            else if (e.Data.GetDataPresent("ListViewItemArray"))
            {
                //Get index of item to insert into
                var dropPoint = senderItem.PointToClient(new Point(e.X, e.Y));
                var item = senderItem.GetItemAt(dropPoint.X, dropPoint.Y);

                //Check if insert into last item or an empty area
                var insertIndex = item != null ? item.Index : (senderItem.Items.Count - 1);

                // This format name must match the one ListviewItemDrag puts into the DataObject.
                // Otherwise the reorder branch receives null and does nothing.
                var itemArray = (ListViewItem[])e.Data.GetData("ListViewItemArray");
                if (itemArray != null)
                {
                    //Remove moved items and insert them at the dragged index
                    foreach (var listViewItem in itemArray) senderItem.Items.Remove(listViewItem);
                    insertIndex = Math.Min(insertIndex, senderItem.Items.Count);
                    // The items are inserted at consecutive positions, so a multi-item drag keeps
                    // the order they had in SelectedItems.
                    for (var i = 0; i < itemArray.Length; i++) senderItem.Items.Insert(insertIndex + i, itemArray[i]);
                }
            }
        }

        [Obsolete]
        private void ListviewItemDrag(object sender, ItemDragEventArgs e)
        {
            var senderItem = sender as ListView;
            // The selection is copied into an array before the drag starts. Removing items during
            // the drop then cannot change the set being moved.
            var items = senderItem.SelectedItems.Cast<ListViewItem>().ToArray();
            senderItem.DoDragDrop(new DataObject("ListViewItemArray", items), DragDropEffects.Move);
        }

        private void ListViewDragOver(object sender, DragEventArgs e)
        {
            // Every drag over the list is accepted as a move. Filtering happens only in
            // ListviewDragDrop.
            e.Effect = DragDropEffects.Move;
        }

        private void DownloadFrameWorkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(Util.GetEmbedResourceObj("Link_Download_Net48", "").ToString());
        }

        private void InitTwain()
        {
            // The identity is built from this assembly and limited to image data. Handlers are
            // attached after Open, and the session stays open for the life of the form.
            var appInfo = TWIdentity.CreateFromAssembly(DataGroups.Image, Assembly.GetExecutingAssembly());
            twainSession = new TwainSession(appInfo);
            twainSession.Open();

            twainSession.DataTransferred += Twain_Scanning;
            // This runs when a scan run ends. It reports the time only when at least one image was
            // saved (ScanSeconds > 0), then closes the source that StartScanButton_Click opened.
            twainSession.SourceDisabled += (twainSender, twainArgs) =>
            {
                if (ScanSeconds > 0)
                    ScanSpendTime.Text = $"本次扫描时间：{ScanSeconds}秒";
                dataSource.Close();
                GC.Collect();
            };

            twainSession.TransferReady += (twainSender, twainArgs) =>
            {
            };
        }

        private void SelectTwainDevice_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A null result, when no source is chosen, leaves the controls unchanged.
            dataSource = twainSession.ShowSourceSelector();
            if (dataSource != null)
            {
                // The source is opened here only to read its capabilities and is closed again
                // below. StartScanButton_Click opens it again before scanning.
                var openResult = dataSource.Open();
                if (openResult == ReturnCode.Success)
                {
                    //Power Time 
                    if (dataSource.Capabilities.CapPowerSaveTime.IsSupported)
                    {
                        TwainSleepTimeSet.DataSource = dataSource.Capabilities.CapPowerSaveTime.GetValues().ToList();
                        TwainSleepTimeSet.SelectedItem = dataSource.Capabilities.CapPowerSaveTime.GetCurrent();
                        TwainSetDeviceSaveTime.Enabled = true;
                    }
                    else
                    {
                        // An unsupported power-save setting shows a placeholder entry and disables
                        // the set button.
                        TwainSleepTimeSet.DataSource = new[] { "不支持" };
                        TwainSetDeviceSaveTime.Enabled = false;
                    }

                    //DPI
                    if ((dataSource.Capabilities.ICapXResolution.IsSupported) ||
                        (dataSource.Capabilities.ICapYResolution.IsSupported))
                    {
                        // The DPI list is filled from X resolution values only. The scan step
                        // applies the chosen value to both X and Y.
                        TwainDpi.DataSource = dataSource.Capabilities.ICapXResolution.GetValues().ToList();
                        TwainDpi.SelectedItem = dataSource.Capabilities.ICapXResolution.GetCurrent();
                    }

                    //Page
                    if (dataSource.Capabilities.ICapSupportedSizes.IsSupported)
                    {
                        TwainPaperSizeBox.DataSource = dataSource.Capabilities.ICapSupportedSizes.GetValues().ToList();
                        TwainPaperSizeBox.SelectedItem = dataSource.Capabilities.ICapSupportedSizes.GetCurrent();
                    }

                    //SerialNumber
                    if (dataSource.Capabilities.CapSerialNumber.CanGet)
                        ScanSerialNumberTextBox.Text = dataSource.Capabilities.CapSerialNumber.GetValues().FirstOrDefault() ?? "";
                    else ScanSerialNumberTextBox.Text = "无";

                    if (ExportCaps.Checked)
                    {
                        //输出扫描仪底层支持的选项
                        var DebugName = dataSource.Name + "_Support_Capabilities.txt";
                        if (File.Exists(DebugName))
                            File.Delete(DebugName);
                        dataSource.Capabilities.CapSupportedCaps.GetValues().ToList().ForEach(capability =>
                        {
                            // The file is opened and closed again for every capability line, and
                            // lines are appended in the order the device reports them.
                            var sw = File.AppendText(DebugName);
                            sw.WriteLine(capability);
                            sw.Close();
                        });
                    }

                    dataSource.Close();
                }
            }
        }

        private void SetTwainDevice_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Without a selected device, the session's default source is used. ShowUIOnly opens
            // the device's own settings dialog without scanning.
            if (dataSource == null)
                dataSource = twainSession.DefaultSource;
            if (dataSource?.Open() == ReturnCode.Success)
                dataSource?.Enable(SourceEnableMode.ShowUIOnly, false, IntPtr.Zero);
        }

        private void StartScanButton_Click(object sender, EventArgs e)
        {
            if (ScanPictureSavePathBox.Text != string.Empty)
            {
                // Per-run counters are reset here. TotalTempImageCount keeps growing across runs
                // until ResetTotalScanNumber_Click clears it.
                TempImageCount = 0;
                ScanSeconds = 0;
                if (dataSource == null)
                    dataSource = twainSession.DefaultSource;
                // Numbering continues after the files already in the folder. With 3 files present,
                // the first new image is saved as ScanImage_4.jpg because of the pre-increment in
                // Twain_Scanning, and a name already taken is skipped. Every file in the folder is
                // counted, not only earlier scans.
                ImageIndex = Directory.GetFiles(ScanPictureSavePathBox.Text).Length;
                if (dataSource?.Open() == ReturnCode.Success)
                {
                    //DPI
                    if (dataSource.Capabilities.ICapXResolution.CanSet && dataSource.Capabilities.ICapYResolution.CanSet &&
                        TwainDpi.Items.Count > 0)
                    {
                        // The cast to TWFix32 requires the combo to hold values taken from
                        // ICapXResolution.GetValues. The same value is written to Y.
                        dataSource.Capabilities.ICapXResolution.SetValue((TWFix32)TwainDpi.SelectedItem);
                        dataSource.Capabilities.ICapYResolution.SetValue((TWFix32)TwainDpi.SelectedItem);
                    }

                    //双面扫描
                    if (DoubleScanBox.Checked)
                        if (dataSource.Capabilities.CapDuplex.IsSupported)
                            dataSource.Capabilities.CapDuplexEnabled.SetValue(BoolType.True);

                    //Blank Page
                    if (SkipBlankPage.Checked)
                        if (dataSource.Capabilities.ICapAutoDiscardBlankPages.IsSupported)
                            dataSource.Capabilities.ICapAutoDiscardBlankPages.SetValue(BlankPage.Auto);

                    //Scan Num
                    if (TwainScanNumberSet.Text != string.Empty)
                    {
                        // A positive count sets CAP_XFERCOUNT to that many pages and turns duplex
                        // off unless double-sided scanning is ticked. Zero or a negative number
                        // sets -1, which TWAIN reads as "transfer every page available". Text that
                        // does not parse leaves the device setting unchanged.
                        int ScanNumberCount;
                        if (int.TryParse(TwainScanNumberSet.Text, out ScanNumberCount))
                            if (dataSource.Capabilities.CapXferCount.CanSet)
                            {
                                if (ScanNumberCount > 0)
                                {
                                    //关闭双面扫描
                                    if (dataSource.Capabilities.CapDuplex.IsSupported && !DoubleScanBox.Checked)
                                        dataSource.Capabilities.CapDuplexEnabled.SetValue(BoolType.False);
                                    dataSource.Capabilities.CapXferCount.SetValue(ScanNumberCount);
                                }
                                else dataSource.Capabilities.CapXferCount.SetValue(-1);
                            }
                    }

                    // The device's own interface is used when ticked. Otherwise a scan without UI
                    // is started only if the device reports CAP_UICONTROLLABLE.
                    if (UseInterfaceUi.Checked)
                    {
                        (sender as Button).Enabled = false;
                        dataSource.Enable(SourceEnableMode.ShowUI, false, IntPtr.Zero);
                        (sender as Button).Enabled = true;
                        // Twain_Scanning calls Restart on this stopwatch for every transferred
                        // image.
                        ScanStopWatch = new Stopwatch();
                    }
                    else if (dataSource.Capabilities.CapUIControllable.IsSupported)
                    {
                        (sender as Button).Enabled = false;
                        dataSource.Enable(SourceEnableMode.NoUI, false, IntPtr.Zero);
                        (sender as Button).Enabled = true;
                        ScanStopWatch = new Stopwatch();
                    }
                }
            }
        }

        private void Twain_Scanning(object sender, DataTransferredEventArgs e)
        {
            // Called once per transferred page. The image is disposed after being saved as JPEG,
            // whatever format the device sent.
            using (var img = Image.FromStream(e.GetNativeImageStream()))
            {
                //save
                if (ScanPictureSavePathBox.Text != string.Empty)
                {
                    // The stopwatch is restarted and stopped around each image's save and label
                    // update, and the elapsed time is added to ScanSeconds. The reported time is
                    // the total time spent saving, not the time the device took. For example,
                    // three images at 0.2 s each report 0.6 s.
                    ScanStopWatch.Restart();
                    TempImageCount++;
                    TotalTempImageCount++;
                    string targetImage;
                    do
                        targetImage =
                            Path.Combine(ScanPictureSavePathBox.Text, string.Format("ScanImage_{0}.jpg",  ++ImageIndex));
                    while (File.Exists(targetImage));
                    img.Save(targetImage, ImageFormat.Jpeg);
                    PreviewPictureName.Text = "图片名称：" + Path.GetFileName(targetImage);
                    NowScanNumber.Text = $"本次扫描数量：{TempImageCount}";
                    ScannTotalNumber.Text = $"扫描总数量：{TotalTempImageCount}";
                    // The folder is recounted after every save, so the label includes files that
                    // did not come from this scan.
                    SavedPathFileCount.Text =
                        $"扫描路径内文件数量：{Directory.GetFiles(ScanPictureSavePathBox.Text).Length}";
                    ScanStopWatch.Stop();
                    ScanSeconds += ScanStopWatch.Elapsed.TotalSeconds;
                }
            }
        }

        /// <summary>
        ///     Set Save Scann Pictures Directory
        /// </summary>
        private void SelectScanPath_Click(object sender, EventArgs e)
        {
            var ScanPath = Util.ShowSelectDialog(false, true).FirstOrDefault();
            // string.Compare against null is non-zero for every non-null string, so only a null
            // path is rejected. FirstOrDefault gives null when the dialog returns nothing.
            if (string.Compare(ScanPath, null, StringComparison.Ordinal) != 0)
            {
                ScanPictureSavePathBox.Text = ScanPath;
                SavedPathFileCount.Text = $"扫描路径内文件数量：{Directory.GetFiles(ScanPath).Length}";
            }
        }

        /// <summary>
        /// Timer Event -> Get memory info
        /// </summary>
        private async void MemoryTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                var MemoryInfo = Util.GetProcessUsedMemory();
                // The percentage is used GB divided by total GB, times 100, rounded to two places.
                // For example, 0.5 GB used of 16 GB gives 3.13.
                var MemoryUsedPercent =
                    Math.Round(Util.Byte2GB((long)MemoryInfo.Used) / MemoryInfo.TotalMemory * 100, 2);
                Invoke(new Action(() =>
                {
                    MemoryStatusLabel.Text = string.Format(
                        "占用内存：{0:f2}MB|可用内存：{1:f2}GB|总内存：{2:f2}GB|程序占用比例（{3}%）", MemoryInfo.Used / 1024.0 / 1024.0,
                        MemoryInfo.FreeMemory, MemoryInfo.TotalMemory, MemoryUsedPercent);
                    // The bar works in whole GB. Both the maximum and the value are truncated to
                    // int, so 15.9 GB total gives a maximum of 15, and 0.8 GB used shows as 0.
                    MemoryProgressBar.Maximum = (int)MemoryInfo.TotalMemory;
                    MemoryProgressBar.Value = (int)(Util.Byte2GB((long)MemoryInfo.Used));
                    MemoryProgressBar.ToolTipText = $"程序占用比例：{MemoryUsedPercent}%";
                }));
                //GetOnlineApplicationList
                await GetOnlineApplicationCMD();
            }
            catch (Exception)
            {
            }
        }

        private void RemoveAllFiles_Click(object sender, EventArgs e)
        {
            if (ScanPictureSavePathBox.Text != string.Empty)
            {
                // This deletes every file in the scan folder, not only ScanImage_*.jpg files.
                var ScannedFiles = Directory.GetFiles(ScanPictureSavePathBox.Text);
                if (ScannedFiles.Length != 0)
                {
                    // The preview bitmaps and the PictureBox image are released before any file is
                    // deleted.
                    if (TempScannedImageBmpList.Count > 0)
                    {
                        TempScannedImageBmpList.ForEach(ScannBmp => { ScannBmp.Dispose(); });
                        PreviewPictureBox.Image.Dispose();
                        PreviewPictureBox.Image = null;
                        TempScannedImageBmpList.Clear();
                    }

                    foreach (var scanFile in ScannedFiles)
                    {
                        File.Delete(scanFile);
                        // The count is refreshed after each single deletion.
                        SavedPathFileCount.Text =
                            $"扫描路径内文件数量：{Directory.GetFiles(ScanPictureSavePathBox.Text).Length}";
                    }
                }
            }
        }

        private void ResetTotalScanNumber_Click(object sender, EventArgs e)
        {
            TotalTempImageCount = 0;
            ScannTotalNumber.Text = "扫描总数量：0";
        }

        private void SelectReplaceWordFilesButton_Click(object sender, EventArgs e)
        {
            UI.AddWordReplaceFiles();
        }

        private void ReplaceWordContentButton_Click(object sender, EventArgs e)
        {
            // Each conversion runs on a pool thread. Any exception that escapes ConvertStart is
            // shown through BeginInvoke on the form's thread, and the button is enabled again
            // there.
            Task.Run(() =>
            {
                try
                {
                    // The output extension is .docx. The checkbox is passed on as the save-source
                    // flag.
                    UI.ConvertStart(ReplaceWordFileList, ReplaceWordContentStatusText, ConvertFileType.WordReplace,
                        ".docx", WordTextReplace_SaveSourceBox.Checked, sender as Button);
                }
                catch (Exception ex)
                {
                    BeginInvoke(new Action(() =>
                    {
                        MessageBox.Show(ex.Message, "错误",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        (sender as Button).Enabled = true;
                    }));
                }
            });
        }

        private void TurialRegex_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void OnlineRegextTool_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://c.runoob.com/front-end/854/");
        }

        private void SelectRelaceExcelButton_Click(object sender, EventArgs e)
        {
            UI.AddExcelReplaceFiles();
        }

        private void ReplaceExcelContentButton_Click(object sender, EventArgs e)
        {
            Task.Run(() =>
            {
                try
                {
                    // Excel replacement always passes false for the save-source flag.
                    UI.ConvertStart(ReplaceExcelFileView, ReplaceExcelStatusText, ConvertFileType.ExcelReplace, ".xlsx",
                        false, sender as Button);
                }
                catch (Exception ex)
                {
                    BeginInvoke(new Action(() =>
                    {
                        MessageBox.Show(ex.Message, "错误",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        (sender as Button).Enabled = true;
                    }));
                }
            });
        }

        private void ExcelRegexReadMe_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://c.runoob.com/front-end/854/");
        }

        private void TabPage_12_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void DecodeDataMarix_Click(object sender, EventArgs e)
        {
            var DecodeCount = 0;
            DecodeDataMatrixView.Nodes.Clear();
            Task.Run(() =>
            {
                // .Result blocks this pool thread until the list's file names are read. Files are
                // then decoded one after another into the tree view.
                UI.GetListViewFirstItemContentAsync(DecodeMatrixWordListView).Result
                    .ForEach(FileName =>
                    {
                        // The counter is pre-incremented, so the status shows 1 for the first
                        // file.
                        DecodeDataMatixStatusText.Text = $"正在解析第{++DecodeCount}个文件";
                        Util.ReadDocumentDataMatrix(FileName, DecodeDataMatrixView);
                    });
                DecodeDataMatixStatusText.Text = "处理完毕";
            });
        }

        private void SelectDataMatrixWord_Click(object sender, EventArgs e)
        {
            UI.AddDataMatrixWordFiles();
        }

        private void 展开折叠本节点全部ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DecodeDataMatrixView.SelectedNode.ExpandAll();
        }

        private void 展开折叠全部节点ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (TreeNode MainNode in DecodeDataMatrixView.Nodes) MainNode.ExpandAll();
        }

        private void 打开文件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The node text is treated as a file path. Nodes whose text is not an existing file
            // are ignored.
            if (File.Exists(DecodeDataMatrixView.SelectedNode.Text))
                Process.Start(DecodeDataMatrixView.SelectedNode.Text);
        }

        private void DownloadNetfx35_Click(object sender, EventArgs e)
        {
            Util.DownloadFile(
                System.Configuration.ConfigurationManager.AppSettings["DownloadNetfx35Url"],
                "Net35.zip", Downloadfx35Progress, ProcessLabel);
        }

        private void LanzouNetfx_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(Util.GetEmbedResourceObj("Link_NetPan_Download_NetFx35", "").ToString());
        }

        private void ReleaseRegistry_Click(object sender, EventArgs e)
        {
            // An empty result is treated as cancelled, and nothing is written.
            var ExportRegPath = Util.ShowSaveFileDialog("注册表文件|*.reg", "保存文件");
            if (ExportRegPath != string.Empty)
            {
                var ReleaseRegText = Util.GetEmbedResourceObj("注册", "");
                // Encoding.Default is the system ANSI code page, not UTF-8.
                File.WriteAllText(ExportRegPath, ReleaseRegText.ToString(), Encoding.Default);
                MessageBox.Show("释放完成，请用管理员身份运行本文件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void Label9_DoubleClick(object sender, EventArgs e)
        {
            // A double-click toggles the release button between enabled and disabled.
            if (ReleaseRegistry.Enabled)
                ReleaseRegistry.Enabled = false;
            else
                ReleaseRegistry.Enabled = true;
        }

        private void SelectFilesIco_Click(object sender, EventArgs e)
        {
            UI.AddIcoConvertFiles();
        }

        private void ConvertImage2Ico_Click(object sender, EventArgs e)
        {
            Task.Run(() =>
            {
                try
                {
                    UI.ConvertStart(IcoFileView, Image2IcoStatusText, ConvertFileType.Image2Ico, ".ico", false,
                        sender as Button);
                }
                catch (Exception ex)
                {
                    BeginInvoke(new Action(() =>
                    {
                        MessageBox.Show(ex.Message, "错误",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        (sender as Button).Enabled = true;
                    }));
                }
            });
        }

        private void BodyForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Temporary help PDFs are deleted only when a path was recorded for them.
            if (ChangeReportItemTempHelpPdfFile != string.Empty)
                File.Delete(ChangeReportItemTempHelpPdfFile);
            if (ChangeExamComputerNameHelpPdfFile != string.Empty)
                File.Delete(ChangeExamComputerNameHelpPdfFile);
            if (VoteMssTifHelpPdfFile != string.Empty)
                File.Delete(VoteMssTifHelpPdfFile);
            MainNotify.Visible = false;
            MainNotify.Icon =
                null; //设置此项目，可以修正最小化所在区域图标不消失的现象 因为不释放资源，导致进程结束时自带的图标消失存在记忆现象而无法擦除等特征
            MainNotify.Dispose();
            // Environment.Exit ends the process at once, including any conversion still running on
            // pool threads.
            Environment.Exit(0);
        }

        private void MainTabPage_DoubleClick(object sender, EventArgs e)
        {
        }

        private void LinkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(Util.GetEmbedResourceObj("Link_52Pojie", "").ToString());
        }

        private void SelectMergeWordFiles_Click(object sender, EventArgs e)
        {
            UI.AddMergeWordFiles();
        }

        private void MergeWordFile_Click(object sender, EventArgs e)
        {
            // .Result blocks the UI thread until the file list has been read. With no files,
            // nothing happens.
            var MergeWordFiles = UI.GetListViewFirstItemContentAsync(MergeWordFileList);
            if (MergeWordFiles.Result.Count > 0)
            {
                //提示输入文件名称和文件路径
                var MergeWordFileName = Util.ShowSaveFileDialog("WORD文档|*.docx", "设置文件名称");
                // An empty name from the save dialog is treated as cancelled.
                if (MergeWordFileName != string.Empty)
                    Task.Run(() =>
                    {
                        try
                        {
                            (sender as Button).Enabled = false;
                            // The directory is kept so the prompt can open it after the merge.
                            var MeregeDirectory = Path.GetDirectoryName(MergeWordFileName);
                            MeregeWordStatusText.Text = "正在合并中...";
                            Util.MergeWordFile(MergeWordFiles.Result, MergeWordFileName);
                            MeregeWordStatusText.Text = "合并完毕，右键名称可移除文件";
                            (sender as Button).Enabled = true;
                            // The prompt is queued to the form's thread with BeginInvoke so the
                            // MessageBox has the form as its owner thread.
                            BeginInvoke(new Action(() =>
                            {
                                if (MessageBox.Show("合并完毕，是否需要打开合并文件所在目录？", "提示", MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Information) ==
                                    DialogResult.Yes) Process.Start(MeregeDirectory);
                            }));
                        }
                        catch (Exception ex)
                        {
                            BeginInvoke(new Action(() =>
                            {
                                MessageBox.Show(ex.Message, "错误",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                                (sender as Button).Enabled = true;
                            }));
                        }
                    });
            }
        }

        private void SelectWord2ExcelFiles_Click(object sender, EventArgs e)
        {
            UI.AddWord2ExcelFiles();
        }

        private void ConvertWord2Excel_Click(object sender, EventArgs e)
        {
            Task.Run(() =>
            {
                try
                {
                    UI.ConvertStart(Word2ExcelFileList, ConverWord2ExcelStatusText, ConvertFileType.Word2Excel,
                        ".xlsx", word2excel_save_source.Checked, sender as Button);
                }
                catch (Exception ex)
                {
                    BeginInvoke(new Action(() =>
                    {
                        MessageBox.Show(ex.Message, "错误",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        (sender as Button).Enabled = true;
                    }));
                }
            });
        }

        private void SelectExcel2WordFiles_Click(object sender, EventArgs e)
        {
            UI.AddExcel2WordFiles();
        }

        private void ConvertExcel2Word_Click(object sender, EventArgs e)
        {
            Task.Run(() =>
            {
                try
                {
                    UI.ConvertStart(Excel2WordFileList, ConvertExcel2WordStatusText, ConvertFileType.Excel2Word,
                        ".docx", excel2word_save_source.Checked, sender as Button);
                }
                catch (Exception ex)
                {
                    BeginInvoke(new Action(() =>
                    {
                        MessageBox.Show(ex.Message, "错误",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        (sender as Button).Enabled = true;
                    }));
                }
            });
        }

        private void SelectSplitPdf_Click(object sender, EventArgs e)
        {
            UI.AddSplitPdfFiles();
        }

        private void StartSplitPdf_Click(object sender, EventArgs e)
        {
            Task.Run(() =>
            {
                try
                {
                    UI.ConvertStart(SplitPdfFileList, SplitPdfStatusText, ConvertFileType.SplitPdf, ".pdf",
                        false, sender as Button);
                }
                catch (Exception ex)
                {
                    BeginInvoke(new Action(() =>
                    {
                        MessageBox.Show(ex.Message, "错误",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        (sender as Button).Enabled = true;
                    }));
                }
            });
        }

        private void SelectWaterMarkPdfFiles_Click(object sender, EventArgs e)
        {
            UI.AddWaterMarkPdfFiles();
        }
    }
}
