using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Windows;
using System.Security.Policy;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Net.Http;
using System.Web;
using Gma.System.MouseKeyHook;
using Microsoft.Win32;
using Microsoft.WindowsAPICodePack.Dialogs;
using System.Text;
using System.Text.RegularExpressions;
using NTwain;
#if UNUSED_USINGS // namespaces nothing supplies and nothing here uses (see README)
using NTwain.Values;
#endif
using System.Data.Odbc;
using System.Data.OleDb;
using System.Data.SqlClient;
using Aspose.Words;
using Aspose.Words.Reporting;
using System.Collections.Concurrent;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using System.Management;
using Microsoft.Extensions.Logging;
using System.Linq;
#if UNUSED_USINGS // namespaces nothing supplies and nothing here uses (see README)
using Gma.System.MouseKeyHook.HotKeys;
#endif
using System.Media;

namespace DocumentTools
{
    public partial class BodyForm : Form
    {
        #region===插入考评项目选项===

        /// <summary>
        /// 根据开始编号批量添加考评项目控件
        /// </summary>
        private void InsertExam_BacthAddItem_Click(object sender, EventArgs e)
        {
            // The pattern must contain X and the count must be positive. Otherwise the click does
            // nothing and the existing rows stay.
            if (!string.IsNullOrEmpty(InsertExam_BacthItemName_CustomFormat.Text) && Regex.Match(InsertExam_BacthItemName_CustomFormat.Text, "X").Success && InserExam_BatchInsertItem.Value > 0)
            {

                // These lists hold only the generated rows. The fixed template name and score
                // boxes stay on the panel and are reused for the first item.
                DynamicAddControlParams.InsertExam_ExamNameControl_Lists.ForEach(TempControl =>
                {
                    this.InsertExam_ExamSet.Controls.Remove(TempControl);
                });
                DynamicAddControlParams.InsertExam_ExamScoreControl_Lists.ForEach(TempControl =>
                {
                    this.InsertExam_ExamSet.Controls.Remove(TempControl);
                });

                DynamicAddControlParams.InsertExam_ExamNameControl_Lists.Clear();
                DynamicAddControlParams.InsertExam_ExamScoreControl_Lists.Clear();

                string CustomStartNumStr = string.Empty;
                //基础项目名称
                if (InserExam_BatchCustomFormat_ChinseNum.Checked)
                {
                    CustomStartNumStr = "一";
                }
                else
                {
                    CustomStartNumStr = "1";
                }

                // Item 1 goes into the template boxes, which is why the loop below starts at 2.
                // Every X in the pattern is replaced. With "第X项", count 3 and Arabic numbering,
                // the names are 第1项, 第2项, 第3项.
                this.InsertExam_ExamName.Text = this.InsertExam_BacthItemName_CustomFormat.Text.Replace("X", CustomStartNumStr);
                this.InsertExam_ExamScore.Value = this.InsertExam_BacthScoreSet.Value;

                //批量创建
                for (int i = 2; i <= this.InserExam_BatchInsertItem.Value; i++)
                {
                    if (InserExam_BatchCustomFormat_ChinseNum.Checked)
                    {
                        CustomStartNumStr = Util.ConvertNumberToChinese(i);
                    }
                    else
                    {
                        CustomStartNumStr = i.ToString();
                    }

                    string TempName = this.InsertExam_BacthItemName_CustomFormat.Text.Replace("X", CustomStartNumStr);

                    //名称
                    DynamicAddControlParams.InsertExam_Control_Index += 1;
                    // Rows are spaced 25 pixels apart by the number already added, and the
                    // template's Y is added again in the points below. With the template at Y =
                    // 30, generated rows land at 60, 85, 110.
                    int ItemPanelLocationY = InsertExam_ExamName.Location.Y + 1 * (DynamicAddControlParams.InsertExam_ExamNameControl_Lists.Count * 25);
                    // The shared index is incremented before the keys are built, so each new pair
                    // gets a suffix not used by an earlier pair. The remove handlers here do not
                    // lower it.
                    string ItemNameControlKey = string.Format("{0}{1}", DynamicAddControlParams.InsertExam_ExamName_Prefix, DynamicAddControlParams.InsertExam_Control_Index);
                    string ItemScoreControlKey = string.Format("{0}{1}", DynamicAddControlParams.InsertExam_ExamScore_Prefix, DynamicAddControlParams.InsertExam_Control_Index);

                    Point TempNameLocation = new Point(this.InsertExam_ExamName.Location.X, this.InsertExam_ExamName.Location.Y + ItemPanelLocationY);
                    Point TempScoreLocation = new Point(this.InsertExam_ExamScore.Location.X, this.InsertExam_ExamScore.Location.Y + ItemPanelLocationY);

                    //添加新的Text和NumricUpDown
                    TextBox ItemName = DynamicControlAdd<TextBox>(InsertExam_ExamSet, ItemNameControlKey, TempNameLocation, InsertExam_ExamName.Size);
                    NumericUpDown ItemScore = DynamicControlAdd<NumericUpDown>(InsertExam_ExamSet, ItemScoreControlKey, TempScoreLocation, InsertExam_ExamScore.Size);
                    ItemName.Text = TempName;
                    ItemScore.DecimalPlaces = 1;
                    // Maximum and Minimum are set before Value because NumericUpDown rejects a
                    // Value outside its current range, and the default range is 0 to 100.
                    // Assigning a batch score above 100, or -1, before widening the range would
                    // throw.
                    ItemScore.Maximum = 10000;
                    ItemScore.Minimum = -1;
                    ItemScore.Increment = 1;
                    ItemScore.Value = this.InsertExam_BacthScoreSet.Value;

                    DynamicAddControlParams.InsertExam_ExamNameControl_Lists.Add(ItemName);
                    DynamicAddControlParams.InsertExam_ExamScoreControl_Lists.Add(ItemScore);
                }
            }
        }

        /// <summary>
        /// 添加考评项目的控价
        /// </summary>
        private void InsertExam_AddControl_Click_1(object sender, EventArgs e)
        {
            //名称
            DynamicAddControlParams.InsertExam_Control_Index += 1;
            // A single added row is placed from TempBaseInsertItemLocationY plus 25 pixels per
            // existing row, and the template's Y is added on top in the points below.
            int ItemPanelLocationY = DynamicAddControlParams.TempBaseInsertItemLocationY + 1 * (DynamicAddControlParams.InsertExam_ExamNameControl_Lists.Count * 25);
            string ItemNameControlKey = string.Format("{0}{1}", DynamicAddControlParams.InsertExam_ExamName_Prefix, DynamicAddControlParams.InsertExam_Control_Index);
            string ItemScoreControlKey = string.Format("{0}{1}", DynamicAddControlParams.InsertExam_ExamScore_Prefix, DynamicAddControlParams.InsertExam_Control_Index);

            Point TempNameLocation = new Point(this.InsertExam_ExamName.Location.X, this.InsertExam_ExamName.Location.Y + ItemPanelLocationY);
            Point TempScoreLocation = new Point(this.InsertExam_ExamScore.Location.X, this.InsertExam_ExamScore.Location.Y + ItemPanelLocationY);

            //添加新的Text和NumricUpDown
            TextBox ItemName = DynamicControlAdd<TextBox>(InsertExam_ExamSet, ItemNameControlKey, TempNameLocation, this.InsertExam_ExamName.Size);
            NumericUpDown ItemScore = DynamicControlAdd<NumericUpDown>(InsertExam_ExamSet, ItemScoreControlKey, TempScoreLocation, this.InsertExam_ExamScore.Size);
            // No Value is assigned, so a single added row keeps NumericUpDown's default of 0,
            // which lies inside the widened range.
            ItemScore.DecimalPlaces = 1;
            ItemScore.Minimum = -1;
            ItemScore.Maximum = 10000;
            ItemScore.Increment = 1;
            DynamicAddControlParams.InsertExam_ExamNameControl_Lists.Add(ItemName);
            DynamicAddControlParams.InsertExam_ExamScoreControl_Lists.Add(ItemScore);
        }

        /// <summary>
        /// 删除考评项目控件
        /// </summary>
        private void InsertExam_RemoveControl_Click_1(object sender, EventArgs e)
        {
            // Names and scores are removed from the end separately, each guarded by its own count,
            // so an empty list is skipped without error.
            if (DynamicAddControlParams.InsertExam_ExamNameControl_Lists.Count > 0)
            {
                Control lastcontrol = DynamicAddControlParams.InsertExam_ExamNameControl_Lists.Last();
                InsertExam_ExamSet.Controls.Remove(lastcontrol);
                DynamicAddControlParams.InsertExam_ExamNameControl_Lists.Remove(lastcontrol);
            }
            if (DynamicAddControlParams.InsertExam_ExamScoreControl_Lists.Count > 0)
            {
                Control lastcontrol = DynamicAddControlParams.InsertExam_ExamScoreControl_Lists.Last();
                InsertExam_ExamSet.Controls.Remove(lastcontrol);
                DynamicAddControlParams.InsertExam_ExamScoreControl_Lists.Remove(lastcontrol);
            }
        }

        #endregion

        #region===插入考评项目选项===
        /// <summary>
        /// 插入考评项目选项
        /// </summary>
        private void InsertExam_ExamSelector_AddControl_Click_1(object sender, EventArgs e)
        {
            //名称
            DynamicAddControlParams.InsertExamSelector_Control_Index += 1;
            // Selector rows follow the same rule: TempBaseInsertItemLocationY plus 25 pixels per
            // existing selector row, plus the template's Y.
            int ItemPanelLocationY = DynamicAddControlParams.TempBaseInsertItemLocationY + 1 * (DynamicAddControlParams.InsertExam_ExamSelectorControl_Lists.Count * 25);
            string ItemSelectorControlKey = string.Format("{0}{1}", DynamicAddControlParams.InsertExam_ExamSelector_Prefix, DynamicAddControlParams.InsertExamSelector_Control_Index);
            string ItemSelectorPerControlKey = string.Format("{0}{1}", DynamicAddControlParams.InsertExam_ExamSelectorPer_Prefix, DynamicAddControlParams.InsertExamSelector_Control_Index);
            string ItemSelectorAvgControlKey = string.Format("{0}{1}", DynamicAddControlParams.InsertExam_ExamSelectorAvg_Prefix, DynamicAddControlParams.InsertExamSelector_Control_Index);
            Point TempNameLocation = new Point(InsertExam_ExamSelector.Location.X, InsertExam_ExamSelector.Location.Y + ItemPanelLocationY);
            Point TempScorePerLocation = new Point(InsertExam_ExamSelectorPerCent.Location.X, InsertExam_ExamSelectorPerCent.Location.Y + ItemPanelLocationY);
            Point TempAvgLocation = new Point(InsertExam_ExamSelector_AVG.Location.X, InsertExam_ExamSelector_AVG.Location.Y + ItemPanelLocationY);
            //添加新的Text和NumricUpDown
            Control ItemSelector = DynamicControlAdd<TextBox>(InsertExam_ExamSelectorSet, ItemSelectorControlKey, TempNameLocation, InsertExam_ExamSelector.Size);
            Control ItemSelectorPer = DynamicControlAdd<NumericUpDown>(InsertExam_ExamSelectorSet, ItemSelectorPerControlKey, TempScorePerLocation, InsertExam_ExamSelectorPerCent.Size);
            Control ItemSelectorAvg = DynamicControlAdd<CheckBox>(InsertExam_ExamSelectorSet, ItemSelectorAvgControlKey, TempAvgLocation, InsertExam_ExamSelector_AVG.Size);
            (ItemSelectorPer as NumericUpDown).DecimalPlaces = 1;
            (ItemSelectorPer as NumericUpDown).Maximum = 10000;
            (ItemSelectorPer as NumericUpDown).Minimum = -1;
            (ItemSelectorPer as NumericUpDown).Increment = 1;
            (ItemSelectorAvg as CheckBox).Checked = true;
            DynamicAddControlParams.InsertExam_ExamSelectorControl_Lists.Add(ItemSelector);
            DynamicAddControlParams.InsertExam_ExamSelectorPerControl_Lists.Add(ItemSelectorPer);
            DynamicAddControlParams.InsertExam_ExamSelectorAvgControl_Lists.Add(ItemSelectorAvg);
        }
        /// <summary>
        /// 删除考评项目选项的控件
        /// </summary>
        private void InsertExam_ExamSelector_RemoveControl_Click_1(object sender, EventArgs e)
        {
            if (DynamicAddControlParams.InsertExam_ExamSelectorControl_Lists.Count > 0)
            {
                this.InsertExam_ExamSelectorSet.Controls.Remove(DynamicAddControlParams.InsertExam_ExamSelectorControl_Lists.Last());
                DynamicAddControlParams.InsertExam_ExamSelectorControl_Lists.Remove(DynamicAddControlParams.InsertExam_ExamSelectorControl_Lists.Last());
            }
            if (DynamicAddControlParams.InsertExam_ExamSelectorPerControl_Lists.Count > 0)
            {
                this.InsertExam_ExamSelectorSet.Controls.Remove(DynamicAddControlParams.InsertExam_ExamSelectorPerControl_Lists.Last());
                DynamicAddControlParams.InsertExam_ExamSelectorPerControl_Lists.Remove(DynamicAddControlParams.InsertExam_ExamSelectorPerControl_Lists.Last());
            }
            if (DynamicAddControlParams.InsertExam_ExamSelectorAvgControl_Lists.Count > 0)
            {
                this.InsertExam_ExamSelectorSet.Controls.Remove(DynamicAddControlParams.InsertExam_ExamSelectorAvgControl_Lists.Last());
                DynamicAddControlParams.InsertExam_ExamSelectorAvgControl_Lists.Remove(DynamicAddControlParams.InsertExam_ExamSelectorAvgControl_Lists.Last());
            }
        }
        #endregion

        #region===内存相关====
        private void MemroyTimerConrolButton_Click_1(object sender, EventArgs e)
        {
            // The button text doubles as the timer state. Any text other than these two leaves
            // both the timer and the button unchanged.
            if (MemroyTimerConrolButton.Text == "暂停定时器")
            {
                MemoryTimer.Stop();
                MemroyTimerConrolButton.Text = "开启定时器";
            }
            else if (MemroyTimerConrolButton.Text == "开启定时器")
            {
                MemroyTimerConrolButton.Text = "暂停定时器";
                MemoryTimer.Start();
            }
        }
        #endregion

        #region===插入考评表===
        /// <summary>
        /// Validates the sheet and table names and writes the sheet to the chosen database. It
        /// needs both a file path and a table name, or the click does nothing.
        /// </summary>
        private void InsertExamItemAndSelctor_StartInsert_Click_1(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(InsertExam_SelectFilePath.Text) && !string.IsNullOrEmpty(InsertExamBaseInfo_ExamTableName.Text))
            {
                if (MessageBox.Show("确认要插入考评表数据吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    // CheckInsertExamSpecialChar returns true when the text holds forbidden
                    // characters. A bad table name blocks everything before any item is examined.
                    if (!Util.CheckInsertExamSpecialChar(InsertExamBaseInfo_ExamTableName.Text))
                    {
                        List<string> TempSpecialExamName = new List<string>();
                        List<string> TempSpecialExamSelectorName = new List<string>();

                        HashSet<string> TempExamFourNameHashSet = new HashSet<string>();
                        List<string> TempDupliFourNameExamName = new List<string>();

                        // Controls come back in the panel's Controls order, including the fixed
                        // template boxes. Names and scores are paired purely by index below, so
                        // these lists must keep the same order.
                        List<TextBox> AllItemTextBoxes = InsertExam_ExamSet.Controls.OfType<TextBox>().ToList();
                        List<TextBox> AllItemControl = AllItemTextBoxes.Where(x => !string.IsNullOrEmpty(x.Text)).ToList();
                        List<NumericUpDown> AllPerControl = InsertExam_ExamSet.Controls.OfType<NumericUpDown>().Where((x, idx) => x.Value >= -1 && idx < AllItemTextBoxes.Count && !string.IsNullOrEmpty(AllItemTextBoxes[idx].Text)).ToList();

                        List<TextBox> AllItemSelectorTextBoxes = InsertExam_ExamSelectorSet.Controls.OfType<TextBox>().ToList();
                        List<TextBox> AllItemSelectorControl = AllItemSelectorTextBoxes.Where(x => !string.IsNullOrEmpty(x.Text)).ToList();
                        List<NumericUpDown> AllItemSelectorPerCentContro = InsertExam_ExamSelectorSet.Controls.OfType<NumericUpDown>().Where((x, idx) => x.Value >= -1 && idx < AllItemSelectorTextBoxes.Count && !string.IsNullOrEmpty(AllItemSelectorTextBoxes[idx].Text)).ToList();
                        // Percents and checkboxes of rows with an empty selector name are left out
                        // too, so they stay paired by index with the non-empty selector names.
                        List<CheckBox> AllItemSelecotrIsAvgControl = InsertExam_ExamSelectorSet.Controls.OfType<CheckBox>().Where((x, idx) => idx < AllItemSelectorTextBoxes.Count && !string.IsNullOrEmpty(AllItemSelectorTextBoxes[idx].Text)).ToList();

                        AllItemControl.ForEach(TempExam =>
                        {
                            if (Util.CheckInsertExamSpecialChar(TempExam.Text))
                            {
                                TempSpecialExamName.Add(TempExam.Text);
                            }
                            // HashSet.Add returns false for a prefix already seen, so every name
                            // after the first with the same leading four characters is reported.
                            // Names shorter than four characters use the whole name. For example,
                            // "工作态度一" and "工作态度二" both reduce to "工作态度" and block the insert.
                            if (TempExamFourNameHashSet.Add(TempExam.Text.Substring(0, Math.Min(4, TempExam.Text.Length))) is false)
                            {
                                TempDupliFourNameExamName.Add(TempExam.Text.Substring(0, Math.Min(4, TempExam.Text.Length)));
                            }
                        });
                        AllItemSelectorControl.ForEach(TempSelectorExam =>
                        {
                            if (Util.CheckInsertExamSpecialChar(TempSelectorExam.Text))
                            {
                                TempSpecialExamSelectorName.Add(TempSelectorExam.Text);
                            }
                        });
                        // Nothing is written unless no item or selector name has forbidden
                        // characters and no item prefix repeats. Otherwise all problems are
                        // gathered into one message.
                        if (TempSpecialExamName.Count == 0 && TempSpecialExamSelectorName.Count == 0 && TempDupliFourNameExamName.Count == 0)
                        {
                            JObject TempExamInfoJson = new JObject();
                            for (int i = 0; i < AllItemControl.Count; i++)
                            {
                                string TempCurItemName = AllItemControl[i].Text;
                                string TempCurItemScore = AllPerControl[i].Value.ToString();

                                JObject TempCurItemKvp = new JObject()
                                {
                                    ["Type"] = "项目",
                                    ["Score"] = TempCurItemScore,
                                    ["Selectors"] = new JObject()
                                };

                                for (int j = 0; j < AllItemSelectorControl.Count; j++)
                                {
                                    string TempSelectorItemName = AllItemSelectorControl[j].Text;
                                    string TempSelectorItemPer = AllItemSelectorPerCentContro[j].Value.ToString();
                                    bool TempCalcAvg = AllItemSelecotrIsAvgControl[j].Checked;

                                    JObject TempSelectorKvp = new JObject()
                                    {
                                        ["Type"] = "选项",
                                        ["ScorePer"] = TempSelectorItemPer,
                                        ["CalcAvg"] = TempCalcAvg,
                                    };
                                    (TempCurItemKvp["Selectors"] as JObject).Add(TempSelectorItemName, TempSelectorKvp);
                                }

                                // Every item also gets the two fixed options 无效 and 弃权. Their
                                // percent and averaging flag come from their own controls and are
                                // identical for all items.
                                JObject TempCur_YouXiao_Kvp = new JObject()
                                {
                                    ["Type"] = "选项",
                                    ["ScorePer"] = InsertExam_SelectorInvalid_ScorePer.Value.ToString(),
                                    ["CalcAvg"] = InsertExam_SelectorInvalid_CacAvg.Checked
                                };
                                (TempCurItemKvp["Selectors"] as JObject).Add("无效", TempCur_YouXiao_Kvp);

                                JObject TempCur_QuanQi_Kvp = new JObject()
                                {
                                    ["Type"] = "选项",
                                    ["ScorePer"] = InsertExam_SelectorAbstain_ScorePer.Value.ToString(),
                                    ["CalcAvg"] = InsertExam_SelectorAbstain_CalcAvg.Checked
                                };
                                (TempCurItemKvp["Selectors"] as JObject).Add("弃权", TempCur_QuanQi_Kvp);

                                // Item names are distinct by now, since two equal names always
                                // share a four-character prefix and would have been rejected
                                // above.
                                TempExamInfoJson.Add(TempCurItemName, TempCurItemKvp);
                            }
                            // The work is posted back to the UI thread with BeginInvoke because it
                            // reads text boxes and changes the timer. The click handler returns
                            // before the insert completes.
                            Task.Run(() =>
                            {
                                this.BeginInvoke(new Action(async () =>
                                {
                                    // The memory timer ticks every 10 seconds while the insert is
                                    // awaited, then goes back to 60 seconds when the awaited call
                                    // returns.
                                    MemoryTimer.Interval = 10000;
                                    //执行业务逻辑
                                    await Util.InsertExamModel(InsertExam_SelectFilePath.Text, InsertExamBaseInfo_ExamTableName.Text, TempExamInfoJson.ToString());
                                    //恢复
                                    MemoryTimer.Interval = 60000;
                                }));
                            });
                        }
                        else
                        {
                            StringBuilder TempTipMessage = new StringBuilder();
                            if (TempSpecialExamName.Count > 0)
                            {
                                TempTipMessage.AppendLine("====以下项目名称存在特殊字符，请修改====");
                                TempSpecialExamName.ForEach(TempExamName => { TempTipMessage.AppendLine(TempExamName); });
                            }
                            if (TempSpecialExamSelectorName.Count > 0)
                            {
                                TempTipMessage.AppendLine("====以下选项名称存在特殊字符，请修改====");
                                TempSpecialExamSelectorName.ForEach(TempExamSelectorName => { TempTipMessage.AppendLine(TempExamSelectorName); });
                            }
                            if (TempDupliFourNameExamName.Count > 0)
                            {
                                TempTipMessage.AppendLine("====以下项目名称前四位名称相同，请修改====");
                                TempDupliFourNameExamName.ForEach(TempDupliFourName => { TempTipMessage.AppendLine(TempDupliFourName); });
                            }
                            TempTipMessage.AppendLine();
                            this.BeginInvoke(new Action(() => { MessageBox.Show(TempTipMessage.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information); }));
                        }
                    }
                    else
                    {
                        this.BeginInvoke(new Action(() => { MessageBox.Show("考评表名称中存在非法字符，无法插入", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information); }));
                    }
                }
                // This refresh runs whenever both fields are filled, whether the user answered No,
                // validation failed, or the insert was only queued. It can therefore run before
                // the new table is written.
                RefreshExamBaseInfoTableView();
            }
        }

        private void InsertExamTable_SelectExamFile_Click_1(object sender, EventArgs e)
        {
            // FirstOrDefault yields null when nothing is chosen, and the path box and table view
            // are then left as they were.
            string SelectFile = Util.ShowSelectDialog(false, false, "mdb文件", "*.mdb", daltedor_examdata_path_textbox.Text).FirstOrDefault();
            if (!String.IsNullOrEmpty(SelectFile) && SelectFile != null)
            {
                InsertExam_SelectFilePath.Text = SelectFile;
                RefreshExamBaseInfoTableView();
            }
        }
        #endregion

        #region===批量添加考评条目====

        /// <summary>
        /// Without AddonMode the generated rows are cleared and the first name fills the template
        /// box. With AddonMode the existing rows and template stay, and every name becomes a new
        /// row after them. The suffix is appended to every name, and each score starts from
        /// InsertExam_BacthScoreSet.
        /// </summary>
        private void InsertExam_BatchCustomItemWithName(List<string> ItemNames, bool IsFromCliboard = false, string PasteStuffixString = "", bool AddonMode = false)
        {
            if (!AddonMode)
            {
                DynamicAddControlParams.InsertExam_ExamNameControl_Lists.ForEach(TempControl => { this.InsertExam_ExamSet.Controls.Remove(TempControl); });
                DynamicAddControlParams.InsertExam_ExamScoreControl_Lists.ForEach(TempControl => { this.InsertExam_ExamSet.Controls.Remove(TempControl); });
                DynamicAddControlParams.InsertExam_ExamNameControl_Lists.Clear();
                DynamicAddControlParams.InsertExam_ExamScoreControl_Lists.Clear();
            }

            if (IsFromCliboard && !string.IsNullOrEmpty(Clipboard.GetText()))
            {
                // Non-empty clipboard text replaces the passed list. Tabs and line breaks split
                // it, so a block copied from a spreadsheet gives one name per cell; "A\tB\r\nC"
                // yields A, B and C. Spaces are kept as part of a name.
                ItemNames = Clipboard.GetText().Split(new char[] { '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Where(x => !string.IsNullOrEmpty(x)).ToList();
            }
            if (ItemNames != null && ItemNames.Count > 0)
            {

                if (!AddonMode)
                {
                    // The first name, with the suffix, goes into the template box, and only the
                    // remaining names create new rows.
                    this.InsertExam_ExamName.Text = string.IsNullOrEmpty(PasteStuffixString) ? ItemNames[0] : ItemNames[0] + PasteStuffixString;

                    ItemNames = ItemNames.Skip(1).ToList();
                }
                //批量创建
                foreach (string TempItemText in ItemNames)
                {
                    string TempName = string.IsNullOrEmpty(PasteStuffixString) ? TempItemText : TempItemText + PasteStuffixString;

                    //名称
                    DynamicAddControlParams.InsertExam_Control_Index += 1;
                    // The row count is read before this row is added, so in AddonMode new rows
                    // continue below the ones already there.
                    int ItemPanelLocationY = InsertExam_ExamName.Location.Y + 1 * (DynamicAddControlParams.InsertExam_ExamNameControl_Lists.Count * 25);
                    string ItemNameControlKey = string.Format("{0}{1}", DynamicAddControlParams.InsertExam_ExamName_Prefix, DynamicAddControlParams.InsertExam_Control_Index);
                    string ItemScoreControlKey = string.Format("{0}{1}", DynamicAddControlParams.InsertExam_ExamScore_Prefix, DynamicAddControlParams.InsertExam_Control_Index);

                    Point TempNameLocation = new Point(this.InsertExam_ExamName.Location.X, this.InsertExam_ExamName.Location.Y + ItemPanelLocationY);
                    Point TempScoreLocation = new Point(this.InsertExam_ExamScore.Location.X, this.InsertExam_ExamScore.Location.Y + ItemPanelLocationY);

                    //添加新的Text和NumricUpDown
                    TextBox ItemName = DynamicControlAdd<TextBox>(InsertExam_ExamSet, ItemNameControlKey, TempNameLocation, InsertExam_ExamName.Size);
                    NumericUpDown ItemScore = DynamicControlAdd<NumericUpDown>(InsertExam_ExamSet, ItemScoreControlKey, TempScoreLocation, InsertExam_ExamScore.Size);
                    ItemName.Text = TempName;
                    ItemScore.DecimalPlaces = 1;
                    ItemScore.Maximum = 10000;
                    ItemScore.Minimum = -1;
                    ItemScore.Increment = 1;
                    ItemScore.Value = this.InsertExam_BacthScoreSet.Value;

                    DynamicAddControlParams.InsertExam_ExamNameControl_Lists.Add(ItemName);
                    DynamicAddControlParams.InsertExam_ExamScoreControl_Lists.Add(ItemScore);
                }
            }
        }
        #endregion

        #region===批量添加考评条目选项====

        /// <summary>
        /// Selectors always replace the current rows; there is no append mode. The first name fills
        /// the template selector box, while the template percent and average controls keep their
        /// values.
        /// </summary>
        private void InsertExam_BatchCustomSelectorsWithName(List<string> SelectorNames, bool IsFromCliboard = false, string PasteStuffixString = "")
        {
            DynamicAddControlParams.InsertExam_ExamSelectorControl_Lists.ForEach(TempControl => { this.InsertExam_ExamSelectorSet.Controls.Remove(TempControl); });
            DynamicAddControlParams.InsertExam_ExamSelectorPerControl_Lists.ForEach(TempControl => { this.InsertExam_ExamSelectorSet.Controls.Remove(TempControl); });
            DynamicAddControlParams.InsertExam_ExamSelectorAvgControl_Lists.ForEach(TempControl => { this.InsertExam_ExamSelectorSet.Controls.Remove(TempControl); });
            DynamicAddControlParams.InsertExam_ExamSelectorControl_Lists.Clear();
            DynamicAddControlParams.InsertExam_ExamSelectorPerControl_Lists.Clear();
            DynamicAddControlParams.InsertExam_ExamSelectorAvgControl_Lists.Clear();
            if (IsFromCliboard && !string.IsNullOrEmpty(Clipboard.GetText()))
            {
                SelectorNames = Clipboard.GetText().Split(new char[] { '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Where(x => !string.IsNullOrEmpty(x)).ToList();
            }
            if (SelectorNames != null && SelectorNames.Count > 0)
            {
                this.InsertExam_ExamSelector.Text = string.IsNullOrEmpty(PasteStuffixString) ? SelectorNames[0] : SelectorNames[0] + PasteStuffixString;

                //批量创建
                foreach (string TempItem in SelectorNames.Skip(1))
                {
                    string TempName = string.IsNullOrEmpty(PasteStuffixString) ? TempItem : TempItem + PasteStuffixString;
                    //名称
                    DynamicAddControlParams.InsertExamSelector_Control_Index += 1;
                    int ItemPanelLocationY = InsertExam_ExamSelector.Location.Y + 1 * (DynamicAddControlParams.InsertExam_ExamSelectorControl_Lists.Count * 25);
                    string ItemSelectorControlKey = string.Format("{0}{1}", DynamicAddControlParams.InsertExam_ExamSelector_Prefix, DynamicAddControlParams.InsertExamSelector_Control_Index);
                    string ItemSelectorPerControlKey = string.Format("{0}{1}", DynamicAddControlParams.InsertExam_ExamSelectorPer_Prefix, DynamicAddControlParams.InsertExamSelector_Control_Index);
                    string ItemSelectorAvgControlKey = string.Format("{0}{1}", DynamicAddControlParams.InsertExam_ExamSelectorAvg_Prefix, DynamicAddControlParams.InsertExamSelector_Control_Index);
                    Point TempNameLocation = new Point(InsertExam_ExamSelector.Location.X, InsertExam_ExamSelector.Location.Y + ItemPanelLocationY);
                    Point TempScorePerLocation = new Point(InsertExam_ExamSelectorPerCent.Location.X, InsertExam_ExamSelectorPerCent.Location.Y + ItemPanelLocationY);
                    Point TempAvgLocation = new Point(InsertExam_ExamSelector_AVG.Location.X, InsertExam_ExamSelector_AVG.Location.Y + ItemPanelLocationY);
                    //添加新的Text和NumricUpDown
                    TextBox ItemSelector = DynamicControlAdd<TextBox>(InsertExam_ExamSelectorSet, ItemSelectorControlKey, TempNameLocation, InsertExam_ExamSelector.Size);
                    NumericUpDown ItemSelectorPer = DynamicControlAdd<NumericUpDown>(InsertExam_ExamSelectorSet, ItemSelectorPerControlKey, TempScorePerLocation, InsertExam_ExamSelectorPerCent.Size);
                    CheckBox ItemSelectorAvg = DynamicControlAdd<CheckBox>(InsertExam_ExamSelectorSet, ItemSelectorAvgControlKey, TempAvgLocation, InsertExam_ExamSelector_AVG.Size);
                    ItemSelector.Text = TempName;
                    // Every generated selector percent starts from the same
                    // InsertExam_BacthScoreSet value used for item scores, and its average box
                    // starts checked.
                    ItemSelectorPer.DecimalPlaces = 1;
                    ItemSelectorPer.Maximum = 10000;
                    ItemSelectorPer.Minimum = -1;
                    ItemSelectorPer.Increment = 1;
                    ItemSelectorPer.Value = this.InsertExam_BacthScoreSet.Value;
                    ItemSelectorAvg.Checked = true;
                    DynamicAddControlParams.InsertExam_ExamSelectorControl_Lists.Add(ItemSelector);
                    DynamicAddControlParams.InsertExam_ExamSelectorPerControl_Lists.Add(ItemSelectorPer);
                    DynamicAddControlParams.InsertExam_ExamSelectorAvgControl_Lists.Add(ItemSelectorAvg);
                }
            }
        }
        #endregion
    }
}
