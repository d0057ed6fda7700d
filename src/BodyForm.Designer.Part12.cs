/*
 * Sets positions, captions, tooltips, ranges and event handlers for controls on several tab pages.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DocumentTools;

public partial class BodyForm : Form
{
    #region InitializeComponentPart12

    /// <summary>
    /// Configures existing control fields and wires their handlers, but never constructs the
    /// controls themselves.
    /// </summary>
    private void InitializeComponentPart12()
    {
        label169.Text = "评测主体";
        //
        // label168
        //
        label168.AutoSize = true;
        label168.ImeMode = ImeMode.NoControl;
        label168.Location = new Point(15, 31);
        label168.Margin = new Padding(1, 0, 1, 0);
        label168.Name = "label168";
        label168.Size = new Size(53, 12);
        label168.TabIndex = 14;
        label168.Text = "选择项目";
        //
        // ExamReportItems
        //
        ExamReportItems.FormattingEnabled = true;
        ExamReportItems.Location = new Point(72, 27);
        ExamReportItems.Margin = new Padding(1);
        ExamReportItems.Name = "ExamReportItems";
        ExamReportItems.Size = new Size(155, 24);
        ExamReportItems.TabIndex = 15;
        ExamReportItems.SelectedIndexChanged += ExamReportItems_SelectedIndexChangedAsync;
        ExamReportItems.MouseHover += ExamReportItems_MouseHover;
        //
        // label158
        //
        label158.AutoSize = true;
        label158.ImeMode = ImeMode.NoControl;
        label158.Location = new Point(15, 57);
        label158.Margin = new Padding(1, 0, 1, 0);
        label158.Name = "label158";
        label158.Size = new Size(53, 12);
        label158.TabIndex = 12;
        label158.Text = "数据类型";
        //
        // ExamReportDataFormat
        //
        ExamReportDataFormat.FormattingEnabled = true;
        ExamReportDataFormat.Location = new Point(72, 53);
        ExamReportDataFormat.Margin = new Padding(1);
        ExamReportDataFormat.Name = "ExamReportDataFormat";
        ExamReportDataFormat.Size = new Size(155, 24);
        ExamReportDataFormat.TabIndex = 13;
        //
        // ExamReportChange
        //
        ExamReportChange.ImeMode = ImeMode.NoControl;
        ExamReportChange.Location = new Point(741, 372);
        ExamReportChange.Margin = new Padding(1);
        ExamReportChange.Name = "ExamReportChange";
        ExamReportChange.Size = new Size(129, 41);
        ExamReportChange.TabIndex = 9;
        ExamReportChange.Tag = "anchor_right_bottom";
        ExamReportChange.Text = "执行修改";
        ExamReportChange.UseVisualStyleBackColor = true;
        ExamReportChange.Click += ExamReportChange_Click;
        //
        // groupBox56
        //
        groupBox56.Controls.Add(GetAllItemSplit);
        groupBox56.Controls.Add(ExamRaidsCopy);
        groupBox56.Controls.Add(ExamRaidInfoCombox);
        groupBox56.Controls.Add(label157);
        groupBox56.Controls.Add(label156);
        groupBox56.Controls.Add(label155);
        groupBox56.Controls.Add(ExamItemsCombox);
        groupBox56.Controls.Add(ExamItemsSelectorsCombox);
        groupBox56.Location = new Point(16, 215);
        groupBox56.Margin = new Padding(1);
        groupBox56.Name = "groupBox56";
        groupBox56.Padding = new Padding(1);
        groupBox56.Size = new Size(311, 155);
        groupBox56.TabIndex = 7;
        groupBox56.TabStop = false;
        groupBox56.Tag = "anchor_left_bottom";
        groupBox56.Text = "所选考评表信息";
        //
        // GetAllItemSplit
        //
        GetAllItemSplit.Location = new Point(9, 123);
        GetAllItemSplit.Margin = new Padding(2, 2, 2, 2);
        GetAllItemSplit.Name = "GetAllItemSplit";
        GetAllItemSplit.Size = new Size(154, 24);
        GetAllItemSplit.TabIndex = 31;
        GetAllItemSplit.Text = "获取项目或选项到剪贴板";
        MainToolsTip.SetToolTip(GetAllItemSplit, "使用|分隔符拼接考评表的所有项目到剪贴板（本功能用于下面的报表参数批量修改功能）");
        GetAllItemSplit.UseVisualStyleBackColor = true;
        GetAllItemSplit.Click += GetAllItemSplit_Click;
        //
        // ExamRaidsCopy
        //
        ExamRaidsCopy.ImeMode = ImeMode.NoControl;
        ExamRaidsCopy.Location = new Point(166, 125);
        ExamRaidsCopy.Margin = new Padding(1);
        ExamRaidsCopy.Name = "ExamRaidsCopy";
        ExamRaidsCopy.Size = new Size(138, 22);
        ExamRaidsCopy.TabIndex = 12;
        ExamRaidsCopy.Text = "复制评测主体合计身份";
        MainToolsTip.SetToolTip(ExamRaidsCopy, "提示：\r\n报表的合计身份在数据库用是用逗号拼接的\r\n\r\n以ABC为例，合计身份就是A，B，C");
        ExamRaidsCopy.UseVisualStyleBackColor = true;
        ExamRaidsCopy.Click += ExamRaidsCopy_Click;
        //
        // ExamRaidInfoCombox
        //
        ExamRaidInfoCombox.FormattingEnabled = true;
        ExamRaidInfoCombox.Location = new Point(73, 97);
        ExamRaidInfoCombox.Margin = new Padding(1);
        ExamRaidInfoCombox.Name = "ExamRaidInfoCombox";
        ExamRaidInfoCombox.Size = new Size(235, 24);
        ExamRaidInfoCombox.TabIndex = 11;
        ExamRaidInfoCombox.SelectedIndexChanged += ExamRaidInfoCombox_SelectedIndexChanged;
        ExamRaidInfoCombox.MouseHover += ExamRaidInfoCombox_MouseHover;
        //
        // label157
        //
        label157.AutoSize = true;
        label157.ImeMode = ImeMode.NoControl;
        label157.Location = new Point(17, 100);
        label157.Margin = new Padding(1, 0, 1, 0);
        label157.Name = "label157";
        label157.Size = new Size(53, 12);
        label157.TabIndex = 10;
        label157.Text = "评测主体";
        //
        // label156
        //
        label156.AutoSize = true;
        label156.ImeMode = ImeMode.NoControl;
        label156.Location = new Point(17, 71);
        label156.Margin = new Padding(1, 0, 1, 0);
        label156.Name = "label156";
        label156.Size = new Size(53, 12);
        label156.TabIndex = 9;
        label156.Text = "项目选项";
        //
        // label155
        //
        label155.AutoSize = true;
        label155.ImeMode = ImeMode.NoControl;
        label155.Location = new Point(17, 36);
        label155.Margin = new Padding(1, 0, 1, 0);
        label155.Name = "label155";
        label155.Size = new Size(53, 12);
        label155.TabIndex = 8;
        label155.Text = "项目名称";
        //
        // ExamItemsCombox
        //
        ExamItemsCombox.FormattingEnabled = true;
        ExamItemsCombox.Location = new Point(73, 33);
        ExamItemsCombox.Margin = new Padding(1);
        ExamItemsCombox.Name = "ExamItemsCombox";
        ExamItemsCombox.Size = new Size(235, 24);
        ExamItemsCombox.TabIndex = 5;
        ExamItemsCombox.SelectedIndexChanged += ExamItemsCombox_SelectedIndexChangedAsync;
        ExamItemsCombox.MouseHover += ExamItemsCombox_MouseHover;
        //
        // ExamItemsSelectorsCombox
        //
        ExamItemsSelectorsCombox.FormattingEnabled = true;
        ExamItemsSelectorsCombox.Location = new Point(73, 68);
        ExamItemsSelectorsCombox.Margin = new Padding(1);
        ExamItemsSelectorsCombox.Name = "ExamItemsSelectorsCombox";
        ExamItemsSelectorsCombox.Size = new Size(235, 24);
        ExamItemsSelectorsCombox.TabIndex = 6;
        ExamItemsSelectorsCombox.MouseHover += ExamItemsSelectorsCombox_MouseHover;
        //
        // SelectExamFile
        //
        SelectExamFile.ImeMode = ImeMode.NoControl;
        SelectExamFile.Location = new Point(771, 17);
        SelectExamFile.Margin = new Padding(1);
        SelectExamFile.Name = "SelectExamFile";
        SelectExamFile.Size = new Size(100, 22);
        SelectExamFile.TabIndex = 4;
        SelectExamFile.Tag = "anchor_right_top";
        SelectExamFile.Text = "选择文件...";
        SelectExamFile.UseVisualStyleBackColor = true;
        SelectExamFile.Click += SelectExamFile_Click;
        //
        // ExamFileText
        //
        ExamFileText.Location = new Point(115, 17);
        ExamFileText.Margin = new Padding(1);
        ExamFileText.Name = "ExamFileText";
        ExamFileText.ReadOnly = true;
        ExamFileText.Size = new Size(653, 21);
        ExamFileText.TabIndex = 3;
        ExamFileText.Tag = "anchor_top_left_right";
        //
        // label154
        //
        label154.AutoSize = true;
        label154.ImeMode = ImeMode.NoControl;
        label154.Location = new Point(23, 20);
        label154.Margin = new Padding(1, 0, 1, 0);
        label154.Name = "label154";
        label154.Size = new Size(89, 12);
        label154.TabIndex = 2;
        label154.Text = "数据包文件路径";
        //
        // RefreshVFSOFTREPORT
        //
        RefreshVFSOFTREPORT.ImeMode = ImeMode.NoControl;
        RefreshVFSOFTREPORT.Location = new Point(16, 372);
        RefreshVFSOFTREPORT.Margin = new Padding(1);
        RefreshVFSOFTREPORT.Name = "RefreshVFSOFTREPORT";
        RefreshVFSOFTREPORT.Size = new Size(129, 41);
        RefreshVFSOFTREPORT.TabIndex = 1;
        RefreshVFSOFTREPORT.Tag = "anchor_left_bottom";
        RefreshVFSOFTREPORT.Text = "刷新数据";
        RefreshVFSOFTREPORT.UseVisualStyleBackColor = true;
        RefreshVFSOFTREPORT.Click += RefreshVFSOFTREPORT_Click;
        //
        // groupBox57
        //
        groupBox57.Controls.Add(DALTEDOR_Report_ListView);
        groupBox57.Location = new Point(16, 43);
        groupBox57.Margin = new Padding(1);
        groupBox57.Name = "groupBox57";
        groupBox57.Padding = new Padding(1);
        groupBox57.Size = new Size(863, 167);
        groupBox57.TabIndex = 8;
        groupBox57.TabStop = false;
        groupBox57.Tag = "anchor_full_fill";
        groupBox57.Text = "报表基础信息展示";
        //
        // DALTEDOR_Report_ListView
        //
        DALTEDOR_Report_ListView.HideSelection = false;
        DALTEDOR_Report_ListView.Location = new Point(8, 17);
        DALTEDOR_Report_ListView.Margin = new Padding(1);
        DALTEDOR_Report_ListView.Name = "DALTEDOR_Report_ListView";
        DALTEDOR_Report_ListView.Size = new Size(848, 141);
        DALTEDOR_Report_ListView.TabIndex = 0;
        DALTEDOR_Report_ListView.Tag = "anchor_full_fill";
        DALTEDOR_Report_ListView.UseCompatibleStateImageBehavior = false;
        DALTEDOR_Report_ListView.ItemSelectionChanged += DALTEDOR_Report_ListView_ItemSelectionChangedAsync;
        //
        // TabPage_38
        //
        TabPage_38.Controls.Add(groupBox53);
        TabPage_38.Controls.Add(label142);
        TabPage_38.Controls.Add(VoteTable_Render);
        TabPage_38.Controls.Add(报告单生成日期);
        TabPage_38.Controls.Add(报告单结束语);
        TabPage_38.Controls.Add(groupBox52);
        TabPage_38.Controls.Add(groupBox51);
        TabPage_38.Controls.Add(groupBox50);
        TabPage_38.Controls.Add(groupBox49);
        TabPage_38.Location = new Point(4, 124);
        TabPage_38.Margin = new Padding(1);
        TabPage_38.Name = "TabPage_38";
        TabPage_38.Padding = new Padding(1);
        TabPage_38.Size = new Size(882, 648);
        TabPage_38.TabIndex = 37;
        TabPage_38.Text = "选举结果报告单样式生成";
        TabPage_38.UseVisualStyleBackColor = true;
        //
        // groupBox53
        //
        groupBox53.Controls.Add(VoteTable_AnotherTableShow);
        groupBox53.Controls.Add(VoteTable_NumberIndex_Keep);
        groupBox53.Controls.Add(VoteTable_KeepPageFooter);
        groupBox53.Controls.Add(VoteTableFontSize);
        groupBox53.Controls.Add(label151);
        groupBox53.Controls.Add(label150);
        groupBox53.Controls.Add(VoteTableHeight);
        groupBox53.Controls.Add(label149);
        groupBox53.Controls.Add(VoteTable_Random_PageCounts);
        groupBox53.Location = new Point(655, 268);
        groupBox53.Margin = new Padding(1);
        groupBox53.Name = "groupBox53";
        groupBox53.Padding = new Padding(1);
        groupBox53.Size = new Size(220, 167);
        groupBox53.TabIndex = 9;
        groupBox53.TabStop = false;
        groupBox53.Tag = "anchor_right_top";
        groupBox53.Text = "其他参数设置";
        //
        // VoteTable_AnotherTableShow
        //
        VoteTable_AnotherTableShow.AutoSize = true;
        VoteTable_AnotherTableShow.Location = new Point(107, 87);
        VoteTable_AnotherTableShow.Margin = new Padding(2, 2, 2, 2);
        VoteTable_AnotherTableShow.Name = "VoteTable_AnotherTableShow";
        VoteTable_AnotherTableShow.Size = new Size(108, 16);
        VoteTable_AnotherTableShow.TabIndex = 0;
        VoteTable_AnotherTableShow.Text = "插入另选人表格";
        MainToolsTip.SetToolTip(VoteTable_AnotherTableShow, "不支持字段自定义，可生成后自行调整");
        VoteTable_AnotherTableShow.UseVisualStyleBackColor = true;
        //
        // VoteTable_NumberIndex_Keep
        //
        VoteTable_NumberIndex_Keep.AutoSize = true;
        VoteTable_NumberIndex_Keep.Checked = true;
        VoteTable_NumberIndex_Keep.CheckState = CheckState.Checked;
        VoteTable_NumberIndex_Keep.ImeMode = ImeMode.NoControl;
        VoteTable_NumberIndex_Keep.Location = new Point(9, 113);
        VoteTable_NumberIndex_Keep.Margin = new Padding(1);
        VoteTable_NumberIndex_Keep.Name = "VoteTable_NumberIndex_Keep";
        VoteTable_NumberIndex_Keep.Size = new Size(84, 16);
        VoteTable_NumberIndex_Keep.TabIndex = 14;
        VoteTable_NumberIndex_Keep.Text = "保留序号列";
        MainToolsTip.SetToolTip(VoteTable_NumberIndex_Keep, "同时影响候选人表格和另选人表格");
        VoteTable_NumberIndex_Keep.UseVisualStyleBackColor = true;
        //
        // VoteTable_KeepPageFooter
        //
        VoteTable_KeepPageFooter.AutoSize = true;
        VoteTable_KeepPageFooter.Checked = true;
        VoteTable_KeepPageFooter.CheckState = CheckState.Checked;
        VoteTable_KeepPageFooter.ImeMode = ImeMode.NoControl;
        VoteTable_KeepPageFooter.Location = new Point(9, 88);
        VoteTable_KeepPageFooter.Margin = new Padding(1);
        VoteTable_KeepPageFooter.Name = "VoteTable_KeepPageFooter";
        VoteTable_KeepPageFooter.Size = new Size(96, 16);
        VoteTable_KeepPageFooter.TabIndex = 13;
        VoteTable_KeepPageFooter.Text = "保留底部页码";
        VoteTable_KeepPageFooter.UseVisualStyleBackColor = true;
        //
        // VoteTableFontSize
        //
        VoteTableFontSize.Location = new Point(89, 55);
        VoteTableFontSize.Margin = new Padding(1);
        VoteTableFontSize.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
        VoteTableFontSize.Minimum = new decimal(new int[] { 12, 0, 0, 0 });
        VoteTableFontSize.Name = "VoteTableFontSize";
        VoteTableFontSize.Size = new Size(51, 21);
        VoteTableFontSize.TabIndex = 12;
        VoteTableFontSize.Value = new decimal(new int[] { 14, 0, 0, 0 });
        //
        // label151
        //
        label151.AutoSize = true;
        label151.ImeMode = ImeMode.NoControl;
        label151.Location = new Point(8, 57);
        label151.Margin = new Padding(1, 0, 1, 0);
        label151.Name = "label151";
        label151.Size = new Size(77, 12);
        label151.TabIndex = 11;
        label151.Text = "表格字体大小";
        //
        // label150
        //
        label150.AutoSize = true;
        label150.ImeMode = ImeMode.NoControl;
        label150.Location = new Point(144, 25);
        label150.Margin = new Padding(1, 0, 1, 0);
        label150.Name = "label150";
        label150.Size = new Size(29, 12);
        label150.TabIndex = 10;
        label150.Text = "厘米";
        //
        // VoteTableHeight
        //
        VoteTableHeight.DecimalPlaces = 2;
        VoteTableHeight.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
        VoteTableHeight.Location = new Point(89, 23);
        VoteTableHeight.Margin = new Padding(1);
        VoteTableHeight.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
        VoteTableHeight.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        VoteTableHeight.Name = "VoteTableHeight";
        VoteTableHeight.Size = new Size(51, 21);
        VoteTableHeight.TabIndex = 9;
        VoteTableHeight.Value = new decimal(new int[] { 120, 0, 0, 131072 });
        //
        // label149
        //
        label149.AutoSize = true;
        label149.ImeMode = ImeMode.NoControl;
        label149.Location = new Point(8, 25);
        label149.Margin = new Padding(1, 0, 1, 0);
        label149.Name = "label149";
        label149.Size = new Size(77, 12);
        label149.TabIndex = 8;
        label149.Text = "表格数据行高";
        //
        // VoteTable_Random_PageCounts
        //
        VoteTable_Random_PageCounts.AutoSize = true;
        VoteTable_Random_PageCounts.ImeMode = ImeMode.NoControl;
        VoteTable_Random_PageCounts.Location = new Point(9, 139);
        VoteTable_Random_PageCounts.Margin = new Padding(1);
        VoteTable_Random_PageCounts.Name = "VoteTable_Random_PageCounts";
        VoteTable_Random_PageCounts.Size = new Size(96, 16);
        VoteTable_Random_PageCounts.TabIndex = 8;
        VoteTable_Random_PageCounts.Text = "插入随机票数";
        VoteTable_Random_PageCounts.UseVisualStyleBackColor = true;
        //
        // label142
        //
        label142.Font = new Font("宋体", 10.5F);
        label142.ForeColor = Color.Tomato;
        label142.ImeMode = ImeMode.NoControl;
        label142.Location = new Point(9, 439);
        label142.Margin = new Padding(1, 0, 1, 0);
        label142.Name = "label142";
        label142.Size = new Size(521, 124);
        label142.TabIndex = 7;
        label142.Tag = "anchor_left_bottom";
        label142.Text = "\r\n1、不支持多类别报告单生成\r\n\r\n2、字体使用仿宋_GB2312和宋体，确保系统装有两种字体\r\n\r\n3、本功能仅用于快速生成报告单样式，不作他用\r\n\r\n4、空白名字不会输出到报告单中";
        //
        // VoteTable_Render
        //
        VoteTable_Render.ImeMode = ImeMode.NoControl;
        VoteTable_Render.Location = new Point(655, 439);
        VoteTable_Render.Margin = new Padding(1);
        VoteTable_Render.Name = "VoteTable_Render";
        VoteTable_Render.Size = new Size(220, 33);
        VoteTable_Render.TabIndex = 0;
        VoteTable_Render.Tag = "anchor_right_top";
        VoteTable_Render.Text = "生成选举结果报告单";
        VoteTable_Render.UseVisualStyleBackColor = true;
        VoteTable_Render.Click += VoteTable_Render_Click;
        //
        // 报告单生成日期
        //
        报告单生成日期.Controls.Add(VoteTableHelpDate);
        报告单生成日期.Controls.Add(VoteTable_GenDate);
        报告单生成日期.Location = new Point(655, 153);
        报告单生成日期.Margin = new Padding(1);
        报告单生成日期.Name = "报告单生成日期";
        报告单生成日期.Padding = new Padding(1);
        报告单生成日期.Size = new Size(220, 111);
        报告单生成日期.TabIndex = 6;
        报告单生成日期.TabStop = false;
        报告单生成日期.Tag = "anchor_right_top";
        报告单生成日期.Text = "报告单生成日期";
        //
        // VoteTableHelpDate
        //
        VoteTableHelpDate.ImeMode = ImeMode.NoControl;
        VoteTableHelpDate.Location = new Point(81, 73);
        VoteTableHelpDate.Margin = new Padding(1);
        VoteTableHelpDate.Name = "VoteTableHelpDate";
        VoteTableHelpDate.Size = new Size(89, 25);
        VoteTableHelpDate.TabIndex = 2;
        VoteTableHelpDate.Text = "填入当前日期";
        VoteTableHelpDate.UseVisualStyleBackColor = true;
        VoteTableHelpDate.Click += VoteTableHelpDate_Click;
        //
        // VoteTable_GenDate
        //
        VoteTable_GenDate.AcceptsReturn = true;
        VoteTable_GenDate.AcceptsTab = true;
        VoteTable_GenDate.Location = new Point(23, 25);
        VoteTable_GenDate.Margin = new Padding(1);
        VoteTable_GenDate.Multiline = true;
        VoteTable_GenDate.Name = "VoteTable_GenDate";
        VoteTable_GenDate.Size = new Size(195, 37);
        VoteTable_GenDate.TabIndex = 2;
        VoteTable_GenDate.Text = "XXXX年XX月XX日";
        //
        // 报告单结束语
        //
        报告单结束语.Controls.Add(VoteTable_End);
        报告单结束语.Location = new Point(431, 5);
        报告单结束语.Margin = new Padding(1);
        报告单结束语.Name = "报告单结束语";
        报告单结束语.Padding = new Padding(1);
        报告单结束语.Size = new Size(445, 145);
        报告单结束语.TabIndex = 5;
        报告单结束语.TabStop = false;
        报告单结束语.Tag = "anchor_top_left_right";
        报告单结束语.Text = "报告单结尾";
        //
        // VoteTable_End
        //
        VoteTable_End.AcceptsReturn = true;
        VoteTable_End.AcceptsTab = true;
        VoteTable_End.Location = new Point(23, 23);
        VoteTable_End.Margin = new Padding(1);
        VoteTable_End.Multiline = true;
        VoteTable_End.Name = "VoteTable_End";
        VoteTable_End.Size = new Size(419, 111);
        VoteTable_End.TabIndex = 1;
        VoteTable_End.Tag = "anchor_top_left_right";
        VoteTable_End.Text = "\r\n总监票人：                    总计票人：";
        //
        // groupBox52
        //
        groupBox52.Controls.Add(VoteTable_Start);
        groupBox52.Location = new Point(205, 153);
        groupBox52.Margin = new Padding(1);
        groupBox52.Name = "groupBox52";
        groupBox52.Padding = new Padding(1);
        groupBox52.Size = new Size(447, 281);
        groupBox52.TabIndex = 4;
        groupBox52.TabStop = false;
        groupBox52.Tag = "anchor_full_fill";
        groupBox52.Text = "报告单正文";
        //
        // VoteTable_Start
        //
        VoteTable_Start.AcceptsReturn = true;
        VoteTable_Start.AcceptsTab = true;
        VoteTable_Start.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
        VoteTable_Start.Location = new Point(9, 17);
        VoteTable_Start.Margin = new Padding(1);
        VoteTable_Start.Multiline = true;
        VoteTable_Start.Name = "VoteTable_Start";
        VoteTable_Start.Size = new Size(435, 225);
        VoteTable_Start.TabIndex = 1;
        VoteTable_Start.Tag = "anchor_full_fill";
        VoteTable_Start.Text = "\t本次大会实到XX人，共发出选票XX张，收回选票XX张，其中有效票XX张，无效票XX张。\r\n\t计票结果如下（按姓氏笔画为序）：";
        //
        // groupBox51
        //
        groupBox51.Controls.Add(VoteTable_Title);
        groupBox51.Location = new Point(205, 4);
        groupBox51.Margin = new Padding(1);
        groupBox51.Name = "groupBox51";
        groupBox51.Padding = new Padding(1);
        groupBox51.Size = new Size(221, 145);
        groupBox51.TabIndex = 3;
        groupBox51.TabStop = false;
        groupBox51.Tag = "anchor_left_top";
        groupBox51.Text = "报告单标题";
        //
        // VoteTable_Title
        //
        VoteTable_Title.AcceptsReturn = true;
        VoteTable_Title.AcceptsTab = true;
        VoteTable_Title.Location = new Point(9, 23);
        VoteTable_Title.Margin = new Padding(1);
        VoteTable_Title.Multiline = true;
        VoteTable_Title.Name = "VoteTable_Title";
        VoteTable_Title.Size = new Size(203, 112);
        VoteTable_Title.TabIndex = 0;
        VoteTable_Title.Text = "XX市XX次XX大会\r\nXX选举计票结果报告单";
        //
        // groupBox50
        //
        groupBox50.Controls.Add(VoteTableName_CountText);
        groupBox50.Controls.Add(VoteTable_Names);
        groupBox50.Location = new Point(5, 153);
        groupBox50.Margin = new Padding(1);
        groupBox50.Name = "groupBox50";
        groupBox50.Padding = new Padding(1);
        groupBox50.Size = new Size(195, 281);
        groupBox50.TabIndex = 2;
        groupBox50.TabStop = false;
        groupBox50.Tag = "anchor_top_left_bottom";
        groupBox50.Text = "报告单填充姓名信息";
        //
        // VoteTableName_CountText
        //
        VoteTableName_CountText.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        VoteTableName_CountText.AutoSize = true;
        VoteTableName_CountText.Font = new Font("宋体", 10.5F);
        VoteTableName_CountText.ForeColor = Color.ForestGreen;
        VoteTableName_CountText.ImeMode = ImeMode.NoControl;
        VoteTableName_CountText.Location = new Point(57, 251);
        VoteTableName_CountText.Margin = new Padding(1, 0, 1, 0);
        VoteTableName_CountText.Name = "VoteTableName_CountText";
        VoteTableName_CountText.Size = new Size(84, 14);
        VoteTableName_CountText.TabIndex = 1;
        VoteTableName_CountText.Tag = "anchor_bottom";
        VoteTableName_CountText.Text = "共有5个名字";
        //
        // VoteTable_Names
        //
        VoteTable_Names.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
        VoteTable_Names.Location = new Point(7, 17);
        VoteTable_Names.Margin = new Padding(1);
        VoteTable_Names.Name = "VoteTable_Names";
        VoteTable_Names.Size = new Size(187, 220);
        VoteTable_Names.TabIndex = 0;
        VoteTable_Names.Tag = "anchor_top_left_bottom";
        VoteTable_Names.Text = "姓名1\n姓名2\n姓名3\n姓名4\n姓名5";
        VoteTable_Names.TextChanged += VoteTable_Names_TextChanged;
        //
        // groupBox49
        //
        groupBox49.Controls.Add(VoteTable_Abdon);
        groupBox49.Controls.Add(label141);
        groupBox49.Controls.Add(VoteTable_UnAgree);
        groupBox49.Controls.Add(label140);
        groupBox49.Controls.Add(VoteTable_Agree);
        groupBox49.Controls.Add(label139);
        groupBox49.Controls.Add(VoteTable_Name);
        groupBox49.Controls.Add(label138);
        groupBox49.Location = new Point(5, 5);
        groupBox49.Margin = new Padding(1);
        groupBox49.Name = "groupBox49";
        groupBox49.Padding = new Padding(1);
        groupBox49.Size = new Size(195, 145);
        groupBox49.TabIndex = 1;
        groupBox49.TabStop = false;
        groupBox49.Tag = "anchor_left_top";
        groupBox49.Text = "报告单表头信息";
        //
        // VoteTable_Abdon
        //
        VoteTable_Abdon.Location = new Point(49, 112);
        VoteTable_Abdon.Margin = new Padding(1);
        VoteTable_Abdon.Name = "VoteTable_Abdon";
        VoteTable_Abdon.Size = new Size(143, 21);
        VoteTable_Abdon.TabIndex = 7;
        VoteTable_Abdon.Text = "弃权票";
        //
        // label141
        //
        label141.AutoSize = true;
        label141.ImeMode = ImeMode.NoControl;
        label141.Location = new Point(4, 116);
        label141.Margin = new Padding(1, 0, 1, 0);
        label141.Name = "label141";
        label141.Size = new Size(41, 12);
        label141.TabIndex = 6;
        label141.Text = "弃权列";
        //
        // VoteTable_UnAgree
        //
        VoteTable_UnAgree.Location = new Point(49, 81);
        VoteTable_UnAgree.Margin = new Padding(1);
        VoteTable_UnAgree.Name = "VoteTable_UnAgree";
        VoteTable_UnAgree.Size = new Size(143, 21);
        VoteTable_UnAgree.TabIndex = 5;
        VoteTable_UnAgree.Text = "不赞成票";
        //
        // label140
        //
        label140.AutoSize = true;
        label140.ImeMode = ImeMode.NoControl;
        label140.Location = new Point(4, 85);
        label140.Margin = new Padding(1, 0, 1, 0);
        label140.Name = "label140";
        label140.Size = new Size(41, 12);
        label140.TabIndex = 4;
        label140.Text = "反对列";
        //
        // VoteTable_Agree
        //
        VoteTable_Agree.Location = new Point(49, 51);
        VoteTable_Agree.Margin = new Padding(1);
        VoteTable_Agree.Name = "VoteTable_Agree";
        VoteTable_Agree.Size = new Size(143, 21);
        VoteTable_Agree.TabIndex = 3;
        VoteTable_Agree.Text = "赞成票";
        //
        // label139
        //
        label139.AutoSize = true;
        label139.ImeMode = ImeMode.NoControl;
        label139.Location = new Point(4, 55);
        label139.Margin = new Padding(1, 0, 1, 0);
        label139.Name = "label139";
        label139.Size = new Size(41, 12);
        label139.TabIndex = 2;
        label139.Text = "赞成列";
        //
        // VoteTable_Name
        //
        VoteTable_Name.Location = new Point(49, 20);
        VoteTable_Name.Margin = new Padding(1);
        VoteTable_Name.Name = "VoteTable_Name";
        VoteTable_Name.Size = new Size(143, 21);
        VoteTable_Name.TabIndex = 1;
        VoteTable_Name.Text = "姓名";
        //
        // label138
        //
        label138.AutoSize = true;
        label138.ImeMode = ImeMode.NoControl;
        label138.Location = new Point(4, 24);
        label138.Margin = new Padding(1, 0, 1, 0);
        label138.Name = "label138";
        label138.Size = new Size(41, 12);
        label138.TabIndex = 0;
        label138.Text = "姓名列";
        //
        // TabPage_36
        //
        TabPage_36.Controls.Add(groupBox69);
        TabPage_36.Controls.Add(groupBox67);
        TabPage_36.Controls.Add(groupBox60);
        TabPage_36.Controls.Add(groupBox28);
        TabPage_36.Controls.Add(groupBox46);
        TabPage_36.Controls.Add(groupBox43);
        TabPage_36.Location = new Point(4, 124);
        TabPage_36.Margin = new Padding(1);
        TabPage_36.Name = "TabPage_36";
        TabPage_36.Padding = new Padding(1);
        TabPage_36.Size = new Size(882, 648);
        TabPage_36.TabIndex = 35;
        TabPage_36.Text = "补充功能";
        TabPage_36.UseVisualStyleBackColor = true;
        //
        // groupBox69
        //
        groupBox69.Controls.Add(label212);
        groupBox69.Controls.Add(label211);
        groupBox69.Controls.Add(WatcherTimeDelayOut);
        groupBox69.Controls.Add(WatcherSendNotify);
        groupBox69.Controls.Add(WatcherMakeTestFile);
        groupBox69.Controls.Add(LatestWatcherFileNameBox);
        groupBox69.Controls.Add(SelectWatcherPath);
        groupBox69.Controls.Add(PathWatchLatestFile);
        groupBox69.Controls.Add(StopPathWatcher);
        groupBox69.Controls.Add(StartPathWatcher);
        groupBox69.Controls.Add(WatcherPathTextBox);
        groupBox69.Controls.Add(label208);
        groupBox69.Location = new Point(8, 552);
        groupBox69.Name = "groupBox69";
        groupBox69.Size = new Size(866, 78);
        groupBox69.TabIndex = 5;
        groupBox69.TabStop = false;
        groupBox69.Tag = "anchor_top_left_right";
        groupBox69.Text = "图片目录文件监控";
        //
        // label212
        //
        label212.AutoSize = true;
        label212.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, 134);
        label212.ForeColor = Color.Tomato;
        label212.ImeMode = ImeMode.NoControl;
        label212.Location = new Point(693, 50);
        label212.Margin = new Padding(1, 0, 1, 0);
        label212.Name = "label212";
        label212.Size = new Size(31, 12);
        label212.TabIndex = 39;
        label212.Tag = "anchor_bottom_left";
        label212.Text = "毫秒";
        label212.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label211
        //
        label211.AutoSize = true;
        label211.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, 134);
        label211.ForeColor = Color.Tomato;
        label211.ImeMode = ImeMode.NoControl;
        label211.Location = new Point(563, 49);
        label211.Margin = new Padding(1, 0, 1, 0);
        label211.Name = "label211";
        label211.Size = new Size(57, 12);
        label211.TabIndex = 38;
        label211.Tag = "anchor_bottom_left";
        label211.Text = "监测延迟";
        label211.TextAlign = ContentAlignment.MiddleCenter;
        //
        // WatcherTimeDelayOut
        //
        WatcherTimeDelayOut.Location = new Point(624, 45);
        WatcherTimeDelayOut.Margin = new Padding(1);
        WatcherTimeDelayOut.Maximum = new decimal(new int[] { 6553600, 0, 0, 0 });
        WatcherTimeDelayOut.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
        WatcherTimeDelayOut.Name = "WatcherTimeDelayOut";
        WatcherTimeDelayOut.Size = new Size(65, 21);
        WatcherTimeDelayOut.TabIndex = 37;
        WatcherTimeDelayOut.Value = new decimal(new int[] { 500, 0, 0, 0 });
        //
        // WatcherSendNotify
        //
        WatcherSendNotify.AutoSize = true;
        WatcherSendNotify.Location = new Point(788, 23);
        WatcherSendNotify.Name = "WatcherSendNotify";
        WatcherSendNotify.Size = new Size(72, 16);
        WatcherSendNotify.TabIndex = 36;
        WatcherSendNotify.Text = "系统通知";
        WatcherSendNotify.UseVisualStyleBackColor = true;
        //
        // WatcherMakeTestFile
        //
        WatcherMakeTestFile.Enabled = false;
        WatcherMakeTestFile.ImeMode = ImeMode.NoControl;
        WatcherMakeTestFile.Location = new Point(476, 21);
        WatcherMakeTestFile.Margin = new Padding(1);
        WatcherMakeTestFile.Name = "WatcherMakeTestFile";
        WatcherMakeTestFile.Size = new Size(86, 23);
        WatcherMakeTestFile.TabIndex = 35;
        WatcherMakeTestFile.Text = "生成测试文件";
        WatcherMakeTestFile.UseVisualStyleBackColor = true;
        WatcherMakeTestFile.Click += WatcherMakeTestFile_Click;
        WatcherMakeTestFile.MouseClick += WatcherMakeTestFile_MouseClick;
        //
        // LatestWatcherFileNameBox
        //
        LatestWatcherFileNameBox.ForeColor = SystemColors.WindowText;
        LatestWatcherFileNameBox.Location = new Point(622, 21);
        LatestWatcherFileNameBox.Name = "LatestWatcherFileNameBox";
        LatestWatcherFileNameBox.ReadOnly = true;
        LatestWatcherFileNameBox.Size = new Size(160, 21);
        LatestWatcherFileNameBox.TabIndex = 34;
        LatestWatcherFileNameBox.Text = "未开启监控，等待中...";
        LatestWatcherFileNameBox.MouseMove += LatestWatcherFileNameBox_MouseMove;
        //
        // SelectWatcherPath
        //
        SelectWatcherPath.ImeMode = ImeMode.NoControl;
        SelectWatcherPath.Location = new Point(231, 21);
        SelectWatcherPath.Margin = new Padding(1);
        SelectWatcherPath.Name = "SelectWatcherPath";
        SelectWatcherPath.Size = new Size(85, 23);
        SelectWatcherPath.TabIndex = 33;
        SelectWatcherPath.Text = "选择目录...";
        SelectWatcherPath.UseVisualStyleBackColor = true;
        SelectWatcherPath.Click += SelectWatcherPath_Click;
        //
        // PathWatchLatestFile
        //
        PathWatchLatestFile.AutoSize = true;
        PathWatchLatestFile.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, 134);
        PathWatchLatestFile.ForeColor = Color.Tomato;
        PathWatchLatestFile.ImeMode = ImeMode.NoControl;
        PathWatchLatestFile.Location = new Point(565, 26);
        PathWatchLatestFile.Margin = new Padding(1, 0, 1, 0);
        PathWatchLatestFile.Name = "PathWatchLatestFile";
        PathWatchLatestFile.Size = new Size(57, 12);
        PathWatchLatestFile.TabIndex = 31;
        PathWatchLatestFile.Tag = "anchor_bottom_left";
        PathWatchLatestFile.Text = "最新文件";
        PathWatchLatestFile.TextAlign = ContentAlignment.MiddleCenter;
        //
        // StopPathWatcher
        //
        StopPathWatcher.ImeMode = ImeMode.NoControl;
        StopPathWatcher.Location = new Point(400, 21);
        StopPathWatcher.Margin = new Padding(1);
        StopPathWatcher.Name = "StopPathWatcher";
        StopPathWatcher.Size = new Size(74, 23);
        StopPathWatcher.TabIndex = 32;
        StopPathWatcher.Text = "停止";
        StopPathWatcher.UseVisualStyleBackColor = true;
        StopPathWatcher.Click += StopPathWatcher_Click;
        //
        // StartPathWatcher
        //
        StartPathWatcher.ImeMode = ImeMode.NoControl;
        StartPathWatcher.Location = new Point(319, 21);
        StartPathWatcher.Margin = new Padding(1);
        StartPathWatcher.Name = "StartPathWatcher";
        StartPathWatcher.Size = new Size(75, 23);
        StartPathWatcher.TabIndex = 31;
        StartPathWatcher.Text = "开始";
        MainToolsTip.SetToolTip(StartPathWatcher, "本功能只监控目录中的.jpg和.tif结尾的文件");
        StartPathWatcher.UseVisualStyleBackColor = true;
        StartPathWatcher.Click += StartPathWatcher_Click;
        //
        // WatcherPathTextBox
        //
        WatcherPathTextBox.Location = new Point(62, 21);
        WatcherPathTextBox.Margin = new Padding(1);
        WatcherPathTextBox.MaxLength = 2;
        WatcherPathTextBox.Name = "WatcherPathTextBox";
        WatcherPathTextBox.ReadOnly = true;
        WatcherPathTextBox.Size = new Size(166, 21);
        WatcherPathTextBox.TabIndex = 31;
        WatcherPathTextBox.Tag = "anchor_top_left_right";
        WatcherPathTextBox.MouseHover += WatcherPathTextBox_MouseHover;
        //
        // label208
        //
        label208.AutoSize = true;
        label208.Location = new Point(6, 26);
        label208.Name = "label208";
        label208.Size = new Size(53, 12);
        label208.TabIndex = 0;
        label208.Text = "监控路径";
        //
        // groupBox67
        //
        groupBox67.Controls.Add(Exam_Picture_Store_ScrFile);
        groupBox67.Controls.Add(ExamPictureDownloadOcrModel);
        groupBox67.Controls.Add(Exam_Picture_OcrMark);
        groupBox67.Controls.Add(ExamPictureOcrMatchString);
        groupBox67.Controls.Add(ExamPicture_UseOcr);
        groupBox67.Controls.Add(label198);
        groupBox67.Controls.Add(Exam_Picture_ThreadNumbers);
        groupBox67.Controls.Add(Exam_Picture_Class_StatusText);
        groupBox67.Controls.Add(Exam_Picture_Class_ProgressBar);
        groupBox67.Controls.Add(Exam_Picture_Source_IncludeSubDir);
        groupBox67.Controls.Add(ExamPicture_Class_Start);
        groupBox67.Controls.Add(ExamPicture_Target_Select);
        groupBox67.Controls.Add(ExamPicture_Source_Select);
        groupBox67.Controls.Add(ExamPicture_Target);
        groupBox67.Controls.Add(ExamPicture_Source);
        groupBox67.Controls.Add(label197);
        groupBox67.Controls.Add(label195);
        groupBox67.Location = new Point(7, 405);
        groupBox67.Margin = new Padding(2);
        groupBox67.Name = "groupBox67";
        groupBox67.Padding = new Padding(2);
        groupBox67.Size = new Size(871, 145);
        groupBox67.TabIndex = 4;
        groupBox67.TabStop = false;
        groupBox67.Tag = "anchor_top_left_right";
        groupBox67.Text = "考评图片二维码分类";
        //
        // Exam_Picture_Store_ScrFile
        //
        Exam_Picture_Store_ScrFile.AutoSize = true;
        Exam_Picture_Store_ScrFile.Checked = true;
        Exam_Picture_Store_ScrFile.CheckState = CheckState.Checked;
        Exam_Picture_Store_ScrFile.Location = new Point(634, 123);
        Exam_Picture_Store_ScrFile.Margin = new Padding(2, 2, 2, 2);
        Exam_Picture_Store_ScrFile.Name = "Exam_Picture_Store_ScrFile";
        Exam_Picture_Store_ScrFile.Size = new Size(120, 16);
        Exam_Picture_Store_ScrFile.TabIndex = 44;
        Exam_Picture_Store_ScrFile.Text = "保留源目录内文件";
        Exam_Picture_Store_ScrFile.UseVisualStyleBackColor = true;
        //
        // ExamPictureDownloadOcrModel
        //
        ExamPictureDownloadOcrModel.AutoSize = true;
        ExamPictureDownloadOcrModel.Location = new Point(223, 123);
        ExamPictureDownloadOcrModel.Name = "ExamPictureDownloadOcrModel";
        ExamPictureDownloadOcrModel.Size = new Size(131, 12);
        ExamPictureDownloadOcrModel.TabIndex = 43;
        ExamPictureDownloadOcrModel.TabStop = true;
        ExamPictureDownloadOcrModel.Text = "点击下载OCR离线算法包";
        MainToolsTip.SetToolTip(ExamPictureDownloadOcrModel, "不下载算法包，OCR相关内容将无法使用");
        ExamPictureDownloadOcrModel.Visible = false;
        ExamPictureDownloadOcrModel.LinkClicked += ExamPictureDownloadOcrModel_LinkClicked;
        //
        // Exam_Picture_OcrMark
        //
        Exam_Picture_OcrMark.AutoSize = true;
        Exam_Picture_OcrMark.Enabled = false;
        Exam_Picture_OcrMark.Location = new Point(225, 97);
        Exam_Picture_OcrMark.Margin = new Padding(2, 2, 2, 2);
        Exam_Picture_OcrMark.Name = "Exam_Picture_OcrMark";
        Exam_Picture_OcrMark.Size = new Size(114, 16);
        Exam_Picture_OcrMark.TabIndex = 42;
        Exam_Picture_OcrMark.Text = "内容标注（OCR）";
        Exam_Picture_OcrMark.UseVisualStyleBackColor = true;
        //
        // ExamPictureOcrMatchString
        //
        ExamPictureOcrMatchString.Enabled = false;
        ExamPictureOcrMatchString.Location = new Point(342, 94);
        ExamPictureOcrMatchString.Margin = new Padding(1);
        ExamPictureOcrMatchString.MaxLength = 65536;
        ExamPictureOcrMatchString.Name = "ExamPictureOcrMatchString";
        ExamPictureOcrMatchString.Size = new Size(85, 21);
        ExamPictureOcrMatchString.TabIndex = 41;
        ExamPictureOcrMatchString.Tag = "anchor_top_left_right";
        //
        // ExamPicture_UseOcr
        //
        ExamPicture_UseOcr.AutoSize = true;
        ExamPicture_UseOcr.Location = new Point(93, 97);
        ExamPicture_UseOcr.Margin = new Padding(2, 2, 2, 2);
        ExamPicture_UseOcr.Name = "ExamPicture_UseOcr";
        ExamPicture_UseOcr.Size = new Size(138, 16);
        ExamPicture_UseOcr.TabIndex = 31;
        ExamPicture_UseOcr.Text = "图像内容分类（OCR）";
        ExamPicture_UseOcr.UseVisualStyleBackColor = true;
        ExamPicture_UseOcr.CheckedChanged += ExamPicture_UseOcr_CheckedChanged;
        //
        // label198
        //
        label198.AutoSize = true;
        label198.ImeMode = ImeMode.NoControl;
        label198.Location = new Point(429, 100);
        label198.Margin = new Padding(1, 0, 1, 0);
        label198.Name = "label198";
        label198.Size = new Size(101, 12);
        label198.TabIndex = 30;
        label198.Text = "设置处理线程数量";
        //
        // Exam_Picture_ThreadNumbers
        //
        Exam_Picture_ThreadNumbers.FormattingEnabled = true;
        Exam_Picture_ThreadNumbers.Location = new Point(533, 96);
        Exam_Picture_ThreadNumbers.Margin = new Padding(2);
        Exam_Picture_ThreadNumbers.Name = "Exam_Picture_ThreadNumbers";
        Exam_Picture_ThreadNumbers.Size = new Size(82, 24);
        Exam_Picture_ThreadNumbers.TabIndex = 29;
        MainToolsTip.SetToolTip(Exam_Picture_ThreadNumbers, "提示：\r\n请根据自己电脑性能来决定数量，建议使用自动模式\r\n\r\n尽量使用X64程序执行本功能，X86可能会因为内存分配问题自动退出\r\n\r\n如果确实不放心，可以直接设置为1，单线程运行。");
        //
        // Exam_Picture_Class_StatusText
        //
        Exam_Picture_Class_StatusText.AutoSize = true;
        Exam_Picture_Class_StatusText.ForeColor = Color.ForestGreen;
        Exam_Picture_Class_StatusText.ImeMode = ImeMode.NoControl;
        Exam_Picture_Class_StatusText.Location = new Point(11, 123);
        Exam_Picture_Class_StatusText.Margin = new Padding(1, 0, 1, 0);
        Exam_Picture_Class_StatusText.Name = "Exam_Picture_Class_StatusText";
        Exam_Picture_Class_StatusText.Size = new Size(83, 12);
        Exam_Picture_Class_StatusText.TabIndex = 28;
        Exam_Picture_Class_StatusText.Tag = "anchor_bottom_left";
        Exam_Picture_Class_StatusText.Text = "等待处理中...";
        Exam_Picture_Class_StatusText.TextAlign = ContentAlignment.MiddleCenter;
        //
        // Exam_Picture_Class_ProgressBar
        //
        Exam_Picture_Class_ProgressBar.Location = new Point(13, 91);
        Exam_Picture_Class_ProgressBar.Margin = new Padding(2);
        Exam_Picture_Class_ProgressBar.Name = "Exam_Picture_Class_ProgressBar";
        Exam_Picture_Class_ProgressBar.Size = new Size(75, 26);
        Exam_Picture_Class_ProgressBar.TabIndex = 27;
        Exam_Picture_Class_ProgressBar.Tag = "anchor_bottom_left";
        //
        // Exam_Picture_Source_IncludeSubDir
        //
        Exam_Picture_Source_IncludeSubDir.AutoSize = true;
        Exam_Picture_Source_IncludeSubDir.Location = new Point(634, 99);
        Exam_Picture_Source_IncludeSubDir.Margin = new Padding(2, 2, 2, 2);
        Exam_Picture_Source_IncludeSubDir.Name = "Exam_Picture_Source_IncludeSubDir";
        Exam_Picture_Source_IncludeSubDir.Size = new Size(120, 16);
        Exam_Picture_Source_IncludeSubDir.TabIndex = 26;
        Exam_Picture_Source_IncludeSubDir.Text = "包含子目录下文件";
        Exam_Picture_Source_IncludeSubDir.UseVisualStyleBackColor = true;
        //
        // ExamPicture_Class_Start
        //
        ExamPicture_Class_Start.ImeMode = ImeMode.NoControl;
        ExamPicture_Class_Start.Location = new Point(765, 94);
        ExamPicture_Class_Start.Margin = new Padding(1);
        ExamPicture_Class_Start.Name = "ExamPicture_Class_Start";
        ExamPicture_Class_Start.Size = new Size(97, 23);
        ExamPicture_Class_Start.TabIndex = 22;
        ExamPicture_Class_Start.Text = "开始分类";
        ExamPicture_Class_Start.UseVisualStyleBackColor = true;
        ExamPicture_Class_Start.Click += ExamPicture_Class_Start_Click;
        //
        // ExamPicture_Target_Select
        //
        ExamPicture_Target_Select.ImeMode = ImeMode.NoControl;
        ExamPicture_Target_Select.Location = new Point(765, 59);
        ExamPicture_Target_Select.Margin = new Padding(1);
        ExamPicture_Target_Select.Name = "ExamPicture_Target_Select";
        ExamPicture_Target_Select.Size = new Size(97, 22);
        ExamPicture_Target_Select.TabIndex = 25;
        ExamPicture_Target_Select.Tag = "anchor_right_top";
        ExamPicture_Target_Select.Text = "选择目录...";
        ExamPicture_Target_Select.UseVisualStyleBackColor = true;
        ExamPicture_Target_Select.Click += ExamPicture_Target_Select_Click;
        //
        // ExamPicture_Source_Select
        //
        ExamPicture_Source_Select.ImeMode = ImeMode.NoControl;
        ExamPicture_Source_Select.Location = new Point(765, 21);
        ExamPicture_Source_Select.Margin = new Padding(1);
        ExamPicture_Source_Select.Name = "ExamPicture_Source_Select";
        ExamPicture_Source_Select.Size = new Size(97, 22);
        ExamPicture_Source_Select.TabIndex = 22;
        ExamPicture_Source_Select.Tag = "anchor_right_top";
        ExamPicture_Source_Select.Text = "选择目录...";
        ExamPicture_Source_Select.UseVisualStyleBackColor = true;
        ExamPicture_Source_Select.Click += ExamPicture_Source_Select_Click;
        //
        // ExamPicture_Target
        //
        ExamPicture_Target.Location = new Point(93, 60);
        ExamPicture_Target.Margin = new Padding(1);
        ExamPicture_Target.MaxLength = 2;
        ExamPicture_Target.Name = "ExamPicture_Target";
        ExamPicture_Target.ReadOnly = true;
        ExamPicture_Target.Size = new Size(661, 21);
        ExamPicture_Target.TabIndex = 24;
        ExamPicture_Target.Tag = "anchor_top_left_right";
        //
        // ExamPicture_Source
        //
        ExamPicture_Source.Location = new Point(93, 23);
        ExamPicture_Source.Margin = new Padding(1);
        ExamPicture_Source.MaxLength = 2;
        ExamPicture_Source.Name = "ExamPicture_Source";
        ExamPicture_Source.ReadOnly = true;
        ExamPicture_Source.Size = new Size(661, 21);
        ExamPicture_Source.TabIndex = 22;
        ExamPicture_Source.Tag = "anchor_top_left_right";
        //
        // label197
        //
        label197.AutoSize = true;
        label197.ImeMode = ImeMode.NoControl;
        label197.Location = new Point(11, 63);
        label197.Margin = new Padding(1, 0, 1, 0);
        label197.Name = "label197";
        label197.Size = new Size(77, 12);
        label197.TabIndex = 23;
        label197.Text = "目标图片路径";
        //
        // label195
        //
        label195.AutoSize = true;
        label195.ImeMode = ImeMode.NoControl;
        label195.Location = new Point(11, 27);
        label195.Margin = new Padding(1, 0, 1, 0);
        label195.Name = "label195";
        label195.Size = new Size(77, 12);
        label195.TabIndex = 22;
        label195.Text = "原始图片路径";
        //
        // groupBox60
        //
        groupBox60.Controls.Add(Number_Suffix);
        groupBox60.Controls.Add(Number_Prefix);
        groupBox60.Controls.Add(label200);
        groupBox60.Controls.Add(label199);
        groupBox60.Controls.Add(label163);
        groupBox60.Controls.Add(label37);
        groupBox60.Controls.Add(GetNumberIndexList);
        groupBox60.Controls.Add(NumberIndexEnd);
        groupBox60.Controls.Add(NumberIndexStart);
        groupBox60.Controls.Add(CopyNumberIndexResult);
        groupBox60.Controls.Add(NumberIndexResultBox);
        groupBox60.Location = new Point(466, 144);
        groupBox60.Margin = new Padding(1);
        groupBox60.Name = "groupBox60";
        groupBox60.Padding = new Padding(1);
        groupBox60.Size = new Size(406, 113);
        groupBox60.TabIndex = 0;
        groupBox60.TabStop = false;
        groupBox60.Text = "序号生成";
        //
        // Number_Suffix
        //
        Number_Suffix.Location = new Point(214, 51);
        Number_Suffix.Margin = new Padding(1);
        Number_Suffix.MaxLength = 65536;
        Number_Suffix.Name = "Number_Suffix";
        Number_Suffix.Size = new Size(75, 21);
        Number_Suffix.TabIndex = 29;
        //
        // Number_Prefix
        //
        Number_Prefix.Location = new Point(214, 15);
        Number_Prefix.Margin = new Padding(1);
        Number_Prefix.MaxLength = 65536;
        Number_Prefix.Name = "Number_Prefix";
        Number_Prefix.Size = new Size(75, 21);
        Number_Prefix.TabIndex = 14;
        //
        // label200
        //
        label200.AutoSize = true;
        label200.ImeMode = ImeMode.NoControl;
        label200.Location = new Point(159, 57);
        label200.Margin = new Padding(1, 0, 1, 0);
        label200.Name = "label200";
        label200.Size = new Size(53, 12);
        label200.TabIndex = 28;
        label200.Text = "设置后缀";
        //
        // label199
        //
        label199.AutoSize = true;
        label199.ImeMode = ImeMode.NoControl;
        label199.Location = new Point(159, 21);
        label199.Margin = new Padding(1, 0, 1, 0);
        label199.Name = "label199";
        label199.Size = new Size(53, 12);
        label199.TabIndex = 27;
        label199.Text = "设置前缀";
        //
        // label163
        //
        label163.AutoSize = true;
        label163.ImeMode = ImeMode.NoControl;
        label163.Location = new Point(19, 56);
        label163.Margin = new Padding(1, 0, 1, 0);
        label163.Name = "label163";
        label163.Size = new Size(53, 12);
        label163.TabIndex = 26;
        label163.Text = "结束序号";
        //
        // label37
        //
        label37.AutoSize = true;
        label37.ImeMode = ImeMode.NoControl;
        label37.Location = new Point(19, 20);
        label37.Margin = new Padding(1, 0, 1, 0);
        label37.Name = "label37";
        label37.Size = new Size(53, 12);
        label37.TabIndex = 25;
        label37.Text = "起始序号";
        //
        // GetNumberIndexList
        //
        GetNumberIndexList.ImeMode = ImeMode.NoControl;
        GetNumberIndexList.Location = new Point(21, 80);
        GetNumberIndexList.Margin = new Padding(1);
        GetNumberIndexList.Name = "GetNumberIndexList";
        GetNumberIndexList.Size = new Size(80, 24);
        GetNumberIndexList.TabIndex = 0;
        GetNumberIndexList.Text = "开始生成";
        GetNumberIndexList.UseVisualStyleBackColor = true;
        GetNumberIndexList.Click += GetNumberIndexList_Click;
        //
        // NumberIndexEnd
        //
        NumberIndexEnd.Location = new Point(76, 52);
        NumberIndexEnd.Margin = new Padding(1);
        NumberIndexEnd.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
        NumberIndexEnd.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
        NumberIndexEnd.Name = "NumberIndexEnd";
        NumberIndexEnd.Size = new Size(80, 21);
        NumberIndexEnd.TabIndex = 1;
        NumberIndexEnd.Value = new decimal(new int[] { 2, 0, 0, 0 });
        //
        // NumberIndexStart
        //
        NumberIndexStart.Location = new Point(76, 17);
        NumberIndexStart.Margin = new Padding(1);
        NumberIndexStart.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
        NumberIndexStart.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        NumberIndexStart.Name = "NumberIndexStart";
        NumberIndexStart.Size = new Size(80, 21);
        NumberIndexStart.TabIndex = 2;
        NumberIndexStart.Value = new decimal(new int[] { 1, 0, 0, 0 });
        //
        // CopyNumberIndexResult
        //
        CopyNumberIndexResult.ImeMode = ImeMode.NoControl;
        CopyNumberIndexResult.Location = new Point(209, 80);
        CopyNumberIndexResult.Margin = new Padding(1);
        CopyNumberIndexResult.Name = "CopyNumberIndexResult";
        CopyNumberIndexResult.Size = new Size(80, 22);
        CopyNumberIndexResult.TabIndex = 23;
        CopyNumberIndexResult.Text = "复制结果";
        CopyNumberIndexResult.UseVisualStyleBackColor = true;
        CopyNumberIndexResult.Click += CopyNumberIndexResult_Click;
        //
        // NumberIndexResultBox
        //
        NumberIndexResultBox.Location = new Point(293, 13);
        NumberIndexResultBox.Margin = new Padding(1);
        NumberIndexResultBox.Name = "NumberIndexResultBox";
        NumberIndexResultBox.Size = new Size(106, 78);
        NumberIndexResultBox.TabIndex = 24;
        NumberIndexResultBox.Text = "";
        //
        // groupBox28
        //
        groupBox28.Controls.Add(GetComputerNameSelf);
        groupBox28.Controls.Add(ChangeExamPicPathSelect);
        groupBox28.Controls.Add(ChangeExamCompNameSelect);
        groupBox28.Controls.Add(ExamTargetPicPathTextBox);
        groupBox28.Controls.Add(label207);
        groupBox28.Controls.Add(ExamPicPathCombox);
        groupBox28.Controls.Add(label206);
        groupBox28.Controls.Add(linkLabel10);
        groupBox28.Controls.Add(label175);
        groupBox28.Controls.Add(GetRandomComputerNameRandLength);
        groupBox28.Controls.Add(GetRandomComputerNameButton);
        groupBox28.Controls.Add(ExamComputerNameChange);
    }

    #endregion
}
