/*
 * Sets the layout, text and event handlers of the controls on several tool tabs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DocumentTools
{
    /// <summary>
    /// 工具箱主体窗体类
    /// </summary>
    public partial class BodyForm
    {
        /// <summary>
        /// TabPage_05 only gets its child controls added here; their own properties are not set in
        /// this method.
        /// </summary>
        private void InitializeComponentPart8()
        {
            //
            // ReplaceExcelContentButton
            //
            this.ReplaceExcelContentButton.Size = new System.Drawing.Size(147, 37);
            this.ReplaceExcelContentButton.TabIndex = 2;
            this.ReplaceExcelContentButton.Tag = "anchor_right_bottom";
            this.ReplaceExcelContentButton.Text = "开始处理";
            this.ReplaceExcelContentButton.UseVisualStyleBackColor = true;
            this.ReplaceExcelContentButton.Click += new System.EventHandler(this.ReplaceExcelContentButton_Click);
            // 
            // SelectRelaceExcelButton
            // 
            this.SelectRelaceExcelButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SelectRelaceExcelButton.Location = new System.Drawing.Point(5, 561);
            this.SelectRelaceExcelButton.Margin = new System.Windows.Forms.Padding(1);
            this.SelectRelaceExcelButton.Name = "SelectRelaceExcelButton";
            this.SelectRelaceExcelButton.Size = new System.Drawing.Size(147, 37);
            this.SelectRelaceExcelButton.TabIndex = 1;
            this.SelectRelaceExcelButton.Tag = "anchor_left_bottom";
            this.SelectRelaceExcelButton.Text = "选择文件";
            this.SelectRelaceExcelButton.UseVisualStyleBackColor = true;
            this.SelectRelaceExcelButton.Click += new System.EventHandler(this.SelectRelaceExcelButton_Click);
            // 
            // ReplaceExcelFileView
            // 
            this.ReplaceExcelFileView.HideSelection = false;
            this.ReplaceExcelFileView.Location = new System.Drawing.Point(4, 4);
            this.ReplaceExcelFileView.Margin = new System.Windows.Forms.Padding(1);
            this.ReplaceExcelFileView.Name = "ReplaceExcelFileView";
            this.ReplaceExcelFileView.Size = new System.Drawing.Size(841, 420);
            this.ReplaceExcelFileView.TabIndex = 0;
            this.ReplaceExcelFileView.Tag = "anchor_full_fill";
            this.ReplaceExcelFileView.UseCompatibleStateImageBehavior = false;
            // 
            // TabPage_12
            // 
            this.TabPage_12.Controls.Add(this.DecodeMatrixWordListView_MoveDown);
            this.TabPage_12.Controls.Add(this.DecodeMatrixWordListView_MoveUp);
            this.TabPage_12.Controls.Add(this.datamatrix_clear);
            this.TabPage_12.Controls.Add(this.datamatrix_remove);
            this.TabPage_12.Controls.Add(this.DecodeDataMatixStatusText);
            this.TabPage_12.Controls.Add(this.DecodeDataMarix);
            this.TabPage_12.Controls.Add(this.SelectDataMatrixWord);
            this.TabPage_12.Controls.Add(this.groupBox14);
            this.TabPage_12.Controls.Add(this.DecodeMatrixWordListView);
            this.TabPage_12.Location = new System.Drawing.Point(4, 124);
            this.TabPage_12.Margin = new System.Windows.Forms.Padding(1);
            this.TabPage_12.Name = "TabPage_12";
            this.TabPage_12.Size = new System.Drawing.Size(882, 648);
            this.TabPage_12.TabIndex = 11;
            this.TabPage_12.Text = "特殊二维码校验";
            this.TabPage_12.UseVisualStyleBackColor = true;
            this.TabPage_12.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TabPage_12_MouseDown);
            // 
            // DecodeMatrixWordListView_MoveDown
            // 
            this.DecodeMatrixWordListView_MoveDown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.DecodeMatrixWordListView_MoveDown.Location = new System.Drawing.Point(859, 180);
            this.DecodeMatrixWordListView_MoveDown.Margin = new System.Windows.Forms.Padding(1);
            this.DecodeMatrixWordListView_MoveDown.Name = "DecodeMatrixWordListView_MoveDown";
            this.DecodeMatrixWordListView_MoveDown.Size = new System.Drawing.Size(21, 28);
            this.DecodeMatrixWordListView_MoveDown.TabIndex = 6;
            this.DecodeMatrixWordListView_MoveDown.Tag = "anchor_right_top";
            this.DecodeMatrixWordListView_MoveDown.Text = "▽";
            this.DecodeMatrixWordListView_MoveDown.UseVisualStyleBackColor = true;
            // 
            // DecodeMatrixWordListView_MoveUp
            // 
            this.DecodeMatrixWordListView_MoveUp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.DecodeMatrixWordListView_MoveUp.Location = new System.Drawing.Point(859, 48);
            this.DecodeMatrixWordListView_MoveUp.Margin = new System.Windows.Forms.Padding(1);
            this.DecodeMatrixWordListView_MoveUp.Name = "DecodeMatrixWordListView_MoveUp";
            this.DecodeMatrixWordListView_MoveUp.Size = new System.Drawing.Size(21, 28);
            this.DecodeMatrixWordListView_MoveUp.TabIndex = 5;
            this.DecodeMatrixWordListView_MoveUp.Tag = "anchor_right_top";
            this.DecodeMatrixWordListView_MoveUp.Text = "△";
            this.DecodeMatrixWordListView_MoveUp.UseVisualStyleBackColor = true;
            // 
            // datamatrix_clear
            // 
            this.datamatrix_clear.BackgroundImage = global::DocumentTools.Properties.Resources.Clear;
            this.datamatrix_clear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.datamatrix_clear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.datamatrix_clear.Location = new System.Drawing.Point(859, 136);
            this.datamatrix_clear.Margin = new System.Windows.Forms.Padding(1);
            this.datamatrix_clear.Name = "datamatrix_clear";
            this.datamatrix_clear.Size = new System.Drawing.Size(21, 28);
            this.datamatrix_clear.TabIndex = 12;
            this.datamatrix_clear.Tag = "anchor_right_top";
            this.datamatrix_clear.UseVisualStyleBackColor = true;
            // 
            // datamatrix_remove
            // 
            this.datamatrix_remove.BackgroundImage = global::DocumentTools.Properties.Resources.Remove;
            this.datamatrix_remove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.datamatrix_remove.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.datamatrix_remove.Location = new System.Drawing.Point(859, 92);
            this.datamatrix_remove.Margin = new System.Windows.Forms.Padding(1);
            this.datamatrix_remove.Name = "datamatrix_remove";
            this.datamatrix_remove.Size = new System.Drawing.Size(21, 28);
            this.datamatrix_remove.TabIndex = 11;
            this.datamatrix_remove.Tag = "anchor_right_top";
            this.datamatrix_remove.UseVisualStyleBackColor = true;
            // 
            // DecodeDataMatixStatusText
            // 
            this.DecodeDataMatixStatusText.AutoSize = true;
            this.DecodeDataMatixStatusText.ForeColor = System.Drawing.Color.ForestGreen;
            this.DecodeDataMatixStatusText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.DecodeDataMatixStatusText.Location = new System.Drawing.Point(156, 575);
            this.DecodeDataMatixStatusText.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.DecodeDataMatixStatusText.Name = "DecodeDataMatixStatusText";
            this.DecodeDataMatixStatusText.Size = new System.Drawing.Size(65, 12);
            this.DecodeDataMatixStatusText.TabIndex = 4;
            this.DecodeDataMatixStatusText.Tag = "anchor_left_bottom";
            this.DecodeDataMatixStatusText.Text = "等待处理中";
            // 
            // DecodeDataMarix
            // 
            this.DecodeDataMarix.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.DecodeDataMarix.Location = new System.Drawing.Point(697, 561);
            this.DecodeDataMarix.Margin = new System.Windows.Forms.Padding(1);
            this.DecodeDataMarix.Name = "DecodeDataMarix";
            this.DecodeDataMarix.Size = new System.Drawing.Size(147, 37);
            this.DecodeDataMarix.TabIndex = 3;
            this.DecodeDataMarix.Tag = "anchor_right_bottom";
            this.DecodeDataMarix.Text = "开始处理";
            this.DecodeDataMarix.UseVisualStyleBackColor = true;
            this.DecodeDataMarix.Click += new System.EventHandler(this.DecodeDataMarix_Click);
            // 
            // SelectDataMatrixWord
            // 
            this.SelectDataMatrixWord.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SelectDataMatrixWord.Location = new System.Drawing.Point(5, 561);
            this.SelectDataMatrixWord.Margin = new System.Windows.Forms.Padding(1);
            this.SelectDataMatrixWord.Name = "SelectDataMatrixWord";
            this.SelectDataMatrixWord.Size = new System.Drawing.Size(147, 37);
            this.SelectDataMatrixWord.TabIndex = 2;
            this.SelectDataMatrixWord.Tag = "anchor_left_bottom";
            this.SelectDataMatrixWord.Text = "选择文件";
            this.SelectDataMatrixWord.UseVisualStyleBackColor = true;
            this.SelectDataMatrixWord.Click += new System.EventHandler(this.SelectDataMatrixWord_Click);
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.DecodeDataMatrixView);
            this.groupBox14.Location = new System.Drawing.Point(7, 223);
            this.groupBox14.Margin = new System.Windows.Forms.Padding(1);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Padding = new System.Windows.Forms.Padding(1);
            this.groupBox14.Size = new System.Drawing.Size(848, 289);
            this.groupBox14.TabIndex = 1;
            this.groupBox14.TabStop = false;
            this.groupBox14.Tag = "anchor_full_fill";
            this.groupBox14.Text = "解析信息";
            // 
            // DecodeDataMatrixView
            // 
            this.DecodeDataMatrixView.ItemHeight = 20;
            this.DecodeDataMatrixView.Location = new System.Drawing.Point(4, 17);
            this.DecodeDataMatrixView.Margin = new System.Windows.Forms.Padding(1);
            this.DecodeDataMatrixView.Name = "DecodeDataMatrixView";
            this.DecodeDataMatrixView.Size = new System.Drawing.Size(843, 268);
            this.DecodeDataMatrixView.TabIndex = 0;
            this.DecodeDataMatrixView.Tag = "anchor_full_fill";
            // 
            // DecodeMatrixWordListView
            // 
            this.DecodeMatrixWordListView.HideSelection = false;
            this.DecodeMatrixWordListView.Location = new System.Drawing.Point(7, 4);
            this.DecodeMatrixWordListView.Margin = new System.Windows.Forms.Padding(1);
            this.DecodeMatrixWordListView.Name = "DecodeMatrixWordListView";
            this.DecodeMatrixWordListView.Size = new System.Drawing.Size(851, 217);
            this.DecodeMatrixWordListView.TabIndex = 0;
            this.DecodeMatrixWordListView.Tag = "anchor_top_left_right";
            this.DecodeMatrixWordListView.UseCompatibleStateImageBehavior = false;
            // 
            // TabPage_33
            // 
            this.TabPage_33.Controls.Add(this.barcodeReadStart);
            this.TabPage_33.Controls.Add(this.CopyBarcodeReadResult);
            this.TabPage_33.Controls.Add(this.barcodeReaderResultbox);
            this.TabPage_33.Controls.Add(this.barcodeSelectRegionPicture);
            this.TabPage_33.Controls.Add(this.barcodeRegionPicture);
            this.TabPage_33.Controls.Add(this.groupBox36);
            this.TabPage_33.Controls.Add(this.groupBox38);
            this.TabPage_33.Controls.Add(this.groupBox37);
            this.TabPage_33.Controls.Add(this.groupBox35);
            this.TabPage_33.Controls.Add(this.groupBox34);
            this.TabPage_33.Location = new System.Drawing.Point(4, 124);
            this.TabPage_33.Margin = new System.Windows.Forms.Padding(1);
            this.TabPage_33.Name = "TabPage_33";
            this.TabPage_33.Size = new System.Drawing.Size(882, 648);
            this.TabPage_33.TabIndex = 32;
            this.TabPage_33.Text = "简易二维码生成";
            this.TabPage_33.UseVisualStyleBackColor = true;
            // 
            // barcodeReadStart
            // 
            this.barcodeReadStart.Font = new System.Drawing.Font("宋体", 7.5F);
            this.barcodeReadStart.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.barcodeReadStart.Location = new System.Drawing.Point(307, 343);
            this.barcodeReadStart.Margin = new System.Windows.Forms.Padding(1);
            this.barcodeReadStart.Name = "barcodeReadStart";
            this.barcodeReadStart.Size = new System.Drawing.Size(83, 27);
            this.barcodeReadStart.TabIndex = 30;
            this.barcodeReadStart.Text = "识别条码";
            this.barcodeReadStart.UseVisualStyleBackColor = true;
            this.barcodeReadStart.Click += new System.EventHandler(this.barcodeReadStart_Click);
            // 
            // CopyBarcodeReadResult
            // 
            this.CopyBarcodeReadResult.Font = new System.Drawing.Font("宋体", 7.5F);
            this.CopyBarcodeReadResult.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CopyBarcodeReadResult.Location = new System.Drawing.Point(791, 343);
            this.CopyBarcodeReadResult.Margin = new System.Windows.Forms.Padding(1);
            this.CopyBarcodeReadResult.Name = "CopyBarcodeReadResult";
            this.CopyBarcodeReadResult.Size = new System.Drawing.Size(83, 27);
            this.CopyBarcodeReadResult.TabIndex = 29;
            this.CopyBarcodeReadResult.Tag = "anchor_right_top";
            this.CopyBarcodeReadResult.Text = "复制识别内容";
            this.CopyBarcodeReadResult.UseVisualStyleBackColor = true;
            this.CopyBarcodeReadResult.Click += new System.EventHandler(this.CopyBarcodeReadResult_Click);
            // 
            // barcodeReaderResultbox
            // 
            this.barcodeReaderResultbox.DetectUrls = false;
            this.barcodeReaderResultbox.Location = new System.Drawing.Point(307, 169);
            this.barcodeReaderResultbox.Margin = new System.Windows.Forms.Padding(1);
            this.barcodeReaderResultbox.Name = "barcodeReaderResultbox";
            this.barcodeReaderResultbox.Size = new System.Drawing.Size(568, 171);
            this.barcodeReaderResultbox.TabIndex = 28;
            this.barcodeReaderResultbox.Tag = "anchor_top_left_right";
            this.barcodeReaderResultbox.Text = "";
            // 
            // barcodeSelectRegionPicture
            // 
            this.barcodeSelectRegionPicture.Font = new System.Drawing.Font("宋体", 7.5F);
            this.barcodeSelectRegionPicture.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.barcodeSelectRegionPicture.Location = new System.Drawing.Point(201, 349);
            this.barcodeSelectRegionPicture.Margin = new System.Windows.Forms.Padding(1);
            this.barcodeSelectRegionPicture.Name = "barcodeSelectRegionPicture";
            this.barcodeSelectRegionPicture.Size = new System.Drawing.Size(101, 19);
            this.barcodeSelectRegionPicture.TabIndex = 27;
            this.barcodeSelectRegionPicture.Tag = "anchor_left_top";
            this.barcodeSelectRegionPicture.Text = "选择条码图片...";
            this.barcodeSelectRegionPicture.UseVisualStyleBackColor = true;
            this.barcodeSelectRegionPicture.Click += new System.EventHandler(this.barcodeSelectRegionPicture_Click);
            // 
            // barcodeRegionPicture
            // 
            this.barcodeRegionPicture.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.barcodeRegionPicture.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.barcodeRegionPicture.Location = new System.Drawing.Point(201, 169);
            this.barcodeRegionPicture.Margin = new System.Windows.Forms.Padding(1);
            this.barcodeRegionPicture.Name = "barcodeRegionPicture";
            this.barcodeRegionPicture.Size = new System.Drawing.Size(103, 177);
            this.barcodeRegionPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.barcodeRegionPicture.TabIndex = 26;
            this.barcodeRegionPicture.TabStop = false;
            this.barcodeRegionPicture.Tag = "anchor_left_top";
            // 
            // groupBox36
            // 
            this.groupBox36.Controls.Add(this.barcodeCopyImage);
            this.groupBox36.Controls.Add(this.GenerateBarCode);
            this.groupBox36.Controls.Add(this.SaveBarCodePreview);
            this.groupBox36.Controls.Add(this.barcodePreviewBox);
            this.groupBox36.Location = new System.Drawing.Point(665, 3);
            this.groupBox36.Margin = new System.Windows.Forms.Padding(1);
            this.groupBox36.Name = "groupBox36";
            this.groupBox36.Padding = new System.Windows.Forms.Padding(1);
            this.groupBox36.Size = new System.Drawing.Size(225, 164);
            this.groupBox36.TabIndex = 2;
            this.groupBox36.TabStop = false;
            this.groupBox36.Tag = "anchor_right_top";
            this.groupBox36.Text = "条码预览";
            // 
            // barcodeCopyImage
            // 
            this.barcodeCopyImage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.barcodeCopyImage.Location = new System.Drawing.Point(77, 125);
            this.barcodeCopyImage.Margin = new System.Windows.Forms.Padding(1);
            this.barcodeCopyImage.Name = "barcodeCopyImage";
            this.barcodeCopyImage.Size = new System.Drawing.Size(60, 29);
            this.barcodeCopyImage.TabIndex = 3;
            this.barcodeCopyImage.Text = "复制";
            this.barcodeCopyImage.UseVisualStyleBackColor = true;
            this.barcodeCopyImage.Click += new System.EventHandler(this.barcodeCopyImage_Click);
            // 
            // GenerateBarCode
            // 
            this.GenerateBarCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.GenerateBarCode.Location = new System.Drawing.Point(4, 127);
            this.GenerateBarCode.Margin = new System.Windows.Forms.Padding(1);
            this.GenerateBarCode.Name = "GenerateBarCode";
            this.GenerateBarCode.Size = new System.Drawing.Size(59, 29);
            this.GenerateBarCode.TabIndex = 2;
            this.GenerateBarCode.Text = "生成";
            this.GenerateBarCode.UseVisualStyleBackColor = true;
            this.GenerateBarCode.Click += new System.EventHandler(this.GenerateBarCode_Click);
            // 
            // SaveBarCodePreview
            // 
            this.SaveBarCodePreview.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SaveBarCodePreview.Location = new System.Drawing.Point(147, 125);
            this.SaveBarCodePreview.Margin = new System.Windows.Forms.Padding(1);
            this.SaveBarCodePreview.Name = "SaveBarCodePreview";
            this.SaveBarCodePreview.Size = new System.Drawing.Size(61, 29);
            this.SaveBarCodePreview.TabIndex = 1;
            this.SaveBarCodePreview.Text = "保存";
            this.SaveBarCodePreview.UseVisualStyleBackColor = true;
            this.SaveBarCodePreview.Click += new System.EventHandler(this.SaveBarCodePreview_Click);
            // 
            // barcodePreviewBox
            // 
            this.barcodePreviewBox.Image = global::DocumentTools.Properties.Resources._1351;
            this.barcodePreviewBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.barcodePreviewBox.Location = new System.Drawing.Point(4, 15);
            this.barcodePreviewBox.Margin = new System.Windows.Forms.Padding(1);
            this.barcodePreviewBox.Name = "barcodePreviewBox";
            this.barcodePreviewBox.Size = new System.Drawing.Size(204, 107);
            this.barcodePreviewBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.barcodePreviewBox.TabIndex = 0;
            this.barcodePreviewBox.TabStop = false;
            // 
            // groupBox38
            // 
            this.groupBox38.Controls.Add(this.barcodeCaptionLocationCombox);
            this.groupBox38.Controls.Add(this.label93);
            this.groupBox38.Controls.Add(this.barcodeCaptionFontSizeBox);
            this.groupBox38.Controls.Add(this.label92);
            this.groupBox38.Controls.Add(this.barcodeCaptionBox);
            this.groupBox38.Controls.Add(this.label90);
            this.groupBox38.Location = new System.Drawing.Point(489, 3);
            this.groupBox38.Margin = new System.Windows.Forms.Padding(1);
            this.groupBox38.Name = "groupBox38";
            this.groupBox38.Padding = new System.Windows.Forms.Padding(1);
            this.groupBox38.Size = new System.Drawing.Size(169, 164);
            this.groupBox38.TabIndex = 25;
            this.groupBox38.TabStop = false;
            this.groupBox38.Tag = "anchor_right_top";
            this.groupBox38.Text = "条码标题设置";
            // 
            // barcodeCaptionLocationCombox
            // 
            this.barcodeCaptionLocationCombox.FormattingEnabled = true;
            this.barcodeCaptionLocationCombox.Location = new System.Drawing.Point(61, 61);
            this.barcodeCaptionLocationCombox.Margin = new System.Windows.Forms.Padding(1);
            this.barcodeCaptionLocationCombox.Name = "barcodeCaptionLocationCombox";
            this.barcodeCaptionLocationCombox.Size = new System.Drawing.Size(105, 24);
            this.barcodeCaptionLocationCombox.TabIndex = 25;
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label93.Location = new System.Drawing.Point(4, 64);
            this.label93.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(53, 12);
            this.label93.TabIndex = 25;
            this.label93.Text = "显示位置";
            // 
            // barcodeCaptionFontSizeBox
            // 
            this.barcodeCaptionFontSizeBox.Location = new System.Drawing.Point(61, 111);
            this.barcodeCaptionFontSizeBox.Margin = new System.Windows.Forms.Padding(1);
            this.barcodeCaptionFontSizeBox.Name = "barcodeCaptionFontSizeBox";
            this.barcodeCaptionFontSizeBox.Size = new System.Drawing.Size(105, 21);
            this.barcodeCaptionFontSizeBox.TabIndex = 25;
            this.barcodeCaptionFontSizeBox.Text = "10";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label92.Location = new System.Drawing.Point(4, 115);
            this.label92.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(53, 12);
            this.label92.TabIndex = 25;
            this.label92.Text = "字体大小";
            // 
            // barcodeCaptionBox
            // 
            this.barcodeCaptionBox.AcceptsReturn = true;
            this.barcodeCaptionBox.Location = new System.Drawing.Point(61, 17);
            this.barcodeCaptionBox.Margin = new System.Windows.Forms.Padding(1);
            this.barcodeCaptionBox.Multiline = true;
            this.barcodeCaptionBox.Name = "barcodeCaptionBox";
            this.barcodeCaptionBox.Size = new System.Drawing.Size(105, 20);
            this.barcodeCaptionBox.TabIndex = 25;
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label90.Location = new System.Drawing.Point(4, 23);
            this.label90.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(53, 12);
            this.label90.TabIndex = 25;
            this.label90.Text = "标题内容";
            // 
            // groupBox37
            // 
            this.groupBox37.Controls.Add(this.ExportBarCodeTempLate);
            this.groupBox37.Controls.Add(this.barcodeMutilGenerate);
            this.groupBox37.Controls.Add(this.barcodeTemplateUpload);
            this.groupBox37.Controls.Add(this.barcodeMutilList);
            this.groupBox37.Location = new System.Drawing.Point(1, 373);
            this.groupBox37.Margin = new System.Windows.Forms.Padding(1);
            this.groupBox37.Name = "groupBox37";
            this.groupBox37.Padding = new System.Windows.Forms.Padding(1);
            this.groupBox37.Size = new System.Drawing.Size(880, 245);
            this.groupBox37.TabIndex = 3;
            this.groupBox37.TabStop = false;
            this.groupBox37.Tag = "anchor_full_fill";
            this.groupBox37.Text = "批量生成条码";
            // 
            // ExportBarCodeTempLate
            // 
            this.ExportBarCodeTempLate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ExportBarCodeTempLate.Location = new System.Drawing.Point(375, 193);
            this.ExportBarCodeTempLate.Margin = new System.Windows.Forms.Padding(1);
            this.ExportBarCodeTempLate.Name = "ExportBarCodeTempLate";
            this.ExportBarCodeTempLate.Size = new System.Drawing.Size(105, 41);
            this.ExportBarCodeTempLate.TabIndex = 3;
            this.ExportBarCodeTempLate.Tag = "anchor_bottom";
            this.ExportBarCodeTempLate.Text = "导出模板";
            this.ExportBarCodeTempLate.UseVisualStyleBackColor = true;
            this.ExportBarCodeTempLate.Click += new System.EventHandler(this.ExportBarCodeTempLate_Click);
            // 
            // barcodeMutilGenerate
            // 
            this.barcodeMutilGenerate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.barcodeMutilGenerate.Location = new System.Drawing.Point(767, 193);
            this.barcodeMutilGenerate.Margin = new System.Windows.Forms.Padding(1);
            this.barcodeMutilGenerate.Name = "barcodeMutilGenerate";
            this.barcodeMutilGenerate.Size = new System.Drawing.Size(105, 41);
            this.barcodeMutilGenerate.TabIndex = 2;
            this.barcodeMutilGenerate.Tag = "anchor_right_bottom";
            this.barcodeMutilGenerate.Text = "开始生成";
            this.barcodeMutilGenerate.UseVisualStyleBackColor = true;
            this.barcodeMutilGenerate.Click += new System.EventHandler(this.barcodeMutilGenerate_Click);
            // 
            // barcodeTemplateUpload
            // 
            this.barcodeTemplateUpload.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.barcodeTemplateUpload.Location = new System.Drawing.Point(7, 193);
            this.barcodeTemplateUpload.Margin = new System.Windows.Forms.Padding(1);
            this.barcodeTemplateUpload.Name = "barcodeTemplateUpload";
            this.barcodeTemplateUpload.Size = new System.Drawing.Size(105, 41);
            this.barcodeTemplateUpload.TabIndex = 1;
            this.barcodeTemplateUpload.Tag = "anchor_left_bottom";
            this.barcodeTemplateUpload.Text = "选择模板...";
            this.barcodeTemplateUpload.UseVisualStyleBackColor = true;
            this.barcodeTemplateUpload.Click += new System.EventHandler(this.barcodeTemplateUpload_Click);
            // 
            // barcodeMutilList
            // 
            this.barcodeMutilList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.barcodeMutilList.Location = new System.Drawing.Point(7, 17);
            this.barcodeMutilList.Margin = new System.Windows.Forms.Padding(1);
            this.barcodeMutilList.Name = "barcodeMutilList";
            this.barcodeMutilList.RowHeadersWidth = 62;
            this.barcodeMutilList.RowTemplate.Height = 30;
            this.barcodeMutilList.Size = new System.Drawing.Size(865, 157);
            this.barcodeMutilList.TabIndex = 0;
            this.barcodeMutilList.Tag = "anchor_full_fill";
            // 
            // groupBox35
            // 
            this.groupBox35.Controls.Add(this.barcodeImageWidth);
            this.groupBox35.Controls.Add(this.barcodePaddingBox);
            this.groupBox35.Controls.Add(this.label89);
            this.groupBox35.Controls.Add(this.label12);
            this.groupBox35.Controls.Add(this.barcodeTypeCombox);
            this.groupBox35.Controls.Add(this.label80);
            this.groupBox35.Controls.Add(this.barcodeDmiBox);
            this.groupBox35.Controls.Add(this.label81);
            this.groupBox35.Controls.Add(this.barcodeRotateBox);
            this.groupBox35.Controls.Add(this.barcodeDpiCombox);
            this.groupBox35.Controls.Add(this.label82);
            this.groupBox35.Controls.Add(this.label84);
            this.groupBox35.Controls.Add(this.label83);
            this.groupBox35.Controls.Add(this.barcodeAutoSizeCombox);
            this.groupBox35.Controls.Add(this.label79);
            this.groupBox35.Controls.Add(this.barcodeImageHeight);
            this.groupBox35.Location = new System.Drawing.Point(1, 3);
            this.groupBox35.Margin = new System.Windows.Forms.Padding(1);
            this.groupBox35.Name = "groupBox35";
            this.groupBox35.Padding = new System.Windows.Forms.Padding(1);
            this.groupBox35.Size = new System.Drawing.Size(196, 365);
            this.groupBox35.TabIndex = 1;
            this.groupBox35.TabStop = false;
            this.groupBox35.Tag = "anchor_left_top";
            this.groupBox35.Text = "条码外观设置";
            // 
            // barcodeImageWidth
            // 
            this.barcodeImageWidth.Location = new System.Drawing.Point(73, 117);
            this.barcodeImageWidth.Margin = new System.Windows.Forms.Padding(1);
            this.barcodeImageWidth.Name = "barcodeImageWidth";
            this.barcodeImageWidth.Size = new System.Drawing.Size(113, 21);
            this.barcodeImageWidth.TabIndex = 24;
            this.barcodeImageWidth.Text = "100";
            // 
            // barcodePaddingBox
            // 
            this.barcodePaddingBox.Location = new System.Drawing.Point(73, 199);
            this.barcodePaddingBox.Margin = new System.Windows.Forms.Padding(1);
            this.barcodePaddingBox.Name = "barcodePaddingBox";
            this.barcodePaddingBox.Size = new System.Drawing.Size(113, 21);
            this.barcodePaddingBox.TabIndex = 23;
            this.barcodePaddingBox.Text = "5";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label89.Location = new System.Drawing.Point(4, 205);
            this.label89.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(53, 12);
            this.label89.TabIndex = 15;
            this.label89.Text = "内部间距";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label12.Location = new System.Drawing.Point(4, 23);
            this.label12.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 0;
            this.label12.Text = "条码类型";
            // 
            // barcodeTypeCombox
            // 
            this.barcodeTypeCombox.FormattingEnabled = true;
            this.barcodeTypeCombox.Location = new System.Drawing.Point(73, 17);
            this.barcodeTypeCombox.Margin = new System.Windows.Forms.Padding(1);
            this.barcodeTypeCombox.Name = "barcodeTypeCombox";
            this.barcodeTypeCombox.Size = new System.Drawing.Size(113, 24);
            this.barcodeTypeCombox.TabIndex = 1;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label80.Location = new System.Drawing.Point(3, 73);
            this.label80.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(53, 12);
            this.label80.TabIndex = 4;
            this.label80.Text = "条码密度";
            // 
            // barcodeDmiBox
            // 
            this.barcodeDmiBox.Location = new System.Drawing.Point(73, 67);
            this.barcodeDmiBox.Margin = new System.Windows.Forms.Padding(1);
            this.barcodeDmiBox.Name = "barcodeDmiBox";
            this.barcodeDmiBox.Size = new System.Drawing.Size(113, 21);
            this.barcodeDmiBox.TabIndex = 5;
            this.barcodeDmiBox.Text = "6";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label81.Location = new System.Drawing.Point(4, 97);
            this.label81.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(53, 12);
            this.label81.TabIndex = 6;
            this.label81.Text = "旋转角度";
            // 
            // barcodeRotateBox
            // 
            this.barcodeRotateBox.Location = new System.Drawing.Point(73, 91);
            this.barcodeRotateBox.Margin = new System.Windows.Forms.Padding(1);
            this.barcodeRotateBox.Name = "barcodeRotateBox";
            this.barcodeRotateBox.Size = new System.Drawing.Size(113, 21);
            this.barcodeRotateBox.TabIndex = 7;
            this.barcodeRotateBox.Text = "0";
            // 
            // barcodeDpiCombox
            // 
            this.barcodeDpiCombox.FormattingEnabled = true;
            this.barcodeDpiCombox.Location = new System.Drawing.Point(73, 175);
            this.barcodeDpiCombox.Margin = new System.Windows.Forms.Padding(1);
            this.barcodeDpiCombox.Name = "barcodeDpiCombox";
            this.barcodeDpiCombox.Size = new System.Drawing.Size(113, 24);
            this.barcodeDpiCombox.TabIndex = 14;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label82.Location = new System.Drawing.Point(4, 124);
            this.label82.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(53, 12);
            this.label82.TabIndex = 8;
            this.label82.Text = "条码宽度";
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label84.Location = new System.Drawing.Point(4, 176);
            this.label84.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(65, 12);
            this.label84.TabIndex = 13;
            this.label84.Text = "条码分辨率";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label83.Location = new System.Drawing.Point(3, 151);
            this.label83.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(53, 12);
            this.label83.TabIndex = 10;
            this.label83.Text = "条码高度";
            // 
            // barcodeAutoSizeCombox
            // 
            this.barcodeAutoSizeCombox.FormattingEnabled = true;
            this.barcodeAutoSizeCombox.Location = new System.Drawing.Point(73, 41);
            this.barcodeAutoSizeCombox.Margin = new System.Windows.Forms.Padding(1);
            this.barcodeAutoSizeCombox.Name = "barcodeAutoSizeCombox";
            this.barcodeAutoSizeCombox.Size = new System.Drawing.Size(113, 24);
            this.barcodeAutoSizeCombox.TabIndex = 3;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label79.Location = new System.Drawing.Point(4, 47);
            this.label79.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(53, 12);
            this.label79.TabIndex = 2;
            this.label79.Text = "尺寸模式";
            // 
            // barcodeImageHeight
            // 
            this.barcodeImageHeight.Location = new System.Drawing.Point(73, 145);
            this.barcodeImageHeight.Margin = new System.Windows.Forms.Padding(1);
            this.barcodeImageHeight.Name = "barcodeImageHeight";
            this.barcodeImageHeight.Size = new System.Drawing.Size(113, 21);
            this.barcodeImageHeight.TabIndex = 11;
            this.barcodeImageHeight.Text = "100";
            // 
            // groupBox34
            // 
            this.groupBox34.Controls.Add(this.barcodeScanTypeCombox);
            this.groupBox34.Controls.Add(this.label94);
            this.groupBox34.Controls.Add(this.barcodeTextFontSizeBox);
            this.groupBox34.Controls.Add(this.label91);
            this.groupBox34.Controls.Add(this.barcodeTextContentBox);
            this.groupBox34.Controls.Add(this.label88);
            this.groupBox34.Controls.Add(this.barcodeTextContentSpaceCombox);
            this.groupBox34.Controls.Add(this.label87);
            this.groupBox34.Controls.Add(this.barcodeTextAlignCombox);
            this.groupBox34.Controls.Add(this.label86);
            this.groupBox34.Controls.Add(this.barcodeTextLocationCombox);
            this.groupBox34.Controls.Add(this.label85);
            this.groupBox34.Location = new System.Drawing.Point(201, 3);
            this.groupBox34.Margin = new System.Windows.Forms.Padding(1);
            this.groupBox34.Name = "groupBox34";
            this.groupBox34.Padding = new System.Windows.Forms.Padding(1);
            this.groupBox34.Size = new System.Drawing.Size(283, 164);
            this.groupBox34.TabIndex = 0;
            this.groupBox34.TabStop = false;
            this.groupBox34.Tag = "anchor_left_top";
            this.groupBox34.Text = "条码内容设置";
            // 
            // barcodeScanTypeCombox
            // 
            this.barcodeScanTypeCombox.Enabled = false;
            this.barcodeScanTypeCombox.FormattingEnabled = true;
            this.barcodeScanTypeCombox.Location = new System.Drawing.Point(67, 39);
            this.barcodeScanTypeCombox.Margin = new System.Windows.Forms.Padding(1);
            this.barcodeScanTypeCombox.Name = "barcodeScanTypeCombox";
            this.barcodeScanTypeCombox.Size = new System.Drawing.Size(213, 24);
            this.barcodeScanTypeCombox.TabIndex = 26;
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Enabled = false;
            this.label94.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label94.Location = new System.Drawing.Point(9, 42);
            this.label94.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(53, 12);
            this.label94.TabIndex = 25;
            this.label94.Text = "生成类别";
            // 
            // barcodeTextFontSizeBox
            // 
            this.barcodeTextFontSizeBox.Location = new System.Drawing.Point(67, 139);
            this.barcodeTextFontSizeBox.Margin = new System.Windows.Forms.Padding(1);
            this.barcodeTextFontSizeBox.Name = "barcodeTextFontSizeBox";
            this.barcodeTextFontSizeBox.Size = new System.Drawing.Size(213, 21);
            this.barcodeTextFontSizeBox.TabIndex = 24;
            this.barcodeTextFontSizeBox.Text = "10";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label91.Location = new System.Drawing.Point(9, 143);
            this.label91.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(53, 12);
            this.label91.TabIndex = 23;
            this.label91.Text = "字体大小";
            // 
            // barcodeTextContentBox
            // 
            this.barcodeTextContentBox.AcceptsReturn = true;
            this.barcodeTextContentBox.Location = new System.Drawing.Point(67, 15);
            this.barcodeTextContentBox.Margin = new System.Windows.Forms.Padding(1);
            this.barcodeTextContentBox.Multiline = true;
            this.barcodeTextContentBox.Name = "barcodeTextContentBox";
            this.barcodeTextContentBox.Size = new System.Drawing.Size(213, 20);
            this.barcodeTextContentBox.TabIndex = 22;
            this.barcodeTextContentBox.Text = "你干嘛哎呦";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label88.Location = new System.Drawing.Point(9, 20);
            this.label88.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(53, 12);
            this.label88.TabIndex = 21;
            this.label88.Text = "文本内容";
            // 
            // barcodeTextContentSpaceCombox
            // 
            this.barcodeTextContentSpaceCombox.Location = new System.Drawing.Point(67, 113);
            this.barcodeTextContentSpaceCombox.Margin = new System.Windows.Forms.Padding(1);
            this.barcodeTextContentSpaceCombox.Name = "barcodeTextContentSpaceCombox";
            this.barcodeTextContentSpaceCombox.Size = new System.Drawing.Size(213, 21);
            this.barcodeTextContentSpaceCombox.TabIndex = 20;
            this.barcodeTextContentSpaceCombox.Text = "5";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label87.Location = new System.Drawing.Point(9, 117);
            this.label87.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(53, 12);
            this.label87.TabIndex = 19;
            this.label87.Text = "内容间距";
            // 
            // barcodeTextAlignCombox
            // 
            this.barcodeTextAlignCombox.FormattingEnabled = true;
            this.barcodeTextAlignCombox.Location = new System.Drawing.Point(67, 89);
            this.barcodeTextAlignCombox.Margin = new System.Windows.Forms.Padding(1);
            this.barcodeTextAlignCombox.Name = "barcodeTextAlignCombox";
            this.barcodeTextAlignCombox.Size = new System.Drawing.Size(213, 24);
            this.barcodeTextAlignCombox.TabIndex = 18;
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label86.Location = new System.Drawing.Point(9, 93);
            this.label86.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(53, 12);
            this.label86.TabIndex = 17;
            this.label86.Text = "对齐方式";
            // 
            // barcodeTextLocationCombox
            // 
            this.barcodeTextLocationCombox.FormattingEnabled = true;
            this.barcodeTextLocationCombox.Location = new System.Drawing.Point(67, 63);
            this.barcodeTextLocationCombox.Margin = new System.Windows.Forms.Padding(1);
            this.barcodeTextLocationCombox.Name = "barcodeTextLocationCombox";
            this.barcodeTextLocationCombox.Size = new System.Drawing.Size(213, 24);
            this.barcodeTextLocationCombox.TabIndex = 16;
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label85.Location = new System.Drawing.Point(9, 67);
            this.label85.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(53, 12);
            this.label85.TabIndex = 15;
            this.label85.Text = "显示位置";
            // 
            // TabPage_34
            // 
            this.TabPage_34.Controls.Add(this.groupBox41);
            this.TabPage_34.Controls.Add(this.gen_card_result_group);
            this.TabPage_34.Controls.Add(this.gen_card_id_group);
            this.TabPage_34.Location = new System.Drawing.Point(4, 124);
            this.TabPage_34.Margin = new System.Windows.Forms.Padding(1);
            this.TabPage_34.Name = "TabPage_34";
            this.TabPage_34.Padding = new System.Windows.Forms.Padding(1);
            this.TabPage_34.Size = new System.Drawing.Size(882, 648);
            this.TabPage_34.TabIndex = 33;
            this.TabPage_34.Text = "身份证号码校验";
            this.TabPage_34.UseVisualStyleBackColor = true;
            // 
            // groupBox41
            // 
            this.groupBox41.Controls.Add(this.groupBox42);
            this.groupBox41.Controls.Add(this.ver_card_id_text_box);
            this.groupBox41.Controls.Add(this.label99);
            this.groupBox41.Location = new System.Drawing.Point(319, 119);
            this.groupBox41.Margin = new System.Windows.Forms.Padding(1);
            this.groupBox41.Name = "groupBox41";
            this.groupBox41.Padding = new System.Windows.Forms.Padding(1);
            this.groupBox41.Size = new System.Drawing.Size(564, 499);
            this.groupBox41.TabIndex = 3;
            this.groupBox41.TabStop = false;
            this.groupBox41.Tag = "anchor_full_fill";
            this.groupBox41.Text = "身份证号码校验";
            // 
            // groupBox42
            // 
            this.groupBox42.Controls.Add(this.ver_card_id_index);
            this.groupBox42.Controls.Add(this.label103);
            this.groupBox42.Controls.Add(this.ver_card_id_sign_tips);
            this.groupBox42.Controls.Add(this.ver_card_id_sex);
            this.groupBox42.Controls.Add(this.ver_card_id_birthday);
            this.groupBox42.Controls.Add(this.label102);
            this.groupBox42.Controls.Add(this.label101);
            this.groupBox42.Controls.Add(this.label100);
            this.groupBox42.Location = new System.Drawing.Point(7, 57);
            this.groupBox42.Margin = new System.Windows.Forms.Padding(1);
            this.groupBox42.Name = "groupBox42";
            this.groupBox42.Padding = new System.Windows.Forms.Padding(1);
            this.groupBox42.Size = new System.Drawing.Size(553, 429);
            this.groupBox42.TabIndex = 2;
            this.groupBox42.TabStop = false;
            this.groupBox42.Tag = "anchor_full_fill";
            this.groupBox42.Text = "校验结果";
            // 
            // ver_card_id_index
            // 
            this.ver_card_id_index.AutoSize = true;
            this.ver_card_id_index.Font = new System.Drawing.Font("宋体", 12F);
            this.ver_card_id_index.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ver_card_id_index.Location = new System.Drawing.Point(79, 177);
            this.ver_card_id_index.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.ver_card_id_index.Name = "ver_card_id_index";
            this.ver_card_id_index.Size = new System.Drawing.Size(39, 16);
            this.ver_card_id_index.TabIndex = 7;
            this.ver_card_id_index.Tag = "";
            this.ver_card_id_index.Text = "暂无";
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Font = new System.Drawing.Font("宋体", 12F);
            this.label103.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label103.Location = new System.Drawing.Point(4, 177);
            this.label103.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(71, 16);
            this.label103.TabIndex = 6;
            this.label103.Tag = "";
            this.label103.Text = "顺序编码";
            // 
            // ver_card_id_sign_tips
            // 
            this.ver_card_id_sign_tips.AutoSize = true;
            this.ver_card_id_sign_tips.Font = new System.Drawing.Font("宋体", 12F);
            this.ver_card_id_sign_tips.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ver_card_id_sign_tips.Location = new System.Drawing.Point(79, 255);
            this.ver_card_id_sign_tips.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.ver_card_id_sign_tips.Name = "ver_card_id_sign_tips";
            this.ver_card_id_sign_tips.Size = new System.Drawing.Size(39, 16);
            this.ver_card_id_sign_tips.TabIndex = 5;
            this.ver_card_id_sign_tips.Tag = "";
            this.ver_card_id_sign_tips.Text = "暂无";
            // 
            // ver_card_id_sex
            // 
            this.ver_card_id_sex.AutoSize = true;
            this.ver_card_id_sex.Font = new System.Drawing.Font("宋体", 12F);
            this.ver_card_id_sex.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ver_card_id_sex.Location = new System.Drawing.Point(55, 107);
            this.ver_card_id_sex.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.ver_card_id_sex.Name = "ver_card_id_sex";
            this.ver_card_id_sex.Size = new System.Drawing.Size(39, 16);
            this.ver_card_id_sex.TabIndex = 4;
            this.ver_card_id_sex.Tag = "";
            this.ver_card_id_sex.Text = "暂无";
            // 
            // ver_card_id_birthday
            // 
            this.ver_card_id_birthday.AutoSize = true;
            this.ver_card_id_birthday.Font = new System.Drawing.Font("宋体", 12F);
            this.ver_card_id_birthday.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ver_card_id_birthday.Location = new System.Drawing.Point(55, 41);
            this.ver_card_id_birthday.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.ver_card_id_birthday.Name = "ver_card_id_birthday";
            this.ver_card_id_birthday.Size = new System.Drawing.Size(39, 16);
            this.ver_card_id_birthday.TabIndex = 3;
            this.ver_card_id_birthday.Tag = "";
            this.ver_card_id_birthday.Text = "暂无";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Font = new System.Drawing.Font("宋体", 12F);
            this.label102.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label102.Location = new System.Drawing.Point(4, 255);
            this.label102.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(71, 16);
            this.label102.TabIndex = 2;
            this.label102.Tag = "";
            this.label102.Text = "校验结果";
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Font = new System.Drawing.Font("宋体", 12F);
            this.label101.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label101.Location = new System.Drawing.Point(4, 107);
            this.label101.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(39, 16);
            this.label101.TabIndex = 1;
            this.label101.Tag = "";
            this.label101.Text = "性别";
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Font = new System.Drawing.Font("宋体", 12F);
            this.label100.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label100.Location = new System.Drawing.Point(4, 41);
            this.label100.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(39, 16);
            this.label100.TabIndex = 0;
            this.label100.Tag = "";
            this.label100.Text = "生日";
            // 
            // ver_card_id_text_box
            // 
            this.ver_card_id_text_box.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ver_card_id_text_box.Font = new System.Drawing.Font("宋体", 10.5F);
            this.ver_card_id_text_box.Location = new System.Drawing.Point(81, 23);
            this.ver_card_id_text_box.Margin = new System.Windows.Forms.Padding(1);
            this.ver_card_id_text_box.MaxLength = 18;
            this.ver_card_id_text_box.Name = "ver_card_id_text_box";
            this.ver_card_id_text_box.Size = new System.Drawing.Size(480, 23);
            this.ver_card_id_text_box.TabIndex = 1;
            this.ver_card_id_text_box.Tag = "anchor_top_left_right";
            this.MainToolsTip.SetToolTip(this.ver_card_id_text_box, "输入sfz解锁身份证生成功能");
            this.ver_card_id_text_box.TextChanged += new System.EventHandler(this.ver_card_id_text_box_TextChanged);
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Font = new System.Drawing.Font("宋体", 9F);
            this.label99.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label99.Location = new System.Drawing.Point(4, 27);
            this.label99.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(65, 12);
            this.label99.TabIndex = 0;
            this.label99.Tag = "anchor_left_top";
            this.label99.Text = "身份证号码";
            // 
            // gen_card_result_group
            // 
            this.gen_card_result_group.Controls.Add(this.gen_card_id_name_copy);
            this.gen_card_result_group.Controls.Add(this.copy_gen_card_cliboard);
            this.gen_card_result_group.Controls.Add(this.gen_card_num_text);
            this.gen_card_result_group.Controls.Add(this.gen_card_id_box);
            this.gen_card_result_group.Controls.Add(this.gen_card_id_name_box);
            this.gen_card_result_group.Location = new System.Drawing.Point(1, 119);
            this.gen_card_result_group.Margin = new System.Windows.Forms.Padding(1);
            this.gen_card_result_group.Name = "gen_card_result_group";
            this.gen_card_result_group.Padding = new System.Windows.Forms.Padding(1);
            this.gen_card_result_group.Size = new System.Drawing.Size(312, 499);
            this.gen_card_result_group.TabIndex = 4;
            this.gen_card_result_group.TabStop = false;
            this.gen_card_result_group.Tag = "anchor_top_left_bottom";
            this.gen_card_result_group.Text = "生成结果";
            // 
            // gen_card_id_name_copy
            // 
            this.gen_card_id_name_copy.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.gen_card_id_name_copy.Location = new System.Drawing.Point(243, 455);
            this.gen_card_id_name_copy.Margin = new System.Windows.Forms.Padding(1);
            this.gen_card_id_name_copy.Name = "gen_card_id_name_copy";
            this.gen_card_id_name_copy.Size = new System.Drawing.Size(61, 27);
            this.gen_card_id_name_copy.TabIndex = 4;
            this.gen_card_id_name_copy.Tag = "anchor_right_bottom";
            this.gen_card_id_name_copy.Text = "复制姓名";
            this.gen_card_id_name_copy.UseVisualStyleBackColor = true;
            this.gen_card_id_name_copy.Click += new System.EventHandler(this.gen_card_id_name_copy_Click);
            // 
            // copy_gen_card_cliboard
            // 
            this.copy_gen_card_cliboard.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.copy_gen_card_cliboard.Location = new System.Drawing.Point(165, 455);
            this.copy_gen_card_cliboard.Margin = new System.Windows.Forms.Padding(1);
            this.copy_gen_card_cliboard.Name = "copy_gen_card_cliboard";
            this.copy_gen_card_cliboard.Size = new System.Drawing.Size(61, 27);
            this.copy_gen_card_cliboard.TabIndex = 2;
            this.copy_gen_card_cliboard.Tag = "anchor_right_bottom";
            this.copy_gen_card_cliboard.Text = "复制号码";
            this.copy_gen_card_cliboard.UseVisualStyleBackColor = true;
            this.copy_gen_card_cliboard.Click += new System.EventHandler(this.copy_gen_card_cliboard_Click);
            // 
            // gen_card_num_text
            // 
            this.gen_card_num_text.AutoSize = true;
            this.gen_card_num_text.Font = new System.Drawing.Font("宋体", 10.5F);
            this.gen_card_num_text.ForeColor = System.Drawing.Color.ForestGreen;
            this.gen_card_num_text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.gen_card_num_text.Location = new System.Drawing.Point(4, 459);
            this.gen_card_num_text.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.gen_card_num_text.Name = "gen_card_num_text";
            this.gen_card_num_text.Size = new System.Drawing.Size(98, 14);
            this.gen_card_num_text.TabIndex = 1;
            this.gen_card_num_text.Tag = "anchor_left_bottom";
            this.gen_card_num_text.Text = "共生成0个号码";
            // 
            // gen_card_id_box
            // 
            this.gen_card_id_box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gen_card_id_box.Location = new System.Drawing.Point(7, 19);
            this.gen_card_id_box.Margin = new System.Windows.Forms.Padding(1);
            this.gen_card_id_box.Name = "gen_card_id_box";
            this.gen_card_id_box.Size = new System.Drawing.Size(141, 432);
            this.gen_card_id_box.TabIndex = 0;
            this.gen_card_id_box.Tag = "anchor_top_bottom";
            this.gen_card_id_box.Text = "";
            this.gen_card_id_box.TextChanged += new System.EventHandler(this.gen_card_id_box_TextChanged);
            // 
            // gen_card_id_name_box
            // 
            this.gen_card_id_name_box.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gen_card_id_name_box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gen_card_id_name_box.Location = new System.Drawing.Point(165, 17);
            this.gen_card_id_name_box.Margin = new System.Windows.Forms.Padding(1);
            this.gen_card_id_name_box.Name = "gen_card_id_name_box";
            this.gen_card_id_name_box.Size = new System.Drawing.Size(141, 433);
            this.gen_card_id_name_box.TabIndex = 3;
            this.gen_card_id_name_box.Tag = "anchor_top_bottom";
            this.gen_card_id_name_box.Text = "";
            // 
            // gen_card_id_group
            // 
            this.gen_card_id_group.Controls.Add(this.gen_card_id_name_text);
            this.gen_card_id_group.Controls.Add(this.label104);
            this.gen_card_id_group.Controls.Add(this.gen_card_id_name_check_box);
            this.gen_card_id_group.Controls.Add(this.ony_gen_18_year);
            this.gen_card_id_group.Controls.Add(this.gen_card_number);
            this.gen_card_id_group.Controls.Add(this.label97);
            this.gen_card_id_group.Controls.Add(this.gen_card_button);
            this.gen_card_id_group.Controls.Add(this.label96);
            this.gen_card_id_group.Controls.Add(this.city_level_1_combox);
            this.gen_card_id_group.Controls.Add(this.city_level_3_combox);
            this.gen_card_id_group.Controls.Add(this.city_level_2_combox);
            this.gen_card_id_group.Location = new System.Drawing.Point(4, 4);
            this.gen_card_id_group.Margin = new System.Windows.Forms.Padding(1);
            this.gen_card_id_group.Name = "gen_card_id_group";
            this.gen_card_id_group.Padding = new System.Windows.Forms.Padding(1);
            this.gen_card_id_group.Size = new System.Drawing.Size(879, 111);
            this.gen_card_id_group.TabIndex = 3;
            this.gen_card_id_group.TabStop = false;
            this.gen_card_id_group.Tag = "anchor_top_left_right";
            this.gen_card_id_group.Text = "基础信息设置";
            // 
            // gen_card_id_name_text
            // 
            this.gen_card_id_name_text.AutoSize = true;
            this.gen_card_id_name_text.Font = new System.Drawing.Font("宋体", 7.5F);
            this.gen_card_id_name_text.ForeColor = System.Drawing.Color.Tomato;
            this.gen_card_id_name_text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.gen_card_id_name_text.Location = new System.Drawing.Point(413, 59);
            this.gen_card_id_name_text.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.gen_card_id_name_text.Name = "gen_card_id_name_text";
            this.gen_card_id_name_text.Size = new System.Drawing.Size(45, 10);
            this.gen_card_id_name_text.TabIndex = 11;
            this.gen_card_id_name_text.Text = "[未勾选]";
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Font = new System.Drawing.Font("宋体", 7.5F);
            this.label104.ForeColor = System.Drawing.Color.Tomato;
            this.label104.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label104.Location = new System.Drawing.Point(11, 85);
            this.label104.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(360, 10);
            this.label104.TabIndex = 10;
            this.label104.Text = "随机姓名由字库随机抽取组合，二字/三字姓名随机，数量较多时需等待一段时间";
            // 
            // gen_card_id_name_check_box
            // 
            this.gen_card_id_name_check_box.AutoSize = true;
            this.gen_card_id_name_check_box.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.gen_card_id_name_check_box.Location = new System.Drawing.Point(295, 57);
            this.gen_card_id_name_check_box.Margin = new System.Windows.Forms.Padding(1);
            this.gen_card_id_name_check_box.Name = "gen_card_id_name_check_box";
            this.gen_card_id_name_check_box.Size = new System.Drawing.Size(120, 16);
            this.gen_card_id_name_check_box.TabIndex = 9;
            this.gen_card_id_name_check_box.Text = "是否生成随机姓名\r\n";
            this.gen_card_id_name_check_box.UseVisualStyleBackColor = true;
            this.gen_card_id_name_check_box.CheckedChanged += new System.EventHandler(this.gen_card_id_name_check_box_CheckedChanged);
            // 
            // ony_gen_18_year
            // 
            this.ony_gen_18_year.AutoSize = true;
            this.ony_gen_18_year.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ony_gen_18_year.Location = new System.Drawing.Point(149, 57);
            this.ony_gen_18_year.Margin = new System.Windows.Forms.Padding(1);
            this.ony_gen_18_year.Name = "ony_gen_18_year";
            this.ony_gen_18_year.Size = new System.Drawing.Size(144, 16);
            this.ony_gen_18_year.TabIndex = 7;
            this.ony_gen_18_year.Text = "只生成18周岁以上号码";
            this.ony_gen_18_year.UseVisualStyleBackColor = true;
            // 
            // gen_card_number
            // 
            this.gen_card_number.Location = new System.Drawing.Point(65, 55);
            this.gen_card_number.Margin = new System.Windows.Forms.Padding(1);
            this.gen_card_number.Maximum = new decimal(new int[] {
            900000,
            0,
            0,
            0});
            this.gen_card_number.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.gen_card_number.Name = "gen_card_number";
            this.gen_card_number.Size = new System.Drawing.Size(80, 21);
            this.gen_card_number.TabIndex = 6;
            this.gen_card_number.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label97.Location = new System.Drawing.Point(8, 59);
            this.label97.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(53, 12);
            this.label97.TabIndex = 5;
            this.label97.Text = "生成数量";
            // 
            // gen_card_button
            // 
            this.gen_card_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gen_card_button.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.gen_card_button.Location = new System.Drawing.Point(781, 68);
            this.gen_card_button.Margin = new System.Windows.Forms.Padding(1);
            this.gen_card_button.Name = "gen_card_button";
            this.gen_card_button.Size = new System.Drawing.Size(89, 39);
            this.gen_card_button.TabIndex = 4;
            this.gen_card_button.Tag = "anchor_right_top";
            this.gen_card_button.Text = "开始生成";
            this.gen_card_button.UseVisualStyleBackColor = true;
            this.gen_card_button.Click += new System.EventHandler(this.button1_Click);
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label96.Location = new System.Drawing.Point(5, 29);
            this.label96.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(53, 12);
            this.label96.TabIndex = 3;
            this.label96.Text = "选择地区";
            // 
            // city_level_1_combox
            // 
            this.city_level_1_combox.FormattingEnabled = true;
            this.city_level_1_combox.Location = new System.Drawing.Point(63, 27);
            this.city_level_1_combox.Margin = new System.Windows.Forms.Padding(1);
            this.city_level_1_combox.Name = "city_level_1_combox";
            this.city_level_1_combox.Size = new System.Drawing.Size(189, 24);
            this.city_level_1_combox.TabIndex = 0;
            this.city_level_1_combox.SelectedIndexChanged += new System.EventHandler(this.city_level_1_combox_TextChanged);
            // 
            // city_level_3_combox
            // 
            this.city_level_3_combox.FormattingEnabled = true;
            this.city_level_3_combox.Location = new System.Drawing.Point(447, 27);
            this.city_level_3_combox.Margin = new System.Windows.Forms.Padding(1);
            this.city_level_3_combox.Name = "city_level_3_combox";
            this.city_level_3_combox.Size = new System.Drawing.Size(427, 24);
            this.city_level_3_combox.TabIndex = 2;
            this.city_level_3_combox.Tag = "anchor_left_right";
            // 
            // city_level_2_combox
            // 
            this.city_level_2_combox.FormattingEnabled = true;
            this.city_level_2_combox.Location = new System.Drawing.Point(255, 27);
            this.city_level_2_combox.Margin = new System.Windows.Forms.Padding(1);
            this.city_level_2_combox.Name = "city_level_2_combox";
            this.city_level_2_combox.Size = new System.Drawing.Size(189, 24);
            this.city_level_2_combox.TabIndex = 1;
            this.city_level_2_combox.SelectedIndexChanged += new System.EventHandler(this.city_level_2_combox_TextChanged);
            // 
            // TabPage_05
            // 
            this.TabPage_05.Controls.Add(this.GetChinsesHanPinYin_TypeBox);
            this.TabPage_05.Controls.Add(this.GetChinsesHanPinYin);
            this.TabPage_05.Controls.Add(this.DoubleTextClear);
            this.TabPage_05.Controls.Add(this.NameMarkColor);
            this.TabPage_05.Controls.Add(this.MarkDupName);
            this.TabPage_05.Controls.Add(this.ExportNameTxt);
            this.TabPage_05.Controls.Add(this.TargetQuantity);
            this.TabPage_05.Controls.Add(this.label57);
            this.TabPage_05.Controls.Add(this.NameReplaceRegexMode);
            this.TabPage_05.Controls.Add(this.NameAutoCopyStatusText);
            this.TabPage_05.Controls.Add(this.NameAutoCopy);
            this.TabPage_05.Controls.Add(this.NameReplaceWord);
            this.TabPage_05.Controls.Add(this.label56);
            this.TabPage_05.Controls.Add(this.NameReplaceWord_Target);
            this.TabPage_05.Controls.Add(this.NameReplaceWord_Search);
            this.TabPage_05.Controls.Add(this.NameStorkeChcek);
            this.TabPage_05.Controls.Add(this.MutilLineMode);
            this.TabPage_05.Controls.Add(this.DoubleTextAlignCheck);
            this.TabPage_05.Controls.Add(this.RemoveNumberCheck);
            this.TabPage_05.Controls.Add(this.RemoveSquareCheck);
            this.TabPage_05.Controls.Add(this.TargetTextNumberText);
        }
    }
}
