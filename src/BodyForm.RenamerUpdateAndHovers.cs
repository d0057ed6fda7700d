using AutoUpdaterDotNET;
using NTwain.Data;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static DocumentTools.Util;

namespace DocumentTools
{
    public partial class BodyForm : Form
    {
        private void ReleaseRenamerApp_Click(object sender, EventArgs e)
        {
            string path = ShowSaveFileDialog("EXE文件|*.exe", "保存文件");
            // An empty path is treated as a cancelled dialog, so nothing is written.
            if (path != string.Empty)
            {
                // The embedded resource is written byte for byte and replaces any existing file at
                // the chosen path.
                byte[] reNamer = (byte[])GetEmbedResourceObj("ReNamerPro73");
                File.WriteAllBytes(path, reNamer);
                MessageBox.Show("释放完成", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void ReleaseRenamerReplaceConfig_Click(object sender, EventArgs e)
        {
            string path = ShowSaveFileDialog("RNP文件|*.rnp", "保存文件");
            if (path != string.Empty)
            {
                byte[] reNamer = (byte[])GetEmbedResourceObj("移除副本规则_部分自定义规则");
                File.WriteAllBytes(path, reNamer);
                MessageBox.Show("释放完成", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void 折叠本节点全部内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DecodeDataMatrixView.SelectedNode.Collapse();
        }

        private void 折叠全部节点ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (TreeNode node in DecodeDataMatrixView.Nodes)
            {
                node.Collapse();
            }
        }

        private void TwainSetDeviceSaveTime_Click(object sender, EventArgs e)
        {
            // When no source has been chosen, the session's default scanner is used. The sleep
            // time is set only if the source opens and reports the capability as settable.
            if (dataSource == null)
            {
                dataSource = twainSession.DefaultSource;
            }
            if (dataSource.Open() == ReturnCode.Success)
            {
                if (dataSource.Capabilities.CapPowerSaveTime.CanSet)
                {
                    // SelectedItem must hold a boxed int, or the cast throws.
                    dataSource.Capabilities.CapPowerSaveTime.SetValue((int)TwainSleepTimeSet.SelectedItem);
                }
                dataSource.Close();
            }
        }

        private void CheckVersionButton_Click(object sender, EventArgs e)
        {
            AutoUpdater.Start(VersionInfo.VersionUpdateCheckUrl);
            // Removing before adding keeps exactly one subscription from this form, however many
            // times the button is clicked.
            AutoUpdater.CheckForUpdateEvent -= AutoUpdater_CheckVersion_ClickEvent;
            AutoUpdater.CheckForUpdateEvent += AutoUpdater_CheckVersion_ClickEvent;
        }

        private void AutoUpdater_CheckVersion_ClickEvent(UpdateInfoEventArgs s1)
        {
            // Both a failed check and an up-to-date version lead to the else branch, which shows
            // the same message.
            if (s1.Error == null && s1.IsUpdateAvailable)
            {
                // The changelog link is kept so that VersionUpdateLog_Click can open it later.
                // That handler does nothing while the link is still empty.
                VersionInfo.VersionUpdateLogUrl = s1.ChangelogURL;
                if (MessageBox.Show(string.Format("当前版本为：{0}，最新版本为：{1}，是否需要打开更新页面进行更新？",
                    s1.InstalledVersion, s1.CurrentVersion), "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                {
                    Process.Start(s1.DownloadURL);
                }
            }
            else
            {
                MessageBox.Show("当前版本为" + VersionInfo.VersionNumber + "，没有检测到新版本", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void VersionUpdateLog_Click(object sender, EventArgs e)
        {
            if (VersionInfo.VersionUpdateLogUrl != string.Empty)
                Process.Start(VersionInfo.VersionUpdateLogUrl);
        }

        private void UseLocalOffice_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox is enabled only when running as administrator. While local Office is in
            // use, the library-specific PDF options are disabled because they do not apply.
            if (IsAdministrator())
            {
                PDFComplianceBox.Enabled = !UseLocalOffice.Checked;
                Word2PDFOptimizCombox.Enabled = !UseLocalOffice.Checked;
                word2pdf_colorMode.Enabled = !UseLocalOffice.Checked;
                EmbedFonts.Enabled = !UseLocalOffice.Checked;
                word2pdf_need_update_fields.Enabled = !UseLocalOffice.Checked;
                UseLocalOffice.Enabled = true;
            }
            else
            {
                if (UseLocalOffice.Checked)
                {
                    MessageBox.Show("本功能需要管理员身份运行程序，请使用管理员身份运行后重试", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                // Setting Checked to false raises this handler again. It then takes this branch
                // with Checked already false, so the message is shown once only.
                UseLocalOffice.Checked = false;
                UseLocalOffice.Enabled = false;
            }
        }

        private void ExamReportRowMode_ExamList_MouseHover(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(ExamReportRowMode_ExamList.Text))
            {
                MainToolsTip.SetToolTip(ExamReportRowMode_ExamList, ExamReportRowMode_ExamList.Text);
            }
        }

        private void ExamReportRowMode_ExamSelectorBox_MouseHover(object sender, EventArgs e)
        {
            if (ExamReportRowMode_ExamSelectorBox.Text != string.Empty)
            {
                MainToolsTip.SetToolTip(ExamReportRowMode_ExamSelectorBox, ExamReportRowMode_ExamSelectorBox.Text);
            }
        }

        private void ExamReportParaRaidInfo_Combox_MouseHover(object sender, EventArgs e)
        {
            if (ExamReportParaRaidInfo_Combox.SelectedItem != null)
            {
                string itemString = ExamReportParaRaidInfo_Combox.SelectedValue.ToString();
                // Only the last item of the list gets the extra note in its tooltip, so that item
                // has to stay last.
                if (ExamReportParaRaidInfo_Combox.SelectedIndex == ExamReportParaRaidInfo_Combox.Items.Count - 1)
                {
                    itemString += "（仅列模式可用，表示对列排的多填表人身份批量设置）";
                }
                MainToolsTip.SetToolTip(ExamReportParaRaidInfo_Combox, itemString);
            }
        }

        private async void ChangeExamReportParaButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The confirmation is asked here on the UI thread, before the work starts, and its
                // result is captured for the background task. Nothing changes unless the user
                // answers Yes, and edits to the report cannot be undone. The task is awaited, so
                // an error in it reaches the catch below.
                if (DALTEDOR_Report_ListView.SelectedItems.Count > 0)
                {
                    DialogResult TempConfirmResult = MessageBox.Show("确定执行修改吗？执行后数据无法恢复", "提示",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    await Task.Run(() =>
                      {
                          if (TempConfirmResult == DialogResult.Yes)
                          {
                              Invoke(new Action(() => ((Button)sender).Enabled = false));

#if FOREIGN_DESIGN // needs classes of another design (see README)
                              // Each case number is the position of an item in
                              // ExamReportParaRaidInfo_Combox, so reordering or inserting items
                              // there changes which report operation runs.
                              switch (ExamReportParaRaidInfo_Combox.SelectedIndex)
                              {
                                  case 0:
                                      reportFactory.ChangeReportParaRadioModel(ExamReportParaRaidInfo_ItemID.SelectedItem.ToString(), ExamReportParaRaidInfo_use.SelectedIndex);
                                      break;
                                  case 1:
                                      reportFactory.ChangeReportParaRowModel(ExamReportParaRaidInfo_ItemID.SelectedItem.ToString(), ExamReportParaRaidInfo_DataCol.SelectedItem.ToString(), ExamReportParaRaidInfo_use.SelectedIndex);
                                      break;
                                  case 2:
                                      reportFactory.ChangeRadioItemButtonOfValue(ExamReportParaRaidInfo_ItemID.SelectedItem.ToString(), ExamReportParaRaidInfo_RadioValue.SelectedIndex, ExamReportParaRaidInfo_use.SelectedIndex);
                                      break;
                                  case 3:
                                      reportFactory.ChangeExamReportParaOutScore(ExamReportParaRaidInfo_use.SelectedIndex);
                                      break;
                                  case 4:
                                      reportFactory.ChangeExamReportParaPrintScore(ExamReportParaRaidInfo_use.SelectedIndex);
                                      break;
                                  case 5:
                                      reportFactory.ChangeExamReportParaPrintGrade(ExamReportParaRaidInfo_use.SelectedIndex);
                                      break;
                                  case 6:
                                      reportFactory.ChangeAttributeValueFit(ExamReportParaRaidInfo_ItemID.SelectedItem.ToString(),
                                          ExamReportParaRaidInfo_AttributeName.SelectedItem.ToString(),
                                          ExamReportParaRaidInfo_AttributeValue.Text,
                                          ExamReportParaRaidInfo_use.SelectedIndex);
                                      break;

                                  case 7:
                                      reportFactory.ChangeAttributeValueAll(ExamReportParaRaidInfo_ItemID.SelectedItem.ToString(),
                                          ExamReportParaRaidInfo_AttributeName.SelectedItem.ToString(),
                                          ExamReportParaRaidInfo_use.SelectedIndex);
                                      break;
                                  case 8:
                                      reportFactory.ChangeInputpadNumberValue(ExamReportParaRaidInfo_ItemID.SelectedItem.ToString(),
                                          ExamReportParaRaidInfo_DataCol.SelectedItem.ToString(),
                                          ExamReportParaRaidInfo_use.SelectedIndex);
                                      break;
                              }
#else
                              // 行模式：将第[行]行的[起始列]到[结束列]列设置为项目[项目]的[选项]；列模式：将第[列]列的[起始行]到[结束行]行设置为项目[项目]的[选项]
                              Invoke(new Action(() =>
                              {
                                  ExamReportParaChangeProcessBar.Step = 1;
                                  ExamReportParaChangeProcessBar.Maximum = Math.Max(0, ExamReportPara_RowMode.Checked
                                      ? int.Parse(ExamReportRowMode_Col_End_Combox.Text) - int.Parse(ExamReportRowMode_Col_Start_Combox.Text) + 1
                                      : int.Parse(ExamReportColMode_Row_End_Combox.Text) - int.Parse(ExamReportColMode_Row_Start_Combox.Text) + 1);
                              }));
                              Util.ChangeExamReportParaContent(ExamFileText.Text, GET_VFSOFT_ID("report"), ExamReportPara_RowMode.Checked,
                                  ExamReportParaDataFormat_Combox.Text, Convert.ToString(ExamReportParaRaidInfo_Combox.SelectedValue),
                                  ExamReportParaDataFormatReverse_Combox.SelectedIndex.ToString(), ExamReportParaDataFormatFont_Box.Text,
                                  ExamReportRowMode_Row_Combox.Text, ExamReportRowMode_Col_Start_Combox.Text, ExamReportRowMode_Col_End_Combox.Text,
                                  ExamReportRowMode_ExamList.Text, ExamReportRowMode_ExamSelectorBox.Text, ExamReportRowMode_ExamSelectorInsertSame.Checked,
                                  ExamReportColMode_Col_Combox.Text, ExamReportColMode_Row_Start_Combox.Text, ExamReportColMode_Row_End_Combox.Text,
                                  ExamReportColMode_ExamBox.Text, ExamReportColMode_ExamSelectorBox.Text, ExamReportRowMode_ExamItemInsertSame.Checked,
                                  ExamReportParaChangeProcessBar);
#endif
                              BeginInvoke(new Action(() =>
                              {
                                  ((Button)sender).Enabled = true;
                                  MessageBox.Show("执行完成", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                              }));
                          }
                      });
                }
            }
            catch (Exception ex)
            {
                _ = BeginInvoke(new Action(() =>
                  {
                      ((Button)sender).Enabled = true;
                      MessageBox.Show("任务执行完毕,但报表未修改成功，错误信息：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                  }));
            }
        }

        private void ExamReportColMode_ExamBox_MouseHover(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(ExamReportColMode_ExamBox.Text))
            {
                MainToolsTip.SetToolTip(ExamReportColMode_ExamBox, ExamReportColMode_ExamBox.Text);
            }
        }

        private void linkLabel7_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The help PDF is extracted at most once per run. It is written again only if the temp
            // file has been deleted.
            while (string.IsNullOrEmpty(ChangeReportItemTempHelpPdfFile) || !File.Exists(ChangeReportItemTempHelpPdfFile))
            {
                // GetTempFileName creates an empty .tmp file. The name is then given a .pdf
                // extension so Process.Start opens it with the PDF viewer, for example tmpA1B2.tmp
                // becomes tmpA1B2.pdf.
                ChangeReportItemTempHelpPdfFile = Path.GetTempFileName().Replace(".tmp", ".pdf");
                byte[] ChangeReportHelpContent = (byte[])GetEmbedResourceObj("ChangeReporItem");
                using (MemoryStream tempstream = new MemoryStream(ChangeReportHelpContent))
                {
                    using (FileStream tempfile = File.Create(ChangeReportItemTempHelpPdfFile))
                    {
                        tempstream.CopyTo(tempfile);
                        tempfile.Flush();
                        // The break leaves the loop after the first write, so the loop body never
                        // runs twice in one call.
                        break;
                    }
                }
            }
            Process.Start(ChangeReportItemTempHelpPdfFile);
        }

        private void ExamReportRowMode_Row_Combox_MouseHover(object sender, EventArgs e)
        {
            if (ExamReportRowMode_Row_Combox.SelectedItem != null)
            {
                MainToolsTip.SetToolTip(ExamReportRowMode_Row_Combox, ExamReportRowMode_Row_Combox.SelectedItem.ToString());
            }
        }

        private void ExamReportRowMode_Col_Start_Combox_MouseHover(object sender, EventArgs e)
        {
            if (ExamReportRowMode_Col_Start_Combox.SelectedItem != null)
            {
                MainToolsTip.SetToolTip(ExamReportRowMode_Col_Start_Combox, ExamReportRowMode_Col_Start_Combox.SelectedItem.ToString());
            }
        }

        private void ExamReportRowMode_Col_End_Combox_MouseHover(object sender, EventArgs e)
        {
            if (ExamReportRowMode_Col_End_Combox.SelectedItem != null)
            {
                MainToolsTip.SetToolTip(ExamReportRowMode_Col_End_Combox, ExamReportRowMode_Col_End_Combox.SelectedItem.ToString());
            }
        }

        private void ExamReportColMode_Col_Combox_MouseHover(object sender, EventArgs e)
        {
            if (ExamReportColMode_Col_Combox.SelectedItem != null)
            {
                MainToolsTip.SetToolTip(ExamReportColMode_Col_Combox, ExamReportColMode_Col_Combox.SelectedItem.ToString());
            }
        }

        private void ExamReportColMode_Row_Start_Combox_MouseHover(object sender, EventArgs e)
        {
            if (ExamReportColMode_Row_Start_Combox.SelectedItem != null)
            {
                MainToolsTip.SetToolTip(ExamReportColMode_Row_Start_Combox, ExamReportColMode_Row_Start_Combox.SelectedItem.ToString());
            }
        }

        private void ExamReportColMode_Row_End_Combox_MouseHover(object sender, EventArgs e)
        {
            if (ExamReportColMode_Row_End_Combox.SelectedItem != null)
            {
                MainToolsTip.SetToolTip(ExamReportColMode_Row_End_Combox, ExamReportColMode_Row_End_Combox.SelectedItem.ToString());
            }
        }

        private void linkLabel8_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(GetEmbedResourceObj("Link_NetPan_Download_WPS").ToString());
        }

        private void ManW_Click(object sender, EventArgs e)
        {
            // The button stays disabled while the sound plays. The callback restores its text and
            // shows the name label again.
            ManW.Enabled = false;
            ManW.Text = "正在复活中...";
            LocalXMlLicName.Text = GetEmbedResourceObj("LocalXMLFileName").ToString();
            LocalXMlLicName.Visible = false;
            PlayMp3WithStream("Man", (status) =>
            {
                ManW.Enabled = true;
                ManW.Text = "点击复活牢大";
                LocalXMlLicName.Enabled = true;
                LocalXMlLicName.Visible = true;
            });
        }

        private void 查看公告信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PublicNoticeDialog notice = new PublicNoticeDialog();
            notice.ShowDialog();
        }

        private void ExamPicture_Source_Select_Click(object sender, EventArgs e)
        {
            // FirstOrDefault gives null when nothing was selected, and IsNullOrEmpty catches both
            // null and empty.
            string dirName = ShowSelectDialog().FirstOrDefault();
            if (!string.IsNullOrEmpty(dirName) && dirName != null)
            {
                ExamPicture_Source.Text = dirName;
            }
        }

        private void ExamPicture_Target_Select_Click(object sender, EventArgs e)
        {
            string dirName = ShowSelectDialog().FirstOrDefault();
            if (!string.IsNullOrEmpty(dirName) && dirName != null)
            {
                ExamPicture_Target.Text = dirName;
            }
        }

        private void ExamPicture_Class_Start_Click(object sender, EventArgs e)
        {
            _ = Task.Run(new Action(() =>
            {
                try
                {
                    // Empty source or target folders make the click do nothing. The button then
                    // stays enabled and the status text is left as it was.
                    if (ExamPicture_Source.Text != string.Empty && ExamPicture_Target.Text != string.Empty)
                    {
                        ((Button)sender).Enabled = false;
                        Exam_Picture_Class_StatusText.Text = "正在处理中...";
                        // This call blocks the worker thread until every picture has been handled.
                        // The thread count is passed both as its display text and as its list
                        // index.
                        RecognitionPictureDataMatrix(ExamPicture_Source.Text, Exam_Picture_Source_IncludeSubDir.Checked, ExamPicture_Target.Text, Exam_Picture_Class_ProgressBar, Exam_Picture_Class_StatusText, Exam_Picture_ThreadNumbers.SelectedItem.ToString(), Exam_Picture_ThreadNumbers.SelectedIndex, ExamPicture_UseOcr.Checked, ExamPictureOcrMatchString.Text, Exam_Picture_OcrMark.Checked, Exam_Picture_Store_ScrFile.Checked);
                        BeginInvoke(new Action(() =>
                          {
                              ((Button)sender).Enabled = true;
                              Exam_Picture_Class_ProgressBar.Value = 0;
                              Exam_Picture_Class_StatusText.Text = "处理完毕";
                              if (MessageBox.Show("处理完毕，是否需要打开目标目录？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                              {
                                  Process.Start(ExamPicture_Target.Text);
                              }

                          }));
                    }

                }
                catch (Exception ex)
                {
                    // Any failure re-enables the button and resets the progress bar and status so
                    // another run can be started.
                    _ = BeginInvoke(new Action(() =>
                    {
                        ((Button)sender).Enabled = true;
                        Exam_Picture_Class_ProgressBar.Value = 0;
                        Exam_Picture_Class_StatusText.Text = "等待处理中...";
                        MessageBox.Show("请检查算法包是否导入，报错信息：" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }));
                }
            }));
        }

        private void linkLabel9_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(GetEmbedResourceObj("Link_NetPan_Download_ScannerDriver").ToString());
        }


        /// <summary>
        /// 宽口添加动态控件
        /// </summary>
        /// <typeparam name="T">继承控件属性的动态控件类型</typeparam>
        /// <param name="CntainerControl">控件容器，通常为panel等</param>
        /// <param name="ControlName">控件属性Name</param>
        /// <param name="ControlLocation">控件布局</param>
        /// <param name="ControlSize">控件尺寸</param>
        /// <returns></returns>
        private T DynamicControlAdd<T>(Control CntainerControl, string ControlName, Point ControlLocation, Size ControlSize) where T : Control, new()
        {
            // The control is returned so the caller can keep it in a list and remove it later.
            T NewControl = new T
            {
                Location = ControlLocation,
                Size = ControlSize,
                Name = ControlName
            };
            CntainerControl.Controls.Add(NewControl);
            return NewControl;
        }

        /// <summary>
        ///  Word添加动态单元格
        /// </summary>
        private void WordReplaceAddFind_Click(object sender, EventArgs e)
        {
            // The index only ever grows and is never lowered on removal, so a name is not reused
            // after rows are removed and added again.
            DynamicAddControlParams.WORDFINDREPLACE_FIND_NAME_INDEX++;
            // Rows are placed 25 pixels apart below the template box. For example, with the
            // template at Y = 10 and two rows already added, appendY = 10 + 20 + 2 * 25 = 80, and
            // the new box goes at Y = 10 + 80 = 90.
            int appendY = WordReplaceFindTextBox.Location.Y + 20 + DynamicAddControlParams.WordFindReplace_FindControl_Lists.Count * 25;
            string NameString = string.Format("{0}{1}", DynamicAddControlParams.WORDFINDREPLACE_FIND_NAME_PREFIX, DynamicAddControlParams.WORDFINDREPLACE_FIND_NAME_INDEX);
            string ReplaceString = string.Format("{0}{1}", DynamicAddControlParams.WORDFINDREPLACE_REPLACE_NAME_PREFIX, DynamicAddControlParams.WORDFINDREPLACE_FIND_NAME_INDEX);
            Point _FindColLocation = new Point(WordReplaceFindTextBox.Location.X, WordReplaceFindTextBox.Location.Y + appendY);
            Point _ReplaceColLocation = new Point(WordReplaceTextBox.Location.X, WordReplaceTextBox.Location.Y + appendY);
            TextBox _FindControl = DynamicControlAdd<TextBox>(WordReplaceFindPanel, NameString, _FindColLocation, WordReplaceFindTextBox.Size);
            TextBox _ReplaceControl = DynamicControlAdd<TextBox>(WordReplaceReplacePanel, ReplaceString, _ReplaceColLocation, WordReplaceTextBox.Size);
            // The find and replace lists are only appended together here, which keeps them the
            // same length and lets row i of one pair with row i of the other.
            DynamicAddControlParams.WordFindReplace_FindControl_Lists.Add(_FindControl);
            DynamicAddControlParams.WordFindReplace_ReplaceControl_Lists.Add(_ReplaceControl);
        }

        /// <summary>
        /// Word移除动态添加的替换单元格
        /// </summary>
        private void WordReplaceRemoveFind_Click(object sender, EventArgs e)
        {
            // Each list is checked on its own, so pressing remove when no rows are left does
            // nothing.
            if (DynamicAddControlParams.WordFindReplace_FindControl_Lists.Count > 0)
            {
                Control _removeFindControl = DynamicAddControlParams.WordFindReplace_FindControl_Lists.Last();
                WordReplaceFindPanel.Controls.Remove(_removeFindControl);
                DynamicAddControlParams.WordFindReplace_FindControl_Lists.Remove(_removeFindControl);
            }
            if (DynamicAddControlParams.WordFindReplace_ReplaceControl_Lists.Count > 0)
            {
                Control _removeReplaceControl = DynamicAddControlParams.WordFindReplace_ReplaceControl_Lists.Last();
                WordReplaceReplacePanel.Controls.Remove(_removeReplaceControl);
                DynamicAddControlParams.WordFindReplace_ReplaceControl_Lists.Remove(_removeReplaceControl);
            }
        }

        /// <summary>
        /// excel添加查找替换动态添加的查找替换项
        /// </summary>
        private void ExcelReplaceFindAdd_Click(object sender, EventArgs e)
        {
            // This works like the Word version: the index keeps names unique, and the 25-pixel
            // step sets the row spacing from the template box.
            DynamicAddControlParams.EXCELFINDREPLACE_NAME_INDEX++;
            int appendY = ExcelFindTextBox.Location.Y + 20 + DynamicAddControlParams.ExcelFindReplace_FindControl_Lists.Count * 25;
            string NameString = string.Format("{0}{1}", DynamicAddControlParams.EXCELFINDREPLACE_FIND_NAME_PREFIX, DynamicAddControlParams.EXCELFINDREPLACE_NAME_INDEX);
            string ReplaceString = string.Format("{0}{1}", DynamicAddControlParams.EXCELFINDREPLACE_REPLACE_NAME_PREFIX, DynamicAddControlParams.EXCELFINDREPLACE_NAME_INDEX);
            Point _FindColLocation = new Point(ExcelFindTextBox.Location.X, ExcelFindTextBox.Location.Y + appendY);
            Point _ReplaceColLocation = new Point(ExcelReplaceBox.Location.X, ExcelReplaceBox.Location.Y + appendY);
            TextBox _FindControl = DynamicControlAdd<TextBox>(ExcelFindReplace_FindPanel, NameString, _FindColLocation, ExcelFindTextBox.Size);
            TextBox _ReplaceControl = DynamicControlAdd<TextBox>(ExcelFindReplace_ReplacePanel, ReplaceString, _ReplaceColLocation, ExcelReplaceBox.Size);
            DynamicAddControlParams.ExcelFindReplace_FindControl_Lists.Add(_FindControl);
            DynamicAddControlParams.ExcelFindReplace_ReplaceControl_Lists.Add(_ReplaceControl);
        }
        private void ExcelReplaceFindRemove_Click(object sender, EventArgs e)
        {
            if (DynamicAddControlParams.ExcelFindReplace_FindControl_Lists.Count > 0)
            {
                Control _removeFindControl = DynamicAddControlParams.ExcelFindReplace_FindControl_Lists.Last();
                ExcelFindReplace_FindPanel.Controls.Remove(_removeFindControl);
                DynamicAddControlParams.ExcelFindReplace_FindControl_Lists.Remove(_removeFindControl);
            }
            if (DynamicAddControlParams.ExcelFindReplace_ReplaceControl_Lists.Count > 0)
            {
                Control _removeReplaceControl = DynamicAddControlParams.ExcelFindReplace_ReplaceControl_Lists.Last();
                ExcelFindReplace_ReplacePanel.Controls.Remove(_removeReplaceControl);
                DynamicAddControlParams.ExcelFindReplace_ReplaceControl_Lists.Remove(_removeReplaceControl);
            }
        }

        private void CompressIamge_NoCompress_CheckedChanged(object sender, EventArgs e)
        {
            // The output format can be chosen when either box is checked.
            CompressImage_OutPutImageFormat.Enabled = CompressIamge_NoCompress.Checked || CompressImage_NotUseSelfExt.Checked;
        }

        private void Excel2Pdf_PrintScalePercent_Enable_CheckedChanged(object sender, EventArgs e)
        {
            Excel2Pdf_PrintScale_Row.Enabled = !Excel2Pdf_PrintScalePercent_Enable.Checked;
            Excel2Pdf_PrintScale_Col.Enabled = !Excel2Pdf_PrintScalePercent_Enable.Checked;
        }

        private void TargetTextBox_VScroll(object sender, EventArgs e)
        {
            // The line-number box is cleared and refilled from the new scroll position, then
            // redrawn so the numbers stay lined up with the text.
            TargetBoxIndex_number.Text = string.Empty;
            UpdateNameIndex();
            TargetBoxIndex_number.Invalidate();
        }

        private void MenuSearchTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // The jump happens only on Return or Tab and only when the text names an existing tab
            // page.
            if (GetTabPageIndex(MenuSearchTextBox.Text) >= 0)
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
                {
                    MainTabPage.SelectedIndex = GetTabPageIndex(MenuSearchTextBox.Text);
                }
            }
        }

        private void 跳转到该功能ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (GetTabPageIndex(MenuSearchTextBox.Text) >= 0)
            {
                MainTabPage.SelectedIndex = GetTabPageIndex(MenuSearchTextBox.Text);
            }
        }

        private void AddPdfWaterMark_FullScren_CheckedChanged(object sender, EventArgs e)
        {
            // Full-screen tiling uses the horizontal and vertical spacing fields. Single placement
            // uses width and height instead.
            AddPdfWaterMark_FullScren_HorDmi.Enabled = AddPdfWaterMark_FullScren.Checked;
            AddPdfWaterMark_FullScren_VerDmi.Enabled = AddPdfWaterMark_FullScren.Checked;
            WaterMarkImageHeight.Enabled = !AddPdfWaterMark_FullScren.Checked;
            WaterMarkImageWidth.Enabled = !AddPdfWaterMark_FullScren.Checked;
        }

        private void RemovePdfAddWaterImage_Click(object sender, EventArgs e)
        {
            // Nothing happens unless both an image file name and a loaded image are present.
            if (!string.IsNullOrEmpty(AddWaterMarkBackGroundImageFileName) && WaterMarkImage.Image != null)
            {
                AddWaterMarkBackGroundImageFileName = string.Empty;
                WaterMarkImageHeight.Text = string.Empty;
                WaterMarkImageWidth.Text = string.Empty;
                // The old image is disposed before the reference is cleared, so its GDI handle is
                // released at once rather than at garbage collection.
                WaterMarkImage.Image.Dispose();
                WaterMarkImage.Image = null;
            }
        }

        private void 返回上一个功能ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A value of -1 means no previous page has been recorded yet.
            if (TabMenPagePreIndex != -1)
            {
                MainTabPage.SelectedIndex = TabMenPagePreIndex;
            }
        }

        private void MenuSearchTextBox_TextUpdate(object sender, EventArgs e)
        {
            // Work is deferred with BeginInvoke so it runs after the combo box has finished
            // handling the keystroke. Rebuilding Items inside TextUpdate itself would disturb the
            // text being typed.
            _ = BeginInvoke(new Action(() =>
              {
                  // The search text is upper-cased before Contains, which is case-sensitive. A
                  // menu entry with lower-case letters only matches text typed in the same
                  // upper-case form.
                  string SeachString = MenuSearchTextBox.Text.ToUpper();
                  MenuSearchTextBox.DroppedDown = false;
                  MenuSearchTextBox.Items.Clear();
                  MenuStringNew.Clear();
                  foreach (var item in MenuStringOrign)
                  {
                      if (item.Contains(SeachString))
                      {
                          MenuStringNew.Add(item);
                      }
                  }
                  MenuSearchTextBox.Items.AddRange(MenuStringNew.ToArray());
                  // Clearing and refilling Items can move the caret, so it is put back at the end
                  // of the typed text.
                  MenuSearchTextBox.SelectionStart = SeachString.Length;
                  Cursor = Cursors.Default;
                  // The list is opened in a second deferred call, after the new items are in
                  // place. It is not opened for empty text or when nothing matches.
                  _ = BeginInvoke(new Action(() =>
                    {
                        if (MenuSearchTextBox.Text != string.Empty && MenuSearchTextBox.Items.Count > 0)
                        {
                            MenuSearchTextBox.DroppedDown = true;
                        }
                    }));
              }));
        }

        private void MenuSearchMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mode 0 shows the full menu list and turns off live filtering. Other modes filter as
            // the user types.
            if (MenuSearchMode.SelectedIndex == 0)
            {
                MenuSearchTextBox.TextUpdate -= new EventHandler(MenuSearchTextBox_TextUpdate);
                MenuSearchTextBox.Items.Clear();
                MenuSearchTextBox.Items.AddRange(MenuStringOrign.ToArray());
            }
            else
            {
                // The handler is removed before being added so that switching modes repeatedly
                // never leaves it attached twice. Removing a handler that is not attached does
                // nothing.
                MenuSearchTextBox.TextUpdate -= new EventHandler(MenuSearchTextBox_TextUpdate);
                MenuSearchTextBox.TextUpdate += new EventHandler(MenuSearchTextBox_TextUpdate);
            }
        }

        private void GetChinsesHanPinYin_CheckedChanged(object sender, EventArgs e)
        {
            // Pinyin output and double-text alignment cannot both be on, so turning pinyin on
            // clears and locks the other option.
            DoubleTextAlignCheck.Checked = !GetChinsesHanPinYin.Checked;
            DoubleTextAlignCheck.Enabled = !GetChinsesHanPinYin.Checked;
        }

        private void ClickTurnImageConv_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MainTabPage.SelectTab(GetTabPageIndex("压缩图片（格式转换）"));
        }

        private void SignDocumentUseEmbedImage_CheckedChanged(object sender, EventArgs e)
        {
            // The maximum is raised to 999 whichever way the box is toggled.
            SignDocumentNeedCount.Maximum = 999;
        }

        private void linkLabel10_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // This follows the same pattern as the report help: the PDF is extracted to a temp
            // file once and reused while the file exists.
            while (string.IsNullOrEmpty(ChangeExamComputerNameHelpPdfFile) || !File.Exists(ChangeExamComputerNameHelpPdfFile))
            {
                ChangeExamComputerNameHelpPdfFile = Path.GetTempFileName().Replace(".tmp", ".pdf");
                byte[] ChangeReportHelpContent = (byte[])GetEmbedResourceObj("ChangeExamComputerName");
                using (MemoryStream tempstream = new MemoryStream(ChangeReportHelpContent))
                {
                    using (FileStream tempfile = File.Create(ChangeExamComputerNameHelpPdfFile))
                    {
                        tempstream.CopyTo(tempfile);
                        tempfile.Flush();
                        break;
                    }
                }
            }
            Process.Start(ChangeExamComputerNameHelpPdfFile);
        }

        private void ExamComputerNames_MouseHover(object sender, EventArgs e)
        {
            MainToolsTip.SetToolTip(ExamComputerNames, ExamComputerNames.Text);
        }

        private void ExamComputerChangeName_MouseHover(object sender, EventArgs e)
        {
        }

        private void ExamPicPathCombox_MouseHover(object sender, EventArgs e)
        {
            MainToolsTip.SetToolTip(ExamPicPathCombox, ExamPicPathCombox.Text);
        }

        private void ChangeExamCompNameSelect_CheckedChanged(object sender, EventArgs e)
        {
            ExamComputerNames.Enabled = ChangeExamCompNameSelect.Checked;
            ExamComputerChangeName.Enabled = ChangeExamCompNameSelect.Checked;
            GetRandomComputerNameRandLength.Enabled = ChangeExamCompNameSelect.Checked;
            GetRandomComputerNameButton.Enabled = ChangeExamCompNameSelect.Checked;
            ExamPicPathCombox.Enabled = !ChangeExamCompNameSelect.Checked;
            ExamTargetPicPathTextBox.Enabled = !ChangeExamCompNameSelect.Checked;
        }

        private void ExamPicPathCombox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected preset path is copied into the editable target box.
            ExamTargetPicPathTextBox.Text = ExamPicPathCombox.SelectedItem.ToString();
        }

        private void ExamComputerNames_SelectedIndexChanged(object sender, EventArgs e)
        {
            ExamComputerChangeName.Text = ExamComputerNames.SelectedItem.ToString();
        }

        private void GetComputerNameSelf_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(Environment.MachineName))
            {
                Clipboard.SetText(Environment.MachineName);
                MessageBox.Show("已复制计算机名到剪贴板", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void SelectWatcherPath_Click(object sender, EventArgs e)
        {
            string dirName = ShowSelectDialog().FirstOrDefault();
            if (!string.IsNullOrEmpty(dirName))
            {
                WatcherPathTextBox.Text = dirName;
                // The test-file button depends on a watch folder having been chosen.
                WatcherMakeTestFile.Enabled = !string.IsNullOrEmpty(WatcherPathTextBox.Text);
                // If a watcher is already running, it is pointed at the new folder rather than
                // replaced.
                if (TempSystemFileWatcher != null)
                {
                    TempSystemFileWatcher.Path = WatcherPathTextBox.Text;
                }
            }
        }

        private void StartPathWatcher_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(WatcherPathTextBox.Text))
            {
                LatestWatcherFileNameBox.Text = "已启动监控，等待中...";
                TempSystemFileWatcher = new FileSystemWatcher(WatcherPathTextBox.Text);
                // Only file-name changes are watched, which is enough for Created to fire when a
                // new file appears.
                TempSystemFileWatcher.NotifyFilter = NotifyFilters.FileName;
                TempSystemFileWatcher.EnableRaisingEvents = true;
                TempSystemFileWatcher.Created += TempSystemFileWatcher_Watch_JPG_TIFF_Created;
                ((Button)sender).Enabled = false;
            }
        }
    }
}
