/*
 * Wires up the form's event handlers for the image-folder watcher, the test-file menu, the tray
 * icon, exiting, some paired option controls, and PDF watermark position presets. The watcher
 * Created handler filters by extension, waits the configured delay, and only if the file still
 * exists shows its name and optionally raises a toast or balloon notification. For watermark
 * presets, one button reads the selected PDF's first-page size on a worker thread, stores nine X/Y
 * pairs in the shared tuple PdfWaterMarkPreCustomPostionValue, and then opens a menu whose items
 * copy one pair into the X/Y boxes. Other handlers copy combo box items to the clipboard and
 * extract an embedded help PDF to a temp file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DocumentTools;
using Microsoft.Extensions.Logging.Abstractions;
using System.Diagnostics;
using Microsoft.Web.WebView2.Core;
using System.Runtime.InteropServices;
using Microsoft.Toolkit.Uwp.Notifications;
using AutoUpdaterDotNET;

namespace DocumentTools
{
    public partial class BodyForm : Form
    {
        #region Event And Other
        /// <summary>
        /// Runs for each file created in the watched folder. After the await, the code may not be
        /// on the UI thread, so the file-name box is updated through Invoke rather than set
        /// directly.
        /// </summary>
        private async void TempSystemFileWatcher_Watch_JPG_TIFF_Created(object sender, FileSystemEventArgs e)
        {
            // Only the include list can let a file through, because Path.GetExtension returns just
            // the last suffix: "scan.jpg.err" yields ".err", which is not in the include list, so
            // it is ignored.
            string[] TempFileExclude = new string[] { ".jpg.err", ".jpg.han", ".tif.err", ".tif.han" };
            string[] TempFileInclude = new string[] { ".jpg", ".tif", ".bmp" };
            // Lower-casing plus the ignore-case comparisons mean "IMG.JPG" yields ".jpg" and
            // passes.
            string TempFileExtension = Path.GetExtension(e.Name).ToLower();
            if (!Array.Exists(TempFileExclude, x => TempFileExtension.Equals(x, StringComparison.OrdinalIgnoreCase)) &&
                Array.Exists(TempFileInclude, x => TempFileExtension.Equals(x, StringComparison.OrdinalIgnoreCase)))
            {
                // Built here but executed later on the UI thread via Invoke, once the file is
                // known to still exist.
                Action action = new(() => LatestWatcherFileNameBox.Text = e.Name);
                // The numeric box value goes through text and double parsing; if parsing fails
                // there is no delay at all. For example, a value of 500 waits half a second.
                bool TempDelayParsed = double.TryParse(WatcherTimeDelayOut.Value.ToString(), out double TempDelayMilliseconds);
                if (TempDelayParsed)
                {
                    await Task.Delay(TimeSpan.FromMilliseconds(TempDelayMilliseconds));
                }
                // Files that were removed or renamed during the delay are skipped silently, with
                // no UI update and no notification.
                if (File.Exists(e.FullPath))
                {
                    LatestWatcherFileNameBox.Invoke(action);
                    if (WatcherSendNotify.Checked)
                    {
                        // The version string must be non-empty and parse to 10 or more to use a
                        // toast; otherwise the tray balloon is used instead.
                        string TempWinVersion = Util.Check_11_Or_10_Version();
                        if (!string.IsNullOrEmpty(TempWinVersion) && int.Parse(TempWinVersion) >= 10)
                        {
                            // The new image is used both as the inline picture and as the circular
                            // app logo. Group and Tag are set to the same constant text for every
                            // toast this handler raises.
                            new ToastContentBuilder()
                            .AddText("补充功能-图片文件监控", AdaptiveTextStyle.HeaderNumeral)
                            .AddText(e.Name, AdaptiveTextStyle.BodySubtle)
                            .AddInlineImage(new Uri(e.FullPath))
                            .AddAppLogoOverride(new Uri(e.FullPath, UriKind.Absolute), ToastGenericAppLogoCrop.Circle)
                            .Show(toast => { toast.Group = "补充功能-图片文件监控"; toast.Tag = "补充功能-图片文件监控"; });
                        }
                        else
                        {
                            // The timeout argument is 0.
                            MainNotify.ShowBalloonTip(0, "最新文件", e.Name, ToolTipIcon.Info);
                        }
                    }



                }
            }



        }
        /// <summary>
        /// The tooltip repeats the full text, which may be too long to read inside the box.
        /// </summary>
        private void LatestWatcherFileNameBox_MouseMove(object sender, MouseEventArgs e)
        {
            MainToolsTip.SetToolTip(LatestWatcherFileNameBox, LatestWatcherFileNameBox.Text);
        }
        private void WatcherPathTextBox_MouseHover(object sender, EventArgs e)
        {
            MainToolsTip.SetToolTip(WatcherPathTextBox, WatcherPathTextBox.Text);
        }
        private void WatcherMakeTestFile_Click(object sender, EventArgs e)
        {
            // With an empty path box the helper's file name is left as it was, so the Make* menu
            // items keep using any earlier value.
            if (!string.IsNullOrEmpty(WatcherPathTextBox.Text))
            {
                // The name is the watched folder plus a fresh GUID with no extension. The Make*
                // handlers below all rely on this helper state.
                WatcherMakeTestFileHelper.RandomTempFileName = Path.Combine(WatcherPathTextBox.Text, Guid.NewGuid().ToString());
            }
        }
        private void MakeJPGTestFile_Click(object sender, EventArgs e)
        {
            WatcherMakeTestFileHelper.MakeJpgFile();
        }
        private void MakeJPGErrTestFile_Click(object sender, EventArgs e)
        {
            WatcherMakeTestFileHelper.MakeJpgErrFile();
        }
        private void MakeJPGHanTestFile_Click(object sender, EventArgs e)
        {
            WatcherMakeTestFileHelper.MakeJpgHanFile();
        }
        private void MakeTIFTestFile_Click(object sender, EventArgs e)
        {
            WatcherMakeTestFileHelper.MakeTifFile();
        }
        private void MakeTIFErrTestFile_Click(object sender, EventArgs e)
        {
            WatcherMakeTestFileHelper.MakeTifErrFile();
        }
        private void MakeTIFHanTestFile_Click(object sender, EventArgs e)
        {
            WatcherMakeTestFileHelper.MakeTifHanFile();
        }
        private void MakeALLFiles_Click(object sender, EventArgs e)
        {
            // Creates all six test variants in this fixed order, the same calls the individual
            // menu items make.
            WatcherMakeTestFileHelper.MakeJpgFile();
            WatcherMakeTestFileHelper.MakeJpgErrFile();
            WatcherMakeTestFileHelper.MakeJpgHanFile();
            WatcherMakeTestFileHelper.MakeTifFile();
            WatcherMakeTestFileHelper.MakeTifErrFile();
            WatcherMakeTestFileHelper.MakeTifHanFile();
        }

        private void MainNotify_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a minimized window is restored; in any other state nothing changes.
            if (WindowState == FormWindowState.Minimized)
                WindowState = FormWindowState.Normal;
        }

        private void ExitApplication_Click(object sender, EventArgs e)
        {
            // The help PDF fields are empty until the matching help link has extracted a file, so
            // only files created in this session are deleted.
            if (!string.IsNullOrEmpty(ChangeReportItemTempHelpPdfFile))
            {
                File.Delete(ChangeReportItemTempHelpPdfFile);
            }
            if (!string.IsNullOrEmpty(ChangeExamComputerNameHelpPdfFile))
            {
                File.Delete(ChangeExamComputerNameHelpPdfFile);
            }
            if (!string.IsNullOrEmpty(VoteMssTifHelpPdfFile))
            {
                File.Delete(VoteMssTifHelpPdfFile);
            }
            // Environment.Exit ends the process without the normal form shutdown, so the tray icon
            // is hidden and disposed by hand first to keep it from lingering in the notification
            // area.
            MainNotify.Visible = false;
            MainNotify.Icon = null;
            MainNotify.Dispose();
            Environment.Exit(0);
        }

        private void StopPathWatcher_Click(object sender, EventArgs e)
        {
            if (TempSystemFileWatcher != null)
            {
                // Events are switched off before disposal so that no Created event arrives
                // mid-teardown. The start button is enabled again so a new watcher can be created.
                TempSystemFileWatcher.EnableRaisingEvents = false;
                TempSystemFileWatcher.Dispose();
                LatestWatcherFileNameBox.Text = "未开启监控，等待中...";
                StartPathWatcher.Enabled = true;
            }

        }

        private void OpenMainForm_Click(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
                WindowState = FormWindowState.Normal;
        }

        private void WatcherMakeTestFile_MouseClick(object sender, MouseEventArgs e)
        {
            // Opens the test-file menu on left click only, anchored at the button's bottom-left
            // corner so it drops down under the button.
            if (e.Button == MouseButtons.Left)
                WatcherMakeTestFileMenu.Show(WatcherMakeTestFile, new Point(0, WatcherMakeTestFile.Height));
        }

        private void ChangeMssItemColumn_CheckedChanged(object sender, EventArgs e)
        {
            // This handler and the next one make the two checkboxes mutually exclusive: checking
            // either one disables the other, and unchecking it enables the other again.
            ResetMssItemColumn.Enabled = !ChangeMssItemColumn.Checked;
        }

        private void ResetMssItemColumn_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMssItemColumn.Enabled = !ResetMssItemColumn.Checked;
        }
        private void MoveToConvertTif_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The tab is found by its title text, so this depends on that title staying unchanged.
            MainTabPage.SelectTab(GetTabPageIndex("压缩图片（格式转换）"));
        }

        private void SetGrayCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            MoveToConvertTif.Visible = SetGrayCheckBox.Checked;
        }

        private void CompressImage_OutPutImageFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The TIF help link shows only when the output format text is exactly "TIF".
            VoteMssTifHelpFile.Visible = CompressImage_OutPutImageFormat.Text == "TIF";
        }
        private void VoteMssTifHelpFile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The PDF is extracted once and then reused while the temp file still exists; it is
            // extracted again if the path is empty or the file is gone.
            if (string.IsNullOrEmpty(VoteMssTifHelpPdfFile) || !File.Exists(VoteMssTifHelpPdfFile))
            {
                // GetTempFileName creates an empty .tmp file. Swapping the suffix gives a separate
                // .pdf path, which File.Create then creates and fills with the embedded bytes.
                VoteMssTifHelpPdfFile = Path.GetTempFileName().Replace(".tmp", ".pdf");
                using (MemoryStream stream = new((byte[])Util.GetEmbedResourceObj("VoteMssTif", "")))
                {
                    using (FileStream streamToWrite = File.Create(VoteMssTifHelpPdfFile))
                    {
                        stream.CopyTo(streamToWrite);
                        streamToWrite.Flush();
                    }
                }
            }
            // Opens the extracted PDF path with Process.Start.
            _ = Process.Start(VoteMssTifHelpPdfFile);
        }

        private void GetAllExamName_Click(object sender, EventArgs e)
        {
            try
            {
                if (ExamReportRowMode_ExamList.Items.Count > 0)
                {
                    // Item texts are joined with "|", so items A and B become "A|B". With Count
                    // above 0 the result can still be empty, for example a single item with empty
                    // text, which the next check catches.
                    string TempResult = string.Join("|", ExamReportRowMode_ExamList.Items.Cast<object>().Select(item => item.ToString()).ToList());
                    if (TempResult != string.Empty)
                    {
                        Clipboard.SetText(TempResult);
                        _ = MessageBox.Show("已复制所有项目，请自行粘贴", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }



        private void GetAllExamSelector_Click(object sender, EventArgs e)
        {
            try
            {
                // Same join-and-copy as the handler above, but for the selector combo; here any
                // exception propagates to the caller.
                if (ExamItemsSelectorsCombox.Items.Count > 0)
                {
                    string TempResult = string.Join("|", ExamItemsSelectorsCombox.Items.Cast<object>().Select(item => item.ToString()).ToList());
                    if (TempResult != string.Empty)
                    {
                        Clipboard.SetText(TempResult);
                        _ = MessageBox.Show("已复制所选项目选项，请自行粘贴", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }

        }

        private void GetAllItemSplit_Click(object sender, EventArgs e)
        {
            // Drops the copy menu down under the split button.
            GetExamNameAndSelectorMenu.Show(GetAllItemSplit, new Point(0, GetAllItemSplit.Height));
        }

        private void ExamReportPara_RowMode_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Middle)
            {
                // ExamReportMiddleClickStatus true means the seven combos currently allow typing.
                // A middle click flips all of them between DropDownList (pick only) and DropDown
                // (editable) and flips the flag to match.
                if (ExamReportMiddleClickStatus)
                {
                    ExamReportRowMode_Row_Combox.DropDownStyle = ComboBoxStyle.DropDownList;
                    ExamReportRowMode_Col_Start_Combox.DropDownStyle = ComboBoxStyle.DropDownList;
                    ExamReportRowMode_Col_End_Combox.DropDownStyle = ComboBoxStyle.DropDownList;
                    ExamReportRowMode_ExamList.DropDownStyle = ComboBoxStyle.DropDownList;
                    ExamReportColMode_Col_Combox.DropDownStyle = ComboBoxStyle.DropDownList;
                    ExamReportColMode_Row_Start_Combox.DropDownStyle = ComboBoxStyle.DropDownList;
                    ExamReportColMode_Row_End_Combox.DropDownStyle = ComboBoxStyle.DropDownList;
                    ExamReportMiddleClickStatus = false;
                }
                else
                {
                    ExamReportRowMode_Row_Combox.DropDownStyle = ComboBoxStyle.DropDown;
                    ExamReportRowMode_Col_Start_Combox.DropDownStyle = ComboBoxStyle.DropDown;
                    ExamReportRowMode_Col_End_Combox.DropDownStyle = ComboBoxStyle.DropDown;
                    ExamReportRowMode_ExamList.DropDownStyle = ComboBoxStyle.DropDown;
                    ExamReportColMode_Col_Combox.DropDownStyle = ComboBoxStyle.DropDown;
                    ExamReportColMode_Row_Start_Combox.DropDownStyle = ComboBoxStyle.DropDown;
                    ExamReportColMode_Row_End_Combox.DropDownStyle = ComboBoxStyle.DropDown;
                    ExamReportMiddleClickStatus = true;
                }
            }
        }

        private void ExamReportParaDataFormat_Combox_MouseHover(object sender, EventArgs e)
        {
            string TempordinalText = ExamReportParaDataFormat_Combox.Text;
            // When the last format item is selected, the tooltip adds a note on the limits of that
            // format.
            if (ExamReportParaDataFormat_Combox.SelectedIndex == ExamReportParaDataFormat_Combox.Items.Count - 1)
            {
                TempordinalText += "（只对行模式生效，且布局为 票数|比例 的报表才有效，执行完毕后，如果需要修改小数点位数，请在系统中进行批量位数修改）";
            }
            MainToolsTip.SetToolTip(ExamReportParaDataFormat_Combox, TempordinalText);
        }
        private void AddPdfWater_CustomPostion_CheckedChanged(object sender, EventArgs e)
        {
            // The X and Y boxes accept input only while custom positioning is checked.
            AddPdfWater_CustomPostion_X.Enabled = AddPdfWater_CustomPostion.Checked;
            AddPdfWater_CustomPostion_Y.Enabled = AddPdfWater_CustomPostion.Checked;
        }


        private void AddPdfWater_GetSelectPdfPointInfo_Click(object sender, EventArgs e)
        {
            // Runs only with exactly one PDF selected whose text is non-empty. The Aspose work
            // then runs off the UI thread.
            if (PdfWaterMarkFileList.SelectedItems.Count == 1 && !string.IsNullOrEmpty(PdfWaterMarkFileList.SelectedItems[0].Text))
            {
                _ = Task.Run(() =>
                {
                    try
                    {
                        Aspose.Pdf.Facades.PdfFileInfo TempPdfFileInfo = new(PdfWaterMarkFileList.SelectedItems[0].Text);
                        // Only page 1's size is used, so the presets assume every page has the
                        // same size as the first.
                        float TempPdfWidth = TempPdfFileInfo.GetPageWidth(1);
                        float TempPdfHeight = TempPdfFileInfo.GetPageHeight(1);
                        #region 文档四个角
                        // The PDF origin is bottom-left, so top presets sit at height minus 15.
                        // Right presets use width minus 100 and middle presets use half-width
                        // minus 35. For a 595×842 page this gives TopLeft (15, 827), TopRight
                        // (495, 827), Center (262.5, 421) and BottomMiddle (262.5, 15).
                        Aspose.Pdf.Point TempPointPdfTopLeft = new(15, TempPdfHeight - 15);
                        Aspose.Pdf.Point TempPointPdfTopMiddle = new((TempPdfWidth / 2) - 35, TempPdfHeight - 15);
                        Aspose.Pdf.Point TempPointPdfTopRight = new(TempPdfWidth - 100, TempPdfHeight - 15);
                        Aspose.Pdf.Point TempPointPdfLetfMiddle = new(15, TempPdfHeight / 2);
                        Aspose.Pdf.Point TempPointPdfCenter = new((TempPdfWidth / 2) - 35, TempPdfHeight / 2);
                        Aspose.Pdf.Point TempPointPdfRightMiddle = new(TempPdfWidth - 100, TempPdfHeight / 2);
                        Aspose.Pdf.Point TempPointPdfBottomLeft = new(15, 15);
                        Aspose.Pdf.Point TempPointPdfBottomMiddle = new((TempPdfWidth / 2) - 35, 15);
                        Aspose.Pdf.Point TempPointPdfBottomRight = new(TempPdfWidth - 100, 15);
                        #endregion 文档四个角

                        // Convert.ToInt32 rounds to even, so 262.5 becomes 262. The 18 items hold
                        // the pairs in order TopLeft, TopMiddle, TopRight, LeftMiddle, Center,
                        // RightMiddle, BottomLeft, BottomMiddle, BottomRight. Each preset handler
                        // below reads a fixed pair of items, so this order must not change.
                        PdfWaterMarkPreCustomPostionValue = (Convert.ToInt32(TempPointPdfTopLeft.X), Convert.ToInt32(TempPointPdfTopLeft.Y),
                            Convert.ToInt32(TempPointPdfTopMiddle.X), Convert.ToInt32(TempPointPdfTopMiddle.Y),
                            Convert.ToInt32(TempPointPdfTopRight.X), Convert.ToInt32(TempPointPdfTopRight.Y),
                            Convert.ToInt32(TempPointPdfLetfMiddle.X), Convert.ToInt32(TempPointPdfLetfMiddle.Y),
                        Convert.ToInt32(TempPointPdfCenter.X), Convert.ToInt32(TempPointPdfCenter.Y),
                        Convert.ToInt32(TempPointPdfRightMiddle.X), Convert.ToInt32(TempPointPdfRightMiddle.Y),
                        Convert.ToInt32(TempPointPdfBottomLeft.X), Convert.ToInt32(TempPointPdfBottomLeft.Y),
                        Convert.ToInt32(TempPointPdfBottomMiddle.X), Convert.ToInt32(TempPointPdfBottomMiddle.Y),
                        Convert.ToInt32(TempPointPdfBottomRight.X), Convert.ToInt32(TempPointPdfBottomRight.Y));
                        // The menu is shown through BeginInvoke because this code runs on a worker
                        // thread. It opens only after the tuple has been filled.
                        this.BeginInvoke(new Action(() =>
                        {
                            PdfWaterSetPreCustomMenu.Show(AddPdfWater_GetSelectPdfPointInfo, new Point(0, AddPdfWater_GetSelectPdfPointInfo.Height));
                        }));

                    }
                    catch (Exception ex)
                    {
                        // On failure the tuple is not reassigned, and the error is shown on the UI
                        // thread.
                        this.BeginInvoke(new Action(() =>
                        {
                            MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }));

                    }

                });
            }
        }

        private void PdfWaterMarkPrePostion_TopLeft_Click(object sender, EventArgs e)
        {
            // Copies the first pair into the custom X/Y boxes. Setting NumericUpDown.Value outside
            // the control's Minimum and Maximum throws ArgumentOutOfRangeException, which applies
            // to every preset handler here.
            AddPdfWater_CustomPostion_X.Value = PdfWaterMarkPreCustomPostionValue.Item1;
            AddPdfWater_CustomPostion_Y.Value = PdfWaterMarkPreCustomPostionValue.Item2;
        }

        private void PdfWaterMarkPrePostion_TopMiddle_Click(object sender, EventArgs e)
        {
            // Uses the pair stored at items 3 and 4.
            AddPdfWater_CustomPostion_X.Value = PdfWaterMarkPreCustomPostionValue.Item3;
            AddPdfWater_CustomPostion_Y.Value = PdfWaterMarkPreCustomPostionValue.Item4;
        }

        private void PdfWaterMarkPrePostion_TopRight_Click(object sender, EventArgs e)
        {
            // Uses the pair stored at items 5 and 6.
            AddPdfWater_CustomPostion_X.Value = PdfWaterMarkPreCustomPostionValue.Item5;
            AddPdfWater_CustomPostion_Y.Value = PdfWaterMarkPreCustomPostionValue.Item6;
        }

        private void PdfWaterMarkPrePostion_CenterLeft_Click(object sender, EventArgs e)
        {
            // Uses the pair stored at items 7 and 8.
            AddPdfWater_CustomPostion_X.Value = PdfWaterMarkPreCustomPostionValue.Item7;
            AddPdfWater_CustomPostion_Y.Value = PdfWaterMarkPreCustomPostionValue.Item8;
        }

        private void PdfWaterMarkPrePostion_CenterMiddle_Click(object sender, EventArgs e)
        {
            // Uses the pair stored at items 9 and 10.
            AddPdfWater_CustomPostion_X.Value = PdfWaterMarkPreCustomPostionValue.Item9;
            AddPdfWater_CustomPostion_Y.Value = PdfWaterMarkPreCustomPostionValue.Item10;
        }

        private void PdfWaterMarkPrePostion_CenterRight_Click(object sender, EventArgs e)
        {
            // Uses the pair stored at items 11 and 12.
            AddPdfWater_CustomPostion_X.Value = PdfWaterMarkPreCustomPostionValue.Item11;
            AddPdfWater_CustomPostion_Y.Value = PdfWaterMarkPreCustomPostionValue.Item12;
        }

        private void PdfWaterMarkPrePostion_BottomLeft_Click(object sender, EventArgs e)
        {
            // Uses the pair stored at items 13 and 14.
            AddPdfWater_CustomPostion_X.Value = PdfWaterMarkPreCustomPostionValue.Item13;
            AddPdfWater_CustomPostion_Y.Value = PdfWaterMarkPreCustomPostionValue.Item14;
        }

        private void PdfWaterMarkPrePostion_BottomMiddle_Click(object sender, EventArgs e)
        {
            // Uses the pair stored at items 15 and 16.
            AddPdfWater_CustomPostion_X.Value = PdfWaterMarkPreCustomPostionValue.Item15;
            AddPdfWater_CustomPostion_Y.Value = PdfWaterMarkPreCustomPostionValue.Item16;
        }

        private void PdfWaterMarkPrePostion_BottomRight_Click(object sender, EventArgs e)
        {
            // Uses the pair stored at items 17 and 18.
            AddPdfWater_CustomPostion_X.Value = PdfWaterMarkPreCustomPostionValue.Item17;
            AddPdfWater_CustomPostion_Y.Value = PdfWaterMarkPreCustomPostionValue.Item18;
        }

        /// <summary>
        /// Each left click toggles between two embedded images using IsClickEmojiClick. When the
        /// flag is true, the first image is shown, the flag is cleared, and the mp3 is played.
        /// </summary>
        private void EmojiPicture_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (IsClickEmojiClick)
                {
                    EmojiPicture.Image = (Image)Util.GetEmbedResourceObj("大头儿子", "");
                    IsClickEmojiClick = false;
                    // The volume call with 0.3 runs only when the reported audio Status is true.
                    if (Util.GetSystemDefaultAudioStatus().Status)
                    {
                        Util.SetSystemAudioVolume(false, float.Parse("0.3"));
                    }

                    // The completion callback is empty, so nothing happens when playback ends.
                    Util.PlayMp3WithStream("dtez", (TempIsFinish) =>
                    {

                    });
                }
                else
                {
                    EmojiPicture.Image = (Image)Util.GetEmbedResourceObj("懒得喷", "");
                    IsClickEmojiClick = true;
                }
                // Both money controls are enabled only after the playing branch has run, that is,
                // while the flag is false.
                money_small.Enabled = !IsClickEmojiClick;
                money_big.Enabled = !IsClickEmojiClick;
            }
        }
        #endregion Event And Other
    }
}
