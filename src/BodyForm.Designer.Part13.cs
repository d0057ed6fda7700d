using System.Windows.Forms;

namespace DocumentTools
{
    public partial class BodyForm : Form
    {
        //初始化控件：补充功能（groupBox28 余下部分、groupBox46、groupBox43）、网卡设置、关于软件
        private void InitializeComponentPart13()
        {
            this.groupBox28.Controls.Add(this.ExamComputerChangeName);
            this.groupBox28.Controls.Add(this.label174);
            this.groupBox28.Controls.Add(this.ExamComputerNames);
            this.groupBox28.Controls.Add(this.label58);
            this.groupBox28.Controls.Add(this.ChooseExamFileButton);
            this.groupBox28.Controls.Add(this.ChooseExamFileTextBox);
            this.groupBox28.Controls.Add(this.label5);
            // 
            // groupBox28
            // 
            this.groupBox28.Location = new System.Drawing.Point(7, 258);
            this.groupBox28.Margin = new System.Windows.Forms.Padding(1);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Padding = new System.Windows.Forms.Padding(1);
            this.groupBox28.Size = new System.Drawing.Size(871, 145);
            this.groupBox28.TabIndex = 3;
            this.groupBox28.TabStop = false;
            this.groupBox28.Text = "修改EXAM文件计算机名称和照片路径";
            // 
            // GetComputerNameSelf
            // 
            this.GetComputerNameSelf.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.GetComputerNameSelf.Location = new System.Drawing.Point(658, 46);
            this.GetComputerNameSelf.Margin = new System.Windows.Forms.Padding(1);
            this.GetComputerNameSelf.Name = "GetComputerNameSelf";
            this.GetComputerNameSelf.Size = new System.Drawing.Size(130, 24);
            this.GetComputerNameSelf.TabIndex = 4;
            this.GetComputerNameSelf.Text = "复制本机计算机名";
            this.GetComputerNameSelf.UseVisualStyleBackColor = true;
            this.GetComputerNameSelf.Click += new System.EventHandler(this.GetComputerNameSelf_Click);
            // 
            // ChangeExamPicPathSelect
            // 
            this.ChangeExamPicPathSelect.AutoSize = true;
            this.ChangeExamPicPathSelect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ChangeExamPicPathSelect.Location = new System.Drawing.Point(230, 50);
            this.ChangeExamPicPathSelect.Margin = new System.Windows.Forms.Padding(1);
            this.ChangeExamPicPathSelect.Name = "ChangeExamPicPathSelect";
            this.ChangeExamPicPathSelect.Size = new System.Drawing.Size(115, 16);
            this.ChangeExamPicPathSelect.TabIndex = 3;
            this.ChangeExamPicPathSelect.TabStop = true;
            this.ChangeExamPicPathSelect.Text = "修改照片保存路径";
            this.ChangeExamPicPathSelect.UseVisualStyleBackColor = true;
            // 
            // ChangeExamCompNameSelect
            // 
            this.ChangeExamCompNameSelect.AutoSize = true;
            this.ChangeExamCompNameSelect.Checked = true;
            this.ChangeExamCompNameSelect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ChangeExamCompNameSelect.Location = new System.Drawing.Point(76, 50);
            this.ChangeExamCompNameSelect.Margin = new System.Windows.Forms.Padding(1);
            this.ChangeExamCompNameSelect.Name = "ChangeExamCompNameSelect";
            this.ChangeExamCompNameSelect.Size = new System.Drawing.Size(103, 16);
            this.ChangeExamCompNameSelect.TabIndex = 2;
            this.ChangeExamCompNameSelect.TabStop = true;
            this.ChangeExamCompNameSelect.Text = "修改计算机名称";
            this.ChangeExamCompNameSelect.UseVisualStyleBackColor = true;
            this.ChangeExamCompNameSelect.CheckedChanged += new System.EventHandler(this.ChangeExamCompNameSelect_CheckedChanged);
            // 
            // ExamTargetPicPathTextBox
            // 
            this.ExamTargetPicPathTextBox.Enabled = false;
            this.ExamTargetPicPathTextBox.Location = new System.Drawing.Point(336, 110);
            this.ExamTargetPicPathTextBox.Margin = new System.Windows.Forms.Padding(1);
            this.ExamTargetPicPathTextBox.Name = "ExamTargetPicPathTextBox";
            this.ExamTargetPicPathTextBox.Size = new System.Drawing.Size(314, 21);
            this.ExamTargetPicPathTextBox.TabIndex = 13;
            // 
            // label207
            // 
            this.label207.AutoSize = true;
            this.label207.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label207.Location = new System.Drawing.Point(290, 114);
            this.label207.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label207.Name = "label207";
            this.label207.Size = new System.Drawing.Size(41, 12);
            this.label207.TabIndex = 12;
            this.label207.Text = "修改为";
            // 
            // ExamPicPathCombox
            // 
            this.ExamPicPathCombox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ExamPicPathCombox.Enabled = false;
            this.ExamPicPathCombox.FormattingEnabled = true;
            this.ExamPicPathCombox.Location = new System.Drawing.Point(76, 110);
            this.ExamPicPathCombox.Margin = new System.Windows.Forms.Padding(1);
            this.ExamPicPathCombox.Name = "ExamPicPathCombox";
            this.ExamPicPathCombox.Size = new System.Drawing.Size(200, 20);
            this.ExamPicPathCombox.TabIndex = 11;
            this.ExamPicPathCombox.SelectedIndexChanged += new System.EventHandler(this.ExamPicPathCombox_SelectedIndexChanged);
            this.ExamPicPathCombox.MouseHover += new System.EventHandler(this.ExamPicPathCombox_MouseHover);
            // 
            // label206
            // 
            this.label206.AutoSize = true;
            this.label206.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label206.Location = new System.Drawing.Point(6, 114);
            this.label206.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label206.Name = "label206";
            this.label206.Size = new System.Drawing.Size(65, 12);
            this.label206.TabIndex = 10;
            this.label206.Text = "原照片路径";
            // 
            // linkLabel10
            // 
            this.linkLabel10.AutoSize = true;
            this.linkLabel10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.linkLabel10.Location = new System.Drawing.Point(768, 24);
            this.linkLabel10.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.linkLabel10.Name = "linkLabel10";
            this.linkLabel10.Size = new System.Drawing.Size(77, 12);
            this.linkLabel10.TabIndex = 18;
            this.linkLabel10.TabStop = true;
            this.linkLabel10.Text = "查看使用说明";
            this.linkLabel10.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel10_LinkClicked);
            // 
            // label175
            // 
            this.label175.AutoSize = true;
            this.label175.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label175.Location = new System.Drawing.Point(550, 84);
            this.label175.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label175.Name = "label175";
            this.label175.Size = new System.Drawing.Size(53, 12);
            this.label175.TabIndex = 8;
            this.label175.Text = "随机位数";
            // 
            // GetRandomComputerNameRandLength
            // 
            this.GetRandomComputerNameRandLength.Location = new System.Drawing.Point(606, 80);
            this.GetRandomComputerNameRandLength.Margin = new System.Windows.Forms.Padding(1);
            this.GetRandomComputerNameRandLength.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.GetRandomComputerNameRandLength.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.GetRandomComputerNameRandLength.Name = "GetRandomComputerNameRandLength";
            this.GetRandomComputerNameRandLength.Size = new System.Drawing.Size(44, 21);
            this.GetRandomComputerNameRandLength.TabIndex = 9;
            this.GetRandomComputerNameRandLength.Value = new decimal(new int[] { 4, 0, 0, 0 });
            // 
            // GetRandomComputerNameButton
            // 
            this.GetRandomComputerNameButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.GetRandomComputerNameButton.Location = new System.Drawing.Point(658, 78);
            this.GetRandomComputerNameButton.Margin = new System.Windows.Forms.Padding(1);
            this.GetRandomComputerNameButton.Name = "GetRandomComputerNameButton";
            this.GetRandomComputerNameButton.Size = new System.Drawing.Size(100, 24);
            this.GetRandomComputerNameButton.TabIndex = 15;
            this.GetRandomComputerNameButton.Text = "随机生成";
            this.GetRandomComputerNameButton.UseVisualStyleBackColor = true;
            this.GetRandomComputerNameButton.Click += new System.EventHandler(this.GetRandomComputerNameButton_Click);
            // 
            // ExamComputerNameChange
            // 
            this.ExamComputerNameChange.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ExamComputerNameChange.Location = new System.Drawing.Point(658, 106);
            this.ExamComputerNameChange.Margin = new System.Windows.Forms.Padding(1);
            this.ExamComputerNameChange.Name = "ExamComputerNameChange";
            this.ExamComputerNameChange.Size = new System.Drawing.Size(100, 26);
            this.ExamComputerNameChange.TabIndex = 16;
            this.ExamComputerNameChange.Text = "执行修改";
            this.ExamComputerNameChange.UseVisualStyleBackColor = true;
            this.ExamComputerNameChange.Click += new System.EventHandler(this.ExamComputerNameChange_Click);
            // 
            // ExamComputerChangeName
            // 
            this.ExamComputerChangeName.Location = new System.Drawing.Point(336, 80);
            this.ExamComputerChangeName.Margin = new System.Windows.Forms.Padding(1);
            this.ExamComputerChangeName.Name = "ExamComputerChangeName";
            this.ExamComputerChangeName.Size = new System.Drawing.Size(200, 21);
            this.ExamComputerChangeName.TabIndex = 7;
            this.ExamComputerChangeName.MouseHover += new System.EventHandler(this.ExamComputerChangeName_MouseHover);
            // 
            // label174
            // 
            this.label174.AutoSize = true;
            this.label174.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label174.Location = new System.Drawing.Point(290, 84);
            this.label174.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label174.Name = "label174";
            this.label174.Size = new System.Drawing.Size(41, 12);
            this.label174.TabIndex = 6;
            this.label174.Text = "修改为";
            // 
            // ExamComputerNames
            // 
            this.ExamComputerNames.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ExamComputerNames.FormattingEnabled = true;
            this.ExamComputerNames.Location = new System.Drawing.Point(76, 80);
            this.ExamComputerNames.Margin = new System.Windows.Forms.Padding(1);
            this.ExamComputerNames.Name = "ExamComputerNames";
            this.ExamComputerNames.Size = new System.Drawing.Size(200, 20);
            this.ExamComputerNames.TabIndex = 5;
            this.ExamComputerNames.SelectedIndexChanged += new System.EventHandler(this.ExamComputerNames_SelectedIndexChanged);
            this.ExamComputerNames.MouseHover += new System.EventHandler(this.ExamComputerNames_MouseHover);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label58.Location = new System.Drawing.Point(6, 84);
            this.label58.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(65, 12);
            this.label58.TabIndex = 4;
            this.label58.Text = "原计算机名";
            // 
            // ChooseExamFileButton
            // 
            this.ChooseExamFileButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ChooseExamFileButton.Location = new System.Drawing.Point(658, 18);
            this.ChooseExamFileButton.Margin = new System.Windows.Forms.Padding(1);
            this.ChooseExamFileButton.Name = "ChooseExamFileButton";
            this.ChooseExamFileButton.Size = new System.Drawing.Size(100, 24);
            this.ChooseExamFileButton.TabIndex = 1;
            this.ChooseExamFileButton.Text = "选择文件";
            this.ChooseExamFileButton.UseVisualStyleBackColor = true;
            this.ChooseExamFileButton.Click += new System.EventHandler(this.ChooseExamFileButton_Click);
            // 
            // ChooseExamFileTextBox
            // 
            this.ChooseExamFileTextBox.Location = new System.Drawing.Point(76, 20);
            this.ChooseExamFileTextBox.Margin = new System.Windows.Forms.Padding(1);
            this.ChooseExamFileTextBox.Name = "ChooseExamFileTextBox";
            this.ChooseExamFileTextBox.ReadOnly = true;
            this.ChooseExamFileTextBox.Size = new System.Drawing.Size(574, 21);
            this.ChooseExamFileTextBox.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(6, 24);
            this.label5.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 17;
            this.label5.Text = "EXAM文件";
            // 
            // groupBox46
            // 
            this.groupBox46.Controls.Add(this.EmojiPicture);
            this.groupBox46.Controls.Add(this.money_big);
            this.groupBox46.Controls.Add(this.money_small);
            this.groupBox46.Controls.Add(this.label131);
            this.groupBox46.Controls.Add(this.label130);
            this.groupBox46.Controls.Add(this.copy_money_big_result);
            this.groupBox46.Location = new System.Drawing.Point(7, 144);
            this.groupBox46.Margin = new System.Windows.Forms.Padding(1);
            this.groupBox46.Name = "groupBox46";
            this.groupBox46.Padding = new System.Windows.Forms.Padding(1);
            this.groupBox46.Size = new System.Drawing.Size(455, 113);
            this.groupBox46.TabIndex = 2;
            this.groupBox46.TabStop = false;
            this.groupBox46.Text = "金额转大写";
            // 
            // EmojiPicture
            // 
            this.EmojiPicture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EmojiPicture.Image = global::DocumentTools.Properties.Resources.懒得喷;
            this.EmojiPicture.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.EmojiPicture.Location = new System.Drawing.Point(365, 16);
            this.EmojiPicture.Margin = new System.Windows.Forms.Padding(1);
            this.EmojiPicture.Name = "EmojiPicture";
            this.EmojiPicture.Size = new System.Drawing.Size(84, 84);
            this.EmojiPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.EmojiPicture.TabIndex = 5;
            this.EmojiPicture.TabStop = false;
            this.MainToolsTip.SetToolTip(this.EmojiPicture, "点击表情开启金额转换");
            this.EmojiPicture.MouseClick += new System.Windows.Forms.MouseEventHandler(this.EmojiPicture_MouseClick);
            // 
            // money_big
            // 
            this.money_big.Location = new System.Drawing.Point(64, 52);
            this.money_big.Margin = new System.Windows.Forms.Padding(1);
            this.money_big.Name = "money_big";
            this.money_big.ReadOnly = true;
            this.money_big.Size = new System.Drawing.Size(290, 21);
            this.money_big.TabIndex = 2;
            // 
            // money_small
            // 
            this.money_small.Location = new System.Drawing.Point(64, 22);
            this.money_small.Margin = new System.Windows.Forms.Padding(1);
            this.money_small.Name = "money_small";
            this.money_small.Size = new System.Drawing.Size(290, 21);
            this.money_small.TabIndex = 1;
            this.money_small.TextChanged += new System.EventHandler(this.money_small_TextChanged);
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label131.Location = new System.Drawing.Point(6, 56);
            this.label131.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(53, 12);
            this.label131.TabIndex = 3;
            this.label131.Text = "大写金额";
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label130.Location = new System.Drawing.Point(6, 26);
            this.label130.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(53, 12);
            this.label130.TabIndex = 0;
            this.label130.Text = "小写金额";
            // 
            // copy_money_big_result
            // 
            this.copy_money_big_result.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.copy_money_big_result.Location = new System.Drawing.Point(64, 80);
            this.copy_money_big_result.Margin = new System.Windows.Forms.Padding(1);
            this.copy_money_big_result.Name = "copy_money_big_result";
            this.copy_money_big_result.Size = new System.Drawing.Size(100, 24);
            this.copy_money_big_result.TabIndex = 4;
            this.copy_money_big_result.Text = "复制结果";
            this.copy_money_big_result.UseVisualStyleBackColor = true;
            this.copy_money_big_result.Click += new System.EventHandler(this.copy_money_big_result_Click);
            // 
            // groupBox43
            // 
            this.groupBox43.Controls.Add(this.copied_number_prefix_count);
            this.groupBox43.Controls.Add(this.label124);
            this.groupBox43.Controls.Add(this.CopiedNamerText);
            this.groupBox43.Controls.Add(this.Gen_Copied_Namer);
            this.groupBox43.Controls.Add(this.label109);
            this.groupBox43.Controls.Add(this.Gen_Copied_StatusText);
            this.groupBox43.Controls.Add(this.Gen_Copied_Number);
            this.groupBox43.Controls.Add(this.CopiedGen);
            this.groupBox43.Controls.Add(this.label108);
            this.groupBox43.Controls.Add(this.Gen_Copied_Path);
            this.groupBox43.Controls.Add(this.Gen_Copied_File);
            this.groupBox43.Controls.Add(this.Gen_Copied_TargetPath);
            this.groupBox43.Controls.Add(this.Gen_Copied_SourceFileBox);
            this.groupBox43.Controls.Add(this.label107);
            this.groupBox43.Controls.Add(this.label106);
            this.groupBox43.Location = new System.Drawing.Point(7, 3);
            this.groupBox43.Margin = new System.Windows.Forms.Padding(1);
            this.groupBox43.Name = "groupBox43";
            this.groupBox43.Padding = new System.Windows.Forms.Padding(1);
            this.groupBox43.Size = new System.Drawing.Size(871, 139);
            this.groupBox43.TabIndex = 1;
            this.groupBox43.TabStop = false;
            this.groupBox43.Text = "文件副本生成";
            // 
            // copied_number_prefix_count
            // 
            this.copied_number_prefix_count.Location = new System.Drawing.Point(426, 77);
            this.copied_number_prefix_count.Margin = new System.Windows.Forms.Padding(1);
            this.copied_number_prefix_count.Name = "copied_number_prefix_count";
            this.copied_number_prefix_count.Size = new System.Drawing.Size(50, 21);
            this.copied_number_prefix_count.TabIndex = 9;
            this.copied_number_prefix_count.Text = "1";
            this.copied_number_prefix_count.TextChanged += new System.EventHandler(this.copied_number_prefix_count_TextChanged);
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label124.Location = new System.Drawing.Point(370, 81);
            this.label124.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(53, 12);
            this.label124.TabIndex = 8;
            this.label124.Text = "序号位数";
            // 
            // CopiedNamerText
            // 
            this.CopiedNamerText.AutoSize = true;
            this.CopiedNamerText.ForeColor = System.Drawing.Color.Tomato;
            this.CopiedNamerText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CopiedNamerText.Location = new System.Drawing.Point(76, 112);
            this.CopiedNamerText.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.CopiedNamerText.Name = "CopiedNamerText";
            this.CopiedNamerText.Size = new System.Drawing.Size(101, 12);
            this.CopiedNamerText.TabIndex = 12;
            this.CopiedNamerText.Text = "最终生成名称为：";
            // 
            // Gen_Copied_Namer
            // 
            this.Gen_Copied_Namer.Location = new System.Drawing.Point(240, 77);
            this.Gen_Copied_Namer.Margin = new System.Windows.Forms.Padding(1);
            this.Gen_Copied_Namer.Name = "Gen_Copied_Namer";
            this.Gen_Copied_Namer.Size = new System.Drawing.Size(120, 21);
            this.Gen_Copied_Namer.TabIndex = 7;
            this.Gen_Copied_Namer.Text = "副本";
            this.Gen_Copied_Namer.TextChanged += new System.EventHandler(this.Gen_Copied_Namer_TextChanged);
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label109.Location = new System.Drawing.Point(184, 81);
            this.label109.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(53, 12);
            this.label109.TabIndex = 6;
            this.label109.Text = "副本名称";
            // 
            // Gen_Copied_StatusText
            // 
            this.Gen_Copied_StatusText.AutoSize = true;
            this.Gen_Copied_StatusText.ForeColor = System.Drawing.Color.ForestGreen;
            this.Gen_Copied_StatusText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Gen_Copied_StatusText.Location = new System.Drawing.Point(530, 112);
            this.Gen_Copied_StatusText.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Gen_Copied_StatusText.Name = "Gen_Copied_StatusText";
            this.Gen_Copied_StatusText.Size = new System.Drawing.Size(83, 12);
            this.Gen_Copied_StatusText.TabIndex = 13;
            this.Gen_Copied_StatusText.Text = "等待生成中...";
            // 
            // Gen_Copied_Number
            // 
            this.Gen_Copied_Number.Location = new System.Drawing.Point(76, 77);
            this.Gen_Copied_Number.Margin = new System.Windows.Forms.Padding(1);
            this.Gen_Copied_Number.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.Gen_Copied_Number.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.Gen_Copied_Number.Name = "Gen_Copied_Number";
            this.Gen_Copied_Number.Size = new System.Drawing.Size(90, 21);
            this.Gen_Copied_Number.TabIndex = 5;
            this.Gen_Copied_Number.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // CopiedGen
            // 
            this.CopiedGen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CopiedGen.Location = new System.Drawing.Point(760, 74);
            this.CopiedGen.Margin = new System.Windows.Forms.Padding(1);
            this.CopiedGen.Name = "CopiedGen";
            this.CopiedGen.Size = new System.Drawing.Size(100, 26);
            this.CopiedGen.TabIndex = 10;
            this.CopiedGen.Text = "开始生成";
            this.CopiedGen.UseVisualStyleBackColor = true;
            this.CopiedGen.Click += new System.EventHandler(this.CopiedGen_Click);
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label108.Location = new System.Drawing.Point(6, 81);
            this.label108.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(53, 12);
            this.label108.TabIndex = 4;
            this.label108.Text = "生成数量";
            // 
            // Gen_Copied_Path
            // 
            this.Gen_Copied_Path.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Gen_Copied_Path.Location = new System.Drawing.Point(760, 45);
            this.Gen_Copied_Path.Margin = new System.Windows.Forms.Padding(1);
            this.Gen_Copied_Path.Name = "Gen_Copied_Path";
            this.Gen_Copied_Path.Size = new System.Drawing.Size(100, 24);
            this.Gen_Copied_Path.TabIndex = 3;
            this.Gen_Copied_Path.Text = "选择目录";
            this.Gen_Copied_Path.UseVisualStyleBackColor = true;
            this.Gen_Copied_Path.Click += new System.EventHandler(this.Gen_Copied_Path_Click);
            // 
            // Gen_Copied_File
            // 
            this.Gen_Copied_File.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Gen_Copied_File.Location = new System.Drawing.Point(760, 16);
            this.Gen_Copied_File.Margin = new System.Windows.Forms.Padding(1);
            this.Gen_Copied_File.Name = "Gen_Copied_File";
            this.Gen_Copied_File.Size = new System.Drawing.Size(100, 24);
            this.Gen_Copied_File.TabIndex = 1;
            this.Gen_Copied_File.Text = "选择文件";
            this.Gen_Copied_File.UseVisualStyleBackColor = true;
            this.Gen_Copied_File.Click += new System.EventHandler(this.Gen_Copied_File_Click);
            // 
            // Gen_Copied_TargetPath
            // 
            this.Gen_Copied_TargetPath.Location = new System.Drawing.Point(76, 47);
            this.Gen_Copied_TargetPath.Margin = new System.Windows.Forms.Padding(1);
            this.Gen_Copied_TargetPath.Name = "Gen_Copied_TargetPath";
            this.Gen_Copied_TargetPath.ReadOnly = true;
            this.Gen_Copied_TargetPath.Size = new System.Drawing.Size(676, 21);
            this.Gen_Copied_TargetPath.TabIndex = 2;
            // 
            // Gen_Copied_SourceFileBox
            // 
            this.Gen_Copied_SourceFileBox.Location = new System.Drawing.Point(76, 18);
            this.Gen_Copied_SourceFileBox.Margin = new System.Windows.Forms.Padding(1);
            this.Gen_Copied_SourceFileBox.Name = "Gen_Copied_SourceFileBox";
            this.Gen_Copied_SourceFileBox.ReadOnly = true;
            this.Gen_Copied_SourceFileBox.Size = new System.Drawing.Size(676, 21);
            this.Gen_Copied_SourceFileBox.TabIndex = 0;
            this.Gen_Copied_SourceFileBox.TextChanged += new System.EventHandler(this.Gen_Copied_SourceFileBox_TextChanged);
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label107.Location = new System.Drawing.Point(6, 51);
            this.label107.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(53, 12);
            this.label107.TabIndex = 11;
            this.label107.Text = "保存目录";
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label106.Location = new System.Drawing.Point(6, 22);
            this.label106.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(41, 12);
            this.label106.TabIndex = 14;
            this.label106.Text = "源文件";
            // 
            // TabPage_37
            // 
            this.TabPage_37.Controls.Add(this.label123);
            this.TabPage_37.Controls.Add(this.groupBox45);
            this.TabPage_37.Controls.Add(this.groupBox44);
            this.TabPage_37.Location = new System.Drawing.Point(4, 124);
            this.TabPage_37.Margin = new System.Windows.Forms.Padding(1);
            this.TabPage_37.Name = "TabPage_37";
            this.TabPage_37.Padding = new System.Windows.Forms.Padding(1);
            this.TabPage_37.Size = new System.Drawing.Size(882, 648);
            this.TabPage_37.TabIndex = 36;
            this.TabPage_37.Text = "网卡设置";
            this.TabPage_37.UseVisualStyleBackColor = true;
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.ForeColor = System.Drawing.Color.Tomato;
            this.label123.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label123.Location = new System.Drawing.Point(8, 290);
            this.label123.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(365, 12);
            this.label123.TabIndex = 2;
            this.label123.Text = "提示：修改网卡地址、启用和禁用网卡需要以管理员身份运行本软件";
            // 
            // groupBox45
            // 
            this.groupBox45.Controls.Add(this.set_interface_dns2);
            this.groupBox45.Controls.Add(this.set_interface_dns1);
            this.groupBox45.Controls.Add(this.set_interface_gateway);
            this.groupBox45.Controls.Add(this.set_interface_mask);
            this.groupBox45.Controls.Add(this.set_interface_ipaddress);
            this.groupBox45.Controls.Add(this.set_interface_load);
            this.groupBox45.Controls.Add(this.set_interface_export);
            this.groupBox45.Controls.Add(this.set_interface_reset);
            this.groupBox45.Controls.Add(this.set_interface_start);
            this.groupBox45.Controls.Add(this.set_interface_mode_static);
            this.groupBox45.Controls.Add(this.set_interface_mode_auto);
            this.groupBox45.Controls.Add(this.label121);
            this.groupBox45.Controls.Add(this.label120);
            this.groupBox45.Controls.Add(this.label119);
            this.groupBox45.Controls.Add(this.label118);
            this.groupBox45.Controls.Add(this.label117);
            this.groupBox45.Controls.Add(this.set_interface_name_list);
            this.groupBox45.Controls.Add(this.label116);
            this.groupBox45.Location = new System.Drawing.Point(444, 8);
            this.groupBox45.Margin = new System.Windows.Forms.Padding(1);
            this.groupBox45.Name = "groupBox45";
            this.groupBox45.Padding = new System.Windows.Forms.Padding(1);
            this.groupBox45.Size = new System.Drawing.Size(430, 272);
            this.groupBox45.TabIndex = 1;
            this.groupBox45.TabStop = false;
            this.groupBox45.Text = "修改网卡地址";
            // 
            // set_interface_load
            // 
            this.set_interface_load.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.set_interface_load.Location = new System.Drawing.Point(330, 195);
            this.set_interface_load.Margin = new System.Windows.Forms.Padding(1);
            this.set_interface_load.Name = "set_interface_load";
            this.set_interface_load.Size = new System.Drawing.Size(90, 24);
            this.set_interface_load.TabIndex = 26;
            this.set_interface_load.Text = "导入配置";
            this.set_interface_load.UseVisualStyleBackColor = true;
            this.set_interface_load.Click += new System.EventHandler(this.set_interface_load_Click);
            // 
            // set_interface_export
            // 
            this.set_interface_export.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.set_interface_export.Location = new System.Drawing.Point(330, 158);
            this.set_interface_export.Margin = new System.Windows.Forms.Padding(1);
            this.set_interface_export.Name = "set_interface_export";
            this.set_interface_export.Size = new System.Drawing.Size(90, 24);
            this.set_interface_export.TabIndex = 25;
            this.set_interface_export.Text = "导出配置";
            this.set_interface_export.UseVisualStyleBackColor = true;
            this.set_interface_export.Click += new System.EventHandler(this.set_interface_export_Click);
            // 
            // set_interface_reset
            // 
            this.set_interface_reset.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.set_interface_reset.Location = new System.Drawing.Point(330, 127);
            this.set_interface_reset.Margin = new System.Windows.Forms.Padding(1);
            this.set_interface_reset.Name = "set_interface_reset";
            this.set_interface_reset.Size = new System.Drawing.Size(90, 24);
            this.set_interface_reset.TabIndex = 24;
            this.set_interface_reset.Text = "清空地址";
            this.set_interface_reset.UseVisualStyleBackColor = true;
            this.set_interface_reset.Click += new System.EventHandler(this.set_interface_clear_Click);
            // 
            // set_interface_start
            // 
            this.set_interface_start.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.set_interface_start.Location = new System.Drawing.Point(330, 89);
            this.set_interface_start.Margin = new System.Windows.Forms.Padding(1);
            this.set_interface_start.Name = "set_interface_start";
            this.set_interface_start.Size = new System.Drawing.Size(90, 24);
            this.set_interface_start.TabIndex = 23;
            this.set_interface_start.Text = "应用设置";
            this.set_interface_start.UseVisualStyleBackColor = true;
            this.set_interface_start.Click += new System.EventHandler(this.set_interface_start_Click);
            // 
            // set_interface_mode_static
            // 
            this.set_interface_mode_static.AutoSize = true;
            this.set_interface_mode_static.Checked = true;
            this.set_interface_mode_static.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.set_interface_mode_static.Location = new System.Drawing.Point(230, 58);
            this.set_interface_mode_static.Margin = new System.Windows.Forms.Padding(1);
            this.set_interface_mode_static.Name = "set_interface_mode_static";
            this.set_interface_mode_static.Size = new System.Drawing.Size(103, 16);
            this.set_interface_mode_static.TabIndex = 3;
            this.set_interface_mode_static.TabStop = true;
            this.set_interface_mode_static.Text = "使用下面的地址";
            this.set_interface_mode_static.UseVisualStyleBackColor = true;
            // 
            // set_interface_mode_auto
            // 
            this.set_interface_mode_auto.AutoSize = true;
            this.set_interface_mode_auto.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.set_interface_mode_auto.Location = new System.Drawing.Point(61, 58);
            this.set_interface_mode_auto.Margin = new System.Windows.Forms.Padding(1);
            this.set_interface_mode_auto.Name = "set_interface_mode_auto";
            this.set_interface_mode_auto.Size = new System.Drawing.Size(133, 16);
            this.set_interface_mode_auto.TabIndex = 2;
            this.set_interface_mode_auto.TabStop = true;
            this.set_interface_mode_auto.Text = "自动获得IP地址和DNS";
            this.set_interface_mode_auto.UseVisualStyleBackColor = true;
            this.set_interface_mode_auto.CheckedChanged += new System.EventHandler(this.set_interface_mode_auto_CheckedChanged);
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label121.Location = new System.Drawing.Point(4, 232);
            this.label121.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(47, 12);
            this.label121.TabIndex = 18;
            this.label121.Text = "备用DNS";
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label120.Location = new System.Drawing.Point(4, 201);
            this.label120.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(47, 12);
            this.label120.TabIndex = 17;
            this.label120.Text = "首选DNS";
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label119.Location = new System.Drawing.Point(4, 164);
            this.label119.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(53, 12);
            this.label119.TabIndex = 16;
            this.label119.Text = "默认网关";
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label118.Location = new System.Drawing.Point(4, 133);
            this.label118.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(53, 12);
            this.label118.TabIndex = 15;
            this.label118.Text = "子网掩码";
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label117.Location = new System.Drawing.Point(4, 95);
            this.label117.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(41, 12);
            this.label117.TabIndex = 14;
            this.label117.Text = "IP地址";
            // 
            // set_interface_name_list
            // 
            this.set_interface_name_list.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.set_interface_name_list.FormattingEnabled = true;
            this.set_interface_name_list.Location = new System.Drawing.Point(61, 23);
            this.set_interface_name_list.Margin = new System.Windows.Forms.Padding(1);
            this.set_interface_name_list.Name = "set_interface_name_list";
            this.set_interface_name_list.Size = new System.Drawing.Size(359, 20);
            this.set_interface_name_list.TabIndex = 1;
            this.set_interface_name_list.SelectedIndexChanged += new System.EventHandler(this.set_interface_name_list_SelectedIndexChanged);
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label116.Location = new System.Drawing.Point(4, 27);
            this.label116.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(53, 12);
            this.label116.TabIndex = 0;
            this.label116.Text = "选择网卡";
            // 
            // groupBox44
            // 
            this.groupBox44.Controls.Add(this.copy_network_info_ip_address);
            this.groupBox44.Controls.Add(this.copy_network_info_mac_address);
            this.groupBox44.Controls.Add(this.network_info_mac_address);
            this.groupBox44.Controls.Add(this.label122);
            this.groupBox44.Controls.Add(this.network_open_ncap);
            this.groupBox44.Controls.Add(this.update_network_info);
            this.groupBox44.Controls.Add(this.network_info_show_normal);
            this.groupBox44.Controls.Add(this.Disable_NetworkCard);
            this.groupBox44.Controls.Add(this.Enable_NetworkCard);
            this.groupBox44.Controls.Add(this.network_info_dns2);
            this.groupBox44.Controls.Add(this.network_info_dns1);
            this.groupBox44.Controls.Add(this.network_info_gateway);
            this.groupBox44.Controls.Add(this.network_info_mask);
            this.groupBox44.Controls.Add(this.network_info_ipv4);
            this.groupBox44.Controls.Add(this.network_info_card_list);
            this.groupBox44.Controls.Add(this.label115);
            this.groupBox44.Controls.Add(this.label114);
            this.groupBox44.Controls.Add(this.label113);
            this.groupBox44.Controls.Add(this.label112);
            this.groupBox44.Controls.Add(this.label111);
            this.groupBox44.Controls.Add(this.label110);
            this.groupBox44.Location = new System.Drawing.Point(8, 8);
            this.groupBox44.Margin = new System.Windows.Forms.Padding(1);
            this.groupBox44.Name = "groupBox44";
            this.groupBox44.Padding = new System.Windows.Forms.Padding(1);
            this.groupBox44.Size = new System.Drawing.Size(430, 272);
            this.groupBox44.TabIndex = 0;
            this.groupBox44.TabStop = false;
            this.groupBox44.Text = "网卡信息";
            // 
            // copy_network_info_ip_address
            // 
            this.copy_network_info_ip_address.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.copy_network_info_ip_address.Location = new System.Drawing.Point(346, 71);
            this.copy_network_info_ip_address.Margin = new System.Windows.Forms.Padding(1);
            this.copy_network_info_ip_address.Name = "copy_network_info_ip_address";
            this.copy_network_info_ip_address.Size = new System.Drawing.Size(78, 24);
            this.copy_network_info_ip_address.TabIndex = 5;
            this.copy_network_info_ip_address.Text = "复制IP";
            this.copy_network_info_ip_address.UseVisualStyleBackColor = true;
            this.copy_network_info_ip_address.Click += new System.EventHandler(this.copy_network_info_ip_address_Click);
            // 
            // copy_network_info_mac_address
            // 
            this.copy_network_info_mac_address.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.copy_network_info_mac_address.Location = new System.Drawing.Point(346, 211);
            this.copy_network_info_mac_address.Margin = new System.Windows.Forms.Padding(1);
            this.copy_network_info_mac_address.Name = "copy_network_info_mac_address";
            this.copy_network_info_mac_address.Size = new System.Drawing.Size(78, 24);
            this.copy_network_info_mac_address.TabIndex = 15;
            this.copy_network_info_mac_address.Text = "复制MAC";
            this.copy_network_info_mac_address.UseVisualStyleBackColor = true;
            this.copy_network_info_mac_address.Click += new System.EventHandler(this.copy_network_info_mac_address_Click);
            // 
            // network_info_mac_address
            // 
            this.network_info_mac_address.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.network_info_mac_address.FormattingEnabled = true;
            this.network_info_mac_address.Location = new System.Drawing.Point(92, 212);
            this.network_info_mac_address.Margin = new System.Windows.Forms.Padding(1);
            this.network_info_mac_address.Name = "network_info_mac_address";
            this.network_info_mac_address.Size = new System.Drawing.Size(250, 20);
            this.network_info_mac_address.TabIndex = 14;
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label122.Location = new System.Drawing.Point(4, 216);
            this.label122.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(47, 12);
            this.label122.TabIndex = 13;
            this.label122.Text = "MAC地址";
            // 
            // network_open_ncap
            // 
            this.network_open_ncap.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.network_open_ncap.Location = new System.Drawing.Point(110, 240);
            this.network_open_ncap.Margin = new System.Windows.Forms.Padding(1);
            this.network_open_ncap.Name = "network_open_ncap";
            this.network_open_ncap.Size = new System.Drawing.Size(100, 24);
            this.network_open_ncap.TabIndex = 17;
            this.network_open_ncap.Text = "网络连接";
            this.network_open_ncap.UseVisualStyleBackColor = true;
            this.network_open_ncap.Click += new System.EventHandler(this.network_open_ncap_Click);
            // 
            // update_network_info
            // 
            this.update_network_info.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.update_network_info.Location = new System.Drawing.Point(4, 240);
            this.update_network_info.Margin = new System.Windows.Forms.Padding(1);
            this.update_network_info.Name = "update_network_info";
            this.update_network_info.Size = new System.Drawing.Size(100, 24);
            this.update_network_info.TabIndex = 16;
            this.update_network_info.Text = "刷新信息";
            this.update_network_info.UseVisualStyleBackColor = true;
            this.update_network_info.Click += new System.EventHandler(this.update_network_info_Click);
            // 
            // network_info_show_normal
            // 
            this.network_info_show_normal.AutoSize = true;
            this.network_info_show_normal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.network_info_show_normal.Location = new System.Drawing.Point(92, 46);
            this.network_info_show_normal.Margin = new System.Windows.Forms.Padding(1);
            this.network_info_show_normal.Name = "network_info_show_normal";
            this.network_info_show_normal.Size = new System.Drawing.Size(127, 16);
            this.network_info_show_normal.TabIndex = 2;
            this.network_info_show_normal.Text = "仅显示已连接的网卡";
            this.network_info_show_normal.UseVisualStyleBackColor = true;
            this.network_info_show_normal.CheckedChanged += new System.EventHandler(this.network_info_show_normal_CheckedChanged);
            // 
            // Disable_NetworkCard
            // 
            this.Disable_NetworkCard.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Disable_NetworkCard.Location = new System.Drawing.Point(322, 240);
            this.Disable_NetworkCard.Margin = new System.Windows.Forms.Padding(1);
            this.Disable_NetworkCard.Name = "Disable_NetworkCard";
            this.Disable_NetworkCard.Size = new System.Drawing.Size(102, 24);
            this.Disable_NetworkCard.TabIndex = 19;
            this.Disable_NetworkCard.Text = "禁用网卡";
            this.Disable_NetworkCard.UseVisualStyleBackColor = true;
            this.Disable_NetworkCard.Click += new System.EventHandler(this.Disable_NetworkCard_Click);
            // 
            // Enable_NetworkCard
            // 
            this.Enable_NetworkCard.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Enable_NetworkCard.Location = new System.Drawing.Point(216, 240);
            this.Enable_NetworkCard.Margin = new System.Windows.Forms.Padding(1);
            this.Enable_NetworkCard.Name = "Enable_NetworkCard";
            this.Enable_NetworkCard.Size = new System.Drawing.Size(100, 24);
            this.Enable_NetworkCard.TabIndex = 18;
            this.Enable_NetworkCard.Text = "启用网卡";
            this.Enable_NetworkCard.UseVisualStyleBackColor = true;
            this.Enable_NetworkCard.Click += new System.EventHandler(this.Enable_NetworkCard_Click);
            // 
            // network_info_dns2
            // 
            this.network_info_dns2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.network_info_dns2.FormattingEnabled = true;
            this.network_info_dns2.Location = new System.Drawing.Point(92, 184);
            this.network_info_dns2.Margin = new System.Windows.Forms.Padding(1);
            this.network_info_dns2.Name = "network_info_dns2";
            this.network_info_dns2.Size = new System.Drawing.Size(250, 20);
            this.network_info_dns2.TabIndex = 12;
            // 
            // network_info_dns1
            // 
            this.network_info_dns1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.network_info_dns1.FormattingEnabled = true;
            this.network_info_dns1.Location = new System.Drawing.Point(92, 156);
            this.network_info_dns1.Margin = new System.Windows.Forms.Padding(1);
            this.network_info_dns1.Name = "network_info_dns1";
            this.network_info_dns1.Size = new System.Drawing.Size(250, 20);
            this.network_info_dns1.TabIndex = 10;
            // 
            // network_info_gateway
            // 
            this.network_info_gateway.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.network_info_gateway.FormattingEnabled = true;
            this.network_info_gateway.Location = new System.Drawing.Point(92, 128);
            this.network_info_gateway.Margin = new System.Windows.Forms.Padding(1);
            this.network_info_gateway.Name = "network_info_gateway";
            this.network_info_gateway.Size = new System.Drawing.Size(250, 20);
            this.network_info_gateway.TabIndex = 8;
            // 
            // network_info_mask
            // 
            this.network_info_mask.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.network_info_mask.FormattingEnabled = true;
            this.network_info_mask.Location = new System.Drawing.Point(92, 100);
            this.network_info_mask.Margin = new System.Windows.Forms.Padding(1);
            this.network_info_mask.Name = "network_info_mask";
            this.network_info_mask.Size = new System.Drawing.Size(250, 20);
            this.network_info_mask.TabIndex = 6;
            // 
            // network_info_ipv4
            // 
            this.network_info_ipv4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.network_info_ipv4.FormattingEnabled = true;
            this.network_info_ipv4.Location = new System.Drawing.Point(92, 72);
            this.network_info_ipv4.Margin = new System.Windows.Forms.Padding(1);
            this.network_info_ipv4.Name = "network_info_ipv4";
            this.network_info_ipv4.Size = new System.Drawing.Size(250, 20);
            this.network_info_ipv4.TabIndex = 4;
            // 
            // network_info_card_list
            // 
            this.network_info_card_list.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.network_info_card_list.FormattingEnabled = true;
            this.network_info_card_list.Location = new System.Drawing.Point(92, 20);
            this.network_info_card_list.Margin = new System.Windows.Forms.Padding(1);
            this.network_info_card_list.Name = "network_info_card_list";
            this.network_info_card_list.Size = new System.Drawing.Size(332, 20);
            this.network_info_card_list.TabIndex = 1;
            this.network_info_card_list.SelectedIndexChanged += new System.EventHandler(this.network_info_card_list_SelectedIndexChanged);
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label115.Location = new System.Drawing.Point(4, 188);
            this.label115.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(47, 12);
            this.label115.TabIndex = 11;
            this.label115.Text = "备用DNS";
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label114.Location = new System.Drawing.Point(4, 160);
            this.label114.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(47, 12);
            this.label114.TabIndex = 9;
            this.label114.Text = "首选DNS";
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label113.Location = new System.Drawing.Point(4, 132);
            this.label113.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(53, 12);
            this.label113.TabIndex = 7;
            this.label113.Text = "默认网关";
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label112.Location = new System.Drawing.Point(4, 104);
            this.label112.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(53, 12);
            this.label112.TabIndex = 5;
            this.label112.Text = "子网掩码";
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label111.Location = new System.Drawing.Point(4, 76);
            this.label111.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(53, 12);
            this.label111.TabIndex = 3;
            this.label111.Text = "IPv4地址";
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label110.Location = new System.Drawing.Point(4, 24);
            this.label110.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(53, 12);
            this.label110.TabIndex = 0;
            this.label110.Text = "选择网卡";
            // 
            // TabPage_08
            // 
            this.TabPage_08.Controls.Add(this.pictureBox4);
            this.TabPage_08.Controls.Add(this.pictureBox3);
            this.TabPage_08.Controls.Add(this.pictureBox2);
            this.TabPage_08.Controls.Add(this.pictureBox9);
            this.TabPage_08.Controls.Add(this.groupBox4);
            this.TabPage_08.Controls.Add(this.groupBox3);
            this.TabPage_08.Location = new System.Drawing.Point(4, 124);
            this.TabPage_08.Margin = new System.Windows.Forms.Padding(1);
            this.TabPage_08.Name = "TabPage_08";
            this.TabPage_08.Padding = new System.Windows.Forms.Padding(1);
            this.TabPage_08.Size = new System.Drawing.Size(882, 648);
            this.TabPage_08.TabIndex = 7;
            this.TabPage_08.Text = "关于软件";
            this.TabPage_08.UseVisualStyleBackColor = true;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox4.Image = global::DocumentTools.Properties.Resources.关于;
            this.pictureBox4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox4.Location = new System.Drawing.Point(8, 324);
            this.pictureBox4.Margin = new System.Windows.Forms.Padding(1);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(200, 200);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 2;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox3.Image = global::DocumentTools.Properties.Resources.公告;
            this.pictureBox3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox3.Location = new System.Drawing.Point(230, 324);
            this.pictureBox3.Margin = new System.Windows.Forms.Padding(1);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(200, 200);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 3;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox2.Image = global::DocumentTools.Properties.Resources.更新日志;
            this.pictureBox2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox2.Location = new System.Drawing.Point(452, 324);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(1);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(200, 200);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 4;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox9
            // 
            this.pictureBox9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox9.Image = global::DocumentTools.Properties.Resources.系统;
            this.pictureBox9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox9.Location = new System.Drawing.Point(674, 324);
            this.pictureBox9.Margin = new System.Windows.Forms.Padding(1);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(200, 200);
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox9.TabIndex = 5;
            this.pictureBox9.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.LocalXMlLicName);
            this.groupBox4.Controls.Add(this.ManW);
            this.groupBox4.Controls.Add(this.Man_WhatCanISay);
            this.groupBox4.Controls.Add(this.PlayCXKMusic);
            this.groupBox4.Controls.Add(this.pictureBox1);
            this.groupBox4.Controls.Add(this.linkLabel2);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Location = new System.Drawing.Point(8, 8);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(1);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(1);
            this.groupBox4.Size = new System.Drawing.Size(866, 180);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "关于软件";
            // 
            // LocalXMlLicName
            // 
            this.LocalXMlLicName.Location = new System.Drawing.Point(10, 146);
            this.LocalXMlLicName.Margin = new System.Windows.Forms.Padding(1);
            this.LocalXMlLicName.Name = "LocalXMlLicName";
            this.LocalXMlLicName.ReadOnly = true;
            this.LocalXMlLicName.Size = new System.Drawing.Size(300, 21);
            this.LocalXMlLicName.TabIndex = 9;
            this.LocalXMlLicName.Visible = false;
            // 
            // ManW
            // 
            this.ManW.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ManW.Location = new System.Drawing.Point(560, 144);
            this.ManW.Margin = new System.Windows.Forms.Padding(1);
            this.ManW.Name = "ManW";
            this.ManW.Size = new System.Drawing.Size(120, 26);
            this.ManW.TabIndex = 6;
            this.ManW.Text = "点击复活牢大";
            this.ManW.UseVisualStyleBackColor = true;
            this.ManW.Click += new System.EventHandler(this.ManW_Click);
            // 
            // Man_WhatCanISay
            // 
            this.Man_WhatCanISay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Man_WhatCanISay.Image = global::DocumentTools.Properties.Resources.红温;
            this.Man_WhatCanISay.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Man_WhatCanISay.Location = new System.Drawing.Point(560, 18);
            this.Man_WhatCanISay.Margin = new System.Windows.Forms.Padding(1);
            this.Man_WhatCanISay.Name = "Man_WhatCanISay";
            this.Man_WhatCanISay.Size = new System.Drawing.Size(120, 120);
            this.Man_WhatCanISay.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Man_WhatCanISay.TabIndex = 5;
            this.Man_WhatCanISay.TabStop = false;
            // 
            // PlayCXKMusic
            // 
            this.PlayCXKMusic.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.PlayCXKMusic.Location = new System.Drawing.Point(700, 144);
            this.PlayCXKMusic.Margin = new System.Windows.Forms.Padding(1);
            this.PlayCXKMusic.Name = "PlayCXKMusic";
            this.PlayCXKMusic.Size = new System.Drawing.Size(120, 26);
            this.PlayCXKMusic.TabIndex = 8;
            this.PlayCXKMusic.Text = "点一下";
            this.PlayCXKMusic.UseVisualStyleBackColor = true;
            this.PlayCXKMusic.Click += new System.EventHandler(this.PlayCXKMusic_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Image = global::DocumentTools.Properties.Resources.大头儿子;
            this.pictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox1.Location = new System.Drawing.Point(700, 18);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(120, 120);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.linkLabel2.Location = new System.Drawing.Point(78, 116);
            this.linkLabel2.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(77, 12);
            this.linkLabel2.TabIndex = 4;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "吾爱破解论坛";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel2_LinkClicked);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label13.Location = new System.Drawing.Point(10, 116);
            this.label13.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 3;
            this.label13.Text = "发布地址：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label11.Location = new System.Drawing.Point(10, 86);
            this.label11.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(281, 12);
            this.label11.TabIndex = 2;
            this.label11.Text = "本软件免费使用，仅供学习交流，请勿用于商业用途";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label10.Location = new System.Drawing.Point(10, 56);
            this.label10.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(317, 12);
            this.label10.TabIndex = 1;
            this.label10.Text = "软件介绍：常用文档格式转换、批量处理和办公小工具合集";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label9.Location = new System.Drawing.Point(10, 26);
            this.label9.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(209, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "软件名称：DocumentTools 文档工具箱";
            this.label9.DoubleClick += new System.EventHandler(this.Label9_DoubleClick);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.DisableAdminBehavior);
            this.groupBox3.Controls.Add(this.DontateMe);
            this.groupBox3.Controls.Add(this.UseLibList);
            this.groupBox3.Controls.Add(this.DownloadFrameWorkLabel);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Location = new System.Drawing.Point(8, 196);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(1);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(1);
            this.groupBox3.Size = new System.Drawing.Size(866, 118);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "开发信息";
            // 
            // DisableAdminBehavior
            // 
            this.DisableAdminBehavior.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.DisableAdminBehavior.Location = new System.Drawing.Point(560, 18);
            this.DisableAdminBehavior.Margin = new System.Windows.Forms.Padding(1);
            this.DisableAdminBehavior.Name = "DisableAdminBehavior";
            this.DisableAdminBehavior.Size = new System.Drawing.Size(150, 26);
            this.DisableAdminBehavior.TabIndex = 4;
            this.DisableAdminBehavior.Text = "禁用管理员批准模式";
            this.DisableAdminBehavior.UseVisualStyleBackColor = true;
            this.DisableAdminBehavior.Click += new System.EventHandler(this.DisableAdminBehavior_Click);
            // 
            // DontateMe
            // 
            this.DontateMe.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.DontateMe.Location = new System.Drawing.Point(560, 50);
            this.DontateMe.Margin = new System.Windows.Forms.Padding(1);
            this.DontateMe.Name = "DontateMe";
            this.DontateMe.Size = new System.Drawing.Size(150, 26);
            this.DontateMe.TabIndex = 5;
            this.DontateMe.Text = "捐赠作者";
            this.DontateMe.UseVisualStyleBackColor = true;
            this.DontateMe.Click += new System.EventHandler(this.DontateMe_Click);
            // 
            // UseLibList
            // 
            this.UseLibList.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UseLibList.Location = new System.Drawing.Point(560, 82);
            this.UseLibList.Margin = new System.Windows.Forms.Padding(1);
            this.UseLibList.Name = "UseLibList";
            this.UseLibList.Size = new System.Drawing.Size(150, 26);
            this.UseLibList.TabIndex = 6;
            this.UseLibList.Text = "使用的开源库";
            this.UseLibList.UseVisualStyleBackColor = true;
            // 
            // DownloadFrameWorkLabel
            // 
            this.DownloadFrameWorkLabel.AutoSize = true;
            this.DownloadFrameWorkLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        }
    }
}
