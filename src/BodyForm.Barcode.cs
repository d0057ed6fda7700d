/*
 * Event handlers for the barcode tab, which makes single preview codes and batches of codes. A
 * single code is drawn into barcodePreviewBox, and from there it can be copied or saved as PNG.
 * The batch path runs in order: export an Excel template, upload a filled one into
 * barcodeMutilList as a DataTable, then write one bitmap per row. Both paths go through
 * GenerateBarCodeWithSettings. The UseState string and the file name tell Util.GenerateBarCode
 * whether it is making a preview or saving to disk. Each handler catches its own exceptions and
 * shows them in a message box.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Aspose.BarCode.Generation;

namespace DocumentTools
{
    public partial class BodyForm
    {
        private void barcodeCopyImage_Click(object sender, EventArgs e)
        {
            // With no preview yet, the click does nothing and shows no message.
            if (barcodePreviewBox.Image != null)
            {
                Clipboard.SetImage(barcodePreviewBox.Image);
                MessageBox.Show("已复制到剪贴板", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Passes "barcode_preview" with an empty file name, so only the returned stream is used.
        /// </summary>
        private void GenerateBarCode_Click(object sender, EventArgs e)
        {
            try
            {
                // The returned PNG stream is left at its end, so it is rewound before reading. The
                // stream stays open for as long as the image is shown.
                MemoryStream BarCodeStream = GenerateBarCodeWithSettings(barcodeTextContentBox.Text, barcodeCaptionBox.Text, "barcode_preview", string.Empty);
                BarCodeStream.Position = 0;
                barcodePreviewBox.Image = Image.FromStream(BarCodeStream);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SaveBarCodePreview_Click(object sender, EventArgs e)
        {
            try
            {
                string SaveBarCodeFileName = Util.ShowSaveFileDialog("PNG图片|*.png", "保存文件");
                // An empty name from the dialog, or no preview to save, skips the write without
                // any message.
                if (SaveBarCodeFileName != string.Empty && barcodePreviewBox.Image != null)
                {
                    barcodePreviewBox.Image.Save(SaveBarCodeFileName, ImageFormat.Png);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ExportBarCodeTempLate_Click(object sender, EventArgs e)
        {
            try
            {
                // Row 0 is the header that Util.ReadBarCodeTemplate skips; columns A, B, C are read
                // back as 编号, 标题, 内容.
                string TemplateFileName = Util.ShowSaveFileDialog("EXCEL文件|*.xlsx|EXCEL 97-2003文件|*.xls", "导出模板");
                if (TemplateFileName != string.Empty)
                {
                    using Aspose.Cells.Workbook workbook = new Aspose.Cells.Workbook();
                    workbook.Worksheets[0].Cells[0, 0].PutValue("编号");
                    workbook.Worksheets[0].Cells[0, 1].PutValue("标题");
                    workbook.Worksheets[0].Cells[0, 2].PutValue("内容");
                    workbook.Save(TemplateFileName);
                    MessageBox.Show("模板已导出", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only a bound DataTable with at least one row starts the batch; an empty grid or a
        /// missing upload does nothing.
        /// </summary>
        private void barcodeMutilGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                // One bitmap per template row into the chosen folder: content 内容, caption 标题,
                // file named by 编号. The look is taken from the settings of the single code.
                if (barcodeMutilList.DataSource is DataTable TemplateTable && TemplateTable.Rows.Count > 0)
                {
                    // Only the first returned path is used, and a null or empty result ends the
                    // handler.
                    string SaveBarCodePath = Util.ShowSelectDialog().FirstOrDefault();
                    if (!string.IsNullOrEmpty(SaveBarCodePath))
                    {
                        foreach (DataRow TemplateRow in TemplateTable.Rows)
                        {
                            // The three columns are read by header name, so an uploaded sheet must
                            // keep those headers. For example, a row with 编号 "A01" is written to
                            // <folder>\A01.bmp. The returned stream is not used here.
                            GenerateBarCodeWithSettings(TemplateRow["内容"].ToString(), TemplateRow["标题"].ToString(), "barcode_mutil_save", Path.Combine(SaveBarCodePath, TemplateRow["编号"] + ".bmp"));
                        }
                        // The prompt appears only when ShowOpenTargetDialog is exactly "on"
                        // (ordinal compare). It is reached only if every row succeeded, because
                        // any exception leaves the loop for the catch.
                        if (string.Compare(ShowOpenTargetDialog, "on", StringComparison.Ordinal) == 0 && MessageBox.Show($"已生成{TemplateTable.Rows.Count}个条码，是否需要打开目标目录？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Starting a folder path lets the shell open it in a file browser.
                            Process.Start(SaveBarCodePath);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void barcodeTemplateUpload_Click(object sender, EventArgs e)
        {
            try
            {
                // Takes the first chosen file; an empty or null result leaves the grid unchanged.
                string TemplateFileName = Util.ShowSelectDialog(false, false, "EXCEL文件", "*.xlsx;*.xls").FirstOrDefault();
                if (!string.IsNullOrEmpty(TemplateFileName))
                {
                    // Mono's DataGridView sizes AllCells columns while it is still adding them to
                    // the bound rows and throws, so they are sized once the rows are bound.
                    barcodeMutilList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                    barcodeMutilList.DataSource = Util.ReadBarCodeTemplate(TemplateFileName);
                    barcodeMutilList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Util.GenerateBarCode with the settings of the tab. The combo boxes of size mode, text
        /// location and alignment hold their enum values as strings.
        /// </summary>
        private MemoryStream GenerateBarCodeWithSettings(string BarCodeContent, string BarCodeCaption, string UseState, string SavedFileName)
        {
            // Three values are passed by position: the barcode type, caption location and scan
            // type are SelectedIndex values, so reordering those combo items changes the meaning
            // of the input. Numbers typed into the text boxes are parsed with float.Parse or
            // int.Parse, which use the current culture. Text that is not a number throws
            // FormatException, and the calling handler's catch shows it. barcodeDpiCombox items
            // must be boxed ints for the cast to work.
            return Util.GenerateBarCode(barcodeTypeCombox.SelectedIndex,
                (Aspose.BarCode.Generation.AutoSizeMode)Enum.Parse(typeof(Aspose.BarCode.Generation.AutoSizeMode), barcodeAutoSizeCombox.SelectedValue.ToString()),
                float.Parse(barcodeDmiBox.Text), float.Parse(barcodeRotateBox.Text), float.Parse(barcodeImageWidth.Text), float.Parse(barcodeImageHeight.Text),
                (int)barcodeDpiCombox.SelectedItem, BarCodeContent,
                (CodeLocation)Enum.Parse(typeof(CodeLocation), barcodeTextLocationCombox.SelectedValue.ToString()),
                (Aspose.BarCode.Generation.TextAlignment)Enum.Parse(typeof(Aspose.BarCode.Generation.TextAlignment), barcodeTextAlignCombox.SelectedValue.ToString()),
                float.Parse(barcodeTextContentSpaceCombox.Text), int.Parse(barcodePaddingBox.Text), float.Parse(barcodeTextFontSizeBox.Text),
                UseState, SavedFileName, BarCodeCaption, barcodeCaptionLocationCombox.SelectedIndex, float.Parse(barcodeCaptionFontSizeBox.Text),
                barcodeScanTypeCombox.SelectedIndex);
        }
    }
}
