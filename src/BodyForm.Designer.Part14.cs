using AutoUpdaterDotNET;
using Microsoft.Toolkit.Uwp.Notifications;
using NAudio.Wave;
using Newtonsoft.Json;
#if UNUSED_USINGS // namespaces nothing supplies and nothing here uses (see README)
using QSBasic;
#endif
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Compression;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace DocumentTools
{
    public partial class BodyForm : Form
    {
        //初始化控件
        private void InitializeComponentPart14()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BodyForm));
            this.DownloadFrameWorkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.DownloadFrameWorkLabel.Location = new System.Drawing.Point(175, 81);
            this.DownloadFrameWorkLabel.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.DownloadFrameWorkLabel.Name = "DownloadFrameWorkLabel";
            this.DownloadFrameWorkLabel.Size = new System.Drawing.Size(305, 12);
            this.DownloadFrameWorkLabel.TabIndex = 3;
            this.DownloadFrameWorkLabel.TabStop = true;
            this.DownloadFrameWorkLabel.Text = "点击下载.NetFrameWork 4.8 框架（建议Win7用户下载）";
            this.MainToolsTip.SetToolTip(this.DownloadFrameWorkLabel, "Windows7用户可能安装不成功，请查看原帖安装方法");
            this.DownloadFrameWorkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DownloadFrameWorkLabel_LinkClicked);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(4, 81);
            this.label8.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(167, 12);
            this.label8.TabIndex = 2;
            this.label8.Text = "开发框架：.NetFrameWork 4.8";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(4, 52);
            this.label7.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(179, 12);
            this.label7.TabIndex = 1;
            this.label7.Text = "开发工具：Visual Studio社区版";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(4, 23);
            this.label6.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "开发语言：C#";
            // 
            // ListViewRightMenu
            // 
            this.ListViewRightMenu.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.ListViewRightMenu.Items.AddRange(new ToolStripItem[] {
            this.列表操作ToolStripMenuItem,
            this.文件操作ToolStripMenuItem,
            this.获取PDF文件版本信息ToolStripMenuItem});
            this.ListViewRightMenu.Name = "contextMenuStrip1";
            this.ListViewRightMenu.Size = new Size(157, 94);
            // 
            // 列表操作ToolStripMenuItem
            // 
            this.列表操作ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.删除本项ToolStripMenuItem,
            this.清空列表ToolStripMenuItem});
            this.列表操作ToolStripMenuItem.Image = ((Image)(resources.GetObject("列表操作ToolStripMenuItem.Image")));
            this.列表操作ToolStripMenuItem.Name = "列表操作ToolStripMenuItem";
            this.列表操作ToolStripMenuItem.Size = new Size(156, 30);
            this.列表操作ToolStripMenuItem.Text = "列表操作";
            // 
            // 删除本项ToolStripMenuItem
            // 
            this.删除本项ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.Remove;
            this.删除本项ToolStripMenuItem.Name = "删除本项ToolStripMenuItem";
            this.删除本项ToolStripMenuItem.Size = new Size(124, 22);
            this.删除本项ToolStripMenuItem.Text = "删除本项";
            this.删除本项ToolStripMenuItem.Click += new System.EventHandler(this.删除本项ToolStripMenuItem_Click);
            // 
            // 清空列表ToolStripMenuItem
            // 
            this.清空列表ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.Clear;
            this.清空列表ToolStripMenuItem.Name = "清空列表ToolStripMenuItem";
            this.清空列表ToolStripMenuItem.Size = new Size(124, 22);
            this.清空列表ToolStripMenuItem.Text = "清空列表";
            this.清空列表ToolStripMenuItem.Click += new System.EventHandler(this.清空列表ToolStripMenuItem_Click);
            // 
            // 文件操作ToolStripMenuItem
            // 
            this.文件操作ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.打开源文件目录ToolStripMenuItem,
            this.打开源文件ToolStripMenuItem,
            this.打开转换后目录ToolStripMenuItem,
            this.打开转换后文件ToolStripMenuItem});
            this.文件操作ToolStripMenuItem.Image = ((Image)(resources.GetObject("文件操作ToolStripMenuItem.Image")));
            this.文件操作ToolStripMenuItem.Name = "文件操作ToolStripMenuItem";
            this.文件操作ToolStripMenuItem.Size = new Size(156, 30);
            this.文件操作ToolStripMenuItem.Text = "文件操作";
            // 
            // 打开源文件目录ToolStripMenuItem
            // 
            this.打开源文件目录ToolStripMenuItem.Image = ((Image)(resources.GetObject("打开源文件目录ToolStripMenuItem.Image")));
            this.打开源文件目录ToolStripMenuItem.Name = "打开源文件目录ToolStripMenuItem";
            this.打开源文件目录ToolStripMenuItem.Size = new Size(160, 22);
            this.打开源文件目录ToolStripMenuItem.Text = "打开源文件目录";
            this.打开源文件目录ToolStripMenuItem.Click += new System.EventHandler(this.打开源文件目录ToolStripMenuItem_Click);
            // 
            // 打开源文件ToolStripMenuItem
            // 
            this.打开源文件ToolStripMenuItem.Image = ((Image)(resources.GetObject("打开源文件ToolStripMenuItem.Image")));
            this.打开源文件ToolStripMenuItem.Name = "打开源文件ToolStripMenuItem";
            this.打开源文件ToolStripMenuItem.Size = new Size(160, 22);
            this.打开源文件ToolStripMenuItem.Text = "打开源文件";
            this.打开源文件ToolStripMenuItem.Click += new System.EventHandler(this.打开源文件ToolStripMenuItem_Click);
            // 
            // 打开转换后目录ToolStripMenuItem
            // 
            this.打开转换后目录ToolStripMenuItem.Image = ((Image)(resources.GetObject("打开转换后目录ToolStripMenuItem.Image")));
            this.打开转换后目录ToolStripMenuItem.Name = "打开转换后目录ToolStripMenuItem";
            this.打开转换后目录ToolStripMenuItem.Size = new Size(160, 22);
            this.打开转换后目录ToolStripMenuItem.Text = "打开转换后目录";
            this.打开转换后目录ToolStripMenuItem.Click += new System.EventHandler(this.打开转换后目录ToolStripMenuItem_Click);
            // 
            // 打开转换后文件ToolStripMenuItem
            // 
            this.打开转换后文件ToolStripMenuItem.Image = ((Image)(resources.GetObject("打开转换后文件ToolStripMenuItem.Image")));
            this.打开转换后文件ToolStripMenuItem.Name = "打开转换后文件ToolStripMenuItem";
            this.打开转换后文件ToolStripMenuItem.Size = new Size(160, 22);
            this.打开转换后文件ToolStripMenuItem.Text = "打开转换后文件";
            this.打开转换后文件ToolStripMenuItem.Click += new System.EventHandler(this.打开转换后文件ToolStripMenuItem_Click);
            // 
            // 获取PDF文件版本信息ToolStripMenuItem
            // 
            this.获取PDF文件版本信息ToolStripMenuItem.Image = ((Image)(resources.GetObject("获取PDF文件版本信息ToolStripMenuItem.Image")));
            this.获取PDF文件版本信息ToolStripMenuItem.Name = "获取PDF文件版本信息ToolStripMenuItem";
            this.获取PDF文件版本信息ToolStripMenuItem.Size = new Size(156, 30);
            this.获取PDF文件版本信息ToolStripMenuItem.Text = "获取文件信息";
            this.获取PDF文件版本信息ToolStripMenuItem.Click += new System.EventHandler(this.获取PDF文件版本信息ToolStripMenuItem_Click);
            // 
            // MemoryTimer
            // 
            this.MemoryTimer.Enabled = true;
            this.MemoryTimer.Interval = 1000;
            this.MemoryTimer.Tick += new System.EventHandler(this.MemoryTimer_Tick);
            // 
            // TreeViewContentMenu
            // 
            this.TreeViewContentMenu.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.TreeViewContentMenu.Items.AddRange(new ToolStripItem[] {
            this.展开折叠本节点全部ToolStripMenuItem,
            this.折叠本节点全部内容ToolStripMenuItem,
            this.展开折叠全部节点ToolStripMenuItem,
            this.折叠全部节点ToolStripMenuItem,
            this.打开文件ToolStripMenuItem});
            this.TreeViewContentMenu.Name = "TreeViewContentMenu";
            this.TreeViewContentMenu.Size = new Size(193, 154);
            // 
            // 展开折叠本节点全部ToolStripMenuItem
            // 
            this.展开折叠本节点全部ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.展开;
            this.展开折叠本节点全部ToolStripMenuItem.Name = "展开折叠本节点全部ToolStripMenuItem";
            this.展开折叠本节点全部ToolStripMenuItem.Size = new Size(192, 30);
            this.展开折叠本节点全部ToolStripMenuItem.Text = "展开本节点全部内容";
            this.展开折叠本节点全部ToolStripMenuItem.Click += new System.EventHandler(this.展开折叠本节点全部ToolStripMenuItem_Click);
            // 
            // 折叠本节点全部内容ToolStripMenuItem
            // 
            this.折叠本节点全部内容ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.默认_折叠;
            this.折叠本节点全部内容ToolStripMenuItem.Name = "折叠本节点全部内容ToolStripMenuItem";
            this.折叠本节点全部内容ToolStripMenuItem.Size = new Size(192, 30);
            this.折叠本节点全部内容ToolStripMenuItem.Text = "折叠本节点全部内容";
            this.折叠本节点全部内容ToolStripMenuItem.Click += new System.EventHandler(this.折叠本节点全部内容ToolStripMenuItem_Click);
            // 
            // 展开折叠全部节点ToolStripMenuItem
            // 
            this.展开折叠全部节点ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.展开__1_;
            this.展开折叠全部节点ToolStripMenuItem.Name = "展开折叠全部节点ToolStripMenuItem";
            this.展开折叠全部节点ToolStripMenuItem.Size = new Size(192, 30);
            this.展开折叠全部节点ToolStripMenuItem.Text = "展开全部节点";
            this.展开折叠全部节点ToolStripMenuItem.Click += new System.EventHandler(this.展开折叠全部节点ToolStripMenuItem_Click);
            // 
            // 折叠全部节点ToolStripMenuItem
            // 
            this.折叠全部节点ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.折叠;
            this.折叠全部节点ToolStripMenuItem.Name = "折叠全部节点ToolStripMenuItem";
            this.折叠全部节点ToolStripMenuItem.Size = new Size(192, 30);
            this.折叠全部节点ToolStripMenuItem.Text = "折叠全部节点";
            this.折叠全部节点ToolStripMenuItem.Click += new System.EventHandler(this.折叠全部节点ToolStripMenuItem_Click);
            // 
            // 打开文件ToolStripMenuItem
            // 
            this.打开文件ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.文件;
            this.打开文件ToolStripMenuItem.Name = "打开文件ToolStripMenuItem";
            this.打开文件ToolStripMenuItem.Size = new Size(192, 30);
            this.打开文件ToolStripMenuItem.Text = "打开文件";
            this.打开文件ToolStripMenuItem.Click += new System.EventHandler(this.打开文件ToolStripMenuItem_Click);
            // 
            // MainFormError
            // 
            this.MainFormError.ContainerControl = this;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Moccasin;
            this.menuStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.liblist,
            this.软件设置ToolStripMenuItem,
            this.程序更新ToolStripMenuItem,
            this.返回上一个功能ToolStripMenuItem,
            this.跳转到该功能ToolStripMenuItem,
            this.MenuSearchTextBox,
            this.MenuSearchMode});
            this.menuStrip1.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new Padding(0);
            this.menuStrip1.Size = new Size(890, 28);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // liblist
            // 
            this.liblist.DropDownItems.AddRange(new ToolStripItem[] {
            this.wORD功能ToolStripMenuItem,
            this.eXCEL功能ToolStripMenuItem,
            this.pPT功能ToolStripMenuItem,
            this.pDF功能ToolStripMenuItem,
            this.ePUB功能ToolStripMenuItem,
            this.hTML功能ToolStripMenuItem,
            this.拆分合并功能ToolStripMenuItem,
            this.压缩功能ToolStripMenuItem,
            this.图片功能ToolStripMenuItem,
            this.sYX功能ToolStripMenuItem,
            this.其他功能ToolStripMenuItem,
            this.系统工具ToolStripMenuItem,
            this.关于软件ToolStripMenuItem});
            this.liblist.Image = global::DocumentTools.Properties.Resources.功能;
            this.liblist.Name = "liblist";
            this.liblist.Size = new Size(92, 28);
            this.liblist.Text = "功能分类";
            // 
            // wORD功能ToolStripMenuItem
            // 
            this.wORD功能ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.wORD转PDFToolStripMenuItem,
            this.wORD转EXCELToolStripMenuItem,
            this.wORDToolStripMenuItem,
            this.wORD内容批量替换ToolStripMenuItem});
            this.wORD功能ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.word;
            this.wORD功能ToolStripMenuItem.Name = "wORD功能ToolStripMenuItem";
            this.wORD功能ToolStripMenuItem.Size = new Size(153, 22);
            this.wORD功能ToolStripMenuItem.Text = "WORD功能";
            // 
            // wORD转PDFToolStripMenuItem
            // 
            this.wORD转PDFToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.pdf;
            this.wORD转PDFToolStripMenuItem.Name = "wORD转PDFToolStripMenuItem";
            this.wORD转PDFToolStripMenuItem.Size = new Size(187, 22);
            this.wORD转PDFToolStripMenuItem.Text = "WORD转PDF";
            this.wORD转PDFToolStripMenuItem.Click += new System.EventHandler(this.wORD转PDFToolStripMenuItem_Click);
            // 
            // wORD转EXCELToolStripMenuItem
            // 
            this.wORD转EXCELToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.excel;
            this.wORD转EXCELToolStripMenuItem.Name = "wORD转EXCELToolStripMenuItem";
            this.wORD转EXCELToolStripMenuItem.Size = new Size(187, 22);
            this.wORD转EXCELToolStripMenuItem.Text = "WORD转EXCEL";
            this.wORD转EXCELToolStripMenuItem.Click += new System.EventHandler(this.wORD转EXCELToolStripMenuItem_Click);
            // 
            // wORDToolStripMenuItem
            // 
            this.wORDToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.Epub_Local_default;
            this.wORDToolStripMenuItem.Name = "wORDToolStripMenuItem";
            this.wORDToolStripMenuItem.Size = new Size(187, 22);
            this.wORDToolStripMenuItem.Text = "WORD转EPUB";
            this.wORDToolStripMenuItem.Click += new System.EventHandler(this.wORDToolStripMenuItem_Click);
            // 
            // wORD内容批量替换ToolStripMenuItem
            // 
            this.wORD内容批量替换ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.查找替换_replace_线;
            this.wORD内容批量替换ToolStripMenuItem.Name = "wORD内容批量替换ToolStripMenuItem";
            this.wORD内容批量替换ToolStripMenuItem.Size = new Size(187, 22);
            this.wORD内容批量替换ToolStripMenuItem.Text = "WORD内容批量替换";
            this.wORD内容批量替换ToolStripMenuItem.Click += new System.EventHandler(this.wORD内容批量替换ToolStripMenuItem_Click);
            // 
            // eXCEL功能ToolStripMenuItem
            // 
            this.eXCEL功能ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.eXCEL转PDFToolStripMenuItem,
            this.eXCEL转WORDToolStripMenuItem,
            this.eXCEL内容批量替换ToolStripMenuItem});
            this.eXCEL功能ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.excel;
            this.eXCEL功能ToolStripMenuItem.Name = "eXCEL功能ToolStripMenuItem";
            this.eXCEL功能ToolStripMenuItem.Size = new Size(153, 22);
            this.eXCEL功能ToolStripMenuItem.Text = "EXCEL功能";
            // 
            // eXCEL转PDFToolStripMenuItem
            // 
            this.eXCEL转PDFToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.pdf;
            this.eXCEL转PDFToolStripMenuItem.Name = "eXCEL转PDFToolStripMenuItem";
            this.eXCEL转PDFToolStripMenuItem.Size = new Size(184, 22);
            this.eXCEL转PDFToolStripMenuItem.Text = "EXCEL转PDF";
            this.eXCEL转PDFToolStripMenuItem.Click += new System.EventHandler(this.eXCEL转PDFToolStripMenuItem_Click);
            // 
            // eXCEL转WORDToolStripMenuItem
            // 
            this.eXCEL转WORDToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.word;
            this.eXCEL转WORDToolStripMenuItem.Name = "eXCEL转WORDToolStripMenuItem";
            this.eXCEL转WORDToolStripMenuItem.Size = new Size(184, 22);
            this.eXCEL转WORDToolStripMenuItem.Text = "EXCEL转WORD";
            this.eXCEL转WORDToolStripMenuItem.Click += new System.EventHandler(this.eXCEL转WORDToolStripMenuItem_Click);
            // 
            // eXCEL内容批量替换ToolStripMenuItem
            // 
            this.eXCEL内容批量替换ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.查找替换_replace_线;
            this.eXCEL内容批量替换ToolStripMenuItem.Name = "eXCEL内容批量替换ToolStripMenuItem";
            this.eXCEL内容批量替换ToolStripMenuItem.Size = new Size(184, 22);
            this.eXCEL内容批量替换ToolStripMenuItem.Text = "EXCEL内容批量替换";
            this.eXCEL内容批量替换ToolStripMenuItem.Click += new System.EventHandler(this.eXCEL内容批量替换ToolStripMenuItem_Click);
            // 
            // pPT功能ToolStripMenuItem
            // 
            this.pPT功能ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.pPT转PDFToolStripMenuItem});
            this.pPT功能ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.ppt;
            this.pPT功能ToolStripMenuItem.Name = "pPT功能ToolStripMenuItem";
            this.pPT功能ToolStripMenuItem.Size = new Size(153, 22);
            this.pPT功能ToolStripMenuItem.Text = "PPT功能";
            // 
            // pPT转PDFToolStripMenuItem
            // 
            this.pPT转PDFToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.pdf;
            this.pPT转PDFToolStripMenuItem.Name = "pPT转PDFToolStripMenuItem";
            this.pPT转PDFToolStripMenuItem.Size = new Size(131, 22);
            this.pPT转PDFToolStripMenuItem.Text = "PPT转PDF";
            this.pPT转PDFToolStripMenuItem.Click += new System.EventHandler(this.pPT转PDFToolStripMenuItem_Click);
            // 
            // pDF功能ToolStripMenuItem
            // 
            this.pDF功能ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.pDF转EXCELToolStripMenuItem,
            this.pDFToolStripMenuItem,
            this.pDF转PPTToolStripMenuItem,
            this.添加PDF水印ToolStripMenuItem,
            this.移除PDF水印ToolStripMenuItem,
            this.pDF版本转换ToolStripMenuItem});
            this.pDF功能ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.pdf;
            this.pDF功能ToolStripMenuItem.Name = "pDF功能ToolStripMenuItem";
            this.pDF功能ToolStripMenuItem.Size = new Size(153, 22);
            this.pDF功能ToolStripMenuItem.Text = "PDF功能";
            // 
            // pDF转EXCELToolStripMenuItem
            // 
            this.pDF转EXCELToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.word;
            this.pDF转EXCELToolStripMenuItem.Name = "pDF转EXCELToolStripMenuItem";
            this.pDF转EXCELToolStripMenuItem.Size = new Size(149, 22);
            this.pDF转EXCELToolStripMenuItem.Text = "PDF转WORD";
            this.pDF转EXCELToolStripMenuItem.Click += new System.EventHandler(this.pDF转EXCELToolStripMenuItem_Click);
            // 
            // pDFToolStripMenuItem
            // 
            this.pDFToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.excel;
            this.pDFToolStripMenuItem.Name = "pDFToolStripMenuItem";
            this.pDFToolStripMenuItem.Size = new Size(149, 22);
            this.pDFToolStripMenuItem.Text = "PDF转EXCEL";
            this.pDFToolStripMenuItem.Click += new System.EventHandler(this.pDFToolStripMenuItem_Click);
            // 
            // pDF转PPTToolStripMenuItem
            // 
            this.pDF转PPTToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.ppt;
            this.pDF转PPTToolStripMenuItem.Name = "pDF转PPTToolStripMenuItem";
            this.pDF转PPTToolStripMenuItem.Size = new Size(149, 22);
            this.pDF转PPTToolStripMenuItem.Text = "PDF转PPT";
            this.pDF转PPTToolStripMenuItem.Click += new System.EventHandler(this.pDF转PPTToolStripMenuItem_Click);
            // 
            // 添加PDF水印ToolStripMenuItem
            // 
            this.添加PDF水印ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.水印;
            this.添加PDF水印ToolStripMenuItem.Name = "添加PDF水印ToolStripMenuItem";
            this.添加PDF水印ToolStripMenuItem.Size = new Size(149, 22);
            this.添加PDF水印ToolStripMenuItem.Text = "添加PDF水印";
            this.添加PDF水印ToolStripMenuItem.Click += new System.EventHandler(this.添加PDF水印ToolStripMenuItem_Click);
            // 
            // 移除PDF水印ToolStripMenuItem
            // 
            this.移除PDF水印ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.去水印;
            this.移除PDF水印ToolStripMenuItem.Name = "移除PDF水印ToolStripMenuItem";
            this.移除PDF水印ToolStripMenuItem.Size = new Size(149, 22);
            this.移除PDF水印ToolStripMenuItem.Text = "移除PDF水印";
            this.移除PDF水印ToolStripMenuItem.Click += new System.EventHandler(this.移除PDF水印ToolStripMenuItem_Click);
            // 
            // pDF版本转换ToolStripMenuItem
            // 
            this.pDF版本转换ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.pdf;
            this.pDF版本转换ToolStripMenuItem.Name = "pDF版本转换ToolStripMenuItem";
            this.pDF版本转换ToolStripMenuItem.Size = new Size(149, 22);
            this.pDF版本转换ToolStripMenuItem.Text = "PDF版本转换";
            this.pDF版本转换ToolStripMenuItem.Click += new System.EventHandler(this.pDF版本转换ToolStripMenuItem_Click);
            // 
            // ePUB功能ToolStripMenuItem
            // 
            this.ePUB功能ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.ePUB转WORDToolStripMenuItem,
            this.ePUB转PDFToolStripMenuItem});
            this.ePUB功能ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.Epub_Local_default;
            this.ePUB功能ToolStripMenuItem.Name = "ePUB功能ToolStripMenuItem";
            this.ePUB功能ToolStripMenuItem.Size = new Size(153, 22);
            this.ePUB功能ToolStripMenuItem.Text = "EPUB功能";
            // 
            // ePUB转WORDToolStripMenuItem
            // 
            this.ePUB转WORDToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.word;
            this.ePUB转WORDToolStripMenuItem.Name = "ePUB转WORDToolStripMenuItem";
            this.ePUB转WORDToolStripMenuItem.Size = new Size(158, 22);
            this.ePUB转WORDToolStripMenuItem.Text = "EPUB转WORD";
            this.ePUB转WORDToolStripMenuItem.Click += new System.EventHandler(this.ePUB转WORDToolStripMenuItem_Click);
            // 
            // ePUB转PDFToolStripMenuItem
            // 
            this.ePUB转PDFToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.pdf;
            this.ePUB转PDFToolStripMenuItem.Name = "ePUB转PDFToolStripMenuItem";
            this.ePUB转PDFToolStripMenuItem.Size = new Size(158, 22);
            this.ePUB转PDFToolStripMenuItem.Text = "EPUB转PDF";
            this.ePUB转PDFToolStripMenuItem.Click += new System.EventHandler(this.ePUB转PDFToolStripMenuItem_Click);
            // 
            // hTML功能ToolStripMenuItem
            // 
            this.hTML功能ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.hTML转PDFToolStripMenuItem});
            this.hTML功能ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.html;
            this.hTML功能ToolStripMenuItem.Name = "hTML功能ToolStripMenuItem";
            this.hTML功能ToolStripMenuItem.Size = new Size(153, 22);
            this.hTML功能ToolStripMenuItem.Text = "HTML功能";
            // 
            // hTML转PDFToolStripMenuItem
            // 
            this.hTML转PDFToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.pdf;
            this.hTML转PDFToolStripMenuItem.Name = "hTML转PDFToolStripMenuItem";
            this.hTML转PDFToolStripMenuItem.Size = new Size(144, 22);
            this.hTML转PDFToolStripMenuItem.Text = "HTML转PDF";
            this.hTML转PDFToolStripMenuItem.Click += new System.EventHandler(this.hTML转PDFToolStripMenuItem_Click);
            // 
            // 拆分合并功能ToolStripMenuItem
            // 
            this.拆分合并功能ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.拆分WORDToolStripMenuItem,
            this.拆分PDFToolStripMenuItem,
            this.合并WORDToolStripMenuItem,
            this.合并PDFToolStripMenuItem,
            this.拆分PPTToolStripMenuItem});
            this.拆分合并功能ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.拆分;
            this.拆分合并功能ToolStripMenuItem.Name = "拆分合并功能ToolStripMenuItem";
            this.拆分合并功能ToolStripMenuItem.Size = new Size(153, 22);
            this.拆分合并功能ToolStripMenuItem.Text = "拆分/合并功能";
            // 
            // 拆分WORDToolStripMenuItem
            // 
            this.拆分WORDToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.word;
            this.拆分WORDToolStripMenuItem.Name = "拆分WORDToolStripMenuItem";
            this.拆分WORDToolStripMenuItem.Size = new Size(139, 22);
            this.拆分WORDToolStripMenuItem.Text = "拆分WORD";
            this.拆分WORDToolStripMenuItem.Click += new System.EventHandler(this.拆分WORDToolStripMenuItem_Click);
            // 
            // 拆分PDFToolStripMenuItem
            // 
            this.拆分PDFToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.pdf;
            this.拆分PDFToolStripMenuItem.Name = "拆分PDFToolStripMenuItem";
            this.拆分PDFToolStripMenuItem.Size = new Size(139, 22);
            this.拆分PDFToolStripMenuItem.Text = "拆分PDF";
            this.拆分PDFToolStripMenuItem.Click += new System.EventHandler(this.拆分PDFToolStripMenuItem_Click);
            // 
            // 合并WORDToolStripMenuItem
            // 
            this.合并WORDToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.word;
            this.合并WORDToolStripMenuItem.Name = "合并WORDToolStripMenuItem";
            this.合并WORDToolStripMenuItem.Size = new Size(139, 22);
            this.合并WORDToolStripMenuItem.Text = "合并WORD";
            this.合并WORDToolStripMenuItem.Click += new System.EventHandler(this.合并WORDToolStripMenuItem_Click);
            // 
            // 合并PDFToolStripMenuItem
            // 
            this.合并PDFToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.pdf;
            this.合并PDFToolStripMenuItem.Name = "合并PDFToolStripMenuItem";
            this.合并PDFToolStripMenuItem.Size = new Size(139, 22);
            this.合并PDFToolStripMenuItem.Text = "合并PDF";
            this.合并PDFToolStripMenuItem.Click += new System.EventHandler(this.合并PDFToolStripMenuItem_Click);
            // 
            // 拆分PPTToolStripMenuItem
            // 
            this.拆分PPTToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.ppt;
            this.拆分PPTToolStripMenuItem.Name = "拆分PPTToolStripMenuItem";
            this.拆分PPTToolStripMenuItem.Size = new Size(139, 22);
            this.拆分PPTToolStripMenuItem.Text = "拆分PPT";
            this.拆分PPTToolStripMenuItem.Click += new System.EventHandler(this.拆分PPTToolStripMenuItem_Click);
            // 
            // 压缩功能ToolStripMenuItem
            // 
            this.压缩功能ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.压缩PDFToolStripMenuItem,
            this.压缩图片ToolStripMenuItem});
            this.压缩功能ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.压缩;
            this.压缩功能ToolStripMenuItem.Name = "压缩功能ToolStripMenuItem";
            this.压缩功能ToolStripMenuItem.Size = new Size(153, 22);
            this.压缩功能ToolStripMenuItem.Text = "压缩功能";
            // 
            // 压缩PDFToolStripMenuItem
            // 
            this.压缩PDFToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.pdf;
            this.压缩PDFToolStripMenuItem.Name = "压缩PDFToolStripMenuItem";
            this.压缩PDFToolStripMenuItem.Size = new Size(196, 22);
            this.压缩PDFToolStripMenuItem.Text = "压缩PDF";
            this.压缩PDFToolStripMenuItem.Click += new System.EventHandler(this.压缩PDFToolStripMenuItem_Click);
            // 
            // 压缩图片ToolStripMenuItem
            // 
            this.压缩图片ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.图片;
            this.压缩图片ToolStripMenuItem.Name = "压缩图片ToolStripMenuItem";
            this.压缩图片ToolStripMenuItem.Size = new Size(196, 22);
            this.压缩图片ToolStripMenuItem.Text = "压缩图片（格式转换）";
            this.压缩图片ToolStripMenuItem.Click += new System.EventHandler(this.压缩图片ToolStripMenuItem_Click);
            // 
            // 图片功能ToolStripMenuItem
            // 
            this.图片功能ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.wORDEXCELPDF转图片ToolStripMenuItem,
            this.图片转PDFToolStripMenuItem,
            this.wEBP图片格式转换ToolStripMenuItem});
            this.图片功能ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.图片;
            this.图片功能ToolStripMenuItem.Name = "图片功能ToolStripMenuItem";
            this.图片功能ToolStripMenuItem.Size = new Size(153, 22);
            this.图片功能ToolStripMenuItem.Text = "图片功能";
            // 
            // wORDEXCELPDF转图片ToolStripMenuItem
            // 
            this.wORDEXCELPDF转图片ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.图片;
            this.wORDEXCELPDF转图片ToolStripMenuItem.Name = "wORDEXCELPDF转图片ToolStripMenuItem";
            this.wORDEXCELPDF转图片ToolStripMenuItem.Size = new Size(219, 22);
            this.wORDEXCELPDF转图片ToolStripMenuItem.Text = "WORD/PDF/EXCEL转图片";
            this.wORDEXCELPDF转图片ToolStripMenuItem.Click += new System.EventHandler(this.wORDEXCELPDF转图片ToolStripMenuItem_Click);
            // 
            // 图片转PDFToolStripMenuItem
            // 
            this.图片转PDFToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.pdf;
            this.图片转PDFToolStripMenuItem.Name = "图片转PDFToolStripMenuItem";
            this.图片转PDFToolStripMenuItem.Size = new Size(219, 22);
            this.图片转PDFToolStripMenuItem.Text = "图片转PDF";
            this.图片转PDFToolStripMenuItem.Click += new System.EventHandler(this.图片转PDFToolStripMenuItem_Click);
            // 
            // wEBP图片格式转换ToolStripMenuItem
            // 
            this.wEBP图片格式转换ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.图片;
            this.wEBP图片格式转换ToolStripMenuItem.Name = "wEBP图片格式转换ToolStripMenuItem";
            this.wEBP图片格式转换ToolStripMenuItem.Size = new Size(219, 22);
            this.wEBP图片格式转换ToolStripMenuItem.Text = "WEBP图片格式转换";
            this.wEBP图片格式转换ToolStripMenuItem.Click += new System.EventHandler(this.wEBP图片格式转换ToolStripMenuItem_Click);
            // 
            // sYX功能ToolStripMenuItem
            // 
            this.sYX功能ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.姓名横转竖列ToolStripMenuItem,
            this.特殊二维码校验ToolStripMenuItem,
            this.twain扫描仪调试ToolStripMenuItem,
            this.mSS3模板修改ToolStripMenuItem,
            this.简易二维码生成ToolStripMenuItem,
            this.随机身份证号码生成ToolStripMenuItem,
            this.文件副本生成ToolStripMenuItem,
            this.网卡设置ToolStripMenuItem,
            this.选举报告单样式生成ToolStripMenuItem,
            this.单人表生成ToolStripMenuItem,
            this.考评报表修改ToolStripMenuItem,
            this.考评表信息插入ToolStripMenuItem});
            this.sYX功能ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.云;
            this.sYX功能ToolStripMenuItem.Name = "sYX功能ToolStripMenuItem";
            this.sYX功能ToolStripMenuItem.Size = new Size(153, 22);
            this.sYX功能ToolStripMenuItem.Text = "特殊功能";
            // 
            // 姓名横转竖列ToolStripMenuItem
            // 
            this.姓名横转竖列ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.姓名;
            this.姓名横转竖列ToolStripMenuItem.Name = "姓名横转竖列ToolStripMenuItem";
            this.姓名横转竖列ToolStripMenuItem.Size = new Size(208, 22);
            this.姓名横转竖列ToolStripMenuItem.Text = "姓名横转竖列";
            this.姓名横转竖列ToolStripMenuItem.Click += new System.EventHandler(this.姓名横转竖列ToolStripMenuItem_Click);
            // 
            // 特殊二维码校验ToolStripMenuItem
            // 
            this.特殊二维码校验ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.二维码;
            this.特殊二维码校验ToolStripMenuItem.Name = "特殊二维码校验ToolStripMenuItem";
            this.特殊二维码校验ToolStripMenuItem.Size = new Size(208, 22);
            this.特殊二维码校验ToolStripMenuItem.Text = "特殊二维码校验";
            this.特殊二维码校验ToolStripMenuItem.Click += new System.EventHandler(this.特殊二维码校验ToolStripMenuItem_Click);
            // 
            // twain扫描仪调试ToolStripMenuItem
            // 
            this.twain扫描仪调试ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.扫描仪;
            this.twain扫描仪调试ToolStripMenuItem.Name = "twain扫描仪调试ToolStripMenuItem";
            this.twain扫描仪调试ToolStripMenuItem.Size = new Size(208, 22);
            this.twain扫描仪调试ToolStripMenuItem.Text = "Twain扫描仪调试";
            this.twain扫描仪调试ToolStripMenuItem.Click += new System.EventHandler(this.twain扫描仪调试ToolStripMenuItem_Click);
            // 
            // mSS3模板修改ToolStripMenuItem
            // 
            this.mSS3模板修改ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.access;
            this.mSS3模板修改ToolStripMenuItem.Name = "mSS3模板修改ToolStripMenuItem";
            this.mSS3模板修改ToolStripMenuItem.Size = new Size(208, 22);
            this.mSS3模板修改ToolStripMenuItem.Text = "MSS3模板修改";
            this.mSS3模板修改ToolStripMenuItem.Click += new System.EventHandler(this.mSS3模板修改ToolStripMenuItem_Click);
            // 
            // 简易二维码生成ToolStripMenuItem
            // 
            this.简易二维码生成ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.二维码__1_;
            this.简易二维码生成ToolStripMenuItem.Name = "简易二维码生成ToolStripMenuItem";
            this.简易二维码生成ToolStripMenuItem.Size = new Size(208, 22);
            this.简易二维码生成ToolStripMenuItem.Text = "简易二维码生成";
            this.简易二维码生成ToolStripMenuItem.Click += new System.EventHandler(this.简易二维码生成ToolStripMenuItem_Click);
            // 
            // 随机身份证号码生成ToolStripMenuItem
            // 
            this.随机身份证号码生成ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.身份证;
            this.随机身份证号码生成ToolStripMenuItem.Name = "随机身份证号码生成ToolStripMenuItem";
            this.随机身份证号码生成ToolStripMenuItem.Size = new Size(208, 22);
            this.随机身份证号码生成ToolStripMenuItem.Text = "身份证号码校验";
            this.随机身份证号码生成ToolStripMenuItem.Click += new System.EventHandler(this.随机身份证号码生成ToolStripMenuItem_Click);
            // 
            // 文件副本生成ToolStripMenuItem
            // 
            this.文件副本生成ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.文件;
            this.文件副本生成ToolStripMenuItem.Name = "文件副本生成ToolStripMenuItem";
            this.文件副本生成ToolStripMenuItem.Size = new Size(208, 22);
            this.文件副本生成ToolStripMenuItem.Text = "补充功能";
            this.文件副本生成ToolStripMenuItem.Click += new System.EventHandler(this.文件副本生成ToolStripMenuItem_Click);
            // 
            // 网卡设置ToolStripMenuItem
            // 
            this.网卡设置ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.接口数据;
            this.网卡设置ToolStripMenuItem.Name = "网卡设置ToolStripMenuItem";
            this.网卡设置ToolStripMenuItem.Size = new Size(208, 22);
            this.网卡设置ToolStripMenuItem.Text = "网卡设置";
            this.网卡设置ToolStripMenuItem.Click += new System.EventHandler(this.网卡设置ToolStripMenuItem_Click);
            // 
            // 选举报告单样式生成ToolStripMenuItem
            // 
            this.选举报告单样式生成ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.报告单;
            this.选举报告单样式生成ToolStripMenuItem.Name = "选举报告单样式生成ToolStripMenuItem";
            this.选举报告单样式生成ToolStripMenuItem.Size = new Size(208, 22);
            this.选举报告单样式生成ToolStripMenuItem.Text = "选举结果报告单样式生成";
            this.选举报告单样式生成ToolStripMenuItem.Click += new System.EventHandler(this.选举报告单样式生成ToolStripMenuItem_Click);
            // 
            // 单人表生成ToolStripMenuItem
            // 
            this.单人表生成ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.word;
            this.单人表生成ToolStripMenuItem.Name = "单人表生成ToolStripMenuItem";
            this.单人表生成ToolStripMenuItem.Size = new Size(208, 22);
            this.单人表生成ToolStripMenuItem.Text = "单人表生成";
            this.单人表生成ToolStripMenuItem.Click += new System.EventHandler(this.单人表生成ToolStripMenuItem_Click);
            // 
            // 考评报表修改ToolStripMenuItem
            // 
            this.考评报表修改ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.文件;
            this.考评报表修改ToolStripMenuItem.Name = "考评报表修改ToolStripMenuItem";
            this.考评报表修改ToolStripMenuItem.Size = new Size(208, 22);
            this.考评报表修改ToolStripMenuItem.Text = "考评报表修改";
            this.考评报表修改ToolStripMenuItem.Click += new System.EventHandler(this.考评报表修改ToolStripMenuItem_Click);
            // 
            // 考评表信息插入ToolStripMenuItem
            // 
            this.考评表信息插入ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.access;
            this.考评表信息插入ToolStripMenuItem.Name = "考评表信息插入ToolStripMenuItem";
            this.考评表信息插入ToolStripMenuItem.Size = new Size(208, 22);
            this.考评表信息插入ToolStripMenuItem.Text = "考评表信息插入";
            this.考评表信息插入ToolStripMenuItem.Click += new System.EventHandler(this.考评表信息插入ToolStripMenuItem_Click);
            // 
            // 其他功能ToolStripMenuItem
            // 
            this.其他功能ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.其他单据;
            this.其他功能ToolStripMenuItem.Name = "其他功能ToolStripMenuItem";
            this.其他功能ToolStripMenuItem.Size = new Size(153, 22);
            this.其他功能ToolStripMenuItem.Text = "其他功能";
            this.其他功能ToolStripMenuItem.Click += new System.EventHandler(this.其他功能ToolStripMenuItem_Click);
            // 
            // 系统工具ToolStripMenuItem
            // 
            this.系统工具ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.系统;
            this.系统工具ToolStripMenuItem.Name = "系统工具ToolStripMenuItem";
            this.系统工具ToolStripMenuItem.Size = new Size(153, 22);
            this.系统工具ToolStripMenuItem.Text = "系统工具";
            this.系统工具ToolStripMenuItem.Click += new System.EventHandler(this.系统工具ToolStripMenuItem_Click);
            // 
            // 关于软件ToolStripMenuItem
            // 
            this.关于软件ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.关于;
            this.关于软件ToolStripMenuItem.Name = "关于软件ToolStripMenuItem";
            this.关于软件ToolStripMenuItem.Size = new Size(153, 22);
            this.关于软件ToolStripMenuItem.Text = "关于软件";
            this.关于软件ToolStripMenuItem.Click += new System.EventHandler(this.关于软件ToolStripMenuItem_Click);
            // 
            // 软件设置ToolStripMenuItem
            // 
            this.软件设置ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.menu_start_page_index,
            this.menu_tabpage_heighlight,
            this.menu_tabpage_icon,
            this.menu_confirm_dialog,
            this.menu_listview_height,
            this.menu_listview_gridline,
            this.toolStripMenuItem1,
            this.vFSOFT数据包路径配置ToolStripMenuItem,
            this.界面大小设置ToolStripMenuItem,
            this.控件锚点模式ToolStripMenuItem,
            this.查看标签索引对照表ToolStripMenuItem,
            this.初始化配置文件ToolStripMenuItem,
            this.保存设置并重启软件ToolStripMenuItem});
            this.软件设置ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.系统;
            this.软件设置ToolStripMenuItem.Name = "软件设置ToolStripMenuItem";
            this.软件设置ToolStripMenuItem.Size = new Size(92, 28);
            this.软件设置ToolStripMenuItem.Text = "软件设置";
            // 
            // menu_start_page_index
            // 
            this.menu_start_page_index.DropDownItems.AddRange(new ToolStripItem[] {
            this.menu_start_page_index_combox});
            this.menu_start_page_index.Image = global::DocumentTools.Properties.Resources.初始化;
            this.menu_start_page_index.Name = "menu_start_page_index";
            this.menu_start_page_index.Size = new Size(204, 22);
            this.menu_start_page_index.Text = "初始页面索引设置";
            // 
            // menu_start_page_index_combox
            // 
            this.menu_start_page_index_combox.FlatStyle = FlatStyle.System;
            this.menu_start_page_index_combox.Name = "menu_start_page_index_combox";
            this.menu_start_page_index_combox.Size = new Size(121, 25);
            // 
            // menu_tabpage_heighlight
            // 
            this.menu_tabpage_heighlight.DropDownItems.AddRange(new ToolStripItem[] {
            this.menu_tabpage_heigh_light_combox});
            this.menu_tabpage_heighlight.Image = global::DocumentTools.Properties.Resources.红旗_高亮;
            this.menu_tabpage_heighlight.Name = "menu_tabpage_heighlight";
            this.menu_tabpage_heighlight.Size = new Size(204, 22);
            this.menu_tabpage_heighlight.Text = "高亮标签卡";
            // 
            // menu_tabpage_heigh_light_combox
            // 
            this.menu_tabpage_heigh_light_combox.FlatStyle = FlatStyle.System;
            this.menu_tabpage_heigh_light_combox.Name = "menu_tabpage_heigh_light_combox";
            this.menu_tabpage_heigh_light_combox.Size = new Size(121, 25);
            // 
            // menu_tabpage_icon
            // 
            this.menu_tabpage_icon.DropDownItems.AddRange(new ToolStripItem[] {
            this.menu_tabpage_icon_combox});
            this.menu_tabpage_icon.Image = global::DocumentTools.Properties.Resources.标签;
            this.menu_tabpage_icon.Name = "menu_tabpage_icon";
            this.menu_tabpage_icon.Size = new Size(204, 22);
            this.menu_tabpage_icon.Text = "标签卡图标";
            // 
            // menu_tabpage_icon_combox
            // 
            this.menu_tabpage_icon_combox.FlatStyle = FlatStyle.System;
            this.menu_tabpage_icon_combox.Name = "menu_tabpage_icon_combox";
            this.menu_tabpage_icon_combox.Size = new Size(121, 25);
            // 
            // menu_confirm_dialog
            // 
            this.menu_confirm_dialog.DropDownItems.AddRange(new ToolStripItem[] {
            this.menu_finshined_messbox_combox});
            this.menu_confirm_dialog.Image = global::DocumentTools.Properties.Resources.弹窗消息;
            this.menu_confirm_dialog.Name = "menu_confirm_dialog";
            this.menu_confirm_dialog.Size = new Size(204, 22);
            this.menu_confirm_dialog.Text = "处理完毕弹窗";
            // 
            // menu_finshined_messbox_combox
            // 
            this.menu_finshined_messbox_combox.FlatStyle = FlatStyle.System;
            this.menu_finshined_messbox_combox.Name = "menu_finshined_messbox_combox";
            this.menu_finshined_messbox_combox.Size = new Size(121, 25);
            // 
            // menu_listview_height
            // 
            this.menu_listview_height.DropDownItems.AddRange(new ToolStripItem[] {
            this.menu_listview_line_heigh_combox});
            this.menu_listview_height.Image = global::DocumentTools.Properties.Resources.字行距;
            this.menu_listview_height.Name = "menu_listview_height";
            this.menu_listview_height.Size = new Size(204, 22);
            this.menu_listview_height.Text = "文件列表行距";
            // 
            // menu_listview_line_heigh_combox
            // 
            this.menu_listview_line_heigh_combox.FlatStyle = FlatStyle.System;
            this.menu_listview_line_heigh_combox.Name = "menu_listview_line_heigh_combox";
            this.menu_listview_line_heigh_combox.Size = new Size(121, 25);
            // 
            // menu_listview_gridline
            // 
            this.menu_listview_gridline.DropDownItems.AddRange(new ToolStripItem[] {
            this.menu_listview_gridline_combox});
            this.menu_listview_gridline.Image = global::DocumentTools.Properties.Resources.icon_网格;
            this.menu_listview_gridline.Name = "menu_listview_gridline";
            this.menu_listview_gridline.Size = new Size(204, 22);
            this.menu_listview_gridline.Text = "文件列表网格线";
            // 
            // menu_listview_gridline_combox
            // 
            this.menu_listview_gridline_combox.FlatStyle = FlatStyle.System;
            this.menu_listview_gridline_combox.Name = "menu_listview_gridline_combox";
            this.menu_listview_gridline_combox.Size = new Size(121, 25);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new ToolStripItem[] {
            this.menu_chrome_path});
            this.toolStripMenuItem1.Image = global::DocumentTools.Properties.Resources.谷歌浏览器;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(204, 22);
            this.toolStripMenuItem1.Text = "Chromium路径配置";
            // 
            // menu_chrome_path
            // 
            this.menu_chrome_path.AutoSize = false;
            this.menu_chrome_path.AutoToolTip = true;
            this.menu_chrome_path.Name = "menu_chrome_path";
            this.menu_chrome_path.Size = new Size(430, 30);
            // 
            // vFSOFT数据包路径配置ToolStripMenuItem
            // 
            this.vFSOFT数据包路径配置ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.考评数据包路径ToolStripMenuItem,
            this.选举数据包路径ToolStripMenuItem});
            this.vFSOFT数据包路径配置ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.云;
            this.vFSOFT数据包路径配置ToolStripMenuItem.Name = "vFSOFT数据包路径配置ToolStripMenuItem";
            this.vFSOFT数据包路径配置ToolStripMenuItem.Size = new Size(204, 22);
            this.vFSOFT数据包路径配置ToolStripMenuItem.Text = "VFSOFT数据包路径配置";
            // 
            // 考评数据包路径ToolStripMenuItem
            // 
            this.考评数据包路径ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.daltedor_examdata_path_textbox});
            this.考评数据包路径ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.access;
            this.考评数据包路径ToolStripMenuItem.Name = "考评数据包路径ToolStripMenuItem";
            this.考评数据包路径ToolStripMenuItem.Size = new Size(160, 22);
            this.考评数据包路径ToolStripMenuItem.Text = "考评数据包路径";
            // 
            // daltedor_examdata_path_textbox
            // 
            this.daltedor_examdata_path_textbox.AutoToolTip = true;
            this.daltedor_examdata_path_textbox.Name = "daltedor_examdata_path_textbox";
            this.daltedor_examdata_path_textbox.Size = new Size(430, 23);
            // 
            // 选举数据包路径ToolStripMenuItem
            // 
            this.选举数据包路径ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.daltedor_mssdata_path_textbox});
            this.选举数据包路径ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.压缩;
            this.选举数据包路径ToolStripMenuItem.Name = "选举数据包路径ToolStripMenuItem";
            this.选举数据包路径ToolStripMenuItem.Size = new Size(160, 22);
            this.选举数据包路径ToolStripMenuItem.Text = "选举数据包路径";
            // 
            // daltedor_mssdata_path_textbox
            // 
            this.daltedor_mssdata_path_textbox.AutoToolTip = true;
            this.daltedor_mssdata_path_textbox.Name = "daltedor_mssdata_path_textbox";
            this.daltedor_mssdata_path_textbox.Size = new Size(430, 23);
            // 
            // 界面大小设置ToolStripMenuItem
            // 
            this.界面大小设置ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.设置界面宽度ToolStripMenuItem,
            this.设置界面高度ToolStripMenuItem});
            this.界面大小设置ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.ＧＵＩ界面设计;
            this.界面大小设置ToolStripMenuItem.Name = "界面大小设置ToolStripMenuItem";
            this.界面大小设置ToolStripMenuItem.Size = new Size(204, 22);
            this.界面大小设置ToolStripMenuItem.Text = "界面大小设置";
            // 
            // 设置界面宽度ToolStripMenuItem
            // 
            this.设置界面宽度ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.bodyform_width});
            this.设置界面宽度ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.宽度;
            this.设置界面宽度ToolStripMenuItem.Name = "设置界面宽度ToolStripMenuItem";
            this.设置界面宽度ToolStripMenuItem.Size = new Size(148, 22);
            this.设置界面宽度ToolStripMenuItem.Text = "设置界面宽度";
            // 
            // bodyform_width
            // 
            this.bodyform_width.MaxLength = 500;
            this.bodyform_width.Name = "bodyform_width";
            this.bodyform_width.Size = new Size(100, 23);
            // 
            // 设置界面高度ToolStripMenuItem
            // 
            this.设置界面高度ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.bodyform_height});
            this.设置界面高度ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.高度;
            this.设置界面高度ToolStripMenuItem.Name = "设置界面高度ToolStripMenuItem";
            this.设置界面高度ToolStripMenuItem.Size = new Size(148, 22);
            this.设置界面高度ToolStripMenuItem.Text = "设置界面高度";
            // 
            // bodyform_height
            // 
            this.bodyform_height.MaxLength = 500;
            this.bodyform_height.Name = "bodyform_height";
            this.bodyform_height.Size = new Size(100, 23);
            // 
            // 控件锚点模式ToolStripMenuItem
            // 
            this.控件锚点模式ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.menu_widget_anchor_combox});
            this.控件锚点模式ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.布局;
            this.控件锚点模式ToolStripMenuItem.Name = "控件锚点模式ToolStripMenuItem";
            this.控件锚点模式ToolStripMenuItem.Size = new Size(204, 22);
            this.控件锚点模式ToolStripMenuItem.Text = "控件锚点配置";
            this.控件锚点模式ToolStripMenuItem.ToolTipText = resources.GetString("控件锚点模式ToolStripMenuItem.ToolTipText");
            // 
            // menu_widget_anchor_combox
            // 
            this.menu_widget_anchor_combox.FlatStyle = FlatStyle.System;
            this.menu_widget_anchor_combox.Name = "menu_widget_anchor_combox";
            this.menu_widget_anchor_combox.Size = new Size(121, 25);
            // 
            // 查看标签索引对照表ToolStripMenuItem
            // 
            this.查看标签索引对照表ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.查看;
            this.查看标签索引对照表ToolStripMenuItem.Name = "查看标签索引对照表ToolStripMenuItem";
            this.查看标签索引对照表ToolStripMenuItem.Size = new Size(204, 22);
            this.查看标签索引对照表ToolStripMenuItem.Text = "查看标签索引对照表";
            this.查看标签索引对照表ToolStripMenuItem.Click += new System.EventHandler(this.查看标签索引对照表ToolStripMenuItem_Click);
            // 
            // 初始化配置文件ToolStripMenuItem
            // 
            this.初始化配置文件ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.系统初始化;
            this.初始化配置文件ToolStripMenuItem.Name = "初始化配置文件ToolStripMenuItem";
            this.初始化配置文件ToolStripMenuItem.Size = new Size(204, 22);
            this.初始化配置文件ToolStripMenuItem.Text = "初始化配置文件";
            this.初始化配置文件ToolStripMenuItem.Click += new System.EventHandler(this.初始化配置文件ToolStripMenuItem_Click);
            // 
            // 保存设置并重启软件ToolStripMenuItem
            // 
            this.保存设置并重启软件ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.保存;
            this.保存设置并重启软件ToolStripMenuItem.Name = "保存设置并重启软件ToolStripMenuItem";
            this.保存设置并重启软件ToolStripMenuItem.Size = new Size(204, 22);
            this.保存设置并重启软件ToolStripMenuItem.Text = "保存设置并重启软件";
            this.保存设置并重启软件ToolStripMenuItem.Click += new System.EventHandler(this.保存设置并重启软件ToolStripMenuItem_Click);
            // 
            // 程序更新ToolStripMenuItem
            // 
            this.程序更新ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.CheckVersionButton,
            this.VersionUpdateLog,
            this.查看公告信息ToolStripMenuItem});
            this.程序更新ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.版本更新__1_;
            this.程序更新ToolStripMenuItem.Name = "程序更新ToolStripMenuItem";
            this.程序更新ToolStripMenuItem.Size = new Size(152, 28);
            this.程序更新ToolStripMenuItem.Text = "版本更新和公告信息";
            // 
            // CheckVersionButton
            // 
            this.CheckVersionButton.Image = global::DocumentTools.Properties.Resources.更新;
            this.CheckVersionButton.Name = "CheckVersionButton";
            this.CheckVersionButton.Size = new Size(148, 22);
            this.CheckVersionButton.Text = "检查更新";
            this.CheckVersionButton.Click += new System.EventHandler(this.CheckVersionButton_Click);
            // 
            // VersionUpdateLog
            // 
            this.VersionUpdateLog.Image = global::DocumentTools.Properties.Resources.更新日志;
            this.VersionUpdateLog.Name = "VersionUpdateLog";
            this.VersionUpdateLog.Size = new Size(148, 22);
            this.VersionUpdateLog.Text = "查看更新日志";
            this.VersionUpdateLog.Click += new System.EventHandler(this.VersionUpdateLog_Click);
            // 
            // 查看公告信息ToolStripMenuItem
            // 
            this.查看公告信息ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.公告;
            this.查看公告信息ToolStripMenuItem.Name = "查看公告信息ToolStripMenuItem";
            this.查看公告信息ToolStripMenuItem.Size = new Size(148, 22);
            this.查看公告信息ToolStripMenuItem.Text = "查看公告信息";
            this.查看公告信息ToolStripMenuItem.Click += new System.EventHandler(this.查看公告信息ToolStripMenuItem_Click);
            // 
            // 返回上一个功能ToolStripMenuItem
            // 
            this.返回上一个功能ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.返回;
            this.返回上一个功能ToolStripMenuItem.Name = "返回上一个功能ToolStripMenuItem";
            this.返回上一个功能ToolStripMenuItem.Size = new Size(116, 28);
            this.返回上一个功能ToolStripMenuItem.Text = "返回上个功能";
            this.返回上一个功能ToolStripMenuItem.Click += new System.EventHandler(this.返回上一个功能ToolStripMenuItem_Click);
            // 
            // 跳转到该功能ToolStripMenuItem
            // 
            this.跳转到该功能ToolStripMenuItem.Image = global::DocumentTools.Properties.Resources.跳转;
            this.跳转到该功能ToolStripMenuItem.Name = "跳转到该功能ToolStripMenuItem";
            this.跳转到该功能ToolStripMenuItem.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.跳转到该功能ToolStripMenuItem.Size = new Size(116, 28);
            this.跳转到该功能ToolStripMenuItem.Text = "转到指定功能";
            this.跳转到该功能ToolStripMenuItem.Click += new System.EventHandler(this.跳转到该功能ToolStripMenuItem_Click);
            // 
            // MenuSearchTextBox
            // 
            this.MenuSearchTextBox.AutoSize = false;
            this.MenuSearchTextBox.BackColor = System.Drawing.Color.Moccasin;
            this.MenuSearchTextBox.ForeColor = System.Drawing.SystemColors.InfoText;
            this.MenuSearchTextBox.Margin = new Padding(2, 2, 2, 0);
            this.MenuSearchTextBox.Name = "MenuSearchTextBox";
            this.MenuSearchTextBox.Size = new Size(150, 25);
            this.MenuSearchTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MenuSearchTextBox_KeyDown);
            // 
            // MenuSearchMode
            // 
            this.MenuSearchMode.AutoSize = false;
            this.MenuSearchMode.BackColor = System.Drawing.Color.Moccasin;
            this.MenuSearchMode.Name = "MenuSearchMode";
            this.MenuSearchMode.Size = new Size(100, 25);
            this.MenuSearchMode.SelectedIndexChanged += new System.EventHandler(this.MenuSearchMode_SelectedIndexChanged);
            // 
            // MainToolsTip
            // 
            this.MainToolsTip.AutoPopDelay = 5000;
            this.MainToolsTip.InitialDelay = 100;
            this.MainToolsTip.ReshowDelay = 100;
            // 
            // TabPageIcoList
            // 
            this.TabPageIcoList.ImageStream = ((ImageListStreamer)(resources.GetObject("TabPageIcoList.ImageStream")));
            this.TabPageIcoList.TransparentColor = System.Drawing.Color.Transparent;
            this.TabPageIcoList.Images.SetKeyName(0, "word.png");
            this.TabPageIcoList.Images.SetKeyName(1, "pdf.png");
            this.TabPageIcoList.Images.SetKeyName(2, "Excel.png");
            this.TabPageIcoList.Images.SetKeyName(3, "ppt.png");
            this.TabPageIcoList.Images.SetKeyName(4, "epub.png");
            this.TabPageIcoList.Images.SetKeyName(5, "图片.png");
            this.TabPageIcoList.Images.SetKeyName(6, "microsoftoffice.png");
            this.TabPageIcoList.Images.SetKeyName(7, "压缩.png");
            this.TabPageIcoList.Images.SetKeyName(8, "data-matrix-scan.png");
            this.TabPageIcoList.Images.SetKeyName(9, "扫描仪驱动.png");
            this.TabPageIcoList.Images.SetKeyName(10, "其他.png");
            this.TabPageIcoList.Images.SetKeyName(11, "系统.png");
            this.TabPageIcoList.Images.SetKeyName(12, "关于.png");
            this.TabPageIcoList.Images.SetKeyName(13, "水印.png");
            this.TabPageIcoList.Images.SetKeyName(14, "姓名.png");
            this.TabPageIcoList.Images.SetKeyName(15, "二维码 (1).png");
            this.TabPageIcoList.Images.SetKeyName(16, "身份证.png");
            this.TabPageIcoList.Images.SetKeyName(17, "文件.png");
            this.TabPageIcoList.Images.SetKeyName(18, "接口数据.png");
            this.TabPageIcoList.Images.SetKeyName(19, "报告单.png");
            this.TabPageIcoList.Images.SetKeyName(20, "文档.png");
            this.TabPageIcoList.Images.SetKeyName(21, "组 12064.png");
            this.TabPageIcoList.Images.SetKeyName(22, "access.png");
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.MemoryStatusLabel,
            this.MemoryProgressBar,
            this.UpdateCheckText});
            this.statusStrip1.Location = new Point(0, 803);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new Padding(1, 0, 9, 0);
            this.statusStrip1.ShowItemToolTips = true;
            this.statusStrip1.Size = new Size(890, 30);
            this.statusStrip1.TabIndex = 7;
            this.statusStrip1.Tag = "anchor_bottom";
            this.statusStrip1.Text = "statusStrip1";
            // 
            // MemoryStatusLabel
            // 
            this.MemoryStatusLabel.Image = global::DocumentTools.Properties.Resources.内存;
            this.MemoryStatusLabel.Margin = new Padding(0, 3, 0, 3);
            this.MemoryStatusLabel.Name = "MemoryStatusLabel";
            this.MemoryStatusLabel.Size = new Size(80, 24);
            this.MemoryStatusLabel.Text = "内存信息";
            // 
            // MemoryProgressBar
            // 
            this.MemoryProgressBar.Margin = new Padding(2, 4, 2, 3);
            this.MemoryProgressBar.Name = "MemoryProgressBar";
            this.MemoryProgressBar.Size = new Size(70, 23);
            this.MemoryProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // UpdateCheckText
            // 
            this.UpdateCheckText.Name = "UpdateCheckText";
            this.UpdateCheckText.Size = new Size(56, 25);
            this.UpdateCheckText.Text = "程序版本";
            // 
            // MainNotify
            // 
            this.MainNotify.ContextMenuStrip = this.MainContextMenu;
            this.MainNotify.Icon = ((Icon)(resources.GetObject("MainNotify.Icon")));
            this.MainNotify.Visible = true;
            this.MainNotify.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.MainNotify_MouseDoubleClick);
            // 
            // MainContextMenu
            // 
            this.MainContextMenu.ImageScalingSize = new Size(24, 24);
            this.MainContextMenu.Items.AddRange(new ToolStripItem[] {
            this.OpenMainForm,
            this.ExitApplication});
            this.MainContextMenu.Name = "MainContextMenu";
            this.MainContextMenu.Size = new Size(145, 64);
            // 
            // OpenMainForm
            // 
            this.OpenMainForm.Image = global::DocumentTools.Properties.Resources.大头儿子;
            this.OpenMainForm.Name = "OpenMainForm";
            this.OpenMainForm.Size = new Size(144, 30);
            this.OpenMainForm.Text = "打开主界面";
            this.OpenMainForm.Click += new System.EventHandler(this.OpenMainForm_Click);
            // 
            // ExitApplication
            // 
            this.ExitApplication.Image = global::DocumentTools.Properties.Resources.懒得喷;
            this.ExitApplication.Name = "ExitApplication";
            this.ExitApplication.Size = new Size(144, 30);
            this.ExitApplication.Text = "退出程序";
            this.ExitApplication.Click += new System.EventHandler(this.ExitApplication_Click);
            // 
            // WatcherMakeTestFileMenu
            // 
            this.WatcherMakeTestFileMenu.ImageScalingSize = new Size(24, 24);
            this.WatcherMakeTestFileMenu.Items.AddRange(new ToolStripItem[] {
            this.MakeJPGTestFile,
            this.MakeJPGErrTestFile,
            this.MakeJPGHanTestFile,
            this.MakeTIFTestFile,
            this.MakeTIFErrTestFile,
            this.MakeTIFHanTestFile,
            this.MakeALLFiles});
            this.WatcherMakeTestFileMenu.Name = "WatcherMakeTestFileMenu";
            this.WatcherMakeTestFileMenu.Size = new Size(219, 158);
            // 
            // MakeJPGTestFile
            // 
            this.MakeJPGTestFile.Name = "MakeJPGTestFile";
            this.MakeJPGTestFile.Size = new Size(218, 22);
            this.MakeJPGTestFile.Text = "生成测试文件（.jpg）";
            this.MakeJPGTestFile.Click += new System.EventHandler(this.MakeJPGTestFile_Click);
            // 
            // MakeJPGErrTestFile
            // 
            this.MakeJPGErrTestFile.Name = "MakeJPGErrTestFile";
            this.MakeJPGErrTestFile.Size = new Size(218, 22);
            this.MakeJPGErrTestFile.Text = "生成测试文件（.jpg.err）";
            this.MakeJPGErrTestFile.Click += new System.EventHandler(this.MakeJPGErrTestFile_Click);
            // 
            // MakeJPGHanTestFile
            // 
            this.MakeJPGHanTestFile.Name = "MakeJPGHanTestFile";
            this.MakeJPGHanTestFile.Size = new Size(218, 22);
            this.MakeJPGHanTestFile.Text = "生成测试文件（.jpg.han）";
            this.MakeJPGHanTestFile.Click += new System.EventHandler(this.MakeJPGHanTestFile_Click);
            // 
            // MakeTIFTestFile
            // 
            this.MakeTIFTestFile.Name = "MakeTIFTestFile";
            this.MakeTIFTestFile.Size = new Size(218, 22);
            this.MakeTIFTestFile.Text = "生成测试文件（.tif）";
            this.MakeTIFTestFile.Click += new System.EventHandler(this.MakeTIFTestFile_Click);
            // 
            // MakeTIFErrTestFile
            // 
            this.MakeTIFErrTestFile.Name = "MakeTIFErrTestFile";
            this.MakeTIFErrTestFile.Size = new Size(218, 22);
            this.MakeTIFErrTestFile.Text = "生成测试文件（.tif.err）";
            this.MakeTIFErrTestFile.Click += new System.EventHandler(this.MakeTIFErrTestFile_Click);
            // 
            // MakeTIFHanTestFile
            // 
            this.MakeTIFHanTestFile.Name = "MakeTIFHanTestFile";
            this.MakeTIFHanTestFile.Size = new Size(218, 22);
            this.MakeTIFHanTestFile.Text = "生成测试文件（.tif.han）";
            this.MakeTIFHanTestFile.Click += new System.EventHandler(this.MakeTIFHanTestFile_Click);
            // 
            // MakeALLFiles
            // 
            this.MakeALLFiles.Name = "MakeALLFiles";
            this.MakeALLFiles.Size = new Size(218, 22);
            this.MakeALLFiles.Text = "生成全部类型文件";
            this.MakeALLFiles.Click += new System.EventHandler(this.MakeALLFiles_Click);
            // 
            // GetExamNameAndSelectorMenu
            // 
            this.GetExamNameAndSelectorMenu.ImageScalingSize = new Size(24, 24);
            this.GetExamNameAndSelectorMenu.Items.AddRange(new ToolStripItem[] {
            this.GetAllExamName,
            this.GetAllExamName_ExamBox,
            this.GetAllExamSelector});
            this.GetExamNameAndSelectorMenu.Name = "GetExamNameAndSelectorMenu";
            this.GetExamNameAndSelectorMenu.Size = new Size(241, 94);
            // 
            // GetAllExamName
            // 
            this.GetAllExamName.Image = global::DocumentTools.Properties.Resources.复制;
            this.GetAllExamName.Name = "GetAllExamName";
            this.GetAllExamName.Size = new Size(240, 30);
            this.GetAllExamName.Text = "获取全部项目名称（报表）";
            this.GetAllExamName.Click += new System.EventHandler(this.GetAllExamName_Click);
            // 
            // GetAllExamName_ExamBox
            // 
            this.GetAllExamName_ExamBox.Image = global::DocumentTools.Properties.Resources.红温;
            this.GetAllExamName_ExamBox.Name = "GetAllExamName_ExamBox";
            this.GetAllExamName_ExamBox.Size = new Size(240, 30);
            this.GetAllExamName_ExamBox.Text = "获取全部项目名称（考评表）";
            this.GetAllExamName_ExamBox.Click += new System.EventHandler(this.GetAllExamName_ExamBox_Click);
            // 
            // GetAllExamSelector
            // 
            this.GetAllExamSelector.Image = global::DocumentTools.Properties.Resources.复制__1_;
            this.GetAllExamSelector.Name = "GetAllExamSelector";
            this.GetAllExamSelector.Size = new Size(240, 30);
            this.GetAllExamSelector.Text = "获取所选项目的选项";
            this.GetAllExamSelector.Click += new System.EventHandler(this.GetAllExamSelector_Click);
            // 
            // PdfWaterSetPreCustomMenu
            // 
            this.PdfWaterSetPreCustomMenu.ImageScalingSize = new Size(24, 24);
            this.PdfWaterSetPreCustomMenu.Items.AddRange(new ToolStripItem[] {
            this.PdfWaterMarkPrePostion_TopLeft,
            this.PdfWaterMarkPrePostion_TopMiddle,
            this.PdfWaterMarkPrePostion_TopRight,
            this.toolStripSeparator1,
            this.PdfWaterMarkPrePostion_CenterLeft,
            this.PdfWaterMarkPrePostion_CenterMiddle,
            this.PdfWaterMarkPrePostion_CenterRight,
            this.toolStripSeparator2,
            this.PdfWaterMarkPrePostion_BottomLeft,
            this.PdfWaterMarkPrePostion_BottomMiddle,
            this.PdfWaterMarkPrePostion_BottomRight});
            this.PdfWaterSetPreCustomMenu.Name = "GetExamNameAndSelectorMenu";
            this.PdfWaterSetPreCustomMenu.Size = new Size(217, 286);
            // 
            // PdfWaterMarkPrePostion_TopLeft
            // 
            this.PdfWaterMarkPrePostion_TopLeft.Image = global::DocumentTools.Properties.Resources.左上方;
            this.PdfWaterMarkPrePostion_TopLeft.Name = "PdfWaterMarkPrePostion_TopLeft";
            this.PdfWaterMarkPrePostion_TopLeft.Size = new Size(216, 30);
            this.PdfWaterMarkPrePostion_TopLeft.Text = "获取坐标值（左上角）";
            this.PdfWaterMarkPrePostion_TopLeft.Click += new System.EventHandler(this.PdfWaterMarkPrePostion_TopLeft_Click);
            // 
            // PdfWaterMarkPrePostion_TopMiddle
            // 
            this.PdfWaterMarkPrePostion_TopMiddle.Image = global::DocumentTools.Properties.Resources.顶部居中;
            this.PdfWaterMarkPrePostion_TopMiddle.Name = "PdfWaterMarkPrePostion_TopMiddle";
            this.PdfWaterMarkPrePostion_TopMiddle.Size = new Size(216, 30);
            this.PdfWaterMarkPrePostion_TopMiddle.Text = "获取坐标值（顶部居中）";
            this.PdfWaterMarkPrePostion_TopMiddle.Click += new System.EventHandler(this.PdfWaterMarkPrePostion_TopMiddle_Click);
            // 
            // PdfWaterMarkPrePostion_TopRight
            // 
            this.PdfWaterMarkPrePostion_TopRight.Image = global::DocumentTools.Properties.Resources.右上方;
            this.PdfWaterMarkPrePostion_TopRight.Name = "PdfWaterMarkPrePostion_TopRight";
            this.PdfWaterMarkPrePostion_TopRight.Size = new Size(216, 30);
            this.PdfWaterMarkPrePostion_TopRight.Text = "获取坐标值（右上角）";
            this.PdfWaterMarkPrePostion_TopRight.Click += new System.EventHandler(this.PdfWaterMarkPrePostion_TopRight_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripSeparator1.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(213, 6);
            // 
            // PdfWaterMarkPrePostion_CenterLeft
            // 
            this.PdfWaterMarkPrePostion_CenterLeft.Image = global::DocumentTools.Properties.Resources.靠左;
            this.PdfWaterMarkPrePostion_CenterLeft.Name = "PdfWaterMarkPrePostion_CenterLeft";
            this.PdfWaterMarkPrePostion_CenterLeft.Size = new Size(216, 30);
            this.PdfWaterMarkPrePostion_CenterLeft.Text = "获取坐标值（居中靠左）";
            this.PdfWaterMarkPrePostion_CenterLeft.Click += new System.EventHandler(this.PdfWaterMarkPrePostion_CenterLeft_Click);
            // 
            // PdfWaterMarkPrePostion_CenterMiddle
            // 
            this.PdfWaterMarkPrePostion_CenterMiddle.Image = global::DocumentTools.Properties.Resources.垂直居中;
            this.PdfWaterMarkPrePostion_CenterMiddle.Name = "PdfWaterMarkPrePostion_CenterMiddle";
            this.PdfWaterMarkPrePostion_CenterMiddle.Size = new Size(216, 30);
            this.PdfWaterMarkPrePostion_CenterMiddle.Text = "获取坐标值（垂直居中）";
            this.PdfWaterMarkPrePostion_CenterMiddle.Click += new System.EventHandler(this.PdfWaterMarkPrePostion_CenterMiddle_Click);
            // 
            // PdfWaterMarkPrePostion_CenterRight
            // 
            this.PdfWaterMarkPrePostion_CenterRight.Image = global::DocumentTools.Properties.Resources.靠右;
            this.PdfWaterMarkPrePostion_CenterRight.Name = "PdfWaterMarkPrePostion_CenterRight";
            this.PdfWaterMarkPrePostion_CenterRight.Size = new Size(216, 30);
            this.PdfWaterMarkPrePostion_CenterRight.Text = "获取坐标值（居中靠右）";
            this.PdfWaterMarkPrePostion_CenterRight.Click += new System.EventHandler(this.PdfWaterMarkPrePostion_CenterRight_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(213, 6);
            // 
            // PdfWaterMarkPrePostion_BottomLeft
            // 
            this.PdfWaterMarkPrePostion_BottomLeft.Image = global::DocumentTools.Properties.Resources.左下角;
            this.PdfWaterMarkPrePostion_BottomLeft.Name = "PdfWaterMarkPrePostion_BottomLeft";
            this.PdfWaterMarkPrePostion_BottomLeft.Size = new Size(216, 30);
            this.PdfWaterMarkPrePostion_BottomLeft.Text = "获取坐标值（左下角）";
            this.PdfWaterMarkPrePostion_BottomLeft.Click += new System.EventHandler(this.PdfWaterMarkPrePostion_BottomLeft_Click);
            // 
            // PdfWaterMarkPrePostion_BottomMiddle
            // 
            this.PdfWaterMarkPrePostion_BottomMiddle.Image = global::DocumentTools.Properties.Resources.底部居中;
            this.PdfWaterMarkPrePostion_BottomMiddle.Name = "PdfWaterMarkPrePostion_BottomMiddle";
            this.PdfWaterMarkPrePostion_BottomMiddle.Size = new Size(216, 30);
            this.PdfWaterMarkPrePostion_BottomMiddle.Text = "获取坐标值（底部居中）";
            this.PdfWaterMarkPrePostion_BottomMiddle.Click += new System.EventHandler(this.PdfWaterMarkPrePostion_BottomMiddle_Click);
            // 
            // PdfWaterMarkPrePostion_BottomRight
            // 
            this.PdfWaterMarkPrePostion_BottomRight.Image = global::DocumentTools.Properties.Resources.右下角箭头;
            this.PdfWaterMarkPrePostion_BottomRight.Name = "PdfWaterMarkPrePostion_BottomRight";
            this.PdfWaterMarkPrePostion_BottomRight.Size = new Size(216, 30);
            this.PdfWaterMarkPrePostion_BottomRight.Text = "获取坐标值（右下角）";
            this.PdfWaterMarkPrePostion_BottomRight.Click += new System.EventHandler(this.PdfWaterMarkPrePostion_BottomRight_Click);
            // 
            // InsetExam_BacthMenu
            // 
            this.InsetExam_BacthMenu.ImageScalingSize = new Size(20, 20);
            this.InsetExam_BacthMenu.Items.AddRange(new ToolStripItem[] {
            this.InsertExam_BacthAddItem,
            this.InsertExam_BatchSelector,
            this.toolStripSeparator5,
            this.InsertExam_CustomBatchSelectors,
            this.toolStripSeparator3,
            this.InsertExam_BatchRemoveItem,
            this.InsertExam_BatchRemoveSelector,
            this.toolStripSeparator4,
            this.InsertExam_BatchSelectorSetCalcAvg,
            this.InsertExam_BatchSelectorSetNoCalcAvg});
            this.InsetExam_BacthMenu.Name = "InsetExam_BacthMenu";
            this.InsetExam_BacthMenu.Size = new Size(225, 204);
            // 
            // InsertExam_BacthAddItem
            // 
            this.InsertExam_BacthAddItem.Image = global::DocumentTools.Properties.Resources.批量添加;
            this.InsertExam_BacthAddItem.Name = "InsertExam_BacthAddItem";
            this.InsertExam_BacthAddItem.Size = new Size(224, 26);
            this.InsertExam_BacthAddItem.Text = "批量添加项目名称";
        }
    }
}
