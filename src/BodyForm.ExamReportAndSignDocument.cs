/*
 * Event handlers of the main form that drive several tools: pausing Windows Update, reading and
 * editing evaluation reports in an MDB exam file, generating per-person Word documents from
 * images, editing computer names and picture paths in an exam file, building numbered index lists
 * and splitting PPT files. Slow work runs on Task.Run. Results reach the controls through
 * Invoke/BeginInvoke, or through awaits with ConfigureAwait(true), which resume on the UI thread.
 * GET_VFSOFT_ID reads the selected row of the report list, so most report handlers depend on
 * LoadExamFile_FillReportView having filled that list first. Database and document work is handed
 * to Util.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace DocumentTools
{
	public partial class BodyForm : Form
	{
		#region 漏洞修补工具
		/// <summary>
		/// Works only in an elevated process; otherwise only a warning is shown. The selected value
		/// of PauseUpdateYears is parsed as an int and passed to Util first. After that, the update
		/// settings page that matches the Windows version string is opened. Any version other than
		/// 10 or 11 gets a message instead.
		/// </summary>
		private void SetPauseTime_Click(object sender, EventArgs e)
		{
			if (Util.IsAdministrator())
			{
				Util.SetPauseUpdateTime(int.Parse(PauseUpdateYears.SelectedValue.ToString()));
				string WinVersion = Util.Check_11_Or_10_Version();
				if (string.Compare(WinVersion, "10", StringComparison.Ordinal) == 0)
				{
					Process.Start("ms-settings:windowsupdate-options");
				}
				else if (string.Compare(WinVersion, "11", StringComparison.Ordinal) == 0)
				{
					Process.Start("ms-settings:windowsupdate");
				}
				else
				{
					//提示版本错误
					MessageBox.Show("只支持windows10/windows11系统", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			else
			{
				MessageBox.Show("请使用管理员身份证重新运行软件后执行本操作", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Opens the same version-dependent settings page without elevation and without writing
		/// anything. For a version other than 10 or 11 nothing happens.
		/// </summary>
		private void OpenSystemUpdate_Click(object sender, EventArgs e)
		{
			string WinVersion = Util.Check_11_Or_10_Version();
			if (string.Compare(WinVersion, "10", StringComparison.Ordinal) == 0)
			{
				Process.Start("ms-settings:windowsupdate-options");
			}
			else if (string.Compare(WinVersion, "11", StringComparison.Ordinal) == 0)
			{
				Process.Start("ms-settings:windowsupdate");
			}
		}

		#endregion


		#region 数据调整工具


		private void LoadExamFile_FillReportView()
		{
			// The read runs on a pool thread. An empty file path does nothing at all.
			Task.Run(() =>
			{
				if (ExamFileText.Text != string.Empty)
				{
					try
					{
						DataTable reportInfoTable = Util.GetExamInfo(ExamFileText.Text);
						// A null or empty result leaves the current list as it is. The list is
						// filled on the UI thread.
						if ((reportInfoTable != null) && (reportInfoTable.Rows.Count > 0))
						{
							Invoke(new Action(() =>
							{
								DALTEDOR_Report_ListView.Items.Clear();
								foreach (DataRow row in reportInfoTable.Rows)
								{
									// Column order matters. The report ID is the item text and the
									// evaluation-sheet ID lands at SubItems[3], which are the two
									// places GET_VFSOFT_ID reads.
									ListViewItem item = new ListViewItem(row["报表ID"].ToString());
									item.SubItems.Add(row["报表名称"].ToString());
									item.SubItems.Add(row["所属考评表"].ToString());
									item.SubItems.Add(row["考评表ID"].ToString());
									DALTEDOR_Report_ListView.Items.Add(item);
								}
							}));
						}

					}
					catch (Exception ex)
					{
						// The error is posted to the UI thread, and the list keeps whatever it
						// showed before.
						BeginInvoke(new Action(() =>
						{
							MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
						}));
					}
				}
			});
		}

		/// <summary>
		/// 获取选中行的ID
		/// </summary>
		/// <param name="IdType">exam获取考试表ID，report获取报表ID，检查用</param>
		internal string GET_VFSOFT_ID(string IdType)
		{
			// An empty string means nothing was found: no items, no selection, or an IdType other
			// than exam or report. Callers test for string.Empty, not null.
			string selectedIdText = string.Empty;
			if ((DALTEDOR_Report_ListView.Items.Count > 0) && (DALTEDOR_Report_ListView.SelectedItems.Count > 0))
			{
				if (string.Compare(IdType, "exam", StringComparison.Ordinal) == 0)
				{
					// Only the first selected item counts. Index 3 is the sheet-ID column written
					// by LoadExamFile_FillReportView.
					selectedIdText = DALTEDOR_Report_ListView.SelectedItems[0].SubItems[3].Text;
				}
				else if (string.Compare(IdType, "report", StringComparison.Ordinal) == 0)
				{
					selectedIdText = DALTEDOR_Report_ListView.SelectedItems[0].Text;
				}
			}

			return selectedIdText;
		}

		/// <summary>
		/// 获取exam文件路径
		/// </summary>
		private void SelectExamFile_Click(object sender, EventArgs e)
		{
			// FirstOrDefault gives null when the dialog returns no path. Both null and empty are
			// treated as a cancel and leave the current file in place.
			string examFile = Util.ShowSelectDialog(false, false, "MDB文件", "*.mdb", daltedor_examdata_path_textbox.Text).FirstOrDefault();
			if ((string.Compare(examFile, null, StringComparison.Ordinal) != 0) && (examFile != string.Empty))
			{
				ExamFileText.Text = examFile;
				// Choosing a file reloads the report list at once.
				LoadExamFile_FillReportView();
			}
		}

		/// <summary>
		/// 当报表选中变化后，需要从文件重新获取信息
		/// </summary>
		private async void DALTEDOR_Report_ListView_ItemSelectionChangedAsync(object sender, ListViewItemSelectionChangedEventArgs e)
		{
			try
			{
				// ItemSelectionChanged fires on deselect as well as on select. When nothing is
				// selected the exam ID is empty, so every combo keeps its old data.
				string SelectedExamID = GET_VFSOFT_ID("exam");
				string SelectedReportID = GET_VFSOFT_ID("report");

				//获取表的项目列表
				if ((ExamFileText.Text != string.Empty) && (SelectedExamID != string.Empty))
				{
					//获取当前exam工具vsoft_exam_index表中的Examsheet列表
					var examItemList = await Task.Run(() =>
					{
						return Util.GetExamItemsAndExamSelectors(ExamFileText.Text, SelectedExamID);
					}).ConfigureAwait(true);

					// The four reads are awaited one after the other, not in parallel.
					// ConfigureAwait(true) brings each continuation back to the UI thread, which
					// the DataSource assignments below require.
					var examRaidInfoList = await Task.Run(() =>
					{
						return Util.GetExamRaidInfo(ExamFileText.Text, SelectedExamID);
					}).ConfigureAwait(true);

					var examReportItemList = await Task.Run(() =>
					{
						return Util.GetReportItems(ExamFileText.Text, SelectedReportID);
					}).ConfigureAwait(true);


					//获取考评报表的行数和列数
					var RowAndColumns = await Task.Run(() =>
					{
						return Util.GetExamReportColumnsAndRows(ExamFileText.Text, SelectedReportID);
					}).ConfigureAwait(true);

					//更细行列选项
					List<string> examItemListTemp = new List<string>(examItemList);
					// Only the combo's copy is sorted with FileNameComparerInstance.
					// TempExamReportItemLists holds the list as Util returned it, and
					// TempExamReportItemLists_NoSort gets its own unsorted copy.
					examItemListTemp.Sort(new FileNameComparerInstance());
					ExamItemsCombox.DataSource = examItemListTemp;
					TempExamReportItemLists = examItemList;
					TempExamReportItemLists_NoSort = new List<string>(examItemList);
					// Each combo gets its own list instance. Two controls bound to the same list
					// share one binding position, and their selections would move together.
					ExamReportRowMode_ExamList.DataSource = new List<string>(examItemList);


					ExamRaidInfoCombox.DataSource = examRaidInfoList;
					ExamRaidInfoCombox.DisplayMember = "RaidShow";
					ExamRaidInfoCombox.ValueMember = "RaidValue";
					// Copy() gives the second identity combo its own table for the same reason.
					ExamReportParaRaidInfo_Combox.DataSource = examRaidInfoList.Copy();
					ExamReportParaRaidInfo_Combox.DisplayMember = "RaidShow";
					ExamReportParaRaidInfo_Combox.ValueMember = "RaidValue";
					ExamReportItems.DataSource = examReportItemList;
					// Item2 holds the row numbers and Item1 the column numbers. Separate copies
					// let the start and end choices differ.
					ExamReportRowMode_Row_Combox.DataSource = new List<int>(RowAndColumns.Item2);
					ExamReportRowMode_Col_Start_Combox.DataSource = new List<int>(RowAndColumns.Item1);
					ExamReportRowMode_Col_End_Combox.DataSource = new List<int>(RowAndColumns.Item1);
					ExamReportColMode_Col_Combox.DataSource = new List<int>(RowAndColumns.Item1);
					ExamReportColMode_Row_Start_Combox.DataSource = new List<int>(RowAndColumns.Item2);
					ExamReportColMode_Row_End_Combox.DataSource = new List<int>(RowAndColumns.Item2);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Reloads the selector list for the item shown in ExamItemsCombox. ExamReportChange_Click
		/// also calls it directly after its writes.
		/// </summary>
		private async void ExamItemsCombox_SelectedIndexChangedAsync(object sender, EventArgs e)
		{
			try
			{
				string SelectedExamID = GET_VFSOFT_ID("exam");
				//组件项目,根据所选择的考试表获取项目列表
				if ((ExamFileText.Text != string.Empty) && (SelectedExamID != string.Empty))
				{
					var tempExamItems = await Task.Run(() =>
					{
						return Util.GetExamItems_Selectors(ExamFileText.Text, SelectedExamID, ExamItemsCombox.Text);
					}).ConfigureAwait(true);
					ExamItemsSelectorsCombox.DataSource = tempExamItems;

					//如果选择报表项目为第一项，则不执行对应框赋值；
					if (ExamReportItems.SelectedIndex != 0)
					{
						ExamReplaceItemName.Text = ExamItemsCombox.SelectedItem.ToString();
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Reads the report list again from the current file without opening the dialog.
		/// </summary>
		private void RefreshVFSOFTREPORT_Click(object sender, EventArgs e)
		{
			LoadExamFile_FillReportView();
		}

		/// <summary>
		/// 检查修改条件并执行对应修改操作
		/// </summary>
		private void ExamReportChange_Click(object sender, EventArgs e)
		{
			//这里开启线程
			if (DALTEDOR_Report_ListView.SelectedItems.Count > 0)
			{
				// At least one of name, data format or identity must be ticked; otherwise nothing
				// happens.
				if (ExamReportChangeItemName.Checked || ExamReportChangeItemDataFormat.Checked || ExamReportChangeItemDataRaid.Checked)
				{
					// The Yes/No answer is not tested here. It is passed into each Util call
					// together with that checkbox's state and text.
					var TempConfirmResult = MessageBox.Show("确定执行修改吗？执行后数据无法恢复", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
					Task.Run(() =>
					{
						//参数依次为（是否选择要修改，要写入的文本，写入类型(Item/Kind/Raid)）
						Util.ChangeExamItemSingleData(ExamReportChangeItemName.Checked, ExamReplaceItemName.Text, "Item", TempConfirmResult);
						Util.ChangeExamItemSingleData(ExamReportChangeItemDataFormat.Checked, ExamReplaceDataFormat.Text, "Kind", TempConfirmResult);
						Util.ChangeExamItemSingleData(ExamReportChangeItemDataRaid.Checked, ExamReplaceRaids.Text, "Raid", TempConfirmResult);
						// After the three writes (Item, then Kind, then Raid), the selector list
						// is refreshed by calling the handler on the UI thread with
						// ExamItemsCombox as sender.
						BeginInvoke(new Action(() =>
						{
							ExamItemsCombox_SelectedIndexChangedAsync(ExamItemsCombox, new EventArgs());
						}));
					});
				}
			}
		}
		#endregion

		#region 单人表生成区域

		/// <summary>
		/// Picks one Word template. A cancel leaves the box unchanged.
		/// </summary>
		private void SignPersionDocumentChooseFile_Click(object sender, EventArgs e)
		{
			string docPath = Util.ShowSelectDialog(false, false, "WORD文档", "*.doc;*.docx").FirstOrDefault();
			if ((string.Compare(docPath, null, StringComparison.Ordinal) != 0) && (docPath != string.Empty))
			{
				SignPersionDocument.Text = docPath;
			}
		}

		private void SignDocumentFileSaveButton_Click(object sender, EventArgs e)
		{
			// A cancel (null or empty) keeps the previous output folder.
			string folderPath = Util.ShowSelectDialog(false, true).FirstOrDefault();
			if ((string.Compare(folderPath, null, StringComparison.Ordinal) != 0) && (folderPath != string.Empty))
			{
				SignDocumentFileSaveBox.Text = folderPath;
			}
		}

		/// <summary>
		/// 签字表添加单人表功能
		/// </summary>
		private void SignDocumentReplaceStart_Click(object sender, EventArgs e)
		{
			// The whole generation runs on a pool thread. The template, output folder and image
			// alt text must all be set; otherwise nothing happens and the button stays enabled.
			// Three sources can be ticked together: embedded zip images, a folder of images, and
			// one image reused. They run in that order and share PersonCount and the progress bar,
			// so the numbering continues from one section into the next.
			Task.Run(() =>
			{
				try
				{
					#region 用嵌入字符串生成单人表
					if ((SignPersionDocument.Text != string.Empty) && (SignDocumentFileSaveBox.Text != string.Empty) && (SingPersonImageAlt.Text != string.Empty))
					{
						//关闭按钮
						Invoke(new Action(() => (sender as Button).Enabled = false));

						//设置进度条数值
						Invoke(new Action(() => SignDocumentProgress.Maximum = (int)SignDocumentNeedCount.Value));
						//下一个按钮时将进度条值重置
						int PersonCount = 0;

						//整理文件名
						string SaveFileName = Path.GetFileNameWithoutExtension(SignPersionDocument.Text);
						// The output name is the template's file name without extension, plus a
						// numbering suffix and .docx. These variables are reused by all three
						// sections.
						string FileEndName;
						string saveFilePath;
						string NameExplain = string.Empty;
						string FileStartName = SignDocumentFileEndName.Text;

						if (SignDocumentUseEmbedImage.Checked)
						{
							// Each stream from Util holds one embedded image and is closed after
							// its document is written.
							foreach (var fileStream in Util.GetPersonCodeZipFileStream())
							{
								PersonCount++;

								if (SignDocumentUseOnlyPageNumber.Checked)
								{
									NameExplain = $"（第{PersonCount}页）";
								}
								if (SignDocumentUsePersonNumber.Checked)
								{
									NameExplain = $"（第{PersonCount}人）";
								}
								if (SignDocumentUseOnlyNumber.Checked)
								{
									// The three checks run in order, so the last ticked one wins.
									// Example: PersonCount 7 with FileStartName "A" gives
									// "（007A）". If none is ticked, NameExplain stays empty and the
									// file name is just the template name plus .docx.
									NameExplain = $"（{PersonCount.ToString("D3")}{FileStartName}）";
								}

								FileEndName = NameExplain + ".docx";
								saveFilePath = Path.Combine(SignDocumentFileSaveBox.Text, SaveFileName + FileEndName);

								Util.SingleDocumentReplacePersonCode(SignPersionDocument.Text, SingPersonImageAlt.Text.Split('@'), fileStream, saveFilePath);
								fileStream.Close();

								//进度条加1
								Invoke(new Action(SignDocumentProgress.PerformStep));
								// The stop test comes after the write. A need count of 0 therefore
								// still produces one document in this section.
								if (PersonCount >= SignDocumentNeedCount.Value)
								{
									break;
								}
							}
							// BeginInvoke posts the prompt without waiting, so the worker moves on
							// to the next section while the prompt is open. The progress bar is
							// set back to 0 here.
							BeginInvoke(new Action(() =>
							{
								SignDocumentProgress.Value = 0;

								//完成后提示
								if (MessageBox.Show("生成完毕，是否需要打开文件所在目录？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
								{
									Process.Start(SignDocumentFileSaveBox.Text);
								}
							}));
						}
						#endregion
						#region 从文件夹取单人表
						// Needs both the checkbox and a folder path. Files are processed in
						// FileNameComparerInstance order, and that order sets their numbers.
						if (SignDocumentUseOutPersonPath.Checked && SignDocumentUseOutPersonPathTextBox.Text != string.Empty)
						{
							// GetFiles with "*" lists only the top level of the folder. Files that
							// are not images are filtered out below.
							List<string> FilesPaths = Directory.GetFiles(SignDocumentUseOutPersonPathTextBox.Text, "*").ToList();
							FilesPaths.Sort(new FileNameComparerInstance());
							foreach (var file in FilesPaths)
							{
								// A path without an image extension (in any letter case) is skipped.
								string lowerFile = file.ToLowerInvariant();
								if (!(lowerFile.Contains(".jpeg") || lowerFile.Contains(".jpg") || lowerFile.Contains(".png") || lowerFile.Contains(".bmp")))
								{
									continue;
								}

								// PersonCount is raised only after the extension test, so skipped
								// files use up no numbers.
								PersonCount++;
								if (SignDocumentUseOnlyPageNumber.Checked)
								{
									NameExplain = $"（第{PersonCount}页）";
								}
								if (SignDocumentUsePersonNumber.Checked)
								{
									NameExplain = $"（第{PersonCount}人）";
								}
								if (SignDocumentUseOnlyNumber.Checked)
								{
									NameExplain = $"（{PersonCount.ToString("D3")}{FileStartName}）";
								}

								FileEndName = NameExplain + ".docx";
								saveFilePath = Path.Combine(SignDocumentFileSaveBox.Text, SaveFileName + FileEndName);

								// This section passes a file path to Util, where the embedded
								// section passes a stream.
								Util.SingleDocumentReplacePersonCode(SignPersionDocument.Text, SingPersonImageAlt.Text.Split('@'), file, saveFilePath);

								//进度条加1
								Invoke(new Action(SignDocumentProgress.PerformStep));

								if (PersonCount >= SignDocumentNeedCount.Value)
								{
									break;
								}
							}
							BeginInvoke(new Action(() =>
							{
								SignDocumentProgress.Value = 0;
								//完成后提示
								if (MessageBox.Show("生成完毕，是否需要打开文件所在目录？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
								{
									Process.Start(SignDocumentFileSaveBox.Text);
								}
							}));
						}
						#endregion
						#region 只用图片覆盖单人表
						// Every document reuses the same image file. This loop runs exactly
						// SignDocumentNeedCount times with no early stop, whatever the earlier
						// sections already produced.
						if (SignDocumentOnlyUseOnlyImage.Checked && SignDocumentOnlyUseOnlyImageTextBox.Text != string.Empty)
						{
							for (int i = 0; i < SignDocumentNeedCount.Value; i++)
							{
								PersonCount++;
								if (SignDocumentUseOnlyPageNumber.Checked)
								{
									NameExplain = $"（第{PersonCount}页）";
								}
								if (SignDocumentUsePersonNumber.Checked)
								{
									NameExplain = $"（第{PersonCount}人）";
								}
								if (SignDocumentUseOnlyNumber.Checked)
								{
									NameExplain = $"（{PersonCount.ToString("D3")}{FileStartName}）";
								}

								FileEndName = NameExplain + ".docx";
								saveFilePath = Path.Combine(SignDocumentFileSaveBox.Text, SaveFileName + FileEndName);

								Util.SingleDocumentReplacePersonCode(SignPersionDocument.Text, SingPersonImageAlt.Text.Split('@'), SignDocumentOnlyUseOnlyImageTextBox.Text, saveFilePath);

								//进度条加1
								Invoke(new Action(SignDocumentProgress.PerformStep));
							}
							BeginInvoke(new Action(() =>
							{
								SignDocumentProgress.Value = 0;
								//完成后提示
								if (MessageBox.Show("生成完毕，是否需要打开文件所在目录？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
								{
									Process.Start(SignDocumentFileSaveBox.Text);
								}
							}));
						}
						#endregion

						// The button is enabled again only after all sections have run. On an
						// exception, the catch block enables it instead.
						Invoke(new Action(() => (sender as Button).Enabled = true));
					}
				}
				catch (Exception ex)
				{
					BeginInvoke(new Action(() =>
					{
						(sender as Button).Enabled = true;
						MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}));
				}
			});
		}

		/// <summary>
		/// A cancel keeps the previous source folder.
		/// </summary>
		private void SignDocumentUseOutPersonPathButton_Click(object sender, EventArgs e)
		{
			var tempPath = Util.ShowSelectDialog(false, true).FirstOrDefault();
			if ((string.Compare(tempPath, null, StringComparison.Ordinal) != 0) && (tempPath != string.Empty))
			{
				SignDocumentUseOutPersonPathTextBox.Text = tempPath;
			}
		}

		private void SignDocumentUseOutPersonPath_CheckedChanged(object sender, EventArgs e)
		{
			// The box and its button follow the checkbox together. The count maximum is raised to
			// 9999 on both tick and untick and is never lowered again.
			SignDocumentUseOutPersonPathTextBox.Enabled = SignDocumentUseOutPersonPath.Checked;
			SignDocumentUseOutPersonPathButton.Enabled = SignDocumentUseOutPersonPath.Checked;
			SignDocumentNeedCount.Maximum = 9999;
		}

		private void SignDocumentOnlyUseOnlyImageButton_Click(object sender, EventArgs e)
		{
			// The filter allows jpg, jpeg, bmp and png, the same extensions the folder section
			// accepts.
			var tempPath = Util.ShowSelectDialog(false, false, "图片文件", "*.jpg;*.jpeg;*.bmp;*.png").FirstOrDefault();
			if ((string.Compare(tempPath, null, StringComparison.Ordinal) != 0) && (tempPath != string.Empty))
			{
				SignDocumentOnlyUseOnlyImageTextBox.Text = tempPath;
			}
		}

		private void SignDocumentOnlyUseOnlyImage_CheckedChanged(object sender, EventArgs e)
		{
			// Same pattern as the folder option: the box and button follow the checkbox, and the
			// count maximum becomes 9999.
			SignDocumentOnlyUseOnlyImageTextBox.Enabled = SignDocumentOnlyUseOnlyImage.Checked;
			SignDocumentOnlyUseOnlyImageButton.Enabled = SignDocumentOnlyUseOnlyImage.Checked;
			SignDocumentNeedCount.Maximum = 9999;
		}

		#endregion

		#region 扫描控制区域
		private void TwainScanNumberSet_TextChanged(object sender, EventArgs e)
		{
			//双面扫描和扫描去空白页只有设置扫描页数为空时可用
			if (TwainScanNumberSet.Text != string.Empty)
			{
				// Any text in the page count unticks and disables double-sided scanning and
				// blank-page skipping. Clearing the text enables them again but leaves them
				// unticked.
				DoubleScanBox.Checked = false;
				SkipBlankPage.Checked = false;
			}
			DoubleScanBox.Enabled = TwainScanNumberSet.Text == string.Empty;
			SkipBlankPage.Enabled = TwainScanNumberSet.Text == string.Empty;
		}

		private async void ExamReportItems_SelectedIndexChangedAsync(object sender, EventArgs e)
		{
			try
			{
				//如果选择项目第一项为报表属性，第二项开始才是项目，则根据选中内容为表格组件项目设置值
				ExamReportDataFormat.Enabled = !(ExamReportItems.SelectedIndex == 0);
				ExamReportRaids.Enabled = !(ExamReportItems.SelectedIndex == 0);
				ExamReplaceItemName.Enabled = !(ExamReportItems.SelectedIndex == 0);
				ExamReportChangeItemName.Enabled = !(ExamReportItems.SelectedIndex == 0);

				if (ExamReportItems.SelectedIndex == 0)
				{
					ExamReplaceItemName.Text = string.Empty;
					ExamReportChangeItemName.Checked = false;
				}
				else if (ExamReportItems.SelectedIndex <= ExamItemsCombox.Items.Count)
				{
					// Example: report item 3 selects ExamItemsCombox index 2. Changing that index
					// raises ExamItemsCombox_SelectedIndexChangedAsync, which reloads the
					// selectors. The bound check above keeps the index in range.
					ExamItemsCombox.SelectedIndex = (ExamReportItems.SelectedIndex - 1);
				}

				//选择项目后，根据已选项目，检查目标文件是否存在
				string SelectedReportID = GET_VFSOFT_ID("report");
				if ((ExamFileText.Text != string.Empty) && (SelectedReportID != string.Empty))
				{
					var ExamReportItemKind = await Task.Run(() =>
					{
						// The selected item's text is the lookup key for both the Kind read and
						// the Raid read. The two reads run one after the other.
						return Util.GetReportItemInfoByExamName(ExamFileText.Text, SelectedReportID, ExamReportItems.SelectedItem.ToString(), "Kind");
					}).ConfigureAwait(true);

					var ExamRaidValue = await Task.Run(() =>
					{
						return Util.GetReportItemInfoByExamName(ExamFileText.Text, SelectedReportID, ExamReportItems.SelectedItem.ToString(), "Raid");
					}).ConfigureAwait(true);
					ExamReportDataFormat.DataSource = ExamReportItemKind;
					ExamReportRaids.DataSource = ExamRaidValue;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void ExamReportRaids_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		#endregion

		#region 其它内容
		private void BodyForm_SizeChanged(object sender, EventArgs e)
		{

		}
		#endregion

		#region 菜单栏功能

		private void 单人表生成ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Switches to the tab found by its title through GetTabPageIndex.
			MainTabPage.SelectedIndex = this.GetTabPageIndex("单人表生成");
		}

		private void 考评报表修改ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MainTabPage.SelectedIndex = this.GetTabPageIndex("考评报表修改");
		}

		#endregion

		#region 2023.10.08补充代码,部分未连接相关功能

		/// <summary>
		/// 复制班集合单位的身份信息到剪切板
		/// </summary>
		private void ExamRaidsCopy_Click(object sender, EventArgs e)
		{
			// The source is Util.GetExamRaidInfo's table: one row per identity, then the 合计 and
			// 批量设置全部身份 rows, which are left out.
			var RaidTable = ExamRaidInfoCombox.DataSource as DataTable;
			// Example: a 5-row table yields the first 3 RaidValue values. With fewer than 2 rows,
			// Take gets a count of zero or less and returns nothing. A DataSource that is null or
			// not a DataTable gives a null list.
			var DataList = RaidTable?.Rows.Cast<DataRow>().Take(RaidTable.Rows.Count - 2).Select(x => x["RaidValue"].ToString()).ToList();

			if (DataList != null)
			{
				if (DataList.Count > 0)
				{
					StringBuilder sbText = new StringBuilder();
					foreach (var item in DataList)
					{
						sbText.Append(item);
						sbText.Append("，");
					}
					// Drops the trailing full-width comma, so "a，b，" becomes "a，b".
					sbText.Remove(sbText.Length - 1, 1);

					Clipboard.SetText(sbText.ToString());

					System.Windows.Forms.MessageBox.Show("已复制评测主体合计身份", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
		}

		/// <summary>
		/// 选择exam文件
		/// </summary>
		private void ChooseExamFileButton_Click(object sender, EventArgs e)
		{
			string examFilePath = Util.ShowSelectDialog(false, false, "exam文件", ".exam").FirstOrDefault();
			// A cancel leaves the current file in place. A chosen file reloads both combos.
			if (string.Compare(examFilePath, null, StringComparison.Ordinal) != 0 && examFilePath != string.Empty)
			{
				ChooseExamFileTextBox.Text = examFilePath;
				//加载计算机名称和图片路径
				LoadUnitCompNameAndPicPathAsync();
			}
		}

		/// <summary>
		/// Callers fire this without awaiting it, so its exceptions are shown here. The two reads
		/// run in sequence and both resume on the UI thread.
		/// </summary>
		private async void LoadUnitCompNameAndPicPathAsync()
		{
			try
			{
				if (ChooseExamFileTextBox.Text != string.Empty)
				{
					//加载计算机名
					var computerNameList = await Task.Run(() =>
					{
						return Util.GetUnitExamComputerName(ChooseExamFileTextBox.Text);
					}).ConfigureAwait(true);
					ExamComputerNames.DataSource = computerNameList;

					//加载照片保存的位置
					var tempPicPath = await Task.Run(() =>
					{
						return Util.GetUnitExamPicPath(ChooseExamFileTextBox.Text);
					}).ConfigureAwait(true);
					ExamPicPathCombox.DataSource = tempPicPath;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

		}

		/// <summary>
		/// 随机获取指定位数的12345数字
		/// </summary>
		private void GetRandomComputerNameButton_Click(object sender, EventArgs e)
		{
			// The random name only fills the text box. ExamComputerNameChange_Click is what writes
			// it.
			ExamComputerChangeName.Text = Util.GetRandomMatchName(((int)GetRandomComputerNameRandLength.Value));
		}

		/// <summary>
		/// 修改选中的计算机名称
		/// </summary>
		private void ExamComputerNameChange_Click(object sender, EventArgs e)
		{
			// A file, a new name and a selected existing name are all required, even when the
			// picture-path option is the one ticked.
			if ((ChooseExamFileTextBox.Text != string.Empty) && (ExamComputerChangeName.Text != string.Empty) && (ExamComputerNames.SelectedItem != null))
			{
				if (MessageBox.Show("确定执行修改吗？执行后数据无法恢复", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
				{
					Task.Run(() =>
					{
						try
						{
							Invoke(new Action(() => (sender as Button).Enabled = false));
							// Only one option is applied. When both are ticked, the computer-name
							// change wins.
							if (ChangeExamCompNameSelect.Checked)
							{
								//生成SQL语句
								string executeSql = Util.ChangeUnitExamComputerName(ExamComputerNames.SelectedItem.ToString(), ExamComputerChangeName.Text);
								//执行SQL语句
								Util.ExecuteAccessSql(ChooseExamFileTextBox.Text, executeSql).Item2.Close();

								BeginInvoke((Action)(() =>
								{
									(sender as Button).Enabled = true;
									MessageBox.Show("修改完毕", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
								}));

							}
							else if (ChangeExamPicPathSelect.Checked)
							{
								//如果路径存在
								if (Directory.Exists(ExamTargetPicPathTextBox.Text))
								{
									//如果路径结尾不是“\”，则结尾添加“\”
									string FilePathLastString = ExamTargetPicPathTextBox.Text;
									// Example: "C:\photos" becomes "C:\photos\". A path that
									// already ends in the separator is kept as it is.
									if (ExamTargetPicPathTextBox.Text.EndsWith(Path.DirectorySeparatorChar.ToString()) == false)
									{
										FilePathLastString = ExamTargetPicPathTextBox.Text + Path.DirectorySeparatorChar.ToString();
									}
									//生成SQL语句
									string executeSql = Util.ChangeUnitExamPicPath(ExamPicPathCombox.SelectedItem.ToString(), FilePathLastString);
									//执行SQL语句
									Util.ExecuteAccessSql(ChooseExamFileTextBox.Text, executeSql).Item2.Close();

									BeginInvoke((Action)(() =>
									{
										(sender as Button).Enabled = true;
										MessageBox.Show("修改完毕", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
									}));
								}
								else
								{
									BeginInvoke((Action)(() =>
									{
										(sender as Button).Enabled = true;
										MessageBox.Show("路径不存在，请重新设置路径！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
									}));
								}
							}

							// Reloads both combos on the UI thread after any attempt, including
							// when the path was not found.
							BeginInvoke(new Action(LoadUnitCompNameAndPicPathAsync));
						}
						catch (Exception ex)
						{
							BeginInvoke((Action)(() =>
							{
								(sender as Button).Enabled = true;
								MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
							}));
						}

					});
				}
			}
		}

		private void linkLabel5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Opens the link string stored as an embedded resource. Both link labels open the same
			// resource.
			Process.Start(Util.GetEmbedResourceObj("Link_NetPan_Download_AccessEngine", "").ToString());
		}

		private void linkLabel6_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Process.Start(Util.GetEmbedResourceObj("Link_NetPan_Download_AccessEngine", "").ToString());
		}

		private void ExamItemsCombox_MouseHover(object sender, EventArgs e)
		{
			if (ExamItemsCombox.Items.Count > 0)
			{
				// The tooltip shows the current item count and is set again on each hover.
				MainToolsTip.SetToolTip(ExamItemsCombox, $"[共有{ExamItemsCombox.Items.Count}个项目]");
			}
		}

		private void ExamItemsSelectorsCombox_MouseHover(object sender, EventArgs e)
		{
			if (ExamItemsSelectorsCombox.Items.Count > 0)
			{
				MainToolsTip.SetToolTip(ExamItemsSelectorsCombox, $"[共有{ExamItemsSelectorsCombox.Items.Count}个选项]");
			}
		}

		private void ExamRaidInfoCombox_MouseHover(object sender, EventArgs e)
		{
			if (ExamRaidInfoCombox.Items.Count > 0)
			{
				MainToolsTip.SetToolTip(ExamRaidInfoCombox, $"[共有{ExamRaidInfoCombox.Items.Count}个主体]");
			}
		}

		private void ExamReportItems_MouseHover(object sender, EventArgs e)
		{
			if (ExamReportItems.Items.Count > 0)
			{
				// One is subtracted for the report-property entry at index 0.
				MainToolsTip.SetToolTip(ExamReportItems, $"[共有{ExamReportItems.Items.Count - 1}个项目]");
			}
		}

		private void ExamRaidInfoCombox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// While DataSource is set before ValueMember, SelectedValue comes back as the row
			// object itself. Its type name is filtered out so only real values reach the text box.
			// With no selection SelectedValue is null and the text box is left as it is.
			if (ExamRaidInfoCombox.SelectedValue != null && string.Compare(ExamRaidInfoCombox.SelectedValue.ToString(), "System.Data.DataRowView", StringComparison.Ordinal) != 0)
			{
				ExamReplaceRaids.Text = ExamRaidInfoCombox.SelectedValue.ToString();
			}
		}
		#endregion

		#region 2023.11.1补充代码,部分未连接相关功能

		/// <summary>
		/// 针对数字角标，按选择参数按序输出结果到文本框
		/// </summary>
		private void GetNumberIndexList_Click(object sender, EventArgs e)
		{
			Task.Run(() =>
			{
				List<string> IndexList = new List<string>();
				// The range is inclusive. Start 1, end 3, prefix "No." and an empty suffix give
				// No.1, No.2, No.3. A start above the end empties the box.
				for (int i = (int)NumberIndexStart.Value; i <= (int)NumberIndexEnd.Value; i++)
				{
					string numberstring = i.ToString();
					numberstring = Number_Prefix.Text + numberstring + Number_Suffix.Text;
					IndexList.Add(numberstring);
				}
				BeginInvoke(new Action(() => this.NumberIndexResultBox.Lines = IndexList.ToArray()));
			});
		}

		private void CopyNumberIndexResult_Click(object sender, EventArgs e)
		{
			if (NumberIndexResultBox.Text != string.Empty)
			{
				// Each "\n" is replaced with Environment.NewLine before copying.
				Clipboard.SetText(NumberIndexResultBox.Text.Replace("\n", Environment.NewLine));
				MessageBox.Show("复制成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}


		#endregion

		#region 添加拆分PPT功能区
		private void SplitPPT_SelectFiles_Click(object sender, EventArgs e)
		{
			UI.AddSplitPPTFiles();
		}

		private void SplitPPT_Button_Click(object sender, EventArgs e)
		{
			// Passes the file list, status label and sender to the shared StartConvert, in
			// SplitPPT mode with the .pptx extension.
			StartConvert(SplitPPTFilesList, SplitPPTStatusText, ConvertFileType.SplitPPT, ".pptx", false, sender);
		}

		private void 拆分PPTToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MainTabPage.SelectedIndex = this.GetTabPageIndex("拆分PPT");
		}

		#endregion


	}
}
