namespace DocumentTools
{
    /// <summary>
    /// 主窗体
    /// </summary>
    public partial class BodyForm : System.Windows.Forms.Form
    {
        private void InitializeComponentPart4()
        {
            label135.Size = new System.Drawing.Size(17, 12);
            label135.TabIndex = 5;
            label135.Text = "页";
            // 
            // SplitWord_Range_End
            // 
            SplitWord_Range_End.Location = new System.Drawing.Point(200, 15);
            SplitWord_Range_End.Margin = new System.Windows.Forms.Padding(1);
            SplitWord_Range_End.Name = "SplitWord_Range_End";
            SplitWord_Range_End.Size = new System.Drawing.Size(28, 21);
            SplitWord_Range_End.TabIndex = 4;
            SplitWord_Range_End.Text = "2";
            // 
            // label136
            // 
            label136.AutoSize = true;
            label136.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label136.Location = new System.Drawing.Point(177, 17);
            label136.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label136.Name = "label136";
            label136.Size = new System.Drawing.Size(17, 12);
            label136.TabIndex = 3;
            label136.Text = "到";
            // 
            // SplitWord_Range_Start
            // 
            SplitWord_Range_Start.Location = new System.Drawing.Point(147, 15);
            SplitWord_Range_Start.Margin = new System.Windows.Forms.Padding(1);
            SplitWord_Range_Start.Name = "SplitWord_Range_Start";
            SplitWord_Range_Start.Size = new System.Drawing.Size(28, 21);
            SplitWord_Range_Start.TabIndex = 2;
            SplitWord_Range_Start.Text = "1";
            // 
            // label137
            // 
            label137.AutoSize = true;
            label137.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label137.Location = new System.Drawing.Point(127, 19);
            label137.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label137.Name = "label137";
            label137.Size = new System.Drawing.Size(17, 12);
            label137.TabIndex = 1;
            label137.Text = "从";
            // 
            // SplitWord_Range
            // 
            SplitWord_Range.AutoSize = true;
            SplitWord_Range.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            SplitWord_Range.Location = new System.Drawing.Point(4, 17);
            SplitWord_Range.Margin = new System.Windows.Forms.Padding(1);
            SplitWord_Range.Name = "SplitWord_Range";
            SplitWord_Range.Size = new System.Drawing.Size(119, 16);
            SplitWord_Range.TabIndex = 0;
            SplitWord_Range.Text = "按照页面范围拆分";
            SplitWord_Range.UseVisualStyleBackColor = true;
            // 
            // SplitWordFileList_MoveDown
            // 
            SplitWordFileList_MoveDown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            SplitWordFileList_MoveDown.Location = new System.Drawing.Point(847, 307);
            SplitWordFileList_MoveDown.Margin = new System.Windows.Forms.Padding(1);
            SplitWordFileList_MoveDown.Name = "SplitWordFileList_MoveDown";
            SplitWordFileList_MoveDown.Size = new System.Drawing.Size(23, 57);
            SplitWordFileList_MoveDown.TabIndex = 18;
            SplitWordFileList_MoveDown.Tag = "anchor_right";
            SplitWordFileList_MoveDown.Text = "▽";
            SplitWordFileList_MoveDown.UseVisualStyleBackColor = true;
            // 
            // SplitWordFileList_MoveUp
            // 
            SplitWordFileList_MoveUp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            SplitWordFileList_MoveUp.Location = new System.Drawing.Point(847, 65);
            SplitWordFileList_MoveUp.Margin = new System.Windows.Forms.Padding(1);
            SplitWordFileList_MoveUp.Name = "SplitWordFileList_MoveUp";
            SplitWordFileList_MoveUp.Size = new System.Drawing.Size(23, 57);
            SplitWordFileList_MoveUp.TabIndex = 17;
            SplitWordFileList_MoveUp.Tag = "anchor_right";
            SplitWordFileList_MoveUp.Text = "△";
            SplitWordFileList_MoveUp.UseVisualStyleBackColor = true;
            // 
            // splitword_clear
            // 
            splitword_clear.BackgroundImage = Properties.Resources.Clear;
            splitword_clear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            splitword_clear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            splitword_clear.Location = new System.Drawing.Point(847, 225);
            splitword_clear.Margin = new System.Windows.Forms.Padding(1);
            splitword_clear.Name = "splitword_clear";
            splitword_clear.Size = new System.Drawing.Size(23, 57);
            splitword_clear.TabIndex = 20;
            splitword_clear.Tag = "anchor_right";
            splitword_clear.UseVisualStyleBackColor = true;
            // 
            // splitword_remove
            // 
            splitword_remove.BackgroundImage = Properties.Resources.Remove;
            splitword_remove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            splitword_remove.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            splitword_remove.Location = new System.Drawing.Point(847, 145);
            splitword_remove.Margin = new System.Windows.Forms.Padding(1);
            splitword_remove.Name = "splitword_remove";
            splitword_remove.Size = new System.Drawing.Size(23, 57);
            splitword_remove.TabIndex = 19;
            splitword_remove.Tag = "anchor_right";
            splitword_remove.UseVisualStyleBackColor = true;
            // 
            // StartSplitWordStatusText
            // 
            StartSplitWordStatusText.AutoSize = true;
            StartSplitWordStatusText.ForeColor = System.Drawing.Color.ForestGreen;
            StartSplitWordStatusText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            StartSplitWordStatusText.Location = new System.Drawing.Point(156, 575);
            StartSplitWordStatusText.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            StartSplitWordStatusText.Name = "StartSplitWordStatusText";
            StartSplitWordStatusText.Size = new System.Drawing.Size(95, 12);
            StartSplitWordStatusText.TabIndex = 16;
            StartSplitWordStatusText.Tag = "anchor_left_bottom";
            StartSplitWordStatusText.Text = "正在处理X个文件";
            // 
            // StartSplitWord
            // 
            StartSplitWord.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            StartSplitWord.Location = new System.Drawing.Point(697, 561);
            StartSplitWord.Margin = new System.Windows.Forms.Padding(1);
            StartSplitWord.Name = "StartSplitWord";
            StartSplitWord.Size = new System.Drawing.Size(147, 37);
            StartSplitWord.TabIndex = 15;
            StartSplitWord.Tag = "anchor_right_bottom";
            StartSplitWord.Text = "开始处理";
            StartSplitWord.UseVisualStyleBackColor = true;
            StartSplitWord.Click += StartSplitWord_Click;
            // 
            // SelectSplitWordFiles
            // 
            SelectSplitWordFiles.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            SelectSplitWordFiles.Location = new System.Drawing.Point(5, 561);
            SelectSplitWordFiles.Margin = new System.Windows.Forms.Padding(1);
            SelectSplitWordFiles.Name = "SelectSplitWordFiles";
            SelectSplitWordFiles.Size = new System.Drawing.Size(147, 37);
            SelectSplitWordFiles.TabIndex = 14;
            SelectSplitWordFiles.Tag = "anchor_left_bottom";
            SelectSplitWordFiles.Text = "选择文件";
            SelectSplitWordFiles.UseVisualStyleBackColor = true;
            SelectSplitWordFiles.Click += SelectSplitWordFiles_Click;
            // 
            // SplitWordFileList
            // 
            SplitWordFileList.HideSelection = false;
            SplitWordFileList.Location = new System.Drawing.Point(4, 4);
            SplitWordFileList.Margin = new System.Windows.Forms.Padding(1);
            SplitWordFileList.Name = "SplitWordFileList";
            SplitWordFileList.Size = new System.Drawing.Size(841, 420);
            SplitWordFileList.TabIndex = 13;
            SplitWordFileList.Tag = "anchor_full_fill";
            SplitWordFileList.UseCompatibleStateImageBehavior = false;
            // 
            // TabPage_06
            // 
            TabPage_06.Controls.Add(OpenMeregePdfFile);
            TabPage_06.Controls.Add(MeregePdfFileStatusText);
            TabPage_06.Controls.Add(MeregePdfFileButtonConvert);
            TabPage_06.Controls.Add(MergePdfFileSelectButton);
            TabPage_06.Controls.Add(MergePdfFileView_MoveDown);
            TabPage_06.Controls.Add(MergePdfFileView_MoveUp);
            TabPage_06.Controls.Add(meregepdf_clear);
            TabPage_06.Controls.Add(meregepdf_remove);
            TabPage_06.Controls.Add(MergePdfFileView);
            TabPage_06.Location = new System.Drawing.Point(4, 124);
            TabPage_06.Margin = new System.Windows.Forms.Padding(1);
            TabPage_06.Name = "TabPage_06";
            TabPage_06.Size = new System.Drawing.Size(882, 648);
            TabPage_06.TabIndex = 5;
            TabPage_06.Text = "合并PDF";
            TabPage_06.UseVisualStyleBackColor = true;
            // 
            // OpenMeregePdfFile
            // 
            OpenMeregePdfFile.AutoSize = true;
            OpenMeregePdfFile.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            OpenMeregePdfFile.Location = new System.Drawing.Point(4, 431);
            OpenMeregePdfFile.Margin = new System.Windows.Forms.Padding(1);
            OpenMeregePdfFile.Name = "OpenMeregePdfFile";
            OpenMeregePdfFile.Size = new System.Drawing.Size(168, 16);
            OpenMeregePdfFile.TabIndex = 4;
            OpenMeregePdfFile.Tag = "anchor_left_bottom";
            OpenMeregePdfFile.Text = "处理完毕后打开合并的文件";
            OpenMeregePdfFile.UseVisualStyleBackColor = true;
            // 
            // MeregePdfFileStatusText
            // 
            MeregePdfFileStatusText.AutoSize = true;
            MeregePdfFileStatusText.ForeColor = System.Drawing.Color.ForestGreen;
            MeregePdfFileStatusText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            MeregePdfFileStatusText.Location = new System.Drawing.Point(156, 575);
            MeregePdfFileStatusText.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            MeregePdfFileStatusText.Name = "MeregePdfFileStatusText";
            MeregePdfFileStatusText.Size = new System.Drawing.Size(95, 12);
            MeregePdfFileStatusText.TabIndex = 3;
            MeregePdfFileStatusText.Tag = "anchor_left_bottom";
            MeregePdfFileStatusText.Text = "正在处理X个文件";
            // 
            // MeregePdfFileButtonConvert
            // 
            MeregePdfFileButtonConvert.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            MeregePdfFileButtonConvert.Location = new System.Drawing.Point(697, 561);
            MeregePdfFileButtonConvert.Margin = new System.Windows.Forms.Padding(1);
            MeregePdfFileButtonConvert.Name = "MeregePdfFileButtonConvert";
            MeregePdfFileButtonConvert.Size = new System.Drawing.Size(147, 37);
            MeregePdfFileButtonConvert.TabIndex = 2;
            MeregePdfFileButtonConvert.Tag = "anchor_right_bottom";
            MeregePdfFileButtonConvert.Text = "开始处理";
            MeregePdfFileButtonConvert.UseVisualStyleBackColor = true;
            MeregePdfFileButtonConvert.Click += MeregePdfFileButtonConvert_Click;
            // 
            // MergePdfFileSelectButton
            // 
            MergePdfFileSelectButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            MergePdfFileSelectButton.Location = new System.Drawing.Point(5, 561);
            MergePdfFileSelectButton.Margin = new System.Windows.Forms.Padding(1);
            MergePdfFileSelectButton.Name = "MergePdfFileSelectButton";
            MergePdfFileSelectButton.Size = new System.Drawing.Size(147, 37);
            MergePdfFileSelectButton.TabIndex = 1;
            MergePdfFileSelectButton.Tag = "anchor_left_bottom";
            MergePdfFileSelectButton.Text = "选择文件";
            MergePdfFileSelectButton.UseVisualStyleBackColor = true;
            MergePdfFileSelectButton.Click += MergePdfFileSelectButton_Click;
            // 
            // MergePdfFileView_MoveDown
            // 
            MergePdfFileView_MoveDown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            MergePdfFileView_MoveDown.Location = new System.Drawing.Point(847, 307);
            MergePdfFileView_MoveDown.Margin = new System.Windows.Forms.Padding(1);
            MergePdfFileView_MoveDown.Name = "MergePdfFileView_MoveDown";
            MergePdfFileView_MoveDown.Size = new System.Drawing.Size(23, 57);
            MergePdfFileView_MoveDown.TabIndex = 9;
            MergePdfFileView_MoveDown.Tag = "anchor_right";
            MergePdfFileView_MoveDown.Text = "▽";
            MergePdfFileView_MoveDown.UseVisualStyleBackColor = true;
            // 
            // MergePdfFileView_MoveUp
            // 
            MergePdfFileView_MoveUp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            MergePdfFileView_MoveUp.Location = new System.Drawing.Point(847, 65);
            MergePdfFileView_MoveUp.Margin = new System.Windows.Forms.Padding(1);
            MergePdfFileView_MoveUp.Name = "MergePdfFileView_MoveUp";
            MergePdfFileView_MoveUp.Size = new System.Drawing.Size(23, 57);
            MergePdfFileView_MoveUp.TabIndex = 8;
            MergePdfFileView_MoveUp.Tag = "anchor_right";
            MergePdfFileView_MoveUp.Text = "△";
            MergePdfFileView_MoveUp.UseVisualStyleBackColor = true;
            // 
            // meregepdf_clear
            // 
            meregepdf_clear.BackgroundImage = Properties.Resources.Clear;
            meregepdf_clear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            meregepdf_clear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            meregepdf_clear.Location = new System.Drawing.Point(847, 225);
            meregepdf_clear.Margin = new System.Windows.Forms.Padding(1);
            meregepdf_clear.Name = "meregepdf_clear";
            meregepdf_clear.Size = new System.Drawing.Size(23, 57);
            meregepdf_clear.TabIndex = 12;
            meregepdf_clear.Tag = "anchor_right";
            meregepdf_clear.UseVisualStyleBackColor = true;
            // 
            // meregepdf_remove
            // 
            meregepdf_remove.BackgroundImage = Properties.Resources.Remove;
            meregepdf_remove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            meregepdf_remove.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            meregepdf_remove.Location = new System.Drawing.Point(847, 145);
            meregepdf_remove.Margin = new System.Windows.Forms.Padding(1);
            meregepdf_remove.Name = "meregepdf_remove";
            meregepdf_remove.Size = new System.Drawing.Size(23, 57);
            meregepdf_remove.TabIndex = 11;
            meregepdf_remove.Tag = "anchor_right";
            meregepdf_remove.UseVisualStyleBackColor = true;
            // 
            // MergePdfFileView
            // 
            MergePdfFileView.HideSelection = false;
            MergePdfFileView.Location = new System.Drawing.Point(4, 4);
            MergePdfFileView.Margin = new System.Windows.Forms.Padding(1);
            MergePdfFileView.Name = "MergePdfFileView";
            MergePdfFileView.Size = new System.Drawing.Size(841, 420);
            MergePdfFileView.TabIndex = 0;
            MergePdfFileView.Tag = "anchor_full_fill";
            MergePdfFileView.UseCompatibleStateImageBehavior = false;
            // 
            // TabPage_17
            // 
            TabPage_17.Controls.Add(groupBox47);
            TabPage_17.Controls.Add(SplitPdfFileList_MoveDown);
            TabPage_17.Controls.Add(SplitPdfFileList_MoveUp);
            TabPage_17.Controls.Add(sqplitpdf_clear);
            TabPage_17.Controls.Add(sqplitpdf_remove);
            TabPage_17.Controls.Add(SplitPdfStatusText);
            TabPage_17.Controls.Add(StartSplitPdf);
            TabPage_17.Controls.Add(SelectSplitPdf);
            TabPage_17.Controls.Add(SplitPdfFileList);
            TabPage_17.Location = new System.Drawing.Point(4, 124);
            TabPage_17.Margin = new System.Windows.Forms.Padding(1);
            TabPage_17.Name = "TabPage_17";
            TabPage_17.Padding = new System.Windows.Forms.Padding(1);
            TabPage_17.Size = new System.Drawing.Size(882, 648);
            TabPage_17.TabIndex = 16;
            TabPage_17.Text = "拆分PDF";
            TabPage_17.UseVisualStyleBackColor = true;
            // 
            // groupBox47
            // 
            groupBox47.Controls.Add(SplitPdf_ByBookMark);
            groupBox47.Controls.Add(label144);
            groupBox47.Controls.Add(label143);
            groupBox47.Controls.Add(SplitPdf_PerPageCount);
            groupBox47.Controls.Add(SplitPdf_Single);
            groupBox47.Controls.Add(label134);
            groupBox47.Controls.Add(SplitPdfRange_End);
            groupBox47.Controls.Add(label133);
            groupBox47.Controls.Add(SplitPdfRange_Start);
            groupBox47.Controls.Add(label132);
            groupBox47.Controls.Add(SplitPdf_Range);
            groupBox47.Location = new System.Drawing.Point(4, 427);
            groupBox47.Margin = new System.Windows.Forms.Padding(1);
            groupBox47.Name = "groupBox47";
            groupBox47.Padding = new System.Windows.Forms.Padding(1);
            groupBox47.Size = new System.Drawing.Size(360, 99);
            groupBox47.TabIndex = 13;
            groupBox47.TabStop = false;
            groupBox47.Tag = "anchor_left_bottom";
            groupBox47.Text = "拆分设置";
            // 
            // SplitPdf_ByBookMark
            // 
            SplitPdf_ByBookMark.AutoSize = true;
            SplitPdf_ByBookMark.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            SplitPdf_ByBookMark.Location = new System.Drawing.Point(4, 75);
            SplitPdf_ByBookMark.Margin = new System.Windows.Forms.Padding(1);
            SplitPdf_ByBookMark.Name = "SplitPdf_ByBookMark";
            SplitPdf_ByBookMark.Size = new System.Drawing.Size(119, 16);
            SplitPdf_ByBookMark.TabIndex = 10;
            SplitPdf_ByBookMark.Text = "按照书签名称拆分";
            SplitPdf_ByBookMark.UseVisualStyleBackColor = true;
            // 
            // label144
            // 
            label144.AutoSize = true;
            label144.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label144.Location = new System.Drawing.Point(231, 47);
            label144.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label144.Name = "label144";
            label144.Size = new System.Drawing.Size(101, 12);
            label144.TabIndex = 9;
            label144.Text = "页拆分为一个文件";
            // 
            // label143
            // 
            label143.AutoSize = true;
            label143.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label143.Location = new System.Drawing.Point(127, 47);
            label143.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label143.Name = "label143";
            label143.Size = new System.Drawing.Size(17, 12);
            label143.TabIndex = 8;
            label143.Text = "每";
            // 
            // SplitPdf_PerPageCount
            // 
            SplitPdf_PerPageCount.Location = new System.Drawing.Point(147, 44);
            SplitPdf_PerPageCount.Margin = new System.Windows.Forms.Padding(1);
            SplitPdf_PerPageCount.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            SplitPdf_PerPageCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            SplitPdf_PerPageCount.Name = "SplitPdf_PerPageCount";
            SplitPdf_PerPageCount.Size = new System.Drawing.Size(80, 21);
            SplitPdf_PerPageCount.TabIndex = 7;
            SplitPdf_PerPageCount.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // SplitPdf_Single
            // 
            SplitPdf_Single.AutoSize = true;
            SplitPdf_Single.Checked = true;
            SplitPdf_Single.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            SplitPdf_Single.Location = new System.Drawing.Point(4, 48);
            SplitPdf_Single.Margin = new System.Windows.Forms.Padding(1);
            SplitPdf_Single.Name = "SplitPdf_Single";
            SplitPdf_Single.Size = new System.Drawing.Size(71, 16);
            SplitPdf_Single.TabIndex = 6;
            SplitPdf_Single.TabStop = true;
            SplitPdf_Single.Text = "逐页拆分";
            SplitPdf_Single.UseVisualStyleBackColor = true;
            // 
            // label134
            // 
            label134.AutoSize = true;
            label134.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label134.Location = new System.Drawing.Point(231, 17);
            label134.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label134.Name = "label134";
            label134.Size = new System.Drawing.Size(17, 12);
            label134.TabIndex = 5;
            label134.Text = "页";
            // 
            // SplitPdfRange_End
            // 
            SplitPdfRange_End.Location = new System.Drawing.Point(200, 15);
            SplitPdfRange_End.Margin = new System.Windows.Forms.Padding(1);
            SplitPdfRange_End.Name = "SplitPdfRange_End";
            SplitPdfRange_End.Size = new System.Drawing.Size(28, 21);
            SplitPdfRange_End.TabIndex = 4;
            SplitPdfRange_End.Text = "2";
            // 
            // label133
            // 
            label133.AutoSize = true;
            label133.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label133.Location = new System.Drawing.Point(177, 17);
            label133.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label133.Name = "label133";
            label133.Size = new System.Drawing.Size(17, 12);
            label133.TabIndex = 3;
            label133.Text = "到";
            // 
            // SplitPdfRange_Start
            // 
            SplitPdfRange_Start.Location = new System.Drawing.Point(147, 15);
            SplitPdfRange_Start.Margin = new System.Windows.Forms.Padding(1);
            SplitPdfRange_Start.Name = "SplitPdfRange_Start";
            SplitPdfRange_Start.Size = new System.Drawing.Size(28, 21);
            SplitPdfRange_Start.TabIndex = 2;
            SplitPdfRange_Start.Text = "1";
            // 
            // label132
            // 
            label132.AutoSize = true;
            label132.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label132.Location = new System.Drawing.Point(127, 19);
            label132.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label132.Name = "label132";
            label132.Size = new System.Drawing.Size(17, 12);
            label132.TabIndex = 1;
            label132.Text = "从";
            // 
            // SplitPdf_Range
            // 
            SplitPdf_Range.AutoSize = true;
            SplitPdf_Range.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            SplitPdf_Range.Location = new System.Drawing.Point(4, 17);
            SplitPdf_Range.Margin = new System.Windows.Forms.Padding(1);
            SplitPdf_Range.Name = "SplitPdf_Range";
            SplitPdf_Range.Size = new System.Drawing.Size(119, 16);
            SplitPdf_Range.TabIndex = 0;
            SplitPdf_Range.Text = "按照页面范围拆分";
            SplitPdf_Range.UseVisualStyleBackColor = true;
            // 
            // SplitPdfFileList_MoveDown
            // 
            SplitPdfFileList_MoveDown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            SplitPdfFileList_MoveDown.Location = new System.Drawing.Point(847, 307);
            SplitPdfFileList_MoveDown.Margin = new System.Windows.Forms.Padding(1);
            SplitPdfFileList_MoveDown.Name = "SplitPdfFileList_MoveDown";
            SplitPdfFileList_MoveDown.Size = new System.Drawing.Size(23, 57);
            SplitPdfFileList_MoveDown.TabIndex = 5;
            SplitPdfFileList_MoveDown.Tag = "anchor_right";
            SplitPdfFileList_MoveDown.Text = "▽";
            SplitPdfFileList_MoveDown.UseVisualStyleBackColor = true;
            // 
            // SplitPdfFileList_MoveUp
            // 
            SplitPdfFileList_MoveUp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            SplitPdfFileList_MoveUp.Location = new System.Drawing.Point(847, 65);
            SplitPdfFileList_MoveUp.Margin = new System.Windows.Forms.Padding(1);
            SplitPdfFileList_MoveUp.Name = "SplitPdfFileList_MoveUp";
            SplitPdfFileList_MoveUp.Size = new System.Drawing.Size(23, 57);
            SplitPdfFileList_MoveUp.TabIndex = 4;
            SplitPdfFileList_MoveUp.Tag = "anchor_right";
            SplitPdfFileList_MoveUp.Text = "△";
            SplitPdfFileList_MoveUp.UseVisualStyleBackColor = true;
            // 
            // sqplitpdf_clear
            // 
            sqplitpdf_clear.BackgroundImage = Properties.Resources.Clear;
            sqplitpdf_clear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            sqplitpdf_clear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            sqplitpdf_clear.Location = new System.Drawing.Point(847, 225);
            sqplitpdf_clear.Margin = new System.Windows.Forms.Padding(1);
            sqplitpdf_clear.Name = "sqplitpdf_clear";
            sqplitpdf_clear.Size = new System.Drawing.Size(23, 57);
            sqplitpdf_clear.TabIndex = 12;
            sqplitpdf_clear.Tag = "anchor_right";
            sqplitpdf_clear.UseVisualStyleBackColor = true;
            // 
            // sqplitpdf_remove
            // 
            sqplitpdf_remove.BackgroundImage = Properties.Resources.Remove;
            sqplitpdf_remove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            sqplitpdf_remove.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            sqplitpdf_remove.Location = new System.Drawing.Point(847, 145);
            sqplitpdf_remove.Margin = new System.Windows.Forms.Padding(1);
            sqplitpdf_remove.Name = "sqplitpdf_remove";
            sqplitpdf_remove.Size = new System.Drawing.Size(23, 57);
            sqplitpdf_remove.TabIndex = 11;
            sqplitpdf_remove.Tag = "anchor_right";
            sqplitpdf_remove.UseVisualStyleBackColor = true;
            // 
            // SplitPdfStatusText
            // 
            SplitPdfStatusText.AutoSize = true;
            SplitPdfStatusText.ForeColor = System.Drawing.Color.ForestGreen;
            SplitPdfStatusText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            SplitPdfStatusText.Location = new System.Drawing.Point(156, 575);
            SplitPdfStatusText.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            SplitPdfStatusText.Name = "SplitPdfStatusText";
            SplitPdfStatusText.Size = new System.Drawing.Size(95, 12);
            SplitPdfStatusText.TabIndex = 3;
            SplitPdfStatusText.Tag = "anchor_left_bottom";
            SplitPdfStatusText.Text = "正在处理X个文件";
            // 
            // StartSplitPdf
            // 
            StartSplitPdf.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            StartSplitPdf.Location = new System.Drawing.Point(697, 561);
            StartSplitPdf.Margin = new System.Windows.Forms.Padding(1);
            StartSplitPdf.Name = "StartSplitPdf";
            StartSplitPdf.Size = new System.Drawing.Size(147, 37);
            StartSplitPdf.TabIndex = 2;
            StartSplitPdf.Tag = "anchor_right_bottom";
            StartSplitPdf.Text = "开始处理";
            StartSplitPdf.UseVisualStyleBackColor = true;
            StartSplitPdf.Click += StartSplitPdf_Click;
            // 
            // SelectSplitPdf
            // 
            SelectSplitPdf.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            SelectSplitPdf.Location = new System.Drawing.Point(5, 561);
            SelectSplitPdf.Margin = new System.Windows.Forms.Padding(1);
            SelectSplitPdf.Name = "SelectSplitPdf";
            SelectSplitPdf.Size = new System.Drawing.Size(147, 37);
            SelectSplitPdf.TabIndex = 1;
            SelectSplitPdf.Tag = "anchor_left_bottom";
            SelectSplitPdf.Text = "选择文件";
            SelectSplitPdf.UseVisualStyleBackColor = true;
            SelectSplitPdf.Click += SelectSplitPdf_Click;
            // 
            // SplitPdfFileList
            // 
            SplitPdfFileList.HideSelection = false;
            SplitPdfFileList.Location = new System.Drawing.Point(4, 4);
            SplitPdfFileList.Margin = new System.Windows.Forms.Padding(1);
            SplitPdfFileList.Name = "SplitPdfFileList";
            SplitPdfFileList.Size = new System.Drawing.Size(841, 420);
            SplitPdfFileList.TabIndex = 0;
            SplitPdfFileList.Tag = "anchor_full_fill";
            SplitPdfFileList.UseCompatibleStateImageBehavior = false;
            // 
            // TabPage_41
            // 
            TabPage_41.Controls.Add(groupBox62);
            TabPage_41.Controls.Add(groupBox61);
            TabPage_41.Controls.Add(SplitPPTFilesList_MoveDown);
            TabPage_41.Controls.Add(SplitPPTFilesList_MoveUp);
            TabPage_41.Controls.Add(splitppt_clear);
            TabPage_41.Controls.Add(splitppt_remove);
            TabPage_41.Controls.Add(SplitPPTStatusText);
            TabPage_41.Controls.Add(SplitPPT_Button);
            TabPage_41.Controls.Add(SplitPPT_SelectFiles);
            TabPage_41.Controls.Add(SplitPPTFilesList);
            TabPage_41.Location = new System.Drawing.Point(4, 124);
            TabPage_41.Margin = new System.Windows.Forms.Padding(1);
            TabPage_41.Name = "TabPage_41";
            TabPage_41.Size = new System.Drawing.Size(882, 648);
            TabPage_41.TabIndex = 31;
            TabPage_41.Text = "拆分PPT";
            TabPage_41.UseVisualStyleBackColor = true;
            // 
            // groupBox62
            // 
            groupBox62.Controls.Add(label178);
            groupBox62.Controls.Add(label177);
            groupBox62.Controls.Add(SplitPdfScaleCombox);
            groupBox62.Controls.Add(SplitPdfSizeCombox);
            groupBox62.Location = new System.Drawing.Point(265, 427);
            groupBox62.Margin = new System.Windows.Forms.Padding(1);
            groupBox62.Name = "groupBox62";
            groupBox62.Padding = new System.Windows.Forms.Padding(1);
            groupBox62.Size = new System.Drawing.Size(201, 77);
            groupBox62.TabIndex = 33;
            groupBox62.TabStop = false;
            groupBox62.Tag = "anchor_left_bottom";
            groupBox62.Text = "页面设置";
            // 
            // label178
            // 
            label178.AutoSize = true;
            label178.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label178.Location = new System.Drawing.Point(4, 51);
            label178.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label178.Name = "label178";
            label178.Size = new System.Drawing.Size(53, 12);
            label178.TabIndex = 3;
            label178.Text = "缩放模式";
            // 
            // label177
            // 
            label177.AutoSize = true;
            label177.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label177.Location = new System.Drawing.Point(4, 23);
            label177.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label177.Name = "label177";
            label177.Size = new System.Drawing.Size(53, 12);
            label177.TabIndex = 2;
            label177.Text = "尺寸大小";
            // 
            // SplitPdfScaleCombox
            // 
            SplitPdfScaleCombox.FormattingEnabled = true;
            SplitPdfScaleCombox.Location = new System.Drawing.Point(61, 47);
            SplitPdfScaleCombox.Margin = new System.Windows.Forms.Padding(1);
            SplitPdfScaleCombox.Name = "SplitPdfScaleCombox";
            SplitPdfScaleCombox.Size = new System.Drawing.Size(123, 24);
            SplitPdfScaleCombox.TabIndex = 1;
            // 
            // SplitPdfSizeCombox
            // 
            SplitPdfSizeCombox.FormattingEnabled = true;
            SplitPdfSizeCombox.Location = new System.Drawing.Point(61, 19);
            SplitPdfSizeCombox.Margin = new System.Windows.Forms.Padding(1);
            SplitPdfSizeCombox.Name = "SplitPdfSizeCombox";
            SplitPdfSizeCombox.Size = new System.Drawing.Size(123, 24);
            SplitPdfSizeCombox.TabIndex = 0;
            // 
            // groupBox61
            // 
            groupBox61.Controls.Add(SplitPPT_SignleExport);
            groupBox61.Controls.Add(label179);
            groupBox61.Controls.Add(SplitPPT_RangeExport_End);
            groupBox61.Controls.Add(label180);
            groupBox61.Controls.Add(SplitPPT_RangeExport_Start);
            groupBox61.Controls.Add(label181);
            groupBox61.Controls.Add(radioButton2);
            groupBox61.Location = new System.Drawing.Point(4, 427);
            groupBox61.Margin = new System.Windows.Forms.Padding(1);
            groupBox61.Name = "groupBox61";
            groupBox61.Padding = new System.Windows.Forms.Padding(1);
            groupBox61.Size = new System.Drawing.Size(257, 77);
            groupBox61.TabIndex = 31;
            groupBox61.TabStop = false;
            groupBox61.Tag = "anchor_left_bottom";
            groupBox61.Text = "拆分设置";
            // 
            // SplitPPT_SignleExport
            // 
            SplitPPT_SignleExport.AutoSize = true;
            SplitPPT_SignleExport.Checked = true;
            SplitPPT_SignleExport.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            SplitPPT_SignleExport.Location = new System.Drawing.Point(4, 48);
            SplitPPT_SignleExport.Margin = new System.Windows.Forms.Padding(1);
            SplitPPT_SignleExport.Name = "SplitPPT_SignleExport";
            SplitPPT_SignleExport.Size = new System.Drawing.Size(71, 16);
            SplitPPT_SignleExport.TabIndex = 6;
            SplitPPT_SignleExport.TabStop = true;
            SplitPPT_SignleExport.Text = "逐页拆分";
            SplitPPT_SignleExport.UseVisualStyleBackColor = true;
            // 
            // label179
            // 
            label179.AutoSize = true;
            label179.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label179.Location = new System.Drawing.Point(231, 17);
            label179.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label179.Name = "label179";
            label179.Size = new System.Drawing.Size(17, 12);
            label179.TabIndex = 5;
            label179.Text = "页";
            // 
            // SplitPPT_RangeExport_End
            // 
            SplitPPT_RangeExport_End.Location = new System.Drawing.Point(200, 15);
            SplitPPT_RangeExport_End.Margin = new System.Windows.Forms.Padding(1);
            SplitPPT_RangeExport_End.Name = "SplitPPT_RangeExport_End";
            SplitPPT_RangeExport_End.Size = new System.Drawing.Size(28, 21);
            SplitPPT_RangeExport_End.TabIndex = 4;
            SplitPPT_RangeExport_End.Text = "2";
            // 
            // label180
            // 
            label180.AutoSize = true;
            label180.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label180.Location = new System.Drawing.Point(177, 17);
            label180.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label180.Name = "label180";
            label180.Size = new System.Drawing.Size(17, 12);
            label180.TabIndex = 3;
            label180.Text = "到";
            // 
            // SplitPPT_RangeExport_Start
            // 
            SplitPPT_RangeExport_Start.Location = new System.Drawing.Point(147, 15);
            SplitPPT_RangeExport_Start.Margin = new System.Windows.Forms.Padding(1);
            SplitPPT_RangeExport_Start.Name = "SplitPPT_RangeExport_Start";
            SplitPPT_RangeExport_Start.Size = new System.Drawing.Size(28, 21);
            SplitPPT_RangeExport_Start.TabIndex = 2;
            SplitPPT_RangeExport_Start.Text = "1";
            // 
            // label181
            // 
            label181.AutoSize = true;
            label181.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label181.Location = new System.Drawing.Point(127, 19);
            label181.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label181.Name = "label181";
            label181.Size = new System.Drawing.Size(17, 12);
            label181.TabIndex = 1;
            label181.Text = "从";
            // 
            // radioButton2
            // 
            radioButton2.AutoSize = true;
            radioButton2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            radioButton2.Location = new System.Drawing.Point(4, 17);
            radioButton2.Margin = new System.Windows.Forms.Padding(1);
            radioButton2.Name = "radioButton2";
            radioButton2.Size = new System.Drawing.Size(119, 16);
            radioButton2.TabIndex = 0;
            radioButton2.Text = "按照页面范围拆分";
            radioButton2.UseVisualStyleBackColor = true;
            // 
            // SplitPPTFilesList_MoveDown
            // 
            SplitPPTFilesList_MoveDown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            SplitPPTFilesList_MoveDown.Location = new System.Drawing.Point(847, 307);
            SplitPPTFilesList_MoveDown.Margin = new System.Windows.Forms.Padding(1);
            SplitPPTFilesList_MoveDown.Name = "SplitPPTFilesList_MoveDown";
            SplitPPTFilesList_MoveDown.Size = new System.Drawing.Size(23, 57);
            SplitPPTFilesList_MoveDown.TabIndex = 28;
            SplitPPTFilesList_MoveDown.Tag = "anchor_right";
            SplitPPTFilesList_MoveDown.Text = "▽";
            SplitPPTFilesList_MoveDown.UseVisualStyleBackColor = true;
            // 
            // SplitPPTFilesList_MoveUp
            // 
            SplitPPTFilesList_MoveUp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            SplitPPTFilesList_MoveUp.Location = new System.Drawing.Point(847, 65);
            SplitPPTFilesList_MoveUp.Margin = new System.Windows.Forms.Padding(1);
            SplitPPTFilesList_MoveUp.Name = "SplitPPTFilesList_MoveUp";
            SplitPPTFilesList_MoveUp.Size = new System.Drawing.Size(23, 57);
            SplitPPTFilesList_MoveUp.TabIndex = 27;
            SplitPPTFilesList_MoveUp.Tag = "anchor_right";
            SplitPPTFilesList_MoveUp.Text = "△";
            SplitPPTFilesList_MoveUp.UseVisualStyleBackColor = true;
            // 
            // splitppt_clear
            // 
            splitppt_clear.BackgroundImage = Properties.Resources.Clear;
            splitppt_clear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            splitppt_clear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            splitppt_clear.Location = new System.Drawing.Point(847, 225);
            splitppt_clear.Margin = new System.Windows.Forms.Padding(1);
            splitppt_clear.Name = "splitppt_clear";
            splitppt_clear.Size = new System.Drawing.Size(23, 57);
            splitppt_clear.TabIndex = 30;
            splitppt_clear.Tag = "anchor_right";
            splitppt_clear.UseVisualStyleBackColor = true;
            // 
            // splitppt_remove
            // 
            splitppt_remove.BackgroundImage = Properties.Resources.Remove;
            splitppt_remove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            splitppt_remove.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            splitppt_remove.Location = new System.Drawing.Point(847, 145);
            splitppt_remove.Margin = new System.Windows.Forms.Padding(1);
            splitppt_remove.Name = "splitppt_remove";
            splitppt_remove.Size = new System.Drawing.Size(23, 57);
            splitppt_remove.TabIndex = 29;
            splitppt_remove.Tag = "anchor_right";
            splitppt_remove.UseVisualStyleBackColor = true;
            // 
            // SplitPPTStatusText
            // 
            SplitPPTStatusText.AutoSize = true;
            SplitPPTStatusText.ForeColor = System.Drawing.Color.ForestGreen;
            SplitPPTStatusText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            SplitPPTStatusText.Location = new System.Drawing.Point(156, 575);
            SplitPPTStatusText.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            SplitPPTStatusText.Name = "SplitPPTStatusText";
            SplitPPTStatusText.Size = new System.Drawing.Size(95, 12);
            SplitPPTStatusText.TabIndex = 26;
            SplitPPTStatusText.Tag = "anchor_left_bottom";
            SplitPPTStatusText.Text = "正在处理X个文件";
            // 
            // SplitPPT_Button
            // 
            SplitPPT_Button.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            SplitPPT_Button.Location = new System.Drawing.Point(697, 561);
            SplitPPT_Button.Margin = new System.Windows.Forms.Padding(1);
            SplitPPT_Button.Name = "SplitPPT_Button";
            SplitPPT_Button.Size = new System.Drawing.Size(147, 37);
            SplitPPT_Button.TabIndex = 25;
            SplitPPT_Button.Tag = "anchor_right_bottom";
            SplitPPT_Button.Text = "开始处理";
            SplitPPT_Button.UseVisualStyleBackColor = true;
            SplitPPT_Button.Click += SplitPPT_Button_Click;
            // 
            // SplitPPT_SelectFiles
            // 
            SplitPPT_SelectFiles.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            SplitPPT_SelectFiles.Location = new System.Drawing.Point(5, 561);
            SplitPPT_SelectFiles.Margin = new System.Windows.Forms.Padding(1);
            SplitPPT_SelectFiles.Name = "SplitPPT_SelectFiles";
            SplitPPT_SelectFiles.Size = new System.Drawing.Size(147, 37);
            SplitPPT_SelectFiles.TabIndex = 24;
            SplitPPT_SelectFiles.Tag = "anchor_left_bottom";
            SplitPPT_SelectFiles.Text = "选择文件";
            SplitPPT_SelectFiles.UseVisualStyleBackColor = true;
            SplitPPT_SelectFiles.Click += SplitPPT_SelectFiles_Click;
            // 
            // SplitPPTFilesList
            // 
            SplitPPTFilesList.HideSelection = false;
            SplitPPTFilesList.Location = new System.Drawing.Point(4, 4);
            SplitPPTFilesList.Margin = new System.Windows.Forms.Padding(1);
            SplitPPTFilesList.Name = "SplitPPTFilesList";
            SplitPPTFilesList.Size = new System.Drawing.Size(841, 420);
            SplitPPTFilesList.TabIndex = 23;
            SplitPPTFilesList.Tag = "anchor_full_fill";
            SplitPPTFilesList.UseCompatibleStateImageBehavior = false;
            // 
            // TabPage_18
            // 
            TabPage_18.Controls.Add(label205);
            TabPage_18.Controls.Add(PdfWaterMarkFileList_MoveDown);
            TabPage_18.Controls.Add(PdfWaterMarkFileList_MoveUp);
            TabPage_18.Controls.Add(addpdfwater_clear);
            TabPage_18.Controls.Add(addpdfwater_remove);
            TabPage_18.Controls.Add(label31);
            TabPage_18.Controls.Add(AddWaterMark2PdfStatusText);
            TabPage_18.Controls.Add(AddWaterMark2Pdf);
            TabPage_18.Controls.Add(SelectWaterMarkPdfFiles);
            TabPage_18.Controls.Add(groupBox18);
            TabPage_18.Controls.Add(PdfWaterMarkFileList);
            TabPage_18.Location = new System.Drawing.Point(4, 124);
            TabPage_18.Margin = new System.Windows.Forms.Padding(1);
            TabPage_18.Name = "TabPage_18";
            TabPage_18.Size = new System.Drawing.Size(882, 648);
            TabPage_18.TabIndex = 17;
            TabPage_18.Text = "添加PDF水印";
            TabPage_18.UseVisualStyleBackColor = true;
            // 
            // label205
            // 
            label205.AutoSize = true;
            label205.ForeColor = System.Drawing.Color.Tomato;
            label205.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label205.Location = new System.Drawing.Point(8, 549);
            label205.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label205.Name = "label205";
            label205.Size = new System.Drawing.Size(809, 12);
            label205.TabIndex = 18;
            label205.Tag = "anchor_left_bottom";
            label205.Text = "注：水印密度的值越小表示水印越密集，最小值为25，支持图片水印设置密度，建议图片尺寸不要太大，图片设置为满屏水印时，不支持修改高度和宽度";
            // 
            // PdfWaterMarkFileList_MoveDown
            // 
            PdfWaterMarkFileList_MoveDown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            PdfWaterMarkFileList_MoveDown.Location = new System.Drawing.Point(847, 307);
            PdfWaterMarkFileList_MoveDown.Margin = new System.Windows.Forms.Padding(1);
            PdfWaterMarkFileList_MoveDown.Name = "PdfWaterMarkFileList_MoveDown";
            PdfWaterMarkFileList_MoveDown.Size = new System.Drawing.Size(23, 57);
            PdfWaterMarkFileList_MoveDown.TabIndex = 17;
            PdfWaterMarkFileList_MoveDown.Tag = "anchor_right";
            PdfWaterMarkFileList_MoveDown.Text = "▽";
            PdfWaterMarkFileList_MoveDown.UseVisualStyleBackColor = true;
            // 
            // PdfWaterMarkFileList_MoveUp
            // 
            PdfWaterMarkFileList_MoveUp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            PdfWaterMarkFileList_MoveUp.Location = new System.Drawing.Point(847, 65);
            PdfWaterMarkFileList_MoveUp.Margin = new System.Windows.Forms.Padding(1);
            PdfWaterMarkFileList_MoveUp.Name = "PdfWaterMarkFileList_MoveUp";
            PdfWaterMarkFileList_MoveUp.Size = new System.Drawing.Size(23, 57);
            PdfWaterMarkFileList_MoveUp.TabIndex = 16;
            PdfWaterMarkFileList_MoveUp.Tag = "anchor_right";
            PdfWaterMarkFileList_MoveUp.Text = "△";
            PdfWaterMarkFileList_MoveUp.UseVisualStyleBackColor = true;
            // 
            // addpdfwater_clear
            // 
            addpdfwater_clear.BackgroundImage = Properties.Resources.Clear;
            addpdfwater_clear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            addpdfwater_clear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            addpdfwater_clear.Location = new System.Drawing.Point(847, 225);
            addpdfwater_clear.Margin = new System.Windows.Forms.Padding(1);
            addpdfwater_clear.Name = "addpdfwater_clear";
            addpdfwater_clear.Size = new System.Drawing.Size(23, 57);
            addpdfwater_clear.TabIndex = 12;
            addpdfwater_clear.Tag = "anchor_right";
            addpdfwater_clear.UseVisualStyleBackColor = true;
            // 
            // addpdfwater_remove
            // 
            addpdfwater_remove.BackgroundImage = Properties.Resources.Remove;
            addpdfwater_remove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            addpdfwater_remove.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            addpdfwater_remove.Location = new System.Drawing.Point(847, 145);
            addpdfwater_remove.Margin = new System.Windows.Forms.Padding(1);
            addpdfwater_remove.Name = "addpdfwater_remove";
            addpdfwater_remove.Size = new System.Drawing.Size(23, 57);
            addpdfwater_remove.TabIndex = 11;
            addpdfwater_remove.Tag = "anchor_right";
            addpdfwater_remove.UseVisualStyleBackColor = true;
            // 
            // label31
            // 
            label31.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            label31.AutoSize = true;
            label31.ForeColor = System.Drawing.Color.Tomato;
            label31.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label31.Location = new System.Drawing.Point(273, 1311);
            label31.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(161, 36);
            label31.TabIndex = 15;
            label31.Text = "提示：如果不设置字体和颜色\r\n\r\n默认为宋体、12号、红色";
            label31.Visible = false;
            // 
            // AddWaterMark2PdfStatusText
            // 
            AddWaterMark2PdfStatusText.AutoSize = true;
            AddWaterMark2PdfStatusText.ForeColor = System.Drawing.Color.ForestGreen;
            AddWaterMark2PdfStatusText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            AddWaterMark2PdfStatusText.Location = new System.Drawing.Point(156, 585);
            AddWaterMark2PdfStatusText.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            AddWaterMark2PdfStatusText.Name = "AddWaterMark2PdfStatusText";
            AddWaterMark2PdfStatusText.Size = new System.Drawing.Size(95, 12);
            AddWaterMark2PdfStatusText.TabIndex = 4;
            AddWaterMark2PdfStatusText.Tag = "anchor_left_bottom";
            AddWaterMark2PdfStatusText.Text = "正在处理X个文件";
            // 
            // AddWaterMark2Pdf
            // 
            AddWaterMark2Pdf.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            AddWaterMark2Pdf.Location = new System.Drawing.Point(697, 571);
            AddWaterMark2Pdf.Margin = new System.Windows.Forms.Padding(1);
            AddWaterMark2Pdf.Name = "AddWaterMark2Pdf";
            AddWaterMark2Pdf.Size = new System.Drawing.Size(147, 37);
            AddWaterMark2Pdf.TabIndex = 3;
            AddWaterMark2Pdf.Tag = "anchor_right_bottom";
            AddWaterMark2Pdf.Text = "开始处理";
            AddWaterMark2Pdf.UseVisualStyleBackColor = true;
            AddWaterMark2Pdf.Click += AddWaterMark2Pdf_Click;
            // 
            // SelectWaterMarkPdfFiles
            // 
            SelectWaterMarkPdfFiles.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            SelectWaterMarkPdfFiles.Location = new System.Drawing.Point(5, 571);
            SelectWaterMarkPdfFiles.Margin = new System.Windows.Forms.Padding(1);
            SelectWaterMarkPdfFiles.Name = "SelectWaterMarkPdfFiles";
            SelectWaterMarkPdfFiles.Size = new System.Drawing.Size(147, 37);
            SelectWaterMarkPdfFiles.TabIndex = 2;
            SelectWaterMarkPdfFiles.Tag = "anchor_left_bottom";
            SelectWaterMarkPdfFiles.Text = "选择文件";
            SelectWaterMarkPdfFiles.UseVisualStyleBackColor = true;
            SelectWaterMarkPdfFiles.Click += SelectWaterMarkPdfFiles_Click;
            // 
            // groupBox18
            // 
            groupBox18.Controls.Add(AddPdfWater_GetSelectPdfPointInfo);
            groupBox18.Controls.Add(AddPdfWater_CustomPostion_Y);
            groupBox18.Controls.Add(label210);
            groupBox18.Controls.Add(AddPdfWater_CustomPostion_X);
            groupBox18.Controls.Add(label209);
            groupBox18.Controls.Add(AddPdfWater_CustomPostion);
            groupBox18.Controls.Add(RemovePdfAddWaterImage);
            groupBox18.Controls.Add(AddPdfWaterMark_FullScren_VerDmi);
            groupBox18.Controls.Add(label204);
            groupBox18.Controls.Add(AddPdfWaterMark_FullScren_HorDmi);
            groupBox18.Controls.Add(label203);
            groupBox18.Controls.Add(AddPdfWaterMark_FullScren);
            groupBox18.Controls.Add(label33);
            groupBox18.Controls.Add(label32);
            groupBox18.Controls.Add(WaterMarkImageWidth);
            groupBox18.Controls.Add(AddBackGroudImage);
            groupBox18.Controls.Add(WaterMarkImageHeight);
            groupBox18.Controls.Add(WaterMarkImage);
            groupBox18.Controls.Add(PdfWaterMarkOpcityNumber);
            groupBox18.Controls.Add(label30);
            groupBox18.Controls.Add(PdfWaterMarkRotateDegNumber);
            groupBox18.Controls.Add(label29);
            groupBox18.Controls.Add(PDFWaterMarkVerSetting);
            groupBox18.Controls.Add(PdfWaterMarkHorSetting);
            groupBox18.Controls.Add(label28);
            groupBox18.Controls.Add(shui);
            groupBox18.Controls.Add(PDFWaterMarkTextFontSetting);
            groupBox18.Controls.Add(PdfWaterMarkFontColorSettings);
            groupBox18.Controls.Add(label27);
            groupBox18.Controls.Add(label26);
            groupBox18.Controls.Add(label25);
            groupBox18.Controls.Add(PdfWaterMarkText);
            groupBox18.Location = new System.Drawing.Point(5, 397);
            groupBox18.Margin = new System.Windows.Forms.Padding(1);
            groupBox18.Name = "groupBox18";
            groupBox18.Padding = new System.Windows.Forms.Padding(1);
            groupBox18.Size = new System.Drawing.Size(839, 144);
            groupBox18.TabIndex = 1;
            groupBox18.TabStop = false;
            groupBox18.Tag = "anchor_left_bottom";
            groupBox18.Text = "水印设置";
            // 
            // AddPdfWater_GetSelectPdfPointInfo
            // 
            AddPdfWater_GetSelectPdfPointInfo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            AddPdfWater_GetSelectPdfPointInfo.Location = new System.Drawing.Point(5, 108);
            AddPdfWater_GetSelectPdfPointInfo.Margin = new System.Windows.Forms.Padding(1);
            AddPdfWater_GetSelectPdfPointInfo.Name = "AddPdfWater_GetSelectPdfPointInfo";
            AddPdfWater_GetSelectPdfPointInfo.Size = new System.Drawing.Size(142, 21);
            AddPdfWater_GetSelectPdfPointInfo.TabIndex = 33;
            AddPdfWater_GetSelectPdfPointInfo.Text = "获取所选PDF页面信息";
            MainToolsTip.SetToolTip(AddPdfWater_GetSelectPdfPointInfo, "注：只获取文件中第1页的信息");
            AddPdfWater_GetSelectPdfPointInfo.UseVisualStyleBackColor = true;
            AddPdfWater_GetSelectPdfPointInfo.Click += AddPdfWater_GetSelectPdfPointInfo_Click;
            // 
            // AddPdfWater_CustomPostion_Y
            // 
            AddPdfWater_CustomPostion_Y.Enabled = false;
            AddPdfWater_CustomPostion_Y.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            AddPdfWater_CustomPostion_Y.Location = new System.Drawing.Point(571, 110);
            AddPdfWater_CustomPostion_Y.Maximum = new decimal(new int[] { 65536, 0, 0, 0 });
            AddPdfWater_CustomPostion_Y.Name = "AddPdfWater_CustomPostion_Y";
            AddPdfWater_CustomPostion_Y.Size = new System.Drawing.Size(82, 21);
            AddPdfWater_CustomPostion_Y.TabIndex = 31;
            AddPdfWater_CustomPostion_Y.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // label210
            // 
            label210.AutoSize = true;
            label210.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label210.Location = new System.Drawing.Point(512, 114);
            label210.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label210.Name = "label210";
            label210.Size = new System.Drawing.Size(47, 12);
            label210.TabIndex = 30;
            label210.Text = "Y轴位置";
            // 
            // AddPdfWater_CustomPostion_X
            // 
            AddPdfWater_CustomPostion_X.Enabled = false;
            AddPdfWater_CustomPostion_X.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            AddPdfWater_CustomPostion_X.Location = new System.Drawing.Point(408, 110);
            AddPdfWater_CustomPostion_X.Maximum = new decimal(new int[] { 65536, 0, 0, 0 });
            AddPdfWater_CustomPostion_X.Name = "AddPdfWater_CustomPostion_X";
            AddPdfWater_CustomPostion_X.Size = new System.Drawing.Size(56, 21);
            AddPdfWater_CustomPostion_X.TabIndex = 29;
            AddPdfWater_CustomPostion_X.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // label209
            // 
            label209.AutoSize = true;
            label209.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label209.Location = new System.Drawing.Point(351, 114);
            label209.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label209.Name = "label209";
            label209.Size = new System.Drawing.Size(47, 12);
            label209.TabIndex = 28;
            label209.Text = "X轴位置";
            // 
            // AddPdfWater_CustomPostion
            // 
            AddPdfWater_CustomPostion.AutoSize = true;
            AddPdfWater_CustomPostion.Location = new System.Drawing.Point(186, 111);
            AddPdfWater_CustomPostion.Name = "AddPdfWater_CustomPostion";
            AddPdfWater_CustomPostion.Size = new System.Drawing.Size(108, 16);
            AddPdfWater_CustomPostion.TabIndex = 27;
            AddPdfWater_CustomPostion.Text = "自定义水印位置";
            MainToolsTip.SetToolTip(AddPdfWater_CustomPostion, "注：只支持文字水印，不支持图片水印");
            AddPdfWater_CustomPostion.UseVisualStyleBackColor = true;
            AddPdfWater_CustomPostion.CheckedChanged += AddPdfWater_CustomPostion_CheckedChanged;
            // 
            // RemovePdfAddWaterImage
            // 
            RemovePdfAddWaterImage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            RemovePdfAddWaterImage.Location = new System.Drawing.Point(761, 105);
            RemovePdfAddWaterImage.Margin = new System.Windows.Forms.Padding(1);
            RemovePdfAddWaterImage.Name = "RemovePdfAddWaterImage";
            RemovePdfAddWaterImage.Size = new System.Drawing.Size(65, 27);
            RemovePdfAddWaterImage.TabIndex = 26;
            RemovePdfAddWaterImage.Text = "清除图片";
            RemovePdfAddWaterImage.UseVisualStyleBackColor = true;
            RemovePdfAddWaterImage.Click += RemovePdfAddWaterImage_Click;
            // 
            // AddPdfWaterMark_FullScren_VerDmi
            // 
            AddPdfWaterMark_FullScren_VerDmi.Enabled = false;
            AddPdfWaterMark_FullScren_VerDmi.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            AddPdfWaterMark_FullScren_VerDmi.Location = new System.Drawing.Point(408, 77);
            AddPdfWaterMark_FullScren_VerDmi.Maximum = new decimal(new int[] { 65536, 0, 0, 0 });
            AddPdfWaterMark_FullScren_VerDmi.Minimum = new decimal(new int[] { 25, 0, 0, 0 });
            AddPdfWaterMark_FullScren_VerDmi.Name = "AddPdfWaterMark_FullScren_VerDmi";
            AddPdfWaterMark_FullScren_VerDmi.Size = new System.Drawing.Size(56, 21);
            AddPdfWaterMark_FullScren_VerDmi.TabIndex = 25;
            AddPdfWaterMark_FullScren_VerDmi.Value = new decimal(new int[] { 25, 0, 0, 0 });
            // 
            // label204
            // 
            label204.AutoSize = true;
            label204.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label204.Location = new System.Drawing.Point(351, 81);
            label204.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label204.Name = "label204";
            label204.Size = new System.Drawing.Size(53, 12);
            label204.TabIndex = 24;
            label204.Text = "纵向密度";
            // 
            // AddPdfWaterMark_FullScren_HorDmi
            // 
            AddPdfWaterMark_FullScren_HorDmi.Enabled = false;
            AddPdfWaterMark_FullScren_HorDmi.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            AddPdfWaterMark_FullScren_HorDmi.Location = new System.Drawing.Point(408, 50);
            AddPdfWaterMark_FullScren_HorDmi.Maximum = new decimal(new int[] { 65536, 0, 0, 0 });
            AddPdfWaterMark_FullScren_HorDmi.Minimum = new decimal(new int[] { 25, 0, 0, 0 });
            AddPdfWaterMark_FullScren_HorDmi.Name = "AddPdfWaterMark_FullScren_HorDmi";
            AddPdfWaterMark_FullScren_HorDmi.Size = new System.Drawing.Size(56, 21);
            AddPdfWaterMark_FullScren_HorDmi.TabIndex = 23;
            AddPdfWaterMark_FullScren_HorDmi.Value = new decimal(new int[] { 25, 0, 0, 0 });
            // 
            // label203
            // 
            label203.AutoSize = true;
            label203.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label203.Location = new System.Drawing.Point(351, 54);
            label203.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label203.Name = "label203";
            label203.Size = new System.Drawing.Size(53, 12);
            label203.TabIndex = 22;
            label203.Text = "横向密度";
            // 
            // AddPdfWaterMark_FullScren
            // 
            AddPdfWaterMark_FullScren.AutoSize = true;
            AddPdfWaterMark_FullScren.Location = new System.Drawing.Point(356, 26);
            AddPdfWaterMark_FullScren.Name = "AddPdfWaterMark_FullScren";
            AddPdfWaterMark_FullScren.Size = new System.Drawing.Size(72, 16);
            AddPdfWaterMark_FullScren.TabIndex = 21;
            AddPdfWaterMark_FullScren.Text = "满屏水印";
            AddPdfWaterMark_FullScren.UseVisualStyleBackColor = true;
            AddPdfWaterMark_FullScren.CheckedChanged += AddPdfWaterMark_FullScren_CheckedChanged;
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label33.Location = new System.Drawing.Point(512, 83);
            label33.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(53, 12);
            label33.TabIndex = 20;
            label33.Text = "图片宽度";
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label32.Location = new System.Drawing.Point(512, 53);
            label32.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(53, 12);
            label32.TabIndex = 19;
            label32.Text = "图片高度";
            // 
            // WaterMarkImageWidth
            // 
            WaterMarkImageWidth.Location = new System.Drawing.Point(570, 79);
            WaterMarkImageWidth.Margin = new System.Windows.Forms.Padding(1);
            WaterMarkImageWidth.Name = "WaterMarkImageWidth";
            WaterMarkImageWidth.Size = new System.Drawing.Size(83, 21);
            WaterMarkImageWidth.TabIndex = 18;
            // 
            // AddBackGroudImage
            // 
            AddBackGroudImage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            AddBackGroudImage.Location = new System.Drawing.Point(655, 105);
            AddBackGroudImage.Margin = new System.Windows.Forms.Padding(1);
            AddBackGroudImage.Name = "AddBackGroudImage";
            AddBackGroudImage.Size = new System.Drawing.Size(105, 27);
            AddBackGroudImage.TabIndex = 15;
            AddBackGroudImage.Text = "选择图片水印...";
            MainToolsTip.SetToolTip(AddBackGroudImage, "这种水印是图片水印，是无法通过去水印工具去除的（包括本工具的去水印功能）");
            AddBackGroudImage.UseVisualStyleBackColor = true;
            AddBackGroudImage.Click += AddBackGroudImage_Click;
            // 
            // WaterMarkImageHeight
            // 
            WaterMarkImageHeight.Location = new System.Drawing.Point(570, 49);
            WaterMarkImageHeight.Margin = new System.Windows.Forms.Padding(1);
            WaterMarkImageHeight.Name = "WaterMarkImageHeight";
            WaterMarkImageHeight.Size = new System.Drawing.Size(83, 21);
            WaterMarkImageHeight.TabIndex = 17;
            // 
            // WaterMarkImage
            // 
            WaterMarkImage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            WaterMarkImage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            WaterMarkImage.Location = new System.Drawing.Point(655, 19);
            WaterMarkImage.Margin = new System.Windows.Forms.Padding(1);
            WaterMarkImage.Name = "WaterMarkImage";
            WaterMarkImage.Size = new System.Drawing.Size(171, 83);
            WaterMarkImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            WaterMarkImage.TabIndex = 16;
            WaterMarkImage.TabStop = false;
            // 
            // PdfWaterMarkOpcityNumber
            // 
            PdfWaterMarkOpcityNumber.FormattingEnabled = true;
            PdfWaterMarkOpcityNumber.Location = new System.Drawing.Point(570, 19);
            PdfWaterMarkOpcityNumber.Margin = new System.Windows.Forms.Padding(1);
        }
    }
}
