/*
 * Event handlers for two tool panels of the main form. The ID-card part checks a typed number with
 * Util.ValidateChinaCard and shows its parts. Once unlocked, it generates numbers for a district
 * picked in three cascading combo boxes filled from City_Json, building them on a worker thread
 * and posting the results back with BeginInvoke. The name part turns pasted names into
 * one-per-line output through Util.AddText2List, then optionally dedupes, aligns or converts them
 * to pinyin, highlights duplicates and copies the result. Any change to the output text recounts
 * the names and redraws a line-number column for the visible lines.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using NPinyin;

namespace DocumentTools
{
    public partial class BodyForm
    {
        /// <summary>
        /// 身份证号码校验：18位号码填写生日、性别、顺序编码和校验结果；输入sfz解锁生成功能
        /// </summary>
        private void ver_card_id_text_box_TextChanged(object sender, EventArgs e)
        {
            // Typing the unlock word in any letter case enables both generation groups. This
            // handler never disables them again, and validation still runs on the same text.
            string CardId = ver_card_id_text_box.Text;
            if (string.Compare(CardId, "sfz", StringComparison.OrdinalIgnoreCase) == 0)
            {
                gen_card_id_group.Enabled = true;
                gen_card_result_group.Enabled = true;
            }
            // Item1 to Item5 are used as birthday, sex, sequence code, whether the check digit
            // matches, and the expected check digit.
            var CardResult = Util.ValidateChinaCard(CardId);
            // 长度不是18位或前17位含非数字时，结果全部为空
            bool HasResult = CardResult.Item2 != string.Empty;
            ver_card_id_birthday.Text = HasResult ? CardResult.Item1 : "暂无";
            ver_card_id_sex.Text = HasResult ? CardResult.Item2 : "暂无";
            ver_card_id_index.Text = HasResult ? CardResult.Item3 : "暂无";
            if (!HasResult)
            {
                // Only an 18-character input gets the red format error. Any other length shows the
                // neutral placeholder in the default colour.
                ver_card_id_sign_tips.Text = CardId.Length == 18 ? "号码格式不正确" : "暂无";
                ver_card_id_sign_tips.ForeColor = CardId.Length == 18 ? Color.Red : SystemColors.ControlText;
            }
            else if (CardResult.Item1 == "日期不正确")
            {
                // The date test comes before the checksum test, so a number with an impossible
                // date reports the date error even when its check digit matches.
                ver_card_id_sign_tips.Text = "出生日期不正确，号码无效";
                ver_card_id_sign_tips.ForeColor = Color.Red;
            }
            else if (CardResult.Item4)
            {
                ver_card_id_sign_tips.Text = "校验通过，号码有效";
                ver_card_id_sign_tips.ForeColor = Color.ForestGreen;
            }
            else
            {
                // Item5 is appended so the user sees which final character would make the number
                // valid.
                ver_card_id_sign_tips.Text = "校验码错误，正确校验码应为" + CardResult.Item5;
                ver_card_id_sign_tips.ForeColor = Color.Red;
            }
        }

        private void gen_card_id_name_copy_Click(object sender, EventArgs e)
        {
            if (gen_card_id_name_box.Text != string.Empty)
            {
                // Each \n is turned into Environment.NewLine before copying. An empty box copies
                // nothing and shows no message.
                Clipboard.SetText(gen_card_id_name_box.Text.Replace("\n", Environment.NewLine));
                MessageBox.Show("复制成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void copy_gen_card_cliboard_Click(object sender, EventArgs e)
        {
            if (gen_card_id_box.Text != string.Empty)
            {
                // Same conversion and empty-box rule as the name copy.
                Clipboard.SetText(gen_card_id_box.Text.Replace("\n", Environment.NewLine));
                MessageBox.Show("复制成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void gen_card_id_box_TextChanged(object sender, EventArgs e)
        {
            // Empty lines are not counted, so a trailing blank line after the last number leaves
            // the total unchanged.
            gen_card_num_text.Text = $"共生成{gen_card_id_box.Lines.Count(x => x != string.Empty)}个号码";
        }

        private void gen_card_id_name_check_box_CheckedChanged(object sender, EventArgs e)
        {
            gen_card_id_name_text.Text = gen_card_id_name_check_box.Checked ? "[已勾选]" : "[未勾选]";
        }

        /// <summary>
        /// 开始生成：所选区县代码 + 随机生日 + 随机顺序码 + 校验码，每行一个；勾选时同时生成随机姓名
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // All control values are read here on the UI thread, because the worker below must not
            // touch controls. The lookup goes province, then city, then district through the
            // nested children arrays to the district's code.
            string AreaCode = City_Json[city_level_1_combox.SelectedIndex]["children"][city_level_2_combox.SelectedIndex]["children"][city_level_3_combox.SelectedIndex]["code"].ToString();
            int GenNumber = (int)gen_card_number.Value;
            bool OnlyAdult = ony_gen_18_year.Checked;
            bool GenName = gen_card_id_name_check_box.Checked;
            (sender as Button).Enabled = false;
            Task.Run(() =>
            {
                try
                {
                    Random CardRandom = new Random();
                    // Both name generators are seeded from draws of CardRandom made before any
                    // card is built, so names and cards come from separate sequences.
                    Random FirstNameRandom = new Random(CardRandom.Next());
                    Random NameRandom = new Random(CardRandom.Next());
                    List<string> CardList = new List<string>();
                    List<string> NameList = new List<string>();
                    for (int i = 0; i < GenNumber; i++)
                    {
                        // Each line is area code plus random birthday (adults only when ticked)
                        // plus random sequence code, joined by Util.GenChinaCard. A GenNumber of 0
                        // yields an empty list.
                        CardList.Add(Util.GenChinaCard(AreaCode, Util.GenRandomBirthday(CardRandom, OnlyAdult), Util.GenRandomIndex(CardRandom)));
                        if (GenName)
                        {
                            NameList.Add(Util.GenRandomName(FirstNameRandom, NameRandom));
                        }
                    }
                    BeginInvoke(new Action(() =>
                    {
                        gen_card_id_box.Lines = CardList.ToArray();
                        // When names are not requested NameList is empty, so this also clears
                        // names left from an earlier run.
                        gen_card_id_name_box.Lines = NameList.ToArray();
                        (sender as Button).Enabled = true;
                    }));
                }
                catch (Exception ex)
                {
                    // An exception from any generator ends the whole run. Nothing is written to
                    // the boxes, and the message is shown on the UI thread before the button is
                    // re-enabled.
                    BeginInvoke(new Action(() =>
                    {
                        MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        (sender as Button).Enabled = true;
                    }));
                }
            });
        }

        /// <summary>
        /// 省级选择变化：按 china_level 数据填充市级
        /// </summary>
        private void city_level_1_combox_TextChanged(object sender, EventArgs e)
        {
            FillCityLevel(city_level_2_combox, City_Json[city_level_1_combox.SelectedIndex]["children"]);
        }

        /// <summary>
        /// 市级选择变化：填充区县级
        /// </summary>
        private void city_level_2_combox_TextChanged(object sender, EventArgs e)
        {
            FillCityLevel(city_level_3_combox, City_Json[city_level_1_combox.SelectedIndex]["children"][city_level_2_combox.SelectedIndex]["children"]);
        }

        private static void FillCityLevel(ComboBox CityCombox, JToken Children)
        {
            // Clearing first drops the old choices, so a lower combo never mixes children of two
            // parents.
            CityCombox.Items.Clear();
            foreach (var Child in Children)
            {
                CityCombox.Items.Add(Child["name"]);
            }
            if (CityCombox.Items.Count > 0)
            {
                // Selecting the first child gives the combo a valid SelectedIndex for the JSON
                // lookups. When this changes the city combo's text,
                // city_level_2_combox_TextChanged runs and refills the district combo. With no
                // children the combo stays empty and unselected.
                CityCombox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 多行模式：粘贴的表格每行保持一行显示（不自动换行）
        /// </summary>
        private void MutilLineMode_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the mode turns wrapping off so each pasted table row stays on one visual
            // line. Unchecking it wraps long text again.
            SourceTextBox.WordWrap = !MutilLineMode.Checked;
        }

        /// <summary>
        /// 姓名横转竖列：按选项清理姓名，每行一个写入处理后姓名，再去重、对齐或转拼音、高亮重名、自动复制
        /// </summary>
        private void ConvertTextButton_Click(object sender, EventArgs e)
        {
            try
            {
                // 多行模式下换行同制表符一样分隔姓名，表格多行粘贴时行尾与下一行行首不会连在一起
                string SourceText = MutilLineMode.Checked ? SourceTextBox.Text.Replace("\n", "\t") : SourceTextBox.Text;
                // The option boxes and the search/replace texts go unchanged to Util.AddText2List,
                // whose array supplies one output line per element.
                string[] NameArray = Util.AddText2List(SourceText, RemoveNumberCheck.Checked, RemoveSquareCheck.Checked, NameStorkeChcek.Checked,
                    NameReplaceWord.Checked, NameReplaceWord_Search.Text, NameReplaceWord_Target.Text);
                if (DoubleTextClear.Checked)
                {
                    // Deduplicating here leaves MarkDupName below with nothing to highlight.
                    NameArray = NameArray.Distinct().ToArray();
                }
                // 双字对齐：两个字的姓名中间加两个空格，与三字姓名等宽
                string[] TargetLines = NameArray.Select(PersonName => GetChinsesHanPinYin.Checked ? GetNamePinYin(PersonName, GetChinsesHanPinYin_TypeBox.SelectedIndex)
                    : DoubleTextAlignCheck.Checked && PersonName.Length == 2 ? PersonName[0] + "  " + PersonName[1] : PersonName).ToArray();
                // Pinyin wins over alignment: when it is ticked, two-character names are not
                // padded. The lines are joined with \n, which the +1 in the marking loop counts as
                // one character.
                TargetTextBox.Text = string.Join("\n", TargetLines);
                if (MarkDupName.Checked)
                {
                    Color MarkColor = Color.FromName(NameMarkColor.SelectedValue.ToString());
                    int LineStart = 0;
                    for (int i = 0; i < NameArray.Length; i++)
                    {
                        // Duplicates are judged on the cleaned names, not on the shown lines, so
                        // two different names with the same pinyin are not marked. A name counts
                        // as duplicated when its first and last index differ.
                        if (Array.IndexOf(NameArray, NameArray[i]) != Array.LastIndexOf(NameArray, NameArray[i]))
                        {
                            // LineStart tracks each line's offset. For lines "王五", "李小四", "王五" the
                            // offsets are 0, 3 and 7, so the first and third lines, two characters
                            // each, get the colour.
                            TargetTextBox.Select(LineStart, TargetLines[i].Length);
                            TargetTextBox.SelectionBackColor = MarkColor;
                        }
                        LineStart += TargetLines[i].Length + 1;
                    }
                    // Collapsing the selection to the start leaves only the colour visible, not
                    // the last marked line selected.
                    TargetTextBox.Select(0, 0);
                }
                if (NameAutoCopy.Checked && TargetTextBox.Text != string.Empty)
                {
                    // Copying happens after any marking. An empty result copies nothing, and the
                    // status text is cleared instead.
                    Clipboard.SetText(TargetTextBox.Text.Replace("\n", Environment.NewLine));
                    NameAutoCopyStatusText.Text = "[已复制到剪贴板]";
                }
                else
                {
                    NameAutoCopyStatusText.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 按 GetChinsesHanPinYin_TypeBox 的6种方式转拼音：大写/小写首字母，大写/小写全拼（带/不带空格）
        /// </summary>
        private static string GetNamePinYin(string Name, int PinYinType)
        {
            // Cases 2 and 4 keep GetPinyin's output as it is, while 3 and the default remove its
            // spaces. The default also catches any index outside 0 to 4, such as -1 when nothing
            // is selected.
            switch (PinYinType)
            {
                case 0:
                    return Pinyin.GetInitials(Name).ToUpperInvariant();
                case 1:
                    return Pinyin.GetInitials(Name).ToLowerInvariant();
                case 2:
                    return Pinyin.GetPinyin(Name).ToUpperInvariant();
                case 3:
                    return Pinyin.GetPinyin(Name).Replace(" ", string.Empty).ToUpperInvariant();
                case 4:
                    return Pinyin.GetPinyin(Name).ToLowerInvariant();
                default:
                    return Pinyin.GetPinyin(Name).Replace(" ", string.Empty).ToLowerInvariant();
            }
        }

        private void TargetTextBox_TextChanged(object sender, EventArgs e)
        {
            // Whitespace-only lines are not counted.
            TargetTextNumberText.Text = $"处理后姓名有{TargetTextBox.Lines.Count(x => x.Trim() != string.Empty)}个";
            // Clearing the column first matters because UpdateNameIndex returns early on empty
            // text, which would otherwise leave old numbers showing.
            TargetBoxIndex_number.Text = string.Empty;
            UpdateNameIndex();
        }

        /// <summary>
        /// 清空处理前姓名时同时清空处理后姓名
        /// </summary>
        private void SourceTextBox_TextChanged(object sender, EventArgs e)
        {
            // Only a fully empty source clears the output. Other edits leave the old result until
            // the next conversion.
            if (SourceTextBox.Text == string.Empty)
            {
                TargetTextBox.Text = string.Empty;
            }
        }

        /// <summary>
        /// 行号栏：从处理后姓名的第一个可见行起，为每个可见行写一个行号
        /// </summary>
        private void UpdateNameIndex()
        {
            if (TargetTextBox.Text == string.Empty)
            {
                return;
            }
            // The characters at the client area's top-left and bottom-left corners give the first
            // and last visible lines.
            int FirstLine = TargetTextBox.GetLineFromCharIndex(TargetTextBox.GetCharIndexFromPosition(new Point(0, 0)));
            int LastLine = TargetTextBox.GetLineFromCharIndex(TargetTextBox.GetCharIndexFromPosition(new Point(0, TargetTextBox.ClientSize.Height)));
            StringBuilder IndexText = new StringBuilder();
            for (int i = FirstLine; i <= LastLine; i++)
            {
                IndexText.AppendLine((i + 1).ToString());
            }
            // TrimEnd drops the newline AppendLine left after the last number.
            TargetBoxIndex_number.Text = IndexText.ToString().TrimEnd();
        }
    }
}
