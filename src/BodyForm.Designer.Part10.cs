using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DocumentTools.Properties;

namespace DocumentTools
{

public partial class BodyForm:Form
{
    private void InitializeComponentPart10()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BodyForm));
            Downloadfx35Progress.Location = new Point(4, 47);
            Downloadfx35Progress.Margin = new Padding(1);
            Downloadfx35Progress.Name = "Downloadfx35Progress";
            Downloadfx35Progress.Size = new Size(237, 25);
            Downloadfx35Progress.TabIndex = 1;
            DownloadNetfx35.ImeMode = ImeMode.NoControl;
            DownloadNetfx35.Location = new Point(4, 17);
            DownloadNetfx35.Margin = new Padding(1);
            DownloadNetfx35.Name = "DownloadNetfx35";
            DownloadNetfx35.Size = new Size(149, 25);
            DownloadNetfx35.TabIndex = 0;
            DownloadNetfx35.Text = "开始下载（从私有网盘）";
            DownloadNetfx35.UseVisualStyleBackColor = true;
            DownloadNetfx35.Click += DownloadNetfx35_Click;
            TabPage_26.Controls.Add(blockgroup);
            TabPage_26.Controls.Add(groupBox27);
            TabPage_26.Controls.Add(groupBox26);
            TabPage_26.Location = new Point(4, 124);
            TabPage_26.Margin = new Padding(1);
            TabPage_26.Name = "TabPage_26";
            TabPage_26.Size = new Size(882, 648);
            TabPage_26.TabIndex = 25;
            TabPage_26.Text = "系统工具";
            TabPage_26.UseVisualStyleBackColor = true;
            blockgroup.Controls.Add(OpenSystemUpdate);
            blockgroup.Controls.Add(SetPauseTime);
            blockgroup.Controls.Add(PauseUpdateYears);
            blockgroup.Controls.Add(label153);
            blockgroup.Font = new Font("宋体", 9F);
            blockgroup.Location = new Point(587, 1);
            blockgroup.Margin = new Padding(1);
            blockgroup.Name = "blockgroup";
            blockgroup.Padding = new Padding(1);
            blockgroup.Size = new Size(281, 92);
            blockgroup.TabIndex = 5;
            blockgroup.TabStop = false;
            blockgroup.Text = "暂停更新（暂时支持Win10和Win11）";
            OpenSystemUpdate.ImeMode = ImeMode.NoControl;
            OpenSystemUpdate.Location = new Point(8, 54);
            OpenSystemUpdate.Margin = new Padding(1);
            OpenSystemUpdate.Name = "OpenSystemUpdate";
            OpenSystemUpdate.Size = new Size(97, 29);
            OpenSystemUpdate.TabIndex = 3;
            OpenSystemUpdate.Text = "打开系统设置";
            OpenSystemUpdate.UseVisualStyleBackColor = true;
            OpenSystemUpdate.Click += OpenSystemUpdate_Click;
            SetPauseTime.ImeMode = ImeMode.NoControl;
            SetPauseTime.Location = new Point(173, 52);
            SetPauseTime.Margin = new Padding(1);
            SetPauseTime.Name = "SetPauseTime";
            SetPauseTime.Size = new Size(97, 29);
            SetPauseTime.TabIndex = 2;
            SetPauseTime.Text = "设置暂停时间";
            SetPauseTime.UseVisualStyleBackColor = true;
            SetPauseTime.Click += SetPauseTime_Click;
            PauseUpdateYears.FormattingEnabled = true;
            PauseUpdateYears.Location = new Point(129, 24);
            PauseUpdateYears.Margin = new Padding(1);
            PauseUpdateYears.Name = "PauseUpdateYears";
            PauseUpdateYears.Size = new Size(143, 20);
            PauseUpdateYears.TabIndex = 1;
            label153.AutoSize = true;
            label153.ImeMode = ImeMode.NoControl;
            label153.Location = new Point(4, 27);
            label153.Margin = new Padding(1, 0, 1, 0);
            label153.Name = "label153";
            label153.Size = new Size(101, 12);
            label153.TabIndex = 0;
            label153.Text = "设置最大暂停时间";
            groupBox27.Controls.Add(AutoRestartExplorer);
            groupBox27.Controls.Add(ShortStatus);
            groupBox27.Controls.Add(RestoreShort);
            groupBox27.Controls.Add(RemoveShort);
            groupBox27.Font = new Font("宋体", 9F);
            groupBox27.Location = new Point(291, 1);
            groupBox27.Margin = new Padding(1);
            groupBox27.Name = "groupBox27";
            groupBox27.Padding = new Padding(1);
            groupBox27.Size = new Size(292, 92);
            groupBox27.TabIndex = 3;
            groupBox27.TabStop = false;
            groupBox27.Text = "快捷方式小箭头";
            AutoRestartExplorer.AutoSize = true;
            AutoRestartExplorer.ImeMode = ImeMode.NoControl;
            AutoRestartExplorer.Location = new Point(134, 68);
            AutoRestartExplorer.Margin = new Padding(1);
            AutoRestartExplorer.Name = "AutoRestartExplorer";
            AutoRestartExplorer.Size = new Size(132, 16);
            AutoRestartExplorer.TabIndex = 3;
            AutoRestartExplorer.Text = "自动重启资源管理器";
            AutoRestartExplorer.UseVisualStyleBackColor = true;
            ShortStatus.Anchor = AnchorStyles.None;
            ShortStatus.AutoSize = true;
            ShortStatus.Font = new Font("宋体", 16F);
            ShortStatus.ForeColor = Color.Red;
            ShortStatus.ImeMode = ImeMode.NoControl;
            ShortStatus.Location = new Point(21, 61);
            ShortStatus.Margin = new Padding(1, 0, 1, 0);
            ShortStatus.Name = "ShortStatus";
            ShortStatus.Size = new Size(54, 22);
            ShortStatus.TabIndex = 2;
            ShortStatus.Text = "快捷";
            RestoreShort.Anchor = AnchorStyles.None;
            RestoreShort.Font = new Font("宋体", 9F);
            RestoreShort.ImeMode = ImeMode.NoControl;
            RestoreShort.Location = new Point(163, 17);
            RestoreShort.Margin = new Padding(1);
            RestoreShort.Name = "RestoreShort";
            RestoreShort.Size = new Size(103, 41);
            RestoreShort.TabIndex = 1;
            RestoreShort.Text = "恢复箭头";
            RestoreShort.UseVisualStyleBackColor = true;
            RestoreShort.Click += RestoreShort_Click;
            RemoveShort.Anchor = AnchorStyles.None;
            RemoveShort.Font = new Font("宋体", 9F);
            RemoveShort.ImeMode = ImeMode.NoControl;
            RemoveShort.Location = new Point(9, 17);
            RemoveShort.Margin = new Padding(1);
            RemoveShort.Name = "RemoveShort";
            RemoveShort.Size = new Size(103, 41);
            RemoveShort.TabIndex = 0;
            RemoveShort.Text = "移除箭头";
            RemoveShort.UseVisualStyleBackColor = true;
            RemoveShort.Click += RemoveShort_Click;
            groupBox26.Controls.Add(KeyBoardLockStatus);
            groupBox26.Controls.Add(UnlockKeyBoard);
            groupBox26.Controls.Add(LockKeyBoard);
            groupBox26.Font = new Font("宋体", 9F);
            groupBox26.Location = new Point(5, 1);
            groupBox26.Margin = new Padding(1);
            groupBox26.Name = "groupBox26";
            groupBox26.Padding = new Padding(1);
            groupBox26.Size = new Size(281, 92);
            groupBox26.TabIndex = 0;
            groupBox26.TabStop = false;
            groupBox26.Text = "键盘工具";
            KeyBoardLockStatus.Anchor = AnchorStyles.None;
            KeyBoardLockStatus.AutoSize = true;
            KeyBoardLockStatus.Font = new Font("宋体", 16F);
            KeyBoardLockStatus.ForeColor = Color.Green;
            KeyBoardLockStatus.ImeMode = ImeMode.NoControl;
            KeyBoardLockStatus.Location = new Point(99, 59);
            KeyBoardLockStatus.Margin = new Padding(1, 0, 1, 0);
            KeyBoardLockStatus.Name = "KeyBoardLockStatus";
            KeyBoardLockStatus.Size = new Size(76, 22);
            KeyBoardLockStatus.TabIndex = 2;
            KeyBoardLockStatus.Text = "已解锁";
            UnlockKeyBoard.Anchor = AnchorStyles.None;
            UnlockKeyBoard.Font = new Font("宋体", 9F);
            UnlockKeyBoard.ImeMode = ImeMode.NoControl;
            UnlockKeyBoard.Location = new Point(159, 17);
            UnlockKeyBoard.Margin = new Padding(1);
            UnlockKeyBoard.Name = "UnlockKeyBoard";
            UnlockKeyBoard.Size = new Size(103, 41);
            UnlockKeyBoard.TabIndex = 1;
            UnlockKeyBoard.Text = "解锁键盘";
            UnlockKeyBoard.UseVisualStyleBackColor = true;
            UnlockKeyBoard.Click += UnlockKeyBoard_Click;
            LockKeyBoard.Anchor = AnchorStyles.None;
            LockKeyBoard.Font = new Font("宋体", 9F);
            LockKeyBoard.ImeMode = ImeMode.NoControl;
            LockKeyBoard.Location = new Point(3, 17);
            LockKeyBoard.Margin = new Padding(1);
            LockKeyBoard.Name = "LockKeyBoard";
            LockKeyBoard.Size = new Size(103, 41);
            LockKeyBoard.TabIndex = 0;
            LockKeyBoard.Text = "锁定键盘";
            LockKeyBoard.UseVisualStyleBackColor = true;
            LockKeyBoard.Click += LockKeyBoard_Click;
            TabPage_32.Controls.Add(groupBox32);
            TabPage_32.Location = new Point(4, 124);
            TabPage_32.Margin = new Padding(1);
            TabPage_32.Name = "TabPage_32";
            TabPage_32.Padding = new Padding(1);
            TabPage_32.Size = new Size(882, 648);
            TabPage_32.TabIndex = 31;
            TabPage_32.Text = "MSS3模板修改";
            TabPage_32.UseVisualStyleBackColor = true;
            groupBox32.Controls.Add(ClickTurnImageConv);
            groupBox32.Controls.Add(groupBox40);
            groupBox32.Controls.Add(linkLabel6);
            groupBox32.Controls.Add(groupBox33);
            groupBox32.Controls.Add(votestatustext);
            groupBox32.Controls.Add(StartInsert);
            groupBox32.Controls.Add(SelectVotePic);
            groupBox32.Controls.Add(VotePicture);
            groupBox32.Controls.Add(SelectMss3);
            groupBox32.Controls.Add(Mss3Path);
            groupBox32.Controls.Add(label75);
            groupBox32.Location = new Point(5, 4);
            groupBox32.Margin = new Padding(1);
            groupBox32.Name = "groupBox32";
            groupBox32.Padding = new Padding(1);
            groupBox32.Size = new Size(879, 648);
            groupBox32.TabIndex = 0;
            groupBox32.TabStop = false;
            groupBox32.Tag = "anchor_full_fill";
            groupBox32.Text = "系统配置";
            ClickTurnImageConv.AutoSize = true;
            ClickTurnImageConv.Location = new Point(483, 596);
            ClickTurnImageConv.Name = "ClickTurnImageConv";
            ClickTurnImageConv.Size = new Size(215, 12);
            ClickTurnImageConv.TabIndex = 18;
            ClickTurnImageConv.TabStop = true;
            ClickTurnImageConv.Text = "点击前往[图片格式转换]可转换TIF图片";
            ClickTurnImageConv.LinkClicked += new LinkLabelLinkClickedEventHandler(ClickTurnImageConv_LinkClicked);
            groupBox40.Controls.Add(votedataview);
            groupBox40.Location = new Point(193, 59);
            groupBox40.Margin = new Padding(1);
            groupBox40.Name = "groupBox40";
            groupBox40.Padding = new Padding(1);
            groupBox40.Size = new Size(671, 325);
            groupBox40.TabIndex = 10;
            groupBox40.TabStop = false;
            groupBox40.Tag = "anchor_full_fill";
            groupBox40.Text = "选票模板信息概览";
            votedataview.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            votedataview.Location = new Point(4, 17);
            votedataview.Margin = new Padding(1);
            votedataview.Name = "votedataview";
            votedataview.RowHeadersWidth = 62;
            votedataview.RowTemplate.Height = 30;
            votedataview.Size = new Size(663, 297);
            votedataview.TabIndex = 0;
            votedataview.Tag = "";
            linkLabel6.AutoSize = true;
            linkLabel6.ImeMode = ImeMode.NoControl;
            linkLabel6.Location = new Point(197, 596);
            linkLabel6.Margin = new Padding(1, 0, 1, 0);
            linkLabel6.Name = "linkLabel6";
            linkLabel6.Size = new Size(281, 12);
            linkLabel6.TabIndex = 17;
            linkLabel6.TabStop = true;
            linkLabel6.Tag = "anchor_left_bottom";
            linkLabel6.Text = "功能需要AccessDataBaseEngine组件，点击前往下载";
            linkLabel6.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel6_LinkClicked);
            groupBox33.Controls.Add(ResetMssItemColumn);
            groupBox33.Controls.Add(ChangeMssItemColumn);
            groupBox33.Controls.Add(votepageIndexCombox);
            groupBox33.Controls.Add(votepage_type_combox);
            groupBox33.Controls.Add(label105);
            groupBox33.Controls.Add(label95);
            groupBox33.Controls.Add(voteindex);
            groupBox33.Controls.Add(label78);
            groupBox33.Controls.Add(votename);
            groupBox33.Controls.Add(label77);
            groupBox33.Controls.Add(label76);
            groupBox33.Controls.Add(voteid);
            groupBox33.Location = new Point(7, 59);
            groupBox33.Margin = new Padding(1);
            groupBox33.Name = "groupBox33";
            groupBox33.Padding = new Padding(1);
            groupBox33.Size = new Size(184, 219);
            groupBox33.TabIndex = 9;
            groupBox33.TabStop = false;
            groupBox33.Text = "参数设置";
            ResetMssItemColumn.AutoSize = true;
            ResetMssItemColumn.ForeColor = Color.Red;
            ResetMssItemColumn.Location = new Point(9, 195);
            ResetMssItemColumn.Name = "ResetMssItemColumn";
            ResetMssItemColumn.Size = new Size(156, 16);
            ResetMssItemColumn.TabIndex = 18;
            ResetMssItemColumn.Text = "恢复项目列字段结构长度";
            MainToolsTip.SetToolTip(ResetMssItemColumn, "*【功能处于测试阶段，谨慎使用】此功能可将数据包内和项目名称（候选人姓名）相关的字段长度重置为初始化状态\r\n");
            ResetMssItemColumn.UseVisualStyleBackColor = true;
            ResetMssItemColumn.CheckedChanged += new EventHandler(ResetMssItemColumn_CheckedChanged);
            ChangeMssItemColumn.AutoSize = true;
            ChangeMssItemColumn.ForeColor = Color.Red;
            ChangeMssItemColumn.Location = new Point(9, 173);
            ChangeMssItemColumn.Name = "ChangeMssItemColumn";
            ChangeMssItemColumn.Size = new Size(156, 16);
            ChangeMssItemColumn.TabIndex = 17;
            ChangeMssItemColumn.Text = "修改项目列字段结构长度";
            MainToolsTip.SetToolTip(ChangeMssItemColumn, "*【功能处于测试阶段，谨慎使用】此功能可将数据包内和项目名称（候选人姓名）相关的字段长度修改为长文本类型（理论可存放无限长数据）\r\n");
            ChangeMssItemColumn.UseVisualStyleBackColor = true;
            ChangeMssItemColumn.CheckedChanged += new EventHandler(ChangeMssItemColumn_CheckedChanged);
            votepageIndexCombox.FormattingEnabled = true;
            votepageIndexCombox.Location = new Point(61, 83);
            votepageIndexCombox.Margin = new Padding(1);
            votepageIndexCombox.Name = "votepageIndexCombox";
            votepageIndexCombox.Size = new Size(120, 24);
            votepageIndexCombox.TabIndex = 11;
            votepage_type_combox.FormattingEnabled = true;
            votepage_type_combox.Location = new Point(61, 140);
            votepage_type_combox.Margin = new Padding(1);
            votepage_type_combox.Name = "votepage_type_combox";
            votepage_type_combox.Size = new Size(120, 24);
            votepage_type_combox.TabIndex = 16;
            label105.AutoSize = true;
            label105.ImeMode = ImeMode.NoControl;
            label105.Location = new Point(4, 143);
            label105.Margin = new Padding(1, 0, 1, 0);
            label105.Name = "label105";
            label105.Size = new Size(53, 12);
            label105.TabIndex = 15;
            label105.Text = "选框类型";
            label95.AutoSize = true;
            label95.ImeMode = ImeMode.NoControl;
            label95.Location = new Point(4, 85);
            label95.Margin = new Padding(1, 0, 1, 0);
            label95.Name = "label95";
            label95.Size = new Size(53, 12);
            label95.TabIndex = 13;
            label95.Text = "选票页面";
            voteindex.Location = new Point(61, 111);
            voteindex.Margin = new Padding(1);
            voteindex.MaxLength = 2;
            voteindex.Name = "voteindex";
            voteindex.Size = new Size(120, 21);
            voteindex.TabIndex = 12;
            voteindex.Text = "1";
            label78.AutoSize = true;
            label78.ImeMode = ImeMode.NoControl;
            label78.Location = new Point(4, 115);
            label78.Margin = new Padding(1, 0, 1, 0);
            label78.Name = "label78";
            label78.Size = new Size(53, 12);
            label78.TabIndex = 11;
            label78.Text = "选票编码";
            votename.Location = new Point(61, 49);
            votename.Margin = new Padding(1);
            votename.MaxLength = 50;
            votename.Name = "votename";
            votename.Size = new Size(120, 21);
            votename.TabIndex = 10;
            label77.AutoSize = true;
            label77.ImeMode = ImeMode.NoControl;
            label77.Location = new Point(4, 55);
            label77.Margin = new Padding(1, 0, 1, 0);
            label77.Name = "label77";
            label77.Size = new Size(53, 12);
            label77.TabIndex = 9;
            label77.Text = "选票名称";
            label76.AutoSize = true;
            label76.ImeMode = ImeMode.NoControl;
            label76.Location = new Point(4, 24);
            label76.Margin = new Padding(1, 0, 1, 0);
            label76.Name = "label76";
            label76.Size = new Size(53, 12);
            label76.TabIndex = 7;
            label76.Text = "选票序号";
            voteid.Location = new Point(61, 19);
            voteid.Margin = new Padding(1);
            voteid.MaxLength = 2;
            voteid.Name = "voteid";
            voteid.Size = new Size(120, 21);
            voteid.TabIndex = 8;
            voteid.Text = "1";
            votestatustext.AutoSize = true;
            votestatustext.Font = new Font("宋体", 10.5F);
            votestatustext.ForeColor = Color.Red;
            votestatustext.ImeMode = ImeMode.NoControl;
            votestatustext.Location = new Point(196, 389);
            votestatustext.Margin = new Padding(1, 0, 1, 0);
            votestatustext.Name = "votestatustext";
            votestatustext.Size = new Size(637, 182);
            votestatustext.TabIndex = 6;
            votestatustext.Tag = "anchor_left_bottom";
            votestatustext.Text = resources.GetString("votestatustext.Text");
            StartInsert.ImeMode = ImeMode.NoControl;
            StartInsert.Location = new Point(716, 583);
            StartInsert.Margin = new Padding(1);
            StartInsert.Name = "StartInsert";
            StartInsert.Size = new Size(149, 39);
            StartInsert.TabIndex = 5;
            StartInsert.Tag = "anchor_right_bottom";
            StartInsert.Text = "开始执行";
            StartInsert.UseVisualStyleBackColor = true;
            StartInsert.Click += new EventHandler(StartInsert_Click);
            SelectVotePic.ImeMode = ImeMode.NoControl;
            SelectVotePic.Location = new Point(4, 583);
            SelectVotePic.Margin = new Padding(1);
            SelectVotePic.Name = "SelectVotePic";
            SelectVotePic.Size = new Size(149, 39);
            SelectVotePic.TabIndex = 4;
            SelectVotePic.Tag = "anchor_left_bottom";
            SelectVotePic.Text = "选择模板图片...";
            SelectVotePic.UseVisualStyleBackColor = true;
            SelectVotePic.Click += new EventHandler(SelectVotePic_Click);
            VotePicture.BorderStyle = BorderStyle.Fixed3D;
            VotePicture.ImeMode = ImeMode.NoControl;
            VotePicture.Location = new Point(7, 280);
            VotePicture.Margin = new Padding(1);
            VotePicture.Name = "VotePicture";
            VotePicture.Size = new Size(185, 296);
            VotePicture.SizeMode = PictureBoxSizeMode.StretchImage;
            VotePicture.TabIndex = 3;
            VotePicture.TabStop = false;
            VotePicture.Tag = "anchor_top_left_bottom";
            SelectMss3.ImeMode = ImeMode.NoControl;
            SelectMss3.Location = new Point(701, 25);
            SelectMss3.Margin = new Padding(1);
            SelectMss3.Name = "SelectMss3";
            SelectMss3.Size = new Size(152, 22);
            SelectMss3.TabIndex = 2;
            SelectMss3.Tag = "anchor_right_top";
            SelectMss3.Text = "加载MSS3数据库文件...";
            SelectMss3.UseVisualStyleBackColor = true;
            SelectMss3.Click += new EventHandler(SelectMss3_Click);
            Mss3Path.Location = new Point(37, 25);
            Mss3Path.Margin = new Padding(1);
            Mss3Path.Name = "Mss3Path";
            Mss3Path.ReadOnly = true;
            Mss3Path.Size = new Size(661, 21);
            Mss3Path.TabIndex = 1;
            Mss3Path.Tag = "anchor_top_left_right";
            label75.AutoSize = true;
            label75.ImeMode = ImeMode.NoControl;
            label75.Location = new Point(4, 28);
            label75.Margin = new Padding(1, 0, 1, 0);
            label75.Name = "label75";
            label75.Size = new Size(29, 12);
            label75.TabIndex = 0;
            label75.Text = "路径";
            // 
            // TabPage_39
            // 
            TabPage_39.Controls.Add(pictureBox8);
            TabPage_39.Controls.Add(label167);
            TabPage_39.Controls.Add(label166);
            TabPage_39.Controls.Add(pictureBox7);
            TabPage_39.Controls.Add(SingleDocumentConfigGroupBox);
            TabPage_39.Controls.Add(groupBox54);
            TabPage_39.Location = new Point(4, 124);
            TabPage_39.Margin = new Padding(1);
            TabPage_39.Name = "TabPage_39";
            TabPage_39.Padding = new Padding(1);
            TabPage_39.Size = new Size(882, 648);
            TabPage_39.TabIndex = 38;
            TabPage_39.Text = "单人表生成";
            TabPage_39.UseVisualStyleBackColor = true;
            // 
            // pictureBox8
            // 
            pictureBox8.Image = Resources.QQ截图20240115183157;
            pictureBox8.ImeMode = ImeMode.NoControl;
            pictureBox8.Location = new Point(635, 315);
            pictureBox8.Margin = new Padding(1);
            pictureBox8.Name = "pictureBox8";
            pictureBox8.Size = new Size(245, 237);
            pictureBox8.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox8.TabIndex = 5;
            pictureBox8.TabStop = false;
            pictureBox8.Tag = "anchor_right";
            // 
            // label167
            // 
            label167.AutoSize = true;
            label167.Font = new Font("宋体", 10.5F);
            label167.ForeColor = Color.DarkMagenta;
            label167.ImeMode = ImeMode.NoControl;
            label167.Location = new Point(635, 291);
            label167.Margin = new Padding(1, 0, 1, 0);
            label167.Name = "label167";
            label167.Size = new Size(245, 14);
            label167.TabIndex = 4;
            label167.Tag = "anchor_right";
            label167.Text = "[WORD2013之前版本设置可选文字图例]";
            // 
            // label166
            // 
            label166.AutoSize = true;
            label166.Font = new Font("宋体", 10.5F);
            label166.ForeColor = Color.Tomato;
            label166.ImeMode = ImeMode.NoControl;
            label166.Location = new Point(635, 15);
            label166.Margin = new Padding(1, 0, 1, 0);
            label166.Name = "label166";
            label166.Size = new Size(245, 14);
            label166.TabIndex = 3;
            label166.Tag = "anchor_right_top";
            label166.Text = "[WORD2013之后版本设置可选文字图例]";
            // 
            // pictureBox7
            // 
            pictureBox7.Image = Resources.A;
            pictureBox7.ImeMode = ImeMode.NoControl;
            pictureBox7.Location = new Point(635, 37);
            pictureBox7.Margin = new Padding(1);
            pictureBox7.Name = "pictureBox7";
            pictureBox7.Size = new Size(245, 235);
            pictureBox7.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox7.TabIndex = 2;
            pictureBox7.TabStop = false;
            pictureBox7.Tag = "anchor_right_top";
            // 
            // SingleDocumentConfigGroupBox
            // 
            SingleDocumentConfigGroupBox.Controls.Add(pictureBox10);
            SingleDocumentConfigGroupBox.Controls.Add(SignDocumentProgress);
            SingleDocumentConfigGroupBox.Controls.Add(groupBox55);
            SingleDocumentConfigGroupBox.Controls.Add(SignDocumentReplaceStart);
            SingleDocumentConfigGroupBox.Controls.Add(groupBox58);
            SingleDocumentConfigGroupBox.Location = new Point(4, 101);
            SingleDocumentConfigGroupBox.Margin = new Padding(1);
            SingleDocumentConfigGroupBox.Name = "SingleDocumentConfigGroupBox";
            SingleDocumentConfigGroupBox.Padding = new Padding(1);
            SingleDocumentConfigGroupBox.Size = new Size(627, 451);
            SingleDocumentConfigGroupBox.TabIndex = 1;
            SingleDocumentConfigGroupBox.TabStop = false;
            SingleDocumentConfigGroupBox.Tag = "anchor_full_fill";
            SingleDocumentConfigGroupBox.Text = "单人表生成参数配置";
            // 
            // pictureBox10
            // 
            pictureBox10.Image = Resources.红温;
            pictureBox10.Location = new Point(9, 334);
            pictureBox10.Name = "pictureBox10";
            pictureBox10.Size = new Size(83, 69);
            pictureBox10.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox10.TabIndex = 11;
            pictureBox10.TabStop = false;
            // 
            // SignDocumentProgress
            // 
            SignDocumentProgress.ImeMode = ImeMode.NoControl;
            SignDocumentProgress.Location = new Point(9, 407);
            SignDocumentProgress.Margin = new Padding(1);
            SignDocumentProgress.Name = "SignDocumentProgress";
            SignDocumentProgress.Size = new Size(500, 29);
            SignDocumentProgress.TabIndex = 10;
            SignDocumentProgress.Tag = "anchor_bottom_left_right";
            // 
            // groupBox55
            // 
            groupBox55.Controls.Add(SignDocumentUseOnlyNumber);
            groupBox55.Controls.Add(SignDocumentUsePersonNumber);
            groupBox55.Controls.Add(SignDocumentUseOnlyPageNumber);
            groupBox55.Controls.Add(SignDocumentFileEndName);
            groupBox55.Controls.Add(label162);
            groupBox55.Controls.Add(label160);
            groupBox55.Controls.Add(SignDocumentNeedCount);
            groupBox55.Controls.Add(SignDocumentPicSourceGroupBox);
            groupBox55.Location = new Point(5, 31);
            groupBox55.Margin = new Padding(1);
            groupBox55.Name = "groupBox55";
            groupBox55.Padding = new Padding(1);
            groupBox55.Size = new Size(617, 217);
            groupBox55.TabIndex = 8;
            groupBox55.TabStop = false;
            groupBox55.Tag = "anchor_top_left_right";
            groupBox55.Text = "参数配置";
            // 
            // SignDocumentUseOnlyNumber
            // 
            SignDocumentUseOnlyNumber.AutoSize = true;
            SignDocumentUseOnlyNumber.Checked = true;
            SignDocumentUseOnlyNumber.ImeMode = ImeMode.NoControl;
            SignDocumentUseOnlyNumber.Location = new Point(307, 21);
            SignDocumentUseOnlyNumber.Margin = new Padding(1);
            SignDocumentUseOnlyNumber.Name = "SignDocumentUseOnlyNumber";
            SignDocumentUseOnlyNumber.Size = new Size(89, 16);
            SignDocumentUseOnlyNumber.TabIndex = 20;
            SignDocumentUseOnlyNumber.TabStop = true;
            SignDocumentUseOnlyNumber.Text = "纯数字+后缀";
            MainToolsTip.SetToolTip(SignDocumentUseOnlyNumber, "注：XXX（001测评人）.docx");
            SignDocumentUseOnlyNumber.UseVisualStyleBackColor = true;
            // 
            // SignDocumentUsePersonNumber
            // 
            SignDocumentUsePersonNumber.AutoSize = true;
            SignDocumentUsePersonNumber.ImeMode = ImeMode.NoControl;
            SignDocumentUsePersonNumber.Location = new Point(509, 21);
            SignDocumentUsePersonNumber.Margin = new Padding(1);
            SignDocumentUsePersonNumber.Name = "SignDocumentUsePersonNumber";
            SignDocumentUsePersonNumber.Size = new Size(101, 16);
            SignDocumentUsePersonNumber.TabIndex = 19;
            SignDocumentUsePersonNumber.TabStop = true;
            SignDocumentUsePersonNumber.Text = "第X人作为后缀";
            MainToolsTip.SetToolTip(SignDocumentUsePersonNumber, "注：XXX（第1人）.docx");
            SignDocumentUsePersonNumber.UseVisualStyleBackColor = true;
            // 
            // SignDocumentUseOnlyPageNumber
            // 
            SignDocumentUseOnlyPageNumber.AutoSize = true;
            SignDocumentUseOnlyPageNumber.ImeMode = ImeMode.NoControl;
            SignDocumentUseOnlyPageNumber.Location = new Point(400, 21);
            SignDocumentUseOnlyPageNumber.Margin = new Padding(1);
            SignDocumentUseOnlyPageNumber.Name = "SignDocumentUseOnlyPageNumber";
            SignDocumentUseOnlyPageNumber.Size = new Size(101, 16);
            SignDocumentUseOnlyPageNumber.TabIndex = 18;
            SignDocumentUseOnlyPageNumber.TabStop = true;
            SignDocumentUseOnlyPageNumber.Text = "第X页作为后缀";
            MainToolsTip.SetToolTip(SignDocumentUseOnlyPageNumber, "注：XXX（第1页）.docx");
            SignDocumentUseOnlyPageNumber.UseVisualStyleBackColor = true;
            // 
            // SignDocumentFileEndName
            // 
            SignDocumentFileEndName.Location = new Point(217, 19);
            SignDocumentFileEndName.Margin = new Padding(1);
            SignDocumentFileEndName.Name = "SignDocumentFileEndName";
            SignDocumentFileEndName.Size = new Size(87, 21);
            SignDocumentFileEndName.TabIndex = 5;
            SignDocumentFileEndName.Text = "测评人";
            // 
            // label162
            // 
            label162.AutoSize = true;
            label162.ImeMode = ImeMode.NoControl;
            label162.Location = new Point(137, 23);
            label162.Margin = new Padding(1, 0, 1, 0);
            label162.Name = "label162";
            label162.Size = new Size(77, 12);
            label162.TabIndex = 13;
            label162.Text = "生成名称后缀";
            // 
            // label160
            // 
            label160.AutoSize = true;
            label160.ImeMode = ImeMode.NoControl;
            label160.Location = new Point(4, 23);
            label160.Margin = new Padding(1, 0, 1, 0);
            label160.Name = "label160";
            label160.Size = new Size(53, 12);
            label160.TabIndex = 0;
            label160.Text = "生成份数";
            // 
            // SignDocumentNeedCount
            // 
            SignDocumentNeedCount.Location = new Point(61, 20);
            SignDocumentNeedCount.Margin = new Padding(1);
            SignDocumentNeedCount.Maximum = new decimal(new int[] { 65536, 0, 0, 0 });
            SignDocumentNeedCount.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            SignDocumentNeedCount.Name = "SignDocumentNeedCount";
            SignDocumentNeedCount.Size = new Size(71, 21);
            SignDocumentNeedCount.TabIndex = 7;
            SignDocumentNeedCount.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // SignDocumentPicSourceGroupBox
            // 
            SignDocumentPicSourceGroupBox.Controls.Add(SignDocumentUseEmbedImage);
            SignDocumentPicSourceGroupBox.Controls.Add(SignDocumentUseOutPersonPath);
            SignDocumentPicSourceGroupBox.Controls.Add(SignDocumentUseOutPersonPathTextBox);
            SignDocumentPicSourceGroupBox.Controls.Add(SignDocumentUseOutPersonPathButton);
            SignDocumentPicSourceGroupBox.Controls.Add(label164);
            SignDocumentPicSourceGroupBox.Controls.Add(SignDocumentOnlyUseOnlyImage);
            SignDocumentPicSourceGroupBox.Controls.Add(SignDocumentOnlyUseOnlyImageTextBox);
            SignDocumentPicSourceGroupBox.Controls.Add(SignDocumentOnlyUseOnlyImageButton);
            SignDocumentPicSourceGroupBox.Location = new Point(7, 45);
            SignDocumentPicSourceGroupBox.Margin = new Padding(1);
            SignDocumentPicSourceGroupBox.Name = "SignDocumentPicSourceGroupBox";
            SignDocumentPicSourceGroupBox.Padding = new Padding(1);
            SignDocumentPicSourceGroupBox.Size = new Size(608, 168);
            SignDocumentPicSourceGroupBox.TabIndex = 21;
            SignDocumentPicSourceGroupBox.TabStop = false;
            SignDocumentPicSourceGroupBox.Tag = "";
            SignDocumentPicSourceGroupBox.Text = "设置图片来源";
            // 
            // SignDocumentUseEmbedImage
            // 
            SignDocumentUseEmbedImage.AutoSize = true;
            SignDocumentUseEmbedImage.Checked = true;
            SignDocumentUseEmbedImage.ImeMode = ImeMode.NoControl;
            SignDocumentUseEmbedImage.Location = new Point(4, 27);
            SignDocumentUseEmbedImage.Margin = new Padding(1);
            SignDocumentUseEmbedImage.Name = "SignDocumentUseEmbedImage";
            SignDocumentUseEmbedImage.Size = new Size(131, 16);
            SignDocumentUseEmbedImage.TabIndex = 8;
            SignDocumentUseEmbedImage.TabStop = true;
            SignDocumentUseEmbedImage.Text = "使用内置单人码图片";
            SignDocumentUseEmbedImage.UseVisualStyleBackColor = true;
            SignDocumentUseEmbedImage.CheckedChanged += new EventHandler(SignDocumentUseEmbedImage_CheckedChanged);
            // 
            // SignDocumentUseOutPersonPath
            // 
            SignDocumentUseOutPersonPath.AutoSize = true;
            SignDocumentUseOutPersonPath.ImeMode = ImeMode.NoControl;
            SignDocumentUseOutPersonPath.Location = new Point(4, 66);
            SignDocumentUseOutPersonPath.Margin = new Padding(1);
            SignDocumentUseOutPersonPath.Name = "SignDocumentUseOutPersonPath";
            SignDocumentUseOutPersonPath.Size = new Size(131, 16);
            SignDocumentUseOutPersonPath.TabIndex = 9;
            SignDocumentUseOutPersonPath.Text = "使用外部单人码目录";
            MainToolsTip.SetToolTip(SignDocumentUseOutPersonPath, "注：\r\n使用该模式时，如果生成份数大于目录内文件数量，将会生成文件内图片数量相同的文档");
            SignDocumentUseOutPersonPath.UseVisualStyleBackColor = true;
            SignDocumentUseOutPersonPath.CheckedChanged += new EventHandler(SignDocumentUseOutPersonPath_CheckedChanged);
            // 
            // SignDocumentUseOutPersonPathTextBox
            // 
            SignDocumentUseOutPersonPathTextBox.Location = new Point(137, 63);
            SignDocumentUseOutPersonPathTextBox.Margin = new Padding(1);
            SignDocumentUseOutPersonPathTextBox.Name = "SignDocumentUseOutPersonPathTextBox";
            SignDocumentUseOutPersonPathTextBox.ReadOnly = true;
            SignDocumentUseOutPersonPathTextBox.Size = new Size(303, 21);
            SignDocumentUseOutPersonPathTextBox.TabIndex = 9;
            SignDocumentUseOutPersonPathTextBox.Tag = "anchor_top_left_right";
            // 
            // SignDocumentUseOutPersonPathButton
            // 
            SignDocumentUseOutPersonPathButton.ImeMode = ImeMode.NoControl;
            SignDocumentUseOutPersonPathButton.Location = new Point(443, 63);
            SignDocumentUseOutPersonPathButton.Margin = new Padding(1);
            SignDocumentUseOutPersonPathButton.Name = "SignDocumentUseOutPersonPathButton";
            SignDocumentUseOutPersonPathButton.Size = new Size(141, 22);
            SignDocumentUseOutPersonPathButton.TabIndex = 9;
            SignDocumentUseOutPersonPathButton.Tag = "anchor_right_top";
            SignDocumentUseOutPersonPathButton.Text = "选择目录...";
            SignDocumentUseOutPersonPathButton.UseVisualStyleBackColor = true;
            SignDocumentUseOutPersonPathButton.Click += new EventHandler(SignDocumentUseOutPersonPathButton_Click);
            // 
            // label164
            // 
            label164.AutoSize = true;
            label164.ForeColor = Color.Crimson;
            label164.ImeMode = ImeMode.NoControl;
            label164.Location = new Point(137, 28);
            label164.Margin = new Padding(1, 0, 1, 0);
            label164.Name = "label164";
            label164.Size = new Size(203, 12);
            label164.TabIndex = 15;
            label164.Text = "[程序内置001-999测评人二维码图片]";
            // 
            // SignDocumentOnlyUseOnlyImage
            // 
            SignDocumentOnlyUseOnlyImage.AutoSize = true;
            SignDocumentOnlyUseOnlyImage.ImeMode = ImeMode.NoControl;
            SignDocumentOnlyUseOnlyImage.Location = new Point(4, 102);
            SignDocumentOnlyUseOnlyImage.Margin = new Padding(1);
            SignDocumentOnlyUseOnlyImage.Name = "SignDocumentOnlyUseOnlyImage";
            SignDocumentOnlyUseOnlyImage.Size = new Size(131, 16);
            SignDocumentOnlyUseOnlyImage.TabIndex = 10;
            SignDocumentOnlyUseOnlyImage.Text = "仅使用单张图片文件";
            SignDocumentOnlyUseOnlyImage.UseVisualStyleBackColor = true;
            SignDocumentOnlyUseOnlyImage.CheckedChanged += new EventHandler(SignDocumentOnlyUseOnlyImage_CheckedChanged);
            // 
            // SignDocumentOnlyUseOnlyImageTextBox
            // 
            SignDocumentOnlyUseOnlyImageTextBox.Location = new Point(137, 99);
            SignDocumentOnlyUseOnlyImageTextBox.Margin = new Padding(1);
            SignDocumentOnlyUseOnlyImageTextBox.Name = "SignDocumentOnlyUseOnlyImageTextBox";
            SignDocumentOnlyUseOnlyImageTextBox.ReadOnly = true;
            SignDocumentOnlyUseOnlyImageTextBox.Size = new Size(303, 21);
            SignDocumentOnlyUseOnlyImageTextBox.TabIndex = 11;
            SignDocumentOnlyUseOnlyImageTextBox.Tag = "anchor_top_left_right";
            // 
            // SignDocumentOnlyUseOnlyImageButton
            // 
            SignDocumentOnlyUseOnlyImageButton.ImeMode = ImeMode.NoControl;
            SignDocumentOnlyUseOnlyImageButton.Location = new Point(443, 99);
            SignDocumentOnlyUseOnlyImageButton.Margin = new Padding(1);
            SignDocumentOnlyUseOnlyImageButton.Name = "SignDocumentOnlyUseOnlyImageButton";
            SignDocumentOnlyUseOnlyImageButton.Size = new Size(141, 22);
            SignDocumentOnlyUseOnlyImageButton.TabIndex = 12;
            SignDocumentOnlyUseOnlyImageButton.Tag = "anchor_right_top";
            SignDocumentOnlyUseOnlyImageButton.Text = "选择文件...";
            SignDocumentOnlyUseOnlyImageButton.UseVisualStyleBackColor = true;
            SignDocumentOnlyUseOnlyImageButton.Click += new EventHandler(SignDocumentOnlyUseOnlyImageButton_Click);
            // 
            // SignDocumentReplaceStart
            // 
            SignDocumentReplaceStart.ImeMode = ImeMode.NoControl;
            SignDocumentReplaceStart.Location = new Point(513, 407);
            SignDocumentReplaceStart.Margin = new Padding(1);
            SignDocumentReplaceStart.Name = "SignDocumentReplaceStart";
            SignDocumentReplaceStart.Size = new Size(108, 27);
            SignDocumentReplaceStart.TabIndex = 6;
            SignDocumentReplaceStart.Tag = "anchor_right_bottom";
            SignDocumentReplaceStart.Text = "开始生成";
            SignDocumentReplaceStart.UseVisualStyleBackColor = true;
            SignDocumentReplaceStart.Click += new EventHandler(SignDocumentReplaceStart_Click);
            // 
            // groupBox58
            // 
            groupBox58.Controls.Add(label161);
            groupBox58.Controls.Add(SignDocumentFileSaveBox);
            groupBox58.Controls.Add(SignDocumentFileSaveButton);
            groupBox58.Location = new Point(5, 253);
            groupBox58.Margin = new Padding(1);
            groupBox58.Name = "groupBox58";
            groupBox58.Padding = new Padding(1);
            groupBox58.Size = new Size(617, 77);
            groupBox58.TabIndex = 9;
            groupBox58.TabStop = false;
            groupBox58.Tag = "";
            groupBox58.Text = "单人表文档保存目录配置";
            // 
            // label161
            // 
            label161.AutoSize = true;
            label161.ImeMode = ImeMode.NoControl;
            label161.Location = new Point(19, 35);
            label161.Margin = new Padding(1, 0, 1, 0);
            label161.Name = "label161";
            label161.Size = new Size(113, 12);
            label161.TabIndex = 2;
            label161.Text = "单人表生成保存目录";
            // 
            // SignDocumentFileSaveBox
            // 
            SignDocumentFileSaveBox.Location = new Point(137, 31);
            SignDocumentFileSaveBox.Margin = new Padding(1);
            SignDocumentFileSaveBox.Name = "SignDocumentFileSaveBox";
            SignDocumentFileSaveBox.ReadOnly = true;
            SignDocumentFileSaveBox.Size = new Size(315, 21);
            SignDocumentFileSaveBox.TabIndex = 3;
            SignDocumentFileSaveBox.Tag = "anchor_top_left_right";
            // 
            // SignDocumentFileSaveButton
            // 
            SignDocumentFileSaveButton.ImeMode = ImeMode.NoControl;
            SignDocumentFileSaveButton.Location = new Point(455, 31);
            SignDocumentFileSaveButton.Margin = new Padding(1);
            SignDocumentFileSaveButton.Name = "SignDocumentFileSaveButton";
            SignDocumentFileSaveButton.Size = new Size(157, 22);
            SignDocumentFileSaveButton.TabIndex = 5;
            SignDocumentFileSaveButton.Tag = "anchor_right_top";
            SignDocumentFileSaveButton.Text = "选择目录...";
            SignDocumentFileSaveButton.UseVisualStyleBackColor = true;
            SignDocumentFileSaveButton.Click += new EventHandler(SignDocumentFileSaveButton_Click);
            // 
            // groupBox54
            // 
            groupBox54.Controls.Add(label165);
            groupBox54.Controls.Add(SingPersonImageAlt);
            groupBox54.Controls.Add(label159);
            groupBox54.Controls.Add(SignPersionDocumentChooseFile);
            groupBox54.Controls.Add(SignPersionDocument);
            groupBox54.Controls.Add(label152);
            groupBox54.Location = new Point(4, 4);
            groupBox54.Margin = new Padding(1);
            groupBox54.Name = "groupBox54";
            groupBox54.Padding = new Padding(1);
            groupBox54.Size = new Size(627, 93);
            groupBox54.TabIndex = 0;
            groupBox54.TabStop = false;
            groupBox54.Tag = "anchor_top_left_right";
            groupBox54.Text = "单人表模板信息";
            // 
            // label165
            // 
            label165.AutoSize = true;
            label165.ForeColor = Color.Crimson;
            label165.ImeMode = ImeMode.NoControl;
            label165.Location = new Point(461, 65);
            label165.Margin = new Padding(1, 0, 1, 0);
            label165.Name = "label165";
            label165.Size = new Size(143, 12);
            label165.TabIndex = 16;
            label165.Tag = "anchor_right_top";
            label165.Text = "[支持多个文字，用@分隔]";
            // 
            // SingPersonImageAlt
            // 
            SingPersonImageAlt.Location = new Point(61, 63);
            SingPersonImageAlt.Margin = new Padding(1);
            SingPersonImageAlt.Name = "SingPersonImageAlt";
            SingPersonImageAlt.Size = new Size(397, 21);
            SingPersonImageAlt.TabIndex = 4;
            SingPersonImageAlt.Tag = "anchor_top_left_right";
            MainToolsTip.SetToolTip(SingPersonImageAlt, "请参考右侧图例设置要替换的图片可选文字信息");
            // 
            // label159
            // 
            label159.AutoSize = true;
            label159.ImeMode = ImeMode.NoControl;
            label159.Location = new Point(4, 67);
            label159.Margin = new Padding(1, 0, 1, 0);
            label159.Name = "label159";
            label159.Size = new Size(53, 12);
            label159.TabIndex = 3;
            label159.Text = "可选文字";
            // 
            // SignPersionDocumentChooseFile
            // 
            SignPersionDocumentChooseFile.ImeMode = ImeMode.NoControl;
            SignPersionDocumentChooseFile.Location = new Point(463, 25);
            SignPersionDocumentChooseFile.Margin = new Padding(1);
            SignPersionDocumentChooseFile.Name = "SignPersionDocumentChooseFile";
            SignPersionDocumentChooseFile.Size = new Size(159, 22);
            SignPersionDocumentChooseFile.TabIndex = 2;
            SignPersionDocumentChooseFile.Tag = "anchor_right_top";
            SignPersionDocumentChooseFile.Text = "选择文件...";
            SignPersionDocumentChooseFile.UseVisualStyleBackColor = true;
            SignPersionDocumentChooseFile.Click += new EventHandler(SignPersionDocumentChooseFile_Click);
            // 
            // SignPersionDocument
            // 
            SignPersionDocument.Location = new Point(61, 27);
            SignPersionDocument.Margin = new Padding(1);
            SignPersionDocument.Name = "SignPersionDocument";
            SignPersionDocument.ReadOnly = true;
            SignPersionDocument.Size = new Size(397, 21);
            SignPersionDocument.TabIndex = 1;
            SignPersionDocument.Tag = "anchor_top_left_right";
            // 
            // label152
            // 
            label152.AutoSize = true;
            label152.ImeMode = ImeMode.NoControl;
            label152.Location = new Point(4, 31);
            label152.Margin = new Padding(1, 0, 1, 0);
            label152.Name = "label152";
            label152.Size = new Size(53, 12);
            label152.TabIndex = 0;
            label152.Text = "模板文件";
            // 
            // TabPage_42
            // 
            TabPage_42.Controls.Add(groupBox70);
            TabPage_42.Location = new Point(4, 124);
            TabPage_42.Name = "TabPage_42";
            TabPage_42.Size = new Size(882, 648);
            TabPage_42.TabIndex = 40;
            TabPage_42.Text = "考评表信息插入";
            TabPage_42.UseVisualStyleBackColor = true;
            // 
            // groupBox70
            // 
            groupBox70.Controls.Add(groupBox71);
            groupBox70.Controls.Add(考评表基本信息);
            groupBox70.Controls.Add(InsertExamTable_SelectExamFile);
            groupBox70.Controls.Add(label219);
            groupBox70.Controls.Add(InsertExam_SelectFilePath);
            groupBox70.Location = new Point(3, 3);
            groupBox70.Name = "groupBox70";
            groupBox70.Size = new Size(860, 649);
            groupBox70.TabIndex = 8;
            groupBox70.TabStop = false;
            groupBox70.Text = "考评表信息快速插入";
            // 
            // groupBox71
            // 
            groupBox71.Controls.Add(label229);
            groupBox71.Controls.Add(label225);
            groupBox71.Controls.Add(groupBox77);
            groupBox71.Controls.Add(groupBox76);
            groupBox71.Controls.Add(groupBox75);
            groupBox71.Controls.Add(InsertExam_RefreshExamInfo);
            groupBox71.Controls.Add(InsertExamItemAndSelctor_StartInsert);
            groupBox71.Controls.Add(MemroyTimerConrolButton);
            groupBox71.Controls.Add(groupBox74);
            groupBox71.Controls.Add(groupBox73);
            groupBox71.Controls.Add(groupBox72);
            groupBox71.Location = new Point(6, 197);
            groupBox71.Name = "groupBox71";
            groupBox71.Size = new Size(843, 432);
            groupBox71.TabIndex = 0;
            groupBox71.TabStop = false;
            groupBox71.Text = "项目和选项设置";
            // 
            // label229
            // 
            label229.AutoSize = true;
            label229.ForeColor = Color.ForestGreen;
            label229.Location = new Point(340, 404);
            label229.Name = "label229";
            label229.Size = new Size(497, 12);
            label229.TabIndex = 24;
            label229.Text = "不支持设置测评主体，建议请自行设置（本功能插入表数据后也建议在考评软件内二次保存）";
            // 
            // label225
            // 
            label225.AutoSize = true;
            label225.ForeColor = Color.RoyalBlue;
            label225.Location = new Point(12, 404);
            label225.Name = "label225";
            label225.Size = new Size(311, 12);
            label225.TabIndex = 23;
            label225.Text = "格式：字母X为占位符，文字部分随意；例：第X项、项目X";
            // 
            // groupBox77
            // 
            groupBox77.Controls.Add(ChangeExamTableNo_OrginTableNewIndex);
            groupBox77.Controls.Add(ChangeExamTableNo_Start);
            groupBox77.Controls.Add(ChangeExamTableNo_OrginTableIndex);
            groupBox77.Controls.Add(ChangeExamTableNo_OrginTableName);
            groupBox77.Controls.Add(label228);
            groupBox77.Controls.Add(label227);
            groupBox77.Controls.Add(label226);
            groupBox77.ForeColor = Color.Red;
            groupBox77.Location = new Point(491, 296);
            groupBox77.Name = "groupBox77";
            groupBox77.Size = new Size(346, 87);
            groupBox77.TabIndex = 22;
            groupBox77.TabStop = false;
            groupBox77.Text = "修改所选考评表排序";
            // 
            // ChangeExamTableNo_OrginTableNewIndex
            // 
            ChangeExamTableNo_OrginTableNewIndex.Location = new Point(191, 54);
            ChangeExamTableNo_OrginTableNewIndex.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            ChangeExamTableNo_OrginTableNewIndex.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            ChangeExamTableNo_OrginTableNewIndex.Name = "ChangeExamTableNo_OrginTableNewIndex";
            ChangeExamTableNo_OrginTableNewIndex.Size = new Size(40, 21);
            ChangeExamTableNo_OrginTableNewIndex.TabIndex = 19;
            ChangeExamTableNo_OrginTableNewIndex.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // ChangeExamTableNo_Start
            // 
            ChangeExamTableNo_Start.ForeColor = Color.Red;
            ChangeExamTableNo_Start.Location = new Point(244, 53);
            ChangeExamTableNo_Start.Name = "ChangeExamTableNo_Start";
            ChangeExamTableNo_Start.Size = new Size(96, 23);
            ChangeExamTableNo_Start.TabIndex = 6;
            ChangeExamTableNo_Start.Text = "执行修改";
            MainToolsTip.SetToolTip(ChangeExamTableNo_Start, "注：\r\n1、表序号不存在：直接修改\r\n2、表序号存在：将原始表序号与修改表序号调换\r\n3、过程中会将所有涉及到考评表的数据进行调换，执行时间和数据量有关\r\n4、由于考评软件查询语句代码的原因，报表中的考评表列表顺序还是原来的顺序");
            ChangeExamTableNo_Start.UseVisualStyleBackColor = true;
            ChangeExamTableNo_Start.Click += new EventHandler(ChangeExamTableNo_Start_Click);
            // 
            // ChangeExamTableNo_OrginTableIndex
            // 
            ChangeExamTableNo_OrginTableIndex.Location = new Point(77, 53);
            ChangeExamTableNo_OrginTableIndex.Name = "ChangeExamTableNo_OrginTableIndex";
            ChangeExamTableNo_OrginTableIndex.ReadOnly = true;
            ChangeExamTableNo_OrginTableIndex.Size = new Size(35, 21);
            ChangeExamTableNo_OrginTableIndex.TabIndex = 4;
            // 
            // ChangeExamTableNo_OrginTableName
            // 
            ChangeExamTableNo_OrginTableName.Location = new Point(77, 20);
            ChangeExamTableNo_OrginTableName.Name = "ChangeExamTableNo_OrginTableName";
            ChangeExamTableNo_OrginTableName.ReadOnly = true;
            ChangeExamTableNo_OrginTableName.Size = new Size(263, 21);
            ChangeExamTableNo_OrginTableName.TabIndex = 3;
            // 
            // label228
            // 
            label228.AutoSize = true;
            label228.Location = new Point(119, 59);
            label228.Name = "label228";
            label228.Size = new Size(65, 12);
            label228.TabIndex = 2;
            label228.Text = "修改表序号";
            // 
            // label227
            // 
            label227.AutoSize = true;
            label227.Location = new Point(6, 58);
            label227.Name = "label227";
            label227.Size = new Size(65, 12);
            label227.TabIndex = 1;
            label227.Text = "原始表序号";
            // 
            // label226
            // 
            label226.AutoSize = true;
            label226.Location = new Point(6, 25);
            label226.Name = "label226";
            label226.Size = new Size(65, 12);
            label226.TabIndex = 0;
            label226.Text = "考评表名称";
            // 
            // groupBox76
            // 
            groupBox76.Controls.Add(InsertExam_ProcessTextTip);
            groupBox76.Controls.Add(InsertExam_ProcessProgressBarTip);
            groupBox76.Location = new Point(289, 296);
            groupBox76.Name = "groupBox76";
            groupBox76.Size = new Size(196, 87);
            groupBox76.TabIndex = 21;
            groupBox76.TabStop = false;
            groupBox76.Text = "进度信息";
            // 
            // InsertExam_ProcessTextTip
            // 
            InsertExam_ProcessTextTip.ForeColor = Color.ForestGreen;
            InsertExam_ProcessTextTip.Location = new Point(6, 25);
            InsertExam_ProcessTextTip.Name = "InsertExam_ProcessTextTip";
            InsertExam_ProcessTextTip.ReadOnly = true;
            InsertExam_ProcessTextTip.Size = new Size(184, 21);
            InsertExam_ProcessTextTip.TabIndex = 2;
            InsertExam_ProcessTextTip.Text = "等待操作中...";
            // 
            // InsertExam_ProcessProgressBarTip
            // 
            InsertExam_ProcessProgressBarTip.Location = new Point(6, 52);
            InsertExam_ProcessProgressBarTip.Name = "InsertExam_ProcessProgressBarTip";
            InsertExam_ProcessProgressBarTip.Size = new Size(184, 23);
            InsertExam_ProcessProgressBarTip.TabIndex = 1;
            // 
            // groupBox75
            // 
            groupBox75.Controls.Add(InserExam_BatchCustomFormat_ChinseNum);
            groupBox75.Controls.Add(label223);
            groupBox75.Controls.Add(InserExam_BatchInsertItem);
            groupBox75.Controls.Add(InsertExam_BacthScoreSet);
            groupBox75.Controls.Add(InsertExam_BatchMenuButton);
            groupBox75.Controls.Add(label222);
            groupBox75.Controls.Add(label224);
            groupBox75.Controls.Add(InsertExam_BacthItemName_CustomFormat);
            groupBox75.Location = new Point(6, 296);
            groupBox75.Name = "groupBox75";
            groupBox75.Size = new Size(277, 87);
            groupBox75.TabIndex = 19;
            groupBox75.TabStop = false;
            groupBox75.Text = "批量参数设置";
            // 
            // InserExam_BatchCustomFormat_ChinseNum
            // 
            InserExam_BatchCustomFormat_ChinseNum.AutoSize = true;
            InserExam_BatchCustomFormat_ChinseNum.Location = new Point(142, 55);
            InserExam_BatchCustomFormat_ChinseNum.Name = "InserExam_BatchCustomFormat_ChinseNum";
            InserExam_BatchCustomFormat_ChinseNum.Size = new Size(48, 16);
            InserExam_BatchCustomFormat_ChinseNum.TabIndex = 19;
            InserExam_BatchCustomFormat_ChinseNum.Text = "中文";
            MainToolsTip.SetToolTip(InserExam_BatchCustomFormat_ChinseNum, "注：\r\n勾选时，生成的数据会以中文大写数字显示，例：\r\n第一项、项目十五");
            InserExam_BatchCustomFormat_ChinseNum.UseVisualStyleBackColor = true;
            // 
            // label223
            // 
            label223.AutoSize = true;
            label223.Location = new Point(6, 24);
            label223.Name = "label223";
            label223.Size = new Size(53, 12);
            label223.TabIndex = 14;
            label223.Text = "设置数量";
            // 
            // InserExam_BatchInsertItem
            // 
            InserExam_BatchInsertItem.Location = new Point(65, 20);
        }
}


}
