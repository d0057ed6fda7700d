/*
 * Event handlers for the conversion tabs. Each select button fills a list view through a UI
 * helper. Each convert button hands its list view, status label, conversion kind, output extension
 * and "save beside source" flag to StartConvert. StartConvert runs UI.ConvertStart on a
 * thread-pool task and returns control to the message loop. PDF merging is handled separately: it
 * reads the merge list, asks for a target name, and runs Util.MergerPdfFIle in its own task. The
 * two empty SelectedIndexChanged handlers exist only to satisfy designer wiring.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DocumentTools
{
    public partial class BodyForm
    {
        /// <summary>
        /// 在后台线程开始转换，出错时提示并恢复按钮
        /// </summary>
        private void StartConvert(ListView ListViewControl, Label StatusLabelControl, ConvertFileType ConverType, string ExtensionString, bool UseSourcePath, object sender)
        {
            Task.Run(() =>
            {
                try
                {
                    // The pressed button is handed on as a Button, so ConvertStart can control it
                    // while the task runs.
                    UI.ConvertStart(ListViewControl, StatusLabelControl, ConverType, ExtensionString, UseSourcePath, sender as Button);
                }
                catch (Exception ex)
                {
                    // Exceptions from the worker are marshalled back to the UI thread with
                    // BeginInvoke. There the error is shown and the button is enabled again for a
                    // retry.
                    BeginInvoke(new Action(() =>
                    {
                        MessageBox.Show(ex.Message, "错误",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        (sender as Button).Enabled = true;
                    }));
                }
            });
        }

        private void ChooseDocButton_Click(object sender, EventArgs e)
        {
            // The returned task is discarded, so the click returns at once while files are added.
            _ = UI.AddWordFilesAsync();
        }

        private void ConvertButton_Click(object sender, EventArgs e)
        {
            StartConvert(WordFileListView, StatusText, ConvertFileType.Word2Pdf, ".pdf", word2pdf_save_source.Checked, sender);
        }

        private void SelectPdfButton_Click(object sender, EventArgs e)
        {
            UI.AddPdfFiles();
        }

        private void Convert2DocButton_Click(object sender, EventArgs e)
        {
            // Same flow as Word to PDF, with a .docx extension and the PDF tab's own list, label
            // and checkbox.
            StartConvert(PdfFileListView, PdfStatusText, ConvertFileType.Pdf2Word, ".docx", pdf2word_save_source.Checked, sender);
        }

        private void SelectExcelFileButton_Click(object sender, EventArgs e)
        {
            UI.AddExcelFiles();
        }

        private void ConvertExcel2PdfButton_Click(object sender, EventArgs e)
        {
            // Excel and PDF-to-Excel conversions pass false, so output never goes beside the
            // source file here.
            StartConvert(ExcelFileListView, Excel2PdfStatusText, ConvertFileType.Excel2Pdf, ".pdf", false, sender);
        }

        private void SelectWord2ImageFileButton_Click(object sender, EventArgs e)
        {
            UI.AddWord2ImageFiles();
        }

        private void ConvertWord2ImageButton_Click(object sender, EventArgs e)
        {
            // The extension argument is the image format chosen in ConvertImageList, read at the
            // moment of the click.
            StartConvert(DocumentsListView, ConvertWord2ImageStatus, ConvertFileType.Word2Image, ConvertImageList.SelectedValue.ToString(), word2image_save_source.Checked, sender);
        }

        /// <summary>
        /// 图片格式和分辨率在转换时直接读取下拉框
        /// </summary>
        private void ConvertImageList_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void DpiItemList_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void SelectPDF2ExcelButton_Click(object sender, EventArgs e)
        {
            UI.AddPdf2ExcelFiles();
        }

        private void ConvertPDF2Excel_Click(object sender, EventArgs e)
        {
            StartConvert(PDF2ExcelFileView, ConvertPDF2ExcelStatusText, ConvertFileType.Pdf2Excel, ".xlsx", false, sender);
        }

        private void MergePdfFileSelectButton_Click(object sender, EventArgs e)
        {
            UI.AddMergePdfFiles();
        }

        private void MeregePdfFileButtonConvert_Click(object sender, EventArgs e)
        {
            // .Result blocks the UI thread until the list contents are collected. With an empty
            // list, nothing further happens.
            var MergePdfFiles = UI.GetListViewFirstItemContentAsync(MergePdfFileView);
            if (MergePdfFiles.Result.Count > 0)
            {
                var MergePdfFileName = Util.ShowSaveFileDialog("PDF文档|*.pdf", "设置文件名称");
                // An empty name from the save dialog cancels the merge.
                if (MergePdfFileName != string.Empty)
                    Task.Run(() =>
                    {
                        try
                        {
                            (sender as Button).Enabled = false;
                            MeregePdfFileStatusText.Text = "正在合并中...";
                            Util.MergerPdfFIle(MergePdfFiles.Result, MergePdfFileName);
                            MeregePdfFileStatusText.Text = "合并完毕";
                            (sender as Button).Enabled = true;
                            // When the checkbox is ticked, the merged PDF is opened with the
                            // shell's default handler after merging.
                            if (OpenMeregePdfFile.Checked) Process.Start(MergePdfFileName);
                        }
                        catch (Exception ex)
                        {
                            // On failure the message is shown and the button re-enabled on the UI
                            // thread.
                            BeginInvoke(new Action(() =>
                            {
                                MessageBox.Show(ex.Message, "错误",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                                (sender as Button).Enabled = true;
                            }));
                        }
                    });
            }
        }

        private void WordReplaceFontSeeting_Click(object sender, EventArgs e)
        {
            if (FontSelectDialog.ShowDialog() == DialogResult.OK)
            {
                // Asks for the family name in LCID 0x0409 (en-US), so a localized font is stored
                // under its English name.
                ReplaceWordFontSetting.FontName = FontSelectDialog.Font.FontFamily.GetName(0x0409);
                ReplaceWordFontSetting.FontSize = FontSelectDialog.Font.Size;
            }
        }

        private void Html2pdf_textbox_chromepath_MouseHover(object sender, EventArgs e)
        {
            // The tooltip shows the whole path, because it can be longer than the text box.
            MainToolsTip.SetToolTip(html2pdf_textbox_chromepath, html2pdf_textbox_chromepath.Text);
        }
    }
}
