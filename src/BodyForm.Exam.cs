/*
 * Event handlers for the exam-template, report-list and ballot-template parts of the main form.
 * Most item and selector buttons build a list of option names and hand it to
 * InsertExam_BatchCustomItemWithName or InsertExam_BatchCustomSelectorsWithName. The remove and
 * paste buttons call those same two methods with null names instead of a list. The report list is
 * always rebound from a fresh copy of TempExamReportItemLists_NoSort, so sorting never reorders
 * the stored original. The ballot handlers store a database path in Mss3Path and an image path in
 * VotePicture.ImageLocation. StartInsert later reads both on a worker thread and sends any message
 * box back to the UI thread through BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DocumentTools
{
    public partial class BodyForm
    {
        private void pictureBox5_Click(object sender, EventArgs e)
        {
            // 装饰图片，无操作
        }

        private void pictureBox5_MouseLeave(object sender, EventArgs e)
        {
            // 装饰图片，无操作
        }

        private void pictureBox5_MouseHover(object sender, EventArgs e)
        {
            // 装饰图片，无操作
        }

        /// <summary>
        /// The exam-template remove-all button (InsertExam_BatchRemoveItem_Click) also runs this
        /// method, so any change here changes both buttons.
        /// </summary>
        private void InsertExam_RemoveAllControl_Click(object sender, EventArgs e)
        {
            // 移除动态添加的项目行，并清空模板行的名称
            InsertExam_BatchCustomItemWithName(null);
            InsertExam_ExamName.Text = string.Empty;
        }

        /// <summary>
        /// Only a left click opens the suffix menu. The point (0, Height) is in the button's own
        /// coordinates, so the menu opens directly under the button's bottom-left corner.
        /// </summary>
        private void InsertExam_ExamItemName_PasteItemName_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Insert_ExamItem_PasteStuffix.Show(InsertExam_ExamItemName_PasteItemName, new Point(0, InsertExam_ExamItemName_PasteItemName.Height));
            }
        }

        private void ExamReportList_Sort_Click(object sender, EventArgs e)
        {
            // 每次都从报表加载时的原始顺序排序，列表各自持有副本
            List<string> TempSortList = new List<string>(TempExamReportItemLists_NoSort);
            // FileNameComparerInstance decides the order. Only the copy is sorted, which leaves
            // the stored list in load order for the unsorted button.
            TempSortList.Sort(new FileNameComparerInstance());
            ExamReportRowMode_ExamList.DataSource = TempSortList;
        }

        private void ExamReportList_NoSort_Click(object sender, EventArgs e)
        {
            // The copy is bound rather than the stored list itself, so the control never shares
            // the same list instance as TempExamReportItemLists_NoSort.
            ExamReportRowMode_ExamList.DataSource = new List<string>(TempExamReportItemLists_NoSort);
        }

        private void GetAllExamName_ExamBox_Click(object sender, EventArgs e)
        {
            try
            {
                if (ExamItemsCombox.Items.Count > 0)
                {
                    // Each item's ToString is joined with "|" between items. For example, items
                    // "语文" and "数学" give "语文|数学", and a single item gives its text with no
                    // separator.
                    string TempResult = string.Join("|", ExamItemsCombox.Items.Cast<object>().Select(item => item.ToString()).ToList());
                    // Clipboard.SetText throws on an empty string, so copying is skipped when
                    // every item's text is empty, for example a single blank item.
                    if (TempResult != string.Empty)
                    {
                        Clipboard.SetText(TempResult);
                        _ = MessageBox.Show("已复制所有项目，请自行粘贴", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                // Clipboard failures, such as the clipboard being held by another process, end up
                // here as an error box instead of crashing the form.
                _ = MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void InsertExam_BatchSelector_Click(object sender, EventArgs e)
        {
            // Same rule as InsertExam_BacthAddItem_Click: the pattern must contain X and the count must be
            // positive. "第X档", count 3 gives the selectors 第1档, 第2档, 第3档 (第一档… with 中文).
            if (!string.IsNullOrEmpty(InsertExam_BacthItemName_CustomFormat.Text) && Regex.Match(InsertExam_BacthItemName_CustomFormat.Text, "X").Success && InserExam_BatchInsertItem.Value > 0)
            {
                // Range(1, n) yields 1 through n, and the decimal Value is truncated by the int
                // cast. Replace swaps every X, so "X-X" with count 2 gives "1-1" and "2-2". With
                // the Chinese option checked, each number goes through Util.ConvertNumberToChinese
                // first.
                List<string> TempSelectorNames = Enumerable.Range(1, (int)InserExam_BatchInsertItem.Value).Select(i => InsertExam_BacthItemName_CustomFormat.Text.Replace("X", InserExam_BatchCustomFormat_ChinseNum.Checked ? Util.ConvertNumberToChinese(i) : i.ToString())).ToList();
                InsertExam_BatchCustomSelectorsWithName(TempSelectorNames);
            }
        }

        private void InsertExam_CustomBatchSelectors_DropDownOpened(object sender, EventArgs e)
        {
            // 无需准备：每个预设项自带选项列表
        }

        /// <summary>
        /// Each C-numbered preset passes a new fixed four-option list. The same word sets also
        /// appear among the ExamBacthSelectors_Custom handlers under other numbers, for example C6
        /// matches Custom2 and C2 matches Custom4.
        /// </summary>
        private void InsertExam_BatchSelectors_C1_Click(object sender, EventArgs e)
        {
            InsertExam_BatchCustomSelectorsWithName(new List<string> { "好", "较好", "一般", "差" });
        }

        private void InsertExam_BatchSelectors_C6_Click(object sender, EventArgs e)
        {
            InsertExam_BatchCustomSelectorsWithName(new List<string> { "好", "较好", "一般", "较差" });
        }

        private void InsertExam_BatchSelectors_C8_Click(object sender, EventArgs e)
        {
            InsertExam_BatchCustomSelectorsWithName(new List<string> { "优秀", "良好", "一般", "差" });
        }

        private void InsertExam_BatchSelectors_C2_Click(object sender, EventArgs e)
        {
            InsertExam_BatchCustomSelectorsWithName(new List<string> { "优秀", "良好", "一般", "较差" });
        }

        private void InsertExam_BatchSelectors_C3_Click(object sender, EventArgs e)
        {
            InsertExam_BatchCustomSelectorsWithName(new List<string> { "优秀", "称职", "基本称职", "不称职" });
        }

        private void InsertExam_BatchSelectors_C4_Click(object sender, EventArgs e)
        {
            InsertExam_BatchCustomSelectorsWithName(new List<string> { "优秀", "合格", "基本合格", "不合格" });
        }

        private void InsertExam_BatchSelectors_C5_Click(object sender, EventArgs e)
        {
            InsertExam_BatchCustomSelectorsWithName(new List<string> { "认同", "基本认同", "不认同", "不了解" });
        }

        private void InsertExam_BatchSelectors_C7_Click(object sender, EventArgs e)
        {
            InsertExam_BatchCustomSelectorsWithName(new List<string> { "好", "一般", "不好", "不了解" });
        }

        private void InsertExam_BatchSelectors_C9_Click(object sender, EventArgs e)
        {
            InsertExam_BatchCustomSelectorsWithName(new List<string> { "满意", "较满意", "基本满意", "不满意" });
        }

        private void InsertExam_BatchSelectors_C10_Click(object sender, EventArgs e)
        {
            InsertExam_BatchCustomSelectorsWithName(new List<string> { "A", "B", "C", "D" });
        }

        private void InsertExam_BatchSelectors_C11_Click(object sender, EventArgs e)
        {
            InsertExam_BatchCustomSelectorsWithName(new List<string> { "a", "b", "c", "d" });
        }

        /// <summary>
        /// Unlike the selector button below, this one also clears InsertExam_ExamName, because it
        /// goes through InsertExam_RemoveAllControl_Click.
        /// </summary>
        private void InsertExam_BatchRemoveItem_Click(object sender, EventArgs e)
        {
            InsertExam_RemoveAllControl_Click(sender, e);
        }

        /// <summary>
        /// Forwards with the same sender and event arguments to
        /// InsertExam_ExamSelector_RemoveAllControl_Click.
        /// </summary>
        private void InsertExam_BatchRemoveSelector_Click(object sender, EventArgs e)
        {
            InsertExam_ExamSelector_RemoveAllControl_Click(sender, e);
        }

        private void InsertExam_BatchSelectorSetCalcAvg_Click(object sender, EventArgs e)
        {
            // Controls.OfType only sees direct children of InsertExam_ExamSelectorSet, so a
            // CheckBox nested inside a panel within the set is left unchanged. ToList takes a
            // snapshot before the loop runs.
            InsertExam_ExamSelectorSet.Controls.OfType<CheckBox>().ToList().ForEach(TempCheckBox => TempCheckBox.Checked = true);
        }

        private void InsertExam_BatchSelectorSetNoCalcAvg_Click(object sender, EventArgs e)
        {
            // Mirror of the handler above with false. The same direct-children limit applies.
            InsertExam_ExamSelectorSet.Controls.OfType<CheckBox>().ToList().ForEach(TempCheckBox => TempCheckBox.Checked = false);
        }

        private void Insert_ExamItem_PasteButton_Click(object sender, EventArgs e)
        {
            // Passes no name list, the flag true and the suffix box text. The remove path at the
            // top of this file passes null alone.
            InsertExam_BatchCustomItemWithName(null, true, Insert_ExamItem_PasteOption_StuffixTextBox.Text);
        }

        private void Insert_ExamSelector_PasteButton_Click(object sender, EventArgs e)
        {
            // Selector counterpart of the item paste button, taking its suffix from the selector
            // suffix box.
            InsertExam_BatchCustomSelectorsWithName(null, true, Insert_ExamSelector_PasteStuffixTextBox.Text);
        }

        /// <summary>
        /// The Custom1 to Custom11 handlers each pass a fixed four-option list, like the C-numbered
        /// presets above.
        /// </summary>
        private void ExamBacthSelectors_Custom1_Click(object sender, EventArgs e)
        {
            InsertExam_BatchCustomSelectorsWithName(new List<string> { "好", "较好", "一般", "差" });
        }

        private void ExamBacthSelectors_Custom2_Click(object sender, EventArgs e)
        {
            InsertExam_BatchCustomSelectorsWithName(new List<string> { "好", "较好", "一般", "较差" });
        }

        private void ExamBacthSelectors_Custom3_Click(object sender, EventArgs e)
        {
            InsertExam_BatchCustomSelectorsWithName(new List<string> { "优秀", "良好", "一般", "差" });
        }

        private void ExamBacthSelectors_Custom4_Click(object sender, EventArgs e)
        {
            InsertExam_BatchCustomSelectorsWithName(new List<string> { "优秀", "良好", "一般", "较差" });
        }

        private void ExamBacthSelectors_Custom5_Click(object sender, EventArgs e)
        {
            InsertExam_BatchCustomSelectorsWithName(new List<string> { "优秀", "称职", "基本称职", "不称职" });
        }

        private void ExamBacthSelectors_Custom6_Click(object sender, EventArgs e)
        {
            InsertExam_BatchCustomSelectorsWithName(new List<string> { "优秀", "合格", "基本合格", "不合格" });
        }

        private void ExamBacthSelectors_Custom7_Click(object sender, EventArgs e)
        {
            InsertExam_BatchCustomSelectorsWithName(new List<string> { "认同", "基本认同", "不认同", "不了解" });
        }

        private void ExamBacthSelectors_Custom8_Click(object sender, EventArgs e)
        {
            InsertExam_BatchCustomSelectorsWithName(new List<string> { "好", "一般", "不好", "不了解" });
        }

        private void ExamBacthSelectors_Custom9_Click(object sender, EventArgs e)
        {
            InsertExam_BatchCustomSelectorsWithName(new List<string> { "满意", "基本满意", "较满意", "不满意" });
        }

        private void ExamBacthSelectors_Custom10_Click(object sender, EventArgs e)
        {
            InsertExam_BatchCustomSelectorsWithName(new List<string> { "A", "B", "C", "D" });
        }

        private void ExamBacthSelectors_Custom11_Click(object sender, EventArgs e)
        {
            InsertExam_BatchCustomSelectorsWithName(new List<string> { "a", "b", "c", "d" });
        }

        private void StartInsert_Click(object sender, EventArgs e)
        {
            // 写库在后台线程执行；完成后 Util.InsertVotePicContent 自行提示并刷新选票模板信息
            Task.Run(() =>
            {
                try
                {
                    // A return value of -1 means a prerequisite is missing, as the message below
                    // states. If either combo box has no selection, SelectedValue is null and
                    // ToString throws, which the catch below reports.
                    if (Util.InsertVotePicContent(Mss3Path.Text, VotePicture.ImageLocation, votestatustext, voteid.Text, votename.Text, voteindex.Text, votepageIndexCombox.SelectedValue.ToString(), votepage_type_combox.SelectedValue.ToString()) == -1)
                    {
                        // Code inside Task.Run is on a worker thread. BeginInvoke queues the
                        // message box onto the form's UI thread and does not wait for it.
                        BeginInvoke(new Action(() =>
                        {
                            MessageBox.Show("请先加载MSS3数据库文件、选择模板图片，并填写选票序号和选票名称", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }));
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions from the worker are caught here and shown through BeginInvoke.
                    // Without this catch they would stay unobserved inside the task.
                    BeginInvoke(new Action(() =>
                    {
                        MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }));
                }
            });
        }

        private void SelectVotePic_Click(object sender, EventArgs e)
        {
            // TIF为推荐的模板格式（可在[图片格式转换]中转换）；图片路径保存在 VotePicture.ImageLocation
            string votePicFile = Util.ShowSelectDialog(false, false, "模板图片", "*.tif;*.tiff;*.jpg;*.jpeg;*.bmp;*.png").FirstOrDefault();
            if (!string.IsNullOrEmpty(votePicFile))
            {
                // Setting ImageLocation makes the PictureBox load the image from that path.
                // StartInsert later reads this same property as the template path.
                VotePicture.ImageLocation = votePicFile;
            }
        }

        private void SelectMss3_Click(object sender, EventArgs e)
        {
            // Filters to .mdb files and passes the configured MSS data path text as the fifth
            // argument, next to the default-file setting.
            string mss3File = Util.ShowSelectDialog(false, false, "MDB文件", "*.mdb", daltedor_mssdata_path_textbox.Text).FirstOrDefault();
            if (!string.IsNullOrEmpty(mss3File))
            {
                // The path is stored before loading, so it stays in Mss3Path even when
                // GetMss3VoteInfo throws and the grid is not updated.
                Mss3Path.Text = mss3File;
                try
                {
                    votedataview.DataSource = Util.GetMss3VoteInfo(mss3File);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void ChangeExamTableNo_Start_Click(object sender, EventArgs e)
        {
            // 把所选考评表（原表）的ID改为新序号；新序号已被占用时两表互换
            if (!string.IsNullOrEmpty(InsertExam_SelectFilePath.Text) && !string.IsNullOrEmpty(ChangeExamTableNo_OrginTableIndex.Text))
            {
                // Only an explicit Yes continues. Any other answer leaves the database untouched.
                if (MessageBox.Show("确定执行修改吗？执行后数据无法恢复", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    try
                    {
                        // The new index comes from the numeric control, truncated to an int and
                        // sent as text, so 7 becomes "7". InsertExam_ProcessTextTip is passed in
                        // to receive progress text.
                        Util.ChangeTableIndex(InsertExam_SelectFilePath.Text, ChangeExamTableNo_OrginTableIndex.Text, ((int)ChangeExamTableNo_OrginTableNewIndex.Value).ToString(), InsertExam_ProcessTextTip);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    // The refresh runs even after an error, so the table view shows whatever the
                    // file holds after a partial change.
                    RefreshExamBaseInfoTableView();
                }
            }
        }
    }
}
