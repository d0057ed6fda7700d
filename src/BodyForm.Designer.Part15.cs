/*
 * Sets text, icons, sizes and click handlers for the preset-option and paste menus and the address
 * boxes, then configures the form and resumes the suspended layouts.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DocumentTools
{
    public partial class BodyForm : Form
    {
        private void InitializeComponentPart15()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BodyForm));
            InsertExam_BacthAddItem.Click += new EventHandler(this.InsertExam_BacthAddItem_Click);
            InsertExam_BatchSelector.Image = Properties.Resources.批量添加__1_;
            InsertExam_BatchSelector.Name = "InsertExam_BatchSelector";
            InsertExam_BatchSelector.Size = new Size(224, 26);
            InsertExam_BatchSelector.Text = "批量添加选项名称";
            InsertExam_BatchSelector.Click += new EventHandler(this.InsertExam_BatchSelector_Click);
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new Size(221, 6);
            // 
            // InsertExam_CustomBatchSelectors
            // 
            InsertExam_CustomBatchSelectors.DropDownItems.AddRange(new ToolStripItem[] { InsertExam_BatchSelectors_C1, InsertExam_BatchSelectors_C6, toolStripSeparator6, InsertExam_BatchSelectors_C8, InsertExam_BatchSelectors_C2, toolStripSeparator7, InsertExam_BatchSelectors_C3, InsertExam_BatchSelectors_C4, toolStripSeparator8, InsertExam_BatchSelectors_C5, InsertExam_BatchSelectors_C7, InsertExam_BatchSelectors_C9, toolStripSeparator9, InsertExam_BatchSelectors_C10, InsertExam_BatchSelectors_C11 });
            InsertExam_CustomBatchSelectors.Image = Properties.Resources.表单预设6__2_;
            InsertExam_CustomBatchSelectors.Name = "InsertExam_CustomBatchSelectors";
            InsertExam_CustomBatchSelectors.Size = new Size(224, 26);
            InsertExam_CustomBatchSelectors.Text = "批量添加预设选项";
            InsertExam_CustomBatchSelectors.DropDownOpened += new EventHandler(this.InsertExam_CustomBatchSelectors_DropDownOpened);
            // 
            // InsertExam_BatchSelectors_C1
            // 
            InsertExam_BatchSelectors_C1.Image = Properties.Resources._1;
            InsertExam_BatchSelectors_C1.Name = "InsertExam_BatchSelectors_C1";
            InsertExam_BatchSelectors_C1.Size = new Size(352, 22);
            InsertExam_BatchSelectors_C1.Text = "批量添加选项（好、较好、一般、差）";
            InsertExam_BatchSelectors_C1.Click += new EventHandler(this.InsertExam_BatchSelectors_C1_Click);
            // 
            // InsertExam_BatchSelectors_C6
            // 
            InsertExam_BatchSelectors_C6.Image = Properties.Resources._2;
            InsertExam_BatchSelectors_C6.Name = "InsertExam_BatchSelectors_C6";
            InsertExam_BatchSelectors_C6.Size = new Size(352, 22);
            InsertExam_BatchSelectors_C6.Text = "批量添加选项（好、较好、一般、较差）";
            InsertExam_BatchSelectors_C6.Click += new EventHandler(this.InsertExam_BatchSelectors_C6_Click);
            // 
            // toolStripSeparator6
            // 
            toolStripSeparator6.BackColor = Color.IndianRed;
            toolStripSeparator6.ForeColor = Color.Salmon;
            toolStripSeparator6.Name = "toolStripSeparator6";
            toolStripSeparator6.Size = new Size(349, 6);
            // 
            // InsertExam_BatchSelectors_C8
            // 
            InsertExam_BatchSelectors_C8.Image = Properties.Resources._3;
            InsertExam_BatchSelectors_C8.Name = "InsertExam_BatchSelectors_C8";
            InsertExam_BatchSelectors_C8.Size = new Size(352, 22);
            InsertExam_BatchSelectors_C8.Text = "批量添加选项（优秀、良好、一般、差）";
            InsertExam_BatchSelectors_C8.Click += new EventHandler(this.InsertExam_BatchSelectors_C8_Click);
            // 
            // InsertExam_BatchSelectors_C2
            // 
            InsertExam_BatchSelectors_C2.Image = Properties.Resources._4;
            InsertExam_BatchSelectors_C2.Name = "InsertExam_BatchSelectors_C2";
            InsertExam_BatchSelectors_C2.Size = new Size(352, 22);
            InsertExam_BatchSelectors_C2.Text = "批量添加选项（优秀、良好、一般、较差）";
            InsertExam_BatchSelectors_C2.Click += new EventHandler(this.InsertExam_BatchSelectors_C2_Click);
            // 
            // toolStripSeparator7
            // 
            toolStripSeparator7.Name = "toolStripSeparator7";
            toolStripSeparator7.Size = new Size(349, 6);
            // 
            // InsertExam_BatchSelectors_C3
            // 
            InsertExam_BatchSelectors_C3.Image = Properties.Resources._5;
            InsertExam_BatchSelectors_C3.Name = "InsertExam_BatchSelectors_C3";
            InsertExam_BatchSelectors_C3.Size = new Size(352, 22);
            InsertExam_BatchSelectors_C3.Text = "批量添加选项（优秀、称职、基本称职、不称职）";
            InsertExam_BatchSelectors_C3.Click += new EventHandler(this.InsertExam_BatchSelectors_C3_Click);
            // 
            // InsertExam_BatchSelectors_C4
            // 
            InsertExam_BatchSelectors_C4.Image = Properties.Resources._6;
            InsertExam_BatchSelectors_C4.Name = "InsertExam_BatchSelectors_C4";
            InsertExam_BatchSelectors_C4.Size = new Size(352, 22);
            InsertExam_BatchSelectors_C4.Text = "批量添加选项（优秀、合格、基本合格、不合格）";
            InsertExam_BatchSelectors_C4.Click += new EventHandler(this.InsertExam_BatchSelectors_C4_Click);
            // 
            // toolStripSeparator8
            // 
            toolStripSeparator8.Name = "toolStripSeparator8";
            toolStripSeparator8.Size = new Size(349, 6);
            // 
            // InsertExam_BatchSelectors_C5
            // 
            InsertExam_BatchSelectors_C5.Image = Properties.Resources._7;
            InsertExam_BatchSelectors_C5.Name = "InsertExam_BatchSelectors_C5";
            InsertExam_BatchSelectors_C5.Size = new Size(352, 22);
            InsertExam_BatchSelectors_C5.Text = "批量添加选项（认同、基本认同、不认同、不了解）";
            InsertExam_BatchSelectors_C5.Click += new EventHandler(this.InsertExam_BatchSelectors_C5_Click);
            // 
            // InsertExam_BatchSelectors_C7
            // 
            InsertExam_BatchSelectors_C7.Image = (Image)resources.GetObject("InsertExam_BatchSelectors_C7.Image");
            InsertExam_BatchSelectors_C7.Name = "InsertExam_BatchSelectors_C7";
            InsertExam_BatchSelectors_C7.Size = new Size(352, 22);
            InsertExam_BatchSelectors_C7.Text = "批量添加选项（好、一般、不好、不了解）";
            InsertExam_BatchSelectors_C7.Click += new EventHandler(this.InsertExam_BatchSelectors_C7_Click);
            // 
            // InsertExam_BatchSelectors_C9
            // 
            InsertExam_BatchSelectors_C9.Image = Properties.Resources._9;
            InsertExam_BatchSelectors_C9.Name = "InsertExam_BatchSelectors_C9";
            InsertExam_BatchSelectors_C9.Size = new Size(352, 22);
            InsertExam_BatchSelectors_C9.Text = "批量添加选项（满意、较满意、基本满意、不满意）";
            InsertExam_BatchSelectors_C9.Click += new EventHandler(this.InsertExam_BatchSelectors_C9_Click);
            // 
            // toolStripSeparator9
            // 
            toolStripSeparator9.Name = "toolStripSeparator9";
            toolStripSeparator9.Size = new Size(349, 6);
            // 
            // InsertExam_BatchSelectors_C10
            // 
            InsertExam_BatchSelectors_C10.Image = Properties.Resources._10;
            InsertExam_BatchSelectors_C10.Name = "InsertExam_BatchSelectors_C10";
            InsertExam_BatchSelectors_C10.Size = new Size(352, 22);
            InsertExam_BatchSelectors_C10.Text = "批量添加选项（A、B、C、D）";
            InsertExam_BatchSelectors_C10.Click += new EventHandler(this.InsertExam_BatchSelectors_C10_Click);
            // 
            // InsertExam_BatchSelectors_C11
            // 
            InsertExam_BatchSelectors_C11.Image = Properties.Resources._11;
            InsertExam_BatchSelectors_C11.Name = "InsertExam_BatchSelectors_C11";
            InsertExam_BatchSelectors_C11.Size = new Size(352, 22);
            InsertExam_BatchSelectors_C11.Text = "批量添加选项（a、b、c、d）";
            InsertExam_BatchSelectors_C11.Click += new EventHandler(this.InsertExam_BatchSelectors_C11_Click);
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new Size(221, 6);
            // 
            // InsertExam_BatchRemoveItem
            // 
            InsertExam_BatchRemoveItem.Image = Properties.Resources.批量移除蓝色;
            InsertExam_BatchRemoveItem.Name = "InsertExam_BatchRemoveItem";
            InsertExam_BatchRemoveItem.Size = new Size(224, 26);
            InsertExam_BatchRemoveItem.Text = "移除全部项目";
            InsertExam_BatchRemoveItem.Click += new EventHandler(this.InsertExam_BatchRemoveItem_Click);
            // 
            // InsertExam_BatchRemoveSelector
            // 
            InsertExam_BatchRemoveSelector.Image = Properties.Resources.批量移除蓝色__1_;
            InsertExam_BatchRemoveSelector.Name = "InsertExam_BatchRemoveSelector";
            InsertExam_BatchRemoveSelector.Size = new Size(224, 26);
            InsertExam_BatchRemoveSelector.Text = "移除全部选项";
            InsertExam_BatchRemoveSelector.Click += new EventHandler(this.InsertExam_BatchRemoveSelector_Click);
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new Size(221, 6);
            // 
            // InsertExam_BatchSelectorSetCalcAvg
            // 
            InsertExam_BatchSelectorSetCalcAvg.Image = Properties.Resources.批量设置;
            InsertExam_BatchSelectorSetCalcAvg.Name = "InsertExam_BatchSelectorSetCalcAvg";
            InsertExam_BatchSelectorSetCalcAvg.Size = new Size(224, 26);
            InsertExam_BatchSelectorSetCalcAvg.Text = "批量设置选项计入得票率";
            InsertExam_BatchSelectorSetCalcAvg.Click += new EventHandler(this.InsertExam_BatchSelectorSetCalcAvg_Click);
            // 
            // InsertExam_BatchSelectorSetNoCalcAvg
            // 
            InsertExam_BatchSelectorSetNoCalcAvg.Image = Properties.Resources.批量设置__1_;
            InsertExam_BatchSelectorSetNoCalcAvg.Name = "InsertExam_BatchSelectorSetNoCalcAvg";
            InsertExam_BatchSelectorSetNoCalcAvg.Size = new Size(224, 26);
            InsertExam_BatchSelectorSetNoCalcAvg.Text = "批量设置选项不计入得票率";
            InsertExam_BatchSelectorSetNoCalcAvg.Click += new EventHandler(this.InsertExam_BatchSelectorSetNoCalcAvg_Click);
            // 
            // Insert_ExamItem_PasteStuffix
            // 
            Insert_ExamItem_PasteStuffix.Items.AddRange(new ToolStripItem[] { Insert_ExamItem_PasteButton, Insert_ExamItem_PasteOption });
            Insert_ExamItem_PasteStuffix.Name = "Insert_ExamItem_PasteStuffix";
            Insert_ExamItem_PasteStuffix.Size = new Size(173, 48);
            // 
            // Insert_ExamItem_PasteButton
            // 
            Insert_ExamItem_PasteButton.Image = Properties.Resources.粘贴;
            Insert_ExamItem_PasteButton.Name = "Insert_ExamItem_PasteButton";
            Insert_ExamItem_PasteButton.Size = new Size(172, 22);
            Insert_ExamItem_PasteButton.Text = "粘贴项目名称";
            Insert_ExamItem_PasteButton.Click += new EventHandler(this.Insert_ExamItem_PasteButton_Click);
            // 
            // Insert_ExamItem_PasteOption
            // 
            Insert_ExamItem_PasteOption.DropDownItems.AddRange(new ToolStripItem[] { Insert_ExamItem_PasteOption_StuffixTextBox });
            Insert_ExamItem_PasteOption.Image = Properties.Resources.加;
            Insert_ExamItem_PasteOption.Name = "Insert_ExamItem_PasteOption";
            Insert_ExamItem_PasteOption.Size = new Size(172, 22);
            Insert_ExamItem_PasteOption.Text = "设置项目名称后缀";
            // 
            // Insert_ExamItem_PasteOption_StuffixTextBox
            // 
            Insert_ExamItem_PasteOption_StuffixTextBox.ForeColor = Color.Red;
            Insert_ExamItem_PasteOption_StuffixTextBox.Name = "Insert_ExamItem_PasteOption_StuffixTextBox";
            Insert_ExamItem_PasteOption_StuffixTextBox.Size = new Size(200, 23);
            // 
            // Insert_ExamSelector_PasteStuffix
            // 
            Insert_ExamSelector_PasteStuffix.Items.AddRange(new ToolStripItem[] { Insert_ExamSelector_PasteButton, Insert_ExamSelector_PasteOption });
            Insert_ExamSelector_PasteStuffix.Name = "Insert_ExamSelector_PasteStuffix";
            Insert_ExamSelector_PasteStuffix.Size = new Size(173, 48);
            // 
            // Insert_ExamSelector_PasteButton
            // 
            Insert_ExamSelector_PasteButton.Image = Properties.Resources.粘贴;
            Insert_ExamSelector_PasteButton.Name = "Insert_ExamSelector_PasteButton";
            Insert_ExamSelector_PasteButton.Size = new Size(172, 22);
            Insert_ExamSelector_PasteButton.Text = "粘贴选项名称";
            Insert_ExamSelector_PasteButton.Click += new EventHandler(this.Insert_ExamSelector_PasteButton_Click);
            // 
            // Insert_ExamSelector_PasteOption
            // 
            Insert_ExamSelector_PasteOption.DropDownItems.AddRange(new ToolStripItem[] { Insert_ExamSelector_PasteStuffixTextBox });
            Insert_ExamSelector_PasteOption.Image = Properties.Resources.加;
            Insert_ExamSelector_PasteOption.Name = "Insert_ExamSelector_PasteOption";
            Insert_ExamSelector_PasteOption.Size = new Size(172, 22);
            Insert_ExamSelector_PasteOption.Text = "设置选项名称后缀";
            // 
            // Insert_ExamSelector_PasteStuffixTextBox
            // 
            Insert_ExamSelector_PasteStuffixTextBox.ForeColor = Color.Red;
            Insert_ExamSelector_PasteStuffixTextBox.Name = "Insert_ExamSelector_PasteStuffixTextBox";
            Insert_ExamSelector_PasteStuffixTextBox.Size = new Size(200, 23);
            // 
            // InsertExamCustomSelectorsBacthMenu
            // 
            InsertExamCustomSelectorsBacthMenu.Items.AddRange(new ToolStripItem[] { ExamBacthSelectors_Custom1, ExamBacthSelectors_Custom2, toolStripSeparator14, ExamBacthSelectors_Custom3, ExamBacthSelectors_Custom4, toolStripSeparator15, ExamBacthSelectors_Custom5, ExamBacthSelectors_Custom6, toolStripSeparator16, ExamBacthSelectors_Custom7, ExamBacthSelectors_Custom8, ExamBacthSelectors_Custom9, toolStripSeparator17, ExamBacthSelectors_Custom10, ExamBacthSelectors_Custom11 });
            InsertExamCustomSelectorsBacthMenu.Name = "InsertExamCustomSelectorsBacthMenu";
            InsertExamCustomSelectorsBacthMenu.Size = new Size(257, 270);
            // 
            // ExamBacthSelectors_Custom1
            // 
            ExamBacthSelectors_Custom1.Image = Properties.Resources._1;
            ExamBacthSelectors_Custom1.Name = "ExamBacthSelectors_Custom1";
            ExamBacthSelectors_Custom1.Size = new Size(256, 22);
            ExamBacthSelectors_Custom1.Text = "好、较好、一般、差";
            ExamBacthSelectors_Custom1.Click += new EventHandler(this.ExamBacthSelectors_Custom1_Click);
            // 
            // ExamBacthSelectors_Custom2
            // 
            ExamBacthSelectors_Custom2.Image = Properties.Resources._2;
            ExamBacthSelectors_Custom2.Name = "ExamBacthSelectors_Custom2";
            ExamBacthSelectors_Custom2.Size = new Size(256, 22);
            ExamBacthSelectors_Custom2.Text = "好、较好、一般、较差";
            ExamBacthSelectors_Custom2.Click += new EventHandler(this.ExamBacthSelectors_Custom2_Click);
            // 
            // toolStripSeparator14
            // 
            toolStripSeparator14.Name = "toolStripSeparator14";
            toolStripSeparator14.Size = new Size(253, 6);
            // 
            // ExamBacthSelectors_Custom3
            // 
            ExamBacthSelectors_Custom3.Image = Properties.Resources._3;
            ExamBacthSelectors_Custom3.Name = "ExamBacthSelectors_Custom3";
            ExamBacthSelectors_Custom3.Size = new Size(256, 22);
            ExamBacthSelectors_Custom3.Text = "优秀、良好、一般、差";
            ExamBacthSelectors_Custom3.Click += new EventHandler(this.ExamBacthSelectors_Custom3_Click);
            // 
            // ExamBacthSelectors_Custom4
            // 
            ExamBacthSelectors_Custom4.Image = Properties.Resources._4;
            ExamBacthSelectors_Custom4.Name = "ExamBacthSelectors_Custom4";
            ExamBacthSelectors_Custom4.Size = new Size(256, 22);
            ExamBacthSelectors_Custom4.Text = "优秀、良好、一般、较差";
            ExamBacthSelectors_Custom4.Click += new EventHandler(this.ExamBacthSelectors_Custom4_Click);
            // 
            // toolStripSeparator15
            // 
            toolStripSeparator15.Name = "toolStripSeparator15";
            toolStripSeparator15.Size = new Size(253, 6);
            // 
            // ExamBacthSelectors_Custom5
            // 
            ExamBacthSelectors_Custom5.Image = Properties.Resources._5;
            ExamBacthSelectors_Custom5.Name = "ExamBacthSelectors_Custom5";
            ExamBacthSelectors_Custom5.Size = new Size(256, 22);
            ExamBacthSelectors_Custom5.Text = "优秀、称职、基本称职、不称职";
            ExamBacthSelectors_Custom5.Click += new EventHandler(this.ExamBacthSelectors_Custom5_Click);
            // 
            // ExamBacthSelectors_Custom6
            // 
            ExamBacthSelectors_Custom6.Image = Properties.Resources._6;
            ExamBacthSelectors_Custom6.Name = "ExamBacthSelectors_Custom6";
            ExamBacthSelectors_Custom6.Size = new Size(256, 22);
            ExamBacthSelectors_Custom6.Text = "优秀、合格、基本合格、不合格";
            ExamBacthSelectors_Custom6.Click += new EventHandler(this.ExamBacthSelectors_Custom6_Click);
            // 
            // toolStripSeparator16
            // 
            toolStripSeparator16.Name = "toolStripSeparator16";
            toolStripSeparator16.Size = new Size(253, 6);
            // 
            // ExamBacthSelectors_Custom7
            // 
            ExamBacthSelectors_Custom7.Image = Properties.Resources._7;
            ExamBacthSelectors_Custom7.Name = "ExamBacthSelectors_Custom7";
            ExamBacthSelectors_Custom7.Size = new Size(256, 22);
            ExamBacthSelectors_Custom7.Text = "认同、基本认同、不认同、不了解";
            ExamBacthSelectors_Custom7.Click += new EventHandler(this.ExamBacthSelectors_Custom7_Click);
            // 
            // ExamBacthSelectors_Custom8
            // 
            ExamBacthSelectors_Custom8.Image = Properties.Resources._8;
            ExamBacthSelectors_Custom8.Name = "ExamBacthSelectors_Custom8";
            ExamBacthSelectors_Custom8.Size = new Size(256, 22);
            ExamBacthSelectors_Custom8.Text = "好、一般、不好、不了解";
            ExamBacthSelectors_Custom8.Click += new EventHandler(this.ExamBacthSelectors_Custom8_Click);
            // 
            // ExamBacthSelectors_Custom9
            // 
            ExamBacthSelectors_Custom9.Image = Properties.Resources._9;
            ExamBacthSelectors_Custom9.Name = "ExamBacthSelectors_Custom9";
            ExamBacthSelectors_Custom9.Size = new Size(256, 22);
            ExamBacthSelectors_Custom9.Text = "满意、基本满意、较满意、不满意";
            ExamBacthSelectors_Custom9.Click += new EventHandler(this.ExamBacthSelectors_Custom9_Click);
            // 
            // toolStripSeparator17
            // 
            toolStripSeparator17.Name = "toolStripSeparator17";
            toolStripSeparator17.Size = new Size(253, 6);
            // 
            // ExamBacthSelectors_Custom10
            // 
            ExamBacthSelectors_Custom10.Image = Properties.Resources._10;
            ExamBacthSelectors_Custom10.Name = "ExamBacthSelectors_Custom10";
            ExamBacthSelectors_Custom10.Size = new Size(256, 22);
            ExamBacthSelectors_Custom10.Text = "A、B、C、D";
            ExamBacthSelectors_Custom10.Click += new EventHandler(this.ExamBacthSelectors_Custom10_Click);
            // 
            // ExamBacthSelectors_Custom11
            // 
            ExamBacthSelectors_Custom11.Image = Properties.Resources._11;
            ExamBacthSelectors_Custom11.Name = "ExamBacthSelectors_Custom11";
            ExamBacthSelectors_Custom11.Size = new Size(256, 22);
            ExamBacthSelectors_Custom11.Text = "a、b、c、d";
            ExamBacthSelectors_Custom11.Click += new EventHandler(this.ExamBacthSelectors_Custom11_Click);
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.Image = Properties.Resources._1;
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Size = new Size(352, 22);
            toolStripMenuItem3.Text = "批量添加选项（好、较好、一般、差）";
            // 
            // toolStripMenuItem4
            // 
            toolStripMenuItem4.Image = Properties.Resources._2;
            toolStripMenuItem4.Name = "toolStripMenuItem4";
            toolStripMenuItem4.Size = new Size(352, 22);
            toolStripMenuItem4.Text = "批量添加选项（好、较好、一般、较差）";
            // 
            // toolStripSeparator10
            // 
            toolStripSeparator10.BackColor = Color.IndianRed;
            toolStripSeparator10.ForeColor = Color.Salmon;
            toolStripSeparator10.Name = "toolStripSeparator10";
            toolStripSeparator10.Size = new Size(57, 6);
            // 
            // toolStripMenuItem5
            // 
            toolStripMenuItem5.Image = Properties.Resources._3;
            toolStripMenuItem5.Name = "toolStripMenuItem5";
            toolStripMenuItem5.Size = new Size(352, 22);
            toolStripMenuItem5.Text = "批量添加选项（优秀、良好、一般、差）";
            // 
            // toolStripMenuItem6
            // 
            toolStripMenuItem6.Image = Properties.Resources._4;
            toolStripMenuItem6.Name = "toolStripMenuItem6";
            toolStripMenuItem6.Size = new Size(352, 22);
            toolStripMenuItem6.Text = "批量添加选项（优秀、良好、一般、较差）";
            // 
            // toolStripSeparator11
            // 
            toolStripSeparator11.Name = "toolStripSeparator11";
            toolStripSeparator11.Size = new Size(57, 6);
            // 
            // toolStripMenuItem7
            // 
            toolStripMenuItem7.Image = Properties.Resources._5;
            toolStripMenuItem7.Name = "toolStripMenuItem7";
            toolStripMenuItem7.Size = new Size(352, 22);
            toolStripMenuItem7.Text = "批量添加选项（优秀、称职、基本称职、不称职）";
            // 
            // toolStripMenuItem8
            // 
            toolStripMenuItem8.Image = Properties.Resources._6;
            toolStripMenuItem8.Name = "toolStripMenuItem8";
            toolStripMenuItem8.Size = new Size(352, 22);
            toolStripMenuItem8.Text = "批量添加选项（优秀、合格、基本合格、不合格）";
            // 
            // toolStripSeparator12
            // 
            toolStripSeparator12.Name = "toolStripSeparator12";
            toolStripSeparator12.Size = new Size(57, 6);
            // 
            // toolStripMenuItem9
            // 
            toolStripMenuItem9.Image = Properties.Resources._7;
            toolStripMenuItem9.Name = "toolStripMenuItem9";
            toolStripMenuItem9.Size = new Size(352, 22);
            toolStripMenuItem9.Text = "批量添加选项（认同、基本认同、不认同、不了解）";
            // 
            // toolStripMenuItem10
            // 
            toolStripMenuItem10.Image = (Image)resources.GetObject("toolStripMenuItem10.Image");
            toolStripMenuItem10.Name = "toolStripMenuItem10";
            toolStripMenuItem10.Size = new Size(352, 22);
            toolStripMenuItem10.Text = "批量添加选项（好、一般、不好、不了解）";
            // 
            // toolStripMenuItem11
            // 
            toolStripMenuItem11.Image = Properties.Resources._9;
            toolStripMenuItem11.Name = "toolStripMenuItem11";
            toolStripMenuItem11.Size = new Size(352, 22);
            toolStripMenuItem11.Text = "批量添加选项（满意、较满意、基本满意、不满意）";
            // 
            // toolStripSeparator13
            // 
            toolStripSeparator13.Name = "toolStripSeparator13";
            toolStripSeparator13.Size = new Size(57, 6);
            // 
            // toolStripMenuItem12
            // 
            toolStripMenuItem12.Image = Properties.Resources._10;
            toolStripMenuItem12.Name = "toolStripMenuItem12";
            toolStripMenuItem12.Size = new Size(352, 22);
            toolStripMenuItem12.Text = "批量添加选项（A、B、C、D）";
            // 
            // toolStripMenuItem13
            // 
            toolStripMenuItem13.Image = Properties.Resources._11;
            toolStripMenuItem13.Name = "toolStripMenuItem13";
            toolStripMenuItem13.Size = new Size(352, 22);
            toolStripMenuItem13.Text = "批量添加选项（a、b、c、d）";
            // 
            // set_interface_dns2
            // 
            set_interface_dns2.Location = new Point(91, 228);
            set_interface_dns2.Margin = new Padding(1);
            set_interface_dns2.MaxLength = 15;
            set_interface_dns2.Name = "set_interface_dns2";
            set_interface_dns2.Size = new Size(229, 21);
            set_interface_dns2.TabIndex = 4;
            set_interface_dns2.Text = "0.0.0.0";
            set_interface_dns2.TextAlign = HorizontalAlignment.Center;
            set_interface_dns2.WordWrap = false;
            // 
            // set_interface_dns1
            // 
            set_interface_dns1.Location = new Point(91, 197);
            set_interface_dns1.Margin = new Padding(1);
            set_interface_dns1.MaxLength = 15;
            set_interface_dns1.Name = "set_interface_dns1";
            set_interface_dns1.Size = new Size(229, 21);
            set_interface_dns1.TabIndex = 22;
            set_interface_dns1.Text = "0.0.0.0";
            set_interface_dns1.TextAlign = HorizontalAlignment.Center;
            set_interface_dns1.WordWrap = false;
            // 
            // set_interface_gateway
            // 
            set_interface_gateway.Location = new Point(61, 160);
            set_interface_gateway.Margin = new Padding(1);
            set_interface_gateway.MaxLength = 15;
            set_interface_gateway.Name = "set_interface_gateway";
            set_interface_gateway.Size = new Size(259, 21);
            set_interface_gateway.TabIndex = 21;
            set_interface_gateway.Text = "0.0.0.0";
            set_interface_gateway.TextAlign = HorizontalAlignment.Center;
            set_interface_gateway.WordWrap = false;
            // 
            // set_interface_mask
            // 
            set_interface_mask.Location = new Point(61, 129);
            set_interface_mask.Margin = new Padding(1);
            set_interface_mask.MaxLength = 15;
            set_interface_mask.Name = "set_interface_mask";
            set_interface_mask.Size = new Size(259, 21);
            set_interface_mask.TabIndex = 20;
            set_interface_mask.Text = "0.0.0.0";
            set_interface_mask.TextAlign = HorizontalAlignment.Center;
            set_interface_mask.WordWrap = false;
            // 
            // set_interface_ipaddress
            // 
            set_interface_ipaddress.Location = new Point(61, 91);
            set_interface_ipaddress.Margin = new Padding(1);
            set_interface_ipaddress.MaxLength = 15;
            set_interface_ipaddress.Name = "set_interface_ipaddress";
            set_interface_ipaddress.Size = new Size(259, 21);
            set_interface_ipaddress.TabIndex = 19;
            set_interface_ipaddress.Text = "0.0.0.0";
            set_interface_ipaddress.TextAlign = HorizontalAlignment.Center;
            set_interface_ipaddress.WordWrap = false;
            // 
            // BodyForm
            // 
            AllowDrop = true;
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = true;
            AutoValidate = AutoValidate.EnablePreventFocusChange;
            ClientSize = new Size(890, 833);
            Controls.Add(statusStrip1);
            Controls.Add(menuStrip1);
            Controls.Add(MainTabPage);
            DoubleBuffered = true;
            Font = new Font("宋体", 9F);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(1);
            Name = "BodyForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "文档工具";
            FormClosing += new FormClosingEventHandler(this.BodyForm_FormClosing);
            Load += new EventHandler(this.BodyForm_Load);
            SizeChanged += new EventHandler(this.BodyForm_SizeChanged);
            Resize += new EventHandler(this.BodyForm_Resize);
            MainTabPage.ResumeLayout(false);
            TabPage_01.ResumeLayout(false);
            TabPage_01.PerformLayout();
            TabPage_02.ResumeLayout(false);
            TabPage_02.PerformLayout();
            TabPage_03.ResumeLayout(false);
            TabPage_03.PerformLayout();
            groupBox68.ResumeLayout(false);
            groupBox68.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)Excel2Pdf_PrintScalePercent_Number).EndInit();
            TabPage_07.ResumeLayout(false);
            TabPage_07.PerformLayout();
            TabPage_20.ResumeLayout(false);
            TabPage_20.PerformLayout();
            TabPage_21.ResumeLayout(false);
            TabPage_21.PerformLayout();
            TabPage_14.ResumeLayout(false);
            TabPage_14.PerformLayout();
            TabPage_31.ResumeLayout(false);
            TabPage_31.PerformLayout();
            groupBox48.ResumeLayout(false);
            groupBox48.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)SplitWord_PageCount).EndInit();
            TabPage_06.ResumeLayout(false);
            TabPage_06.PerformLayout();
            TabPage_17.ResumeLayout(false);
            TabPage_17.PerformLayout();
            groupBox47.ResumeLayout(false);
            groupBox47.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)SplitPdf_PerPageCount).EndInit();
            TabPage_41.ResumeLayout(false);
            TabPage_41.PerformLayout();
            groupBox62.ResumeLayout(false);
            groupBox62.PerformLayout();
            groupBox61.ResumeLayout(false);
            groupBox61.PerformLayout();
            TabPage_18.ResumeLayout(false);
            TabPage_18.PerformLayout();
            groupBox18.ResumeLayout(false);
            groupBox18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)AddPdfWater_CustomPostion_Y).EndInit();
            ((System.ComponentModel.ISupportInitialize)AddPdfWater_CustomPostion_X).EndInit();
            ((System.ComponentModel.ISupportInitialize)AddPdfWaterMark_FullScren_VerDmi).EndInit();
            ((System.ComponentModel.ISupportInitialize)AddPdfWaterMark_FullScren_HorDmi).EndInit();
            ((System.ComponentModel.ISupportInitialize)WaterMarkImage).EndInit();
            TabPage_19.ResumeLayout(false);
            TabPage_19.PerformLayout();
            TabPage_22.ResumeLayout(false);
            TabPage_22.PerformLayout();
            TabPage_15.ResumeLayout(false);
            TabPage_15.PerformLayout();
            TabPage_16.ResumeLayout(false);
            TabPage_16.PerformLayout();
            TabPage_04.ResumeLayout(false);
            TabPage_04.PerformLayout();
            TabPage_27.ResumeLayout(false);
            TabPage_27.PerformLayout();
            TabPage_28.ResumeLayout(false);
            TabPage_28.PerformLayout();
            TabPage_29.ResumeLayout(false);
            TabPage_29.PerformLayout();
            TabPage_23.ResumeLayout(false);
            TabPage_23.PerformLayout();
            groupBox19.ResumeLayout(false);
            groupBox19.PerformLayout();
            groupBox20.ResumeLayout(false);
            groupBox20.PerformLayout();
            TabPage_30.ResumeLayout(false);
            TabPage_30.PerformLayout();
            groupBox31.ResumeLayout(false);
            groupBox31.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)html2pdf_wait_timeout).EndInit();
            ((System.ComponentModel.ISupportInitialize)html2pdf_timeout).EndInit();
            groupBox30.ResumeLayout(false);
            groupBox30.PerformLayout();
            groupBox29.ResumeLayout(false);
            groupBox29.PerformLayout();
            TabPage_24.ResumeLayout(false);
            TabPage_24.PerformLayout();
            groupBox21.ResumeLayout(false);
            groupBox21.PerformLayout();
            TabPage_25.ResumeLayout(false);
            TabPage_25.PerformLayout();
            groupBox25.ResumeLayout(false);
            groupBox25.PerformLayout();
            groupBox24.ResumeLayout(false);
            groupBox24.PerformLayout();
            groupBox23.ResumeLayout(false);
            groupBox23.PerformLayout();
            groupBox22.ResumeLayout(false);
            groupBox22.PerformLayout();
            TabPage_10.ResumeLayout(false);
            TabPage_10.PerformLayout();
            groupBox10.ResumeLayout(false);
            WordReplaceReplacePanel.ResumeLayout(false);
            WordReplaceReplacePanel.PerformLayout();
            groupBox9.ResumeLayout(false);
            WordReplaceFindPanel.ResumeLayout(false);
            WordReplaceFindPanel.PerformLayout();
            TabPage_11.ResumeLayout(false);
            TabPage_11.PerformLayout();
            groupBox13.ResumeLayout(false);
            groupBox13.PerformLayout();
            groupBox12.ResumeLayout(false);
            ExcelFindReplace_ReplacePanel.ResumeLayout(false);
            ExcelFindReplace_ReplacePanel.PerformLayout();
            groupBox11.ResumeLayout(false);
            ExcelFindReplace_FindPanel.ResumeLayout(false);
            ExcelFindReplace_FindPanel.PerformLayout();
            TabPage_12.ResumeLayout(false);
            TabPage_12.PerformLayout();
            groupBox14.ResumeLayout(false);
            TabPage_33.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)barcodeRegionPicture).EndInit();
            groupBox36.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)barcodePreviewBox).EndInit();
            groupBox38.ResumeLayout(false);
            groupBox38.PerformLayout();
            groupBox37.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)barcodeMutilList).EndInit();
            groupBox35.ResumeLayout(false);
            groupBox35.PerformLayout();
            groupBox34.ResumeLayout(false);
            groupBox34.PerformLayout();
            TabPage_34.ResumeLayout(false);
            groupBox41.ResumeLayout(false);
            groupBox41.PerformLayout();
            groupBox42.ResumeLayout(false);
            groupBox42.PerformLayout();
            gen_card_result_group.ResumeLayout(false);
            gen_card_result_group.PerformLayout();
            gen_card_id_group.ResumeLayout(false);
            gen_card_id_group.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gen_card_number).EndInit();
            ((System.ComponentModel.ISupportInitialize)TargetQuantity).EndInit();
            TabPage_05.ResumeLayout(false);
            TabPage_05.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            TabPage_35.ResumeLayout(false);
            TabPage_35.PerformLayout();
            groupBox39.ResumeLayout(false);
            groupBox39.PerformLayout();
            TabPage_09.ResumeLayout(false);
            groupBox8.ResumeLayout(false);
            groupBox8.PerformLayout();
            groupBox7.ResumeLayout(false);
            groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)PreviewPictureBox).EndInit();
            groupBox6.ResumeLayout(false);
            groupBox6.PerformLayout();
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            TabPage_13.ResumeLayout(false);
            TabPage_13.PerformLayout();
            groupBox64.ResumeLayout(false);
            groupBox63.ResumeLayout(false);
            groupBox17.ResumeLayout(false);
            groupBox17.PerformLayout();
            groupBox16.ResumeLayout(false);
            groupBox15.ResumeLayout(false);
            groupBox15.PerformLayout();
            TabPage_26.ResumeLayout(false);
            blockgroup.ResumeLayout(false);
            blockgroup.PerformLayout();
            groupBox27.ResumeLayout(false);
            groupBox27.PerformLayout();
            groupBox26.ResumeLayout(false);
            groupBox26.PerformLayout();
            TabPage_32.ResumeLayout(false);
            groupBox32.ResumeLayout(false);
            groupBox32.PerformLayout();
            groupBox40.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)votedataview).EndInit();
            groupBox33.ResumeLayout(false);
            groupBox33.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)VotePicture).EndInit();
            TabPage_39.ResumeLayout(false);
            TabPage_39.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox8).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox7).EndInit();
            SingleDocumentConfigGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox10).EndInit();
            groupBox55.ResumeLayout(false);
            groupBox55.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)SignDocumentNeedCount).EndInit();
            SignDocumentPicSourceGroupBox.ResumeLayout(false);
            SignDocumentPicSourceGroupBox.PerformLayout();
            groupBox58.ResumeLayout(false);
            groupBox58.PerformLayout();
            groupBox54.ResumeLayout(false);
            groupBox54.PerformLayout();
            TabPage_42.ResumeLayout(false);
            groupBox70.ResumeLayout(false);
            groupBox70.PerformLayout();
            groupBox71.ResumeLayout(false);
            groupBox71.PerformLayout();
            groupBox77.ResumeLayout(false);
            groupBox77.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ChangeExamTableNo_OrginTableNewIndex).EndInit();
            groupBox76.ResumeLayout(false);
            groupBox76.PerformLayout();
            groupBox75.ResumeLayout(false);
            groupBox75.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)InserExam_BatchInsertItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)InsertExam_BacthScoreSet).EndInit();
            groupBox74.ResumeLayout(false);
            groupBox74.PerformLayout();
            groupBox73.ResumeLayout(false);
            groupBox73.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)InsertExam_SelectorAbstain_ScorePer).EndInit();
            ((System.ComponentModel.ISupportInitialize)InsertExam_SelectorInvalid_ScorePer).EndInit();
            InsertExam_ExamSelectorSet.ResumeLayout(false);
            InsertExam_ExamSelectorSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)InsertExam_ExamSelectorPerCent).EndInit();
            groupBox72.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox5).EndInit();
            InsertExam_ExamSet.ResumeLayout(false);
            InsertExam_ExamSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)InsertExam_ExamScore).EndInit();
            考评表基本信息.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)InsertExamTableView).EndInit();
            TabPage_40.ResumeLayout(false);
            TabPage_40.PerformLayout();
            groupBox65.ResumeLayout(false);
            groupBox65.PerformLayout();
            groupBox66.ResumeLayout(false);
            groupBox66.PerformLayout();
            ExamReportItemSortMenu.ResumeLayout(false);
            groupBox59.ResumeLayout(false);
            groupBox59.PerformLayout();
            groupBox56.ResumeLayout(false);
            groupBox56.PerformLayout();
            groupBox57.ResumeLayout(false);
            TabPage_38.ResumeLayout(false);
            groupBox53.ResumeLayout(false);
            groupBox53.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)VoteTableFontSize).EndInit();
            ((System.ComponentModel.ISupportInitialize)VoteTableHeight).EndInit();
            报告单生成日期.ResumeLayout(false);
            报告单生成日期.PerformLayout();
            报告单结束语.ResumeLayout(false);
            报告单结束语.PerformLayout();
            groupBox52.ResumeLayout(false);
            groupBox52.PerformLayout();
            groupBox51.ResumeLayout(false);
            groupBox51.PerformLayout();
            groupBox50.ResumeLayout(false);
            groupBox50.PerformLayout();
            groupBox49.ResumeLayout(false);
            groupBox49.PerformLayout();
            TabPage_36.ResumeLayout(false);
            groupBox69.ResumeLayout(false);
            groupBox69.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)WatcherTimeDelayOut).EndInit();
            groupBox67.ResumeLayout(false);
            groupBox67.PerformLayout();
            groupBox60.ResumeLayout(false);
            groupBox60.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)NumberIndexEnd).EndInit();
            ((System.ComponentModel.ISupportInitialize)NumberIndexStart).EndInit();
            groupBox28.ResumeLayout(false);
            groupBox28.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)GetRandomComputerNameRandLength).EndInit();
            groupBox46.ResumeLayout(false);
            groupBox46.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)EmojiPicture).EndInit();
            groupBox43.ResumeLayout(false);
            groupBox43.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)Gen_Copied_Number).EndInit();
            TabPage_37.ResumeLayout(false);
            TabPage_37.PerformLayout();
            groupBox45.ResumeLayout(false);
            groupBox45.PerformLayout();
            groupBox44.ResumeLayout(false);
            groupBox44.PerformLayout();
            TabPage_08.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox4).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox9).EndInit();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)Man_WhatCanISay).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            ListViewRightMenu.ResumeLayout(false);
            TreeViewContentMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)MainFormError).EndInit();
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            MainContextMenu.ResumeLayout(false);
            WatcherMakeTestFileMenu.ResumeLayout(false);
            GetExamNameAndSelectorMenu.ResumeLayout(false);
            PdfWaterSetPreCustomMenu.ResumeLayout(false);
            InsetExam_BacthMenu.ResumeLayout(false);
            Insert_ExamItem_PasteStuffix.ResumeLayout(false);
            Insert_ExamSelector_PasteStuffix.ResumeLayout(false);
            InsertExamCustomSelectorsBacthMenu.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
