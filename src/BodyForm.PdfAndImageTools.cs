/*
 * Handles the form's file-conversion and utility tabs: watermarking, PDF/PPT/EPUB/Word/HTML
 * conversions, image-to-PDF, compression, keyboard locking, shortcut toggling and list-view
 * context menus. Most "Select…" handlers fill a tab's ListView through the UI helper, and the
 * matching "Convert…" handler hands that list, its status label, a ConvertFileType, an output
 * extension and the clicked button to UI.ConvertStart on a pool thread. Errors from those jobs are
 * caught on the worker and shown with BeginInvoke, which also re-enables the button. State shared
 * across handlers includes the sort-direction flag, the watermark background image path, the
 * regex-mode flag and the global keyboard hook subscriptions.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Aspose.Html.Rendering;
using NTwain;
using Image = System.Drawing.Image;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DocumentTools;

public partial class BodyForm : Form
{
    /// <summary>
    /// Sort direction shared by every ListView that uses ListviewSortHandler, not tracked per list.
    /// It starts true, so the first header click on any list sorts descending.
    /// </summary>
    private bool ListviewSortAscending = true;

    /// <summary>
    /// Only copies the font choice into PrivateFontSetting when the dialog is confirmed. A
    /// cancelled dialog leaves the previous watermark font untouched.
    /// </summary>
    private void PDFWaterMarkTextFontSetting_Click(object sender, EventArgs e)
    {
        if (FontSelectDialog.ShowDialog() == DialogResult.OK)
        {
            // GetName with an explicit language ID gives a family name that does not depend on the
            // current UI culture. Only the family name and size are kept; style from the dialog is
            // dropped.
            PrivateFontSetting.FontName = FontSelectDialog.Font.FontFamily.GetName(0x0409);
            PrivateFontSetting.FontSize = FontSelectDialog.Font.Size;
        }
    }

    private void PdfWaterMarkFontColorSettings_Click(object sender, EventArgs e)
    {
        if (ColorSelectDialog.ShowDialog() == DialogResult.OK)
        {
            PrivateFontSetting.FontColor = ColorSelectDialog.Color;
        }
    }

    /// <summary>
    /// The watermark job needs at least one source: watermark text, or a background image chosen
    /// through AddBackGroudImage_Click. If both are empty, the task ends without any message.
    /// </summary>
    private void AddWaterMark2Pdf_Click(object sender, EventArgs e)
    {
        Task.Run((() =>
        {
            try
            {
                if (!string.IsNullOrEmpty(PdfWaterMarkText.Text) ||
                    !string.IsNullOrEmpty(AddWaterMarkBackGroundImageFileName))
                {
                    UI.ConvertStart(PdfWaterMarkFileList, AddWaterMark2PdfStatusText,
                        ConvertFileType.AddWaterMarkPdf, ".pdf", false, sender as Button);
                }
            }
            catch (Exception exception)
            {
                // The exception surfaces on a pool thread, so the dialog and the button re-enable
                // are marshalled to the UI thread.
                BeginInvoke((() =>
                {
                    MessageBox.Show(exception.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    (sender as Button).Enabled = true;
                }));
            }
        }));
    }

    private void SelectRemovePdfWaterMarkFiles_Click(object sender, EventArgs e)
    {
        UI.AddRemoveWaterFiles();
    }

    /// <summary>
    /// Same background-job pattern as the other converters. No extra precondition is checked beyond
    /// what ConvertStart does.
    /// </summary>
    private void RemovePdfWaterMark_Click(object sender, EventArgs e)
    {
        Task.Run((() =>
        {
            try
            {
                UI.ConvertStart(RemovePdfWaterMarkFileList, RemovePdfWaterMarkStatusText,
                    ConvertFileType.RemovePdfWaterMark, ".pdf", false, sender as Button);
            }
            catch (Exception exception)
            {
                BeginInvoke((() =>
                {
                    MessageBox.Show(exception.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    (sender as Button).Enabled = true;
                }));
            }
        }));
    }

    private void AddBackGroudImage_Click(object sender, EventArgs e)
    {
        // The first two false arguments and the filter string configure the helper's open dialog
        // for a single image file. The result may be empty when the user cancels.
        var openfiles = Util.ShowSelectDialog(false, false, "图片文件", "*.jpg;*png;*.jpeg;*.bmp", "");
        // FirstOrDefault yields null when nothing was selected, so this ordinal compare against
        // null is true only when a path came back.
        if (string.Compare(openfiles.FirstOrDefault(), null, StringComparison.Ordinal) != 0)
        {
            // Stored in the field that AddWaterMark2Pdf_Click checks, so choosing an image enables
            // watermarking even with no text.
            AddWaterMarkBackGroundImageFileName = openfiles.FirstOrDefault();
            var localFile = Image.FromFile(AddWaterMarkBackGroundImageFileName);

            WaterMarkImage.Image = localFile;

            // The pixel size of the loaded image pre-fills the height and width boxes. The user
            // can then edit them, subject to ValidTextBoxContent.
            WaterMarkImageHeight.Text = localFile.Height.ToString();
            WaterMarkImageWidth.Text = localFile.Width.ToString();
        }
    }

    //数值型文本输入框通用验证方法
    private void ValidTextBoxContent(object sender, CancelEventArgs e)
    {
        var myTextBox = (TextBox) sender;
        if (!IsNumber(myTextBox.Text))
        {
            e.Cancel = true;
            MainFormError.SetError(myTextBox, "请输入正确的数字");
        }
    }

    //数值型文本输入框通用验证方法
    private void ValidedTextBoxContent(object sender, EventArgs e)
    {
        MainFormError.Clear();
    }

    /// <summary>
    /// Accepts only ASCII digits 0–9, and the * quantifier lets the empty string pass. For example
    /// "120" passes, while "1.5", "-3" and " 7" fail. Callers that parse the text must expect "".
    /// </summary>
    private bool IsNumber(string InputString)
    {
        var regex = new Regex("^[0-9]*$");
        return regex.IsMatch(InputString);
    }

    /// <summary>
    /// Owner-draw handler for the main tab strip. Each tab's background is filled across its full
    /// bounds, and the caption is drawn 4 pixels lower in a rectangle shortened by the same amount.
    /// </summary>
    private void MainTabPage_DrawItem(object sender, DrawItemEventArgs e)
    {
        Font _tabFont;
        Brush _tabBrushBg, _tabBrushFont;
        Rectangle _tabRect = e.Bounds;
        _tabRect = new Rectangle(_tabRect.X, _tabRect.Y + 4, _tabRect.Width, _tabRect.Height - 4);
        if (e.Index == MainTabPage.SelectedIndex)
        {
            _tabFont = new Font(e.Font, FontStyle.Regular);
            // Both gradient colours are SystemColors.Control, so the selected tab's fill looks the
            // same as the solid fill of the others. What marks the selected tab is the red
            // caption.
            _tabBrushBg = new LinearGradientBrush(e.Bounds, SystemColors.Control, SystemColors.Control,
                LinearGradientMode.BackwardDiagonal);
            _tabBrushFont = Brushes.Red;
        }
        else
        {
            _tabFont = e.Font;
            _tabBrushBg = new SolidBrush(SystemColors.Control);
            _tabBrushFont = new SolidBrush(Color.Black);
        }

        // 获取此水平电平的当前选项卡的名称
        var tabName = MainTabPage.TabPages[e.Index].Text;
        var sf = new StringFormat();
        e.Graphics.FillRectangle(_tabBrushBg, e.Bounds);
        e.Graphics.DrawString(tabName, _tabFont, _tabBrushFont, _tabRect, sf);
    }

    private void SelectPPT2PdfFile_Click(object sender, EventArgs e)
    {
        UI.AddPPT2PdfFiles();
    }

    /// <summary>
    /// The ppt2pdf_save_source checkbox is passed through as ConvertStart's boolean argument. The
    /// watermark, compression and EPUB jobs pass a fixed false there.
    /// </summary>
    private void ConvertPPT2PDF_Click(object sender, EventArgs e)
    {
        Task.Run((() =>
        {
            try
            {
                UI.ConvertStart(PPT2PdfFileList, ConvertPPT2PDFStatusText, ConvertFileType.PPT2PDF, ".pdf",
                    ppt2pdf_save_source.Checked, sender as Button);
            }
            catch (Exception exception)
            {
                BeginInvoke((() =>
                {
                    MessageBox.Show(exception.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    (sender as Button).Enabled = true;
                }));
            }
        }));
    }

    //ListView通用排序方法
    private void ListviewSortHandler(object sender, ColumnClickEventArgs e)
    {
        if (e.Column == 0)
        {
            var _listView = sender as ListView;
            if (ListviewSortAscending)
            {
                _listView.ListViewItemSorter = new ListViewItemComparer_DSC();
                ListviewSortAscending = false;
            }
            else
            {
                _listView.ListViewItemSorter = new ListViewItemComparer_ASC();
                ListviewSortAscending = true;
            }
        }
    }

    /// <summary>
    /// Output extension is .pptx. The pdf2ppt_save_source checkbox is forwarded the same way as in
    /// the PPT-to-PDF handler.
    /// </summary>
    private void ConvertPDF2PPT_Click(object sender, EventArgs e)
    {
        Task.Run((() =>
        {
            try
            {
                UI.ConvertStart(PDF2PPTFileList, Pdf2PPTStatusText, ConvertFileType.PDF2PPT, ".pptx",
                    pdf2ppt_save_source.Checked, sender as Button);
            }
            catch (Exception exception)
            {
                BeginInvoke((() =>
                {
                    MessageBox.Show(exception.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    (sender as Button).Enabled = true;
                }));
            }
        }));
    }

    private void SelectConvertPDF2PPT_Click(object sender, EventArgs e)
    {
        UI.AddPdf2PPTFiles();
    }

    private void SelectConvertComplaincePdf_Click(object sender, EventArgs e)
    {
        UI.AddConvertComplicePdfFiles();
    }

    private void ConvertPdfCompliance_Click(object sender, EventArgs e)
    {
        Task.Run((() =>
        {
            try
            {
                UI.ConvertStart(ConvertPdfComplianceFileList, ConvertPdfComplianceStatusText,
                    ConvertFileType.ConvertPdfCompliance, ".pdf", false, sender as Button);
            }
            catch (Exception exception)
            {
                BeginInvoke((() =>
                {
                    MessageBox.Show(exception.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    (sender as Button).Enabled = true;
                }));
            }
        }));
    }

    private void SelectConvertImage2PDF_Click(object sender, EventArgs e)
    {
        UI.AddConvertImage2PDFFiles();
    }

    /// <summary>
    /// Unlike the other converters, this one runs the job itself instead of calling ConvertStart.
    /// It first reads the file paths from the list's first column. It then either converts each
    /// image to its own PDF in a chosen folder, or merges them all into one chosen file. An empty
    /// list does nothing.
    /// </summary>
    private void ConvertImage2PDF_Click(object sender, EventArgs e)
    {
        var ImageFiles = UI.GetListViewFirstItemContentAsync(ConvertImage2PDFFileList);
        // Result blocks the UI thread until the list contents are gathered.
        if (ImageFiles.Result.Count > 0)
        {
            if (ExportSignlePDF.Checked) //如果启用了单个文件导出
            {
                // 启动一个线程进行转换
                var SavePaths = Util.ShowSelectDialog(true, true, string.Empty, string.Empty);
                Task.Run((() =>
                {
                    try
                    {
                        var SavePath = SavePaths.FirstOrDefault();
                        // The second condition is true for any non-null path, and the inner null
                        // check guards the case where no folder was chosen.
                        if (SavePath != string.Empty || string.Compare(SavePath, null, StringComparison.Ordinal) != 0)
                        {
                            if (SavePath != null)
                            {
                                // Invoke (synchronous) is used so the button is disabled before
                                // the first file starts converting.
                                Invoke((Action)(() => (sender as Button).Enabled = false));
                                var ImageCount = 0;

                                ImageFiles.Result.ForEach((TempFile =>
                                {
                                    // ImageCount is only touched inside this synchronous Invoke,
                                    // so the status reads 1, 2, 3 in list order. With three images
                                    // the label ends at "正在转换第3个文件" and then switches to the
                                    // completion text.
                                    Invoke((Action)(() => COnvertImage2PDFStatusText.Text = $"正在转换第{++ImageCount}个文件")); //显示状态
                                    // The output name is the image's base name with .pdf in the
                                    // chosen folder. For example, C:\in\scan.jpg with folder
                                    // D:\out gives D:\out\scan.pdf.
                                    var pdfFileFullName =
                                        Path.Combine(SavePath, Path.GetFileNameWithoutExtension(TempFile) + ".pdf") ??
                                        ""; // 输出PDF文件的路径
                                    // The empty-string source and the merge flag distinguish the
                                    // two modes. Here the single file and false are passed along
                                    // with the full list. The four margin boxes are parsed in the
                                    // order UP, LEFT, BOTTOM, RIGHT, matching the trailing
                                    // parameters.
                                    Util.ConvertImage2PDF(TempFile, pdfFileFullName, false, ImageFiles.Result,
                                        Image2PDFCombox.SelectedIndex, Image2PDFOptiomize.Checked,
                                        Image2PDFCOmpressImage.Checked, double.Parse(ImagePdfPageSIze_UP.Text),
                                        double.Parse(ImagePdfPageSIze_LEFT.Text),
                                        double.Parse(ImagePdfPageSIze_BOTTOM.Text),
                                        double.Parse(ImagePdfPageSIze_RIGHT.Text));
                                    Invoke((Action)(() => COnvertImage2PDFStatusText.Text = "转换完毕"));
                                }));
                                // Runs after all files are processed. The button is re-enabled
                                // before the folder is opened, whichever answer the user gives.
                                BeginInvoke((() =>
                                {
                                    var OpenFolderResult = MessageBox.Show("转换完毕，是否需要打开文件所在目录？", "提示", MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Information);
                                    (sender as Button).Enabled = true;
                                    if (OpenFolderResult == DialogResult.Yes)
                                    {
                                        Process.Start(SavePath);
                                    }
                                }));
                            }
                        }
                    }
                    catch (Exception exception)
                    {
                        BeginInvoke((() =>
                        {
                            MessageBox.Show(exception.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            (sender as Button).Enabled = true;
                        }));
                    }
                }));
            }
            else //合并导出
            {
                // The save dialog result is compared only against string.Empty below, so a
                // cancelled dialog must return "" for the merge to be skipped.
                var MeregePdfFileName = Util.ShowSaveFileDialog("PDF文档|.pdf", "设置文件名称");

                Task.Run((() =>
                {
                    try
                    {
                        if (MeregePdfFileName != string.Empty)
                        {
                            Invoke((Action)(() =>
                            {
                                (sender as Button).Enabled = false;
                                COnvertImage2PDFStatusText.Text = "正在合并中..."; //显示状态
                            }));
                            // Merge mode: no single source file, merge flag true, and the whole
                            // list goes into one PDF at MeregePdfFileName.
                            Util.ConvertImage2PDF(string.Empty, MeregePdfFileName, true, ImageFiles.Result,
                                Image2PDFCombox.SelectedIndex, Image2PDFOptiomize.Checked,
                                Image2PDFCOmpressImage.Checked, double.Parse(ImagePdfPageSIze_UP.Text),
                                double.Parse(ImagePdfPageSIze_LEFT.Text), double.Parse(ImagePdfPageSIze_BOTTOM.Text),
                                double.Parse(ImagePdfPageSIze_RIGHT.Text));
                            Invoke((Action)(() => COnvertImage2PDFStatusText.Text = "合并完毕"));

                            BeginInvoke((() =>
                            {
                                (sender as Button).Enabled = true;
                                var OpenFolderResult = MessageBox.Show("合并完毕，是否需要打开合并文件所在目录？", "提示", MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Information);
                                if (OpenFolderResult == DialogResult.Yes)
                                {
                                    // Opens the folder containing the merged file rather than the
                                    // file itself.
                                    Process.Start(Path.GetDirectoryName(MeregePdfFileName));
                                }
                            }));
                        }
                    }
                    catch (Exception exception)
                    {
                        BeginInvoke((() =>
                        {
                            MessageBox.Show(exception.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            (sender as Button).Enabled = true;
                        }));
                    }
                }));
            }
        }
    }

    private void SelectCompressPDFFiles_Click(object sender, EventArgs e)
    {
        UI.AddCompressPDFFiles();
    }

    private void CompressPDF_Click(object sender, EventArgs e)
    {
        Task.Run((() =>
        {
            try
            {
                UI.ConvertStart(CompressPdfFileList, CompressPDFStatusText, ConvertFileType.CompressPDF, ".pdf", false,
                    sender as Button);
            }
            catch (Exception exception)
            {
                BeginInvoke((() =>
                {
                    MessageBox.Show(exception.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    (sender as Button).Enabled = true;
                }));
            }
        }));
    }

    private void SelectCompressImageFile_Click(object sender, EventArgs e)
    {
        UI.AddCompressImageFiles();
    }

    private void CompressImage_Click(object sender, EventArgs e)
    {
        Task.Run((() =>
        {
            try
            {
                // The output extension comes from the format combo's SelectedValue. The combo must
                // therefore have a bound value even when it is disabled.
                UI.ConvertStart(CompressImageFileList, CompressImageStatusText, ConvertFileType.CompressImage,
                    CompressImage_OutPutImageFormat.SelectedValue.ToString(), false, sender as Button);
            }
            catch (Exception exception)
            {
                BeginInvoke((() =>
                {
                    MessageBox.Show(exception.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    (sender as Button).Enabled = true;
                }));
            }
        }));
    }

    /// <summary>
    /// The output-format combo is enabled whenever either the "don't keep own extension" option or
    /// the "no compression" option is checked.
    /// </summary>
    private void CompressImage_NotUseSelfExt_CheckedChanged(object sender, EventArgs e)
    {
        CompressImage_OutPutImageFormat.Enabled =
            CompressImage_NotUseSelfExt.Checked || CompressIamge_NoCompress.Checked;
    }

    /// <summary>
    /// The button is disabled while playback runs. The callback restores its caption and enabled
    /// state, whatever status value it receives.
    /// </summary>
    private void PlayCXKMusic_Click(object sender, EventArgs e)
    {
        PlayCXKMusic.Enabled = false;
        PlayCXKMusic.Text = "正在唱跳RAP中...";
        Util.PlayMp3WithStream("zdsny", status =>
        {
            PlayCXKMusic.Enabled = true;
            PlayCXKMusic.Text = "点一下";
        });
    }

    /// <summary>
    /// Toggles the flag used by the rename feature and mirrors it in the label's text and colour:
    /// red when off, green when on.
    /// </summary>
    private void NameReplaceRegexMode_Click(object sender, EventArgs e)
    {
        if (NameReplaceMode)
        {
            NameReplaceMode = false;
            NameReplaceRegexMode.Text = "[正则模式：关]";
            NameReplaceRegexMode.ForeColor = Color.Red;
        }
        else
        {
            NameReplaceMode = true;
            NameReplaceRegexMode.Text = "[正则模式：开]";
            NameReplaceRegexMode.ForeColor = Color.ForestGreen;
        }
    }
    //锁定键盘

    private void LockKeyBoard_Click(object sender, EventArgs e)
    {
        GlobalHook.KeyDown += HookKeyboard_KeyDown;
        GlobalHook.KeyUp += HookKeyboard_KeyUp;
        KeyBoardLockStatus.Text = "已锁定";
        KeyBoardLockStatus.ForeColor = Color.Red;
        LockKeyBoard.Enabled = false;
    }

    /// <summary>
    /// Removes the handlers added by LockKeyBoard_Click. Removing a delegate that is not subscribed
    /// has no effect, so unlocking while already unlocked is harmless.
    /// </summary>
    private void UnlockKeyBoard_Click(object sender, EventArgs e)
    {
        GlobalHook.KeyDown -= HookKeyboard_KeyDown;
        GlobalHook.KeyUp -= HookKeyboard_KeyUp;
        KeyBoardLockStatus.Text = "已解锁";
        KeyBoardLockStatus.ForeColor = Color.Green;
        LockKeyBoard.Enabled = true;
    }

    // 按下时的处理方法
    private void HookKeyboard_KeyDown(object sender, KeyEventArgs e)
    {
        // Marking the key event handled is how the lock works: every key press is swallowed while
        // this handler is subscribed.
        e.Handled = true;
    }

    //松开时的处理方法
    private void HookKeyboard_KeyUp(object sender, KeyEventArgs e)
    {
        e.Handled = true;
    }

    /// <summary>
    /// Requires administrator rights and only warns without them. The optional explorer restart
    /// kills every process whose name is exactly "explorer" (ordinal, case-sensitive), then
    /// launches a new explorer.exe. Errors from any step go to a message box on the UI thread.
    /// </summary>
    private void RemoveShort_Click(object sender, EventArgs e)
    {
        try
        {
            if (Util.IsAdministrator())
            {
                Util.RemoveShort();
                ShortStatus.Text = "已移除";
                ShortStatus.ForeColor = Color.Red;
                if (AutoRestartExplorer.Checked)
                {
                    Process.GetProcesses().ToList().ForEach((process =>
                    {
                        if (string.Compare(process.ProcessName, "explorer", StringComparison.Ordinal) == 0)
                        {
                            process.Kill();
                        }
                    }));
                    Process.Start("explorer.exe");
                }
            }
            else
            {
                MessageBox.Show("请使用管理员身份证重新运行软件后执行本操作", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        catch (Exception exception)
        {
            MessageBox.Show(exception.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Counterpart of RemoveShort_Click, with the same administrator check and optional explorer
    /// restart. It calls RestoreShort and shows the green restored status.
    /// </summary>
    private void RestoreShort_Click(object sender, EventArgs e)
    {
        try
        {
            if (Util.IsAdministrator())
            {
                Util.RestoreShort();
                ShortStatus.Text = "已恢复";
                ShortStatus.ForeColor = Color.Green;
                if (AutoRestartExplorer.Checked)
                {
                    Process.GetProcesses().ToList().ForEach((process =>
                    {
                        if (string.Compare(process.ProcessName, "explorer", StringComparison.Ordinal) == 0)
                        {
                            process.Kill();
                        }
                    }));
                    Process.Start("explorer.exe");
                }
            }
            else
            {
                MessageBox.Show("请使用管理员身份证重新运行软件后执行本操作", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        catch (Exception exception)
        {
            MessageBox.Show(exception.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Fills Word2EPUBFileList via AddWord2EPUBFiles.
    /// </summary>
    private void SelectHtml2PdfFiles_Click(object sender, EventArgs e)
    {
        UI.AddWord2EPUBFiles();
    }

    /// <summary>
    /// Starts the Word2EPUB job on Word2EPUBFileList, writing .epub output.
    /// </summary>
    private void ConvertHTML2PDF_Click(object sender, EventArgs e)
    {
        Task.Run((() =>
        {
            try
            {
                UI.ConvertStart(Word2EPUBFileList, ConvertWord2EpubStatusText, ConvertFileType.Word2EPUB, ".epub",
                    false, sender as Button);
            }
            catch (Exception exception)
            {
                BeginInvoke((() =>
                {
                    MessageBox.Show(exception.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    (sender as Button).Enabled = true;
                }));
            }
        }));
    }

    private void SelectEpub2WordFiles_Click(object sender, EventArgs e)
    {
        UI.AddEPUB2WORDFiles();
    }

    /// <summary>
    /// Null-reference and index-out-of-range errors from the job are reported as a malformed EPUB
    /// with a fixed message. Any other exception shows its own message.
    /// </summary>
    private void ConvertEpub2Word_Click(object sender, EventArgs e)
    {
        Task.Run((() =>
        {
            try
            {
                UI.ConvertStart(EPUB2WORDFileList, ConvertEpub2WordStatusText, ConvertFileType.EPUB2Word, ".docx",
                    false, sender as Button);
            }
            catch (NullReferenceException)
            {
                MessageBox.Show("EPUB格式不正确，请移除错误文件后重试", "错误", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                (sender as Button).Enabled = true;
            }
            catch (IndexOutOfRangeException)
            {
                MessageBox.Show("EPUB格式不正确，请移除错误文件后重试", "错误", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                (sender as Button).Enabled = true;
            }
            catch (Exception exception)
            {
                BeginInvoke((() =>
                {
                    MessageBox.Show(exception.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    (sender as Button).Enabled = true;
                }));
            }
        }));
    }

    private void SelectEPUB2PDFFiles_Click(object sender, EventArgs e)
    {
        UI.AddEPUB2PDFFiles();
    }

    private void ConvertEPUB2PDF_Click(object sender, EventArgs e)
    {
        Task.Run((() =>
        {
            try
            {
                UI.ConvertStart(EPUB2PDFFileList, ConvertEPUB2PDFStatusText, ConvertFileType.EPUB2Pdf, ".pdf",
                    false, sender as Button);
            }
            catch (NullReferenceException)
            {
                MessageBox.Show("EPUB格式不正确，请移除错误文件后重试", "错误", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                (sender as Button).Enabled = true;
            }
            catch (IndexOutOfRangeException)
            {
                MessageBox.Show("EPUB格式不正确，请移除错误文件后重试", "错误", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                (sender as Button).Enabled = true;
            }
            catch (Exception exception)
            {
                BeginInvoke((() =>
                {
                    MessageBox.Show(exception.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    (sender as Button).Enabled = true;
                }));
            }
        }));
    }

    //打开原始文件所在目录：
    private void 打开源文件目录ToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // The exact type check means a control derived from ListView would not qualify. Each list
        // item's Text holds the source file path, and the item is used only if that file still
        // exists.
        if (ListViewRightMenu.SourceControl.GetType() == typeof(ListView))
        {
            // 转换空间类型为Listview
            var _listView = (ListViewRightMenu.SourceControl as ListView);
            if (_listView.FocusedItem != null && File.Exists(_listView.FocusedItem.Text))
            {
                Process.Start(Path.GetDirectoryName(_listView.FocusedItem.Text));
            }
        }
    }

    private void 打开源文件ToolStripMenuItem_Click(object sender, EventArgs e)
    {
        if (ListViewRightMenu.SourceControl.GetType() == typeof(ListView))
        {
            // 转换空间类型为Listview
            var _listView = (ListViewRightMenu.SourceControl as ListView);
            if (_listView.FocusedItem != null && File.Exists(_listView.FocusedItem.Text))
            {
                Process.Start(_listView.FocusedItem.Text);
            }
        }
    }

    private void 打开转换后目录ToolStripMenuItem_Click(object sender, EventArgs e)
    {
        if (ListViewRightMenu.SourceControl.GetType() == typeof(ListView))
        {
            var _listView = (ListViewRightMenu.SourceControl as ListView);
            // Converted items carry the output path in SubItems[2]. At least four sub-items are
            // required before it is read, and a null FocusedItem makes the comparison false.
            if (_listView.FocusedItem?.SubItems.Count >= 4)
            {
                if (File.Exists(_listView.FocusedItem.SubItems[2].Text))
                {
                    Process.Start(Path.GetDirectoryName(_listView.FocusedItem.SubItems[2].Text));
                }
            }
        }
    }

    private void 打开转换后文件ToolStripMenuItem_Click(object sender, EventArgs e)
    {
        if (ListViewRightMenu.SourceControl.GetType() == typeof(ListView))
        {
            var _listView = (ListViewRightMenu.SourceControl as ListView);
            if (_listView.FocusedItem?.SubItems.Count >= 4)
            {
                if (File.Exists(_listView.FocusedItem.SubItems[2].Text))
                {
                    Process.Start(_listView.FocusedItem.SubItems[2].Text);
                }
            }
        }
    }

    /// <summary>
    /// The lookup runs on a pool thread. The switch on extension is case-sensitive, so "report.PDF"
    /// falls to the unsupported message while "report.pdf" goes to GetPdfVersion. .doc/.docx,
    /// .xls/.xlsx and .ppt/.pptx share one reader per pair.
    /// </summary>
    private void 获取PDF文件版本信息ToolStripMenuItem_Click(object sender, EventArgs e)
    {
        if (ListViewRightMenu.SourceControl.GetType() == typeof(ListView))
        {
            var _listView = (ListViewRightMenu.SourceControl as ListView);
            Task.Run((() =>
            {
                var filename = _listView.FocusedItem?.Text;
                var Information = string.Empty;
                if (File.Exists(filename))
                {
                    Information = Path.GetExtension(filename) switch
                    {
                        ".pdf" => Util.GetPdfVersion(filename),
                        ".doc" => Util.GetWordInformation(filename),
                        ".docx" => Util.GetWordInformation(filename),
                        ".xls" => Util.GetExcelInformation(filename),
                        ".xlsx" => Util.GetExcelInformation(filename),
                        ".ppt" => Util.GetPPtInformation(filename),
                        ".pptx" => Util.GetPPtInformation(filename),
                        _ => "暂不支持获取该文件信息"
                    };
                    BeginInvoke((() =>
                    {
                        MessageBox.Show(Information, "信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }));
                }
                else
                {
                    // This warning is shown from the worker thread, not through BeginInvoke.
                    MessageBox.Show("所选文件不存在", "信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }));
        }
    }

    private void SelectHtml2PDFFiles_Click_1(object sender, EventArgs e)
    {
        UI.AddHtml2PdfFiles();
    }

    private void ConvertHtml2Pdf_Click_1(object sender, EventArgs e)
    {
        Task.Run((() =>
        {
            try
            {
                // The job starts only when a Chrome path has been set. An empty path box ends the
                // task with no message.
                if (html2pdf_textbox_chromepath.Text != string.Empty)
                {
                    UI.ConvertStart(HTML2PDFFileList, ConvertHtml2PdfStatusText, ConvertFileType.Html2PDF, ".pdf",
                        false, sender as Button);
                }
            }
            catch (Exception exception)
            {
                BeginInvoke((() =>
                {
                    MessageBox.Show(exception.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    (sender as Button).Enabled = true;
                }));
            }
        }));
    }


    private void SetWord2EpubCoverImage_Click(object sender, EventArgs e)
    {
        // The selected cover image path is stored only in the text box, which the Word-to-EPUB job
        // can read.
        var CoverFilename = Util.ShowSelectDialog(false, false, "图片文件", "*.jpg;*.jpeg;*.png;*.bmp", "").FirstOrDefault();
        if (string.Compare(CoverFilename, null, StringComparison.Ordinal) != 0 &&
            string.IsNullOrEmpty(CoverFilename) == false)
        {
            Word2EpubConverImage.Text = CoverFilename;
        }
    }

    private void SelectSplitWordFiles_Click(object sender, EventArgs e)
    {
        UI.AddSplitWordFiles();
    }

    private void StartSplitWord_Click(object sender, EventArgs e)
    {
        Task.Run((() =>
        {
            try
            {
                UI.ConvertStart(SplitWordFileList, StartSplitWordStatusText, ConvertFileType.SplitWord, ".docx",
                    false, sender as Button);
            }
            catch (Exception exception)
            {
                BeginInvoke((() =>
                {
                    MessageBox.Show(exception.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    (sender as Button).Enabled = true;
                }));
            }
        }));
    }

    private void LinkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        // The link target is read from an embedded resource and opened with Process.Start.
        Process.Start(Util.GetEmbedResourceObj("Link_Download_ChromeDriver").ToString());
    }

    private void Html2pdf_button_set_chrome_path_Click(object sender, EventArgs e)
    {
        // The box is updated only when the dialog returned a non-empty, non-null path. Cancelling
        // keeps the previous Chrome path.
        var chromefile = Util.ShowSelectDialog(false, false, "chrome浏览器", "*.exe", "").FirstOrDefault();
        if (chromefile != string.Empty && string.Compare(chromefile, null, StringComparison.Ordinal) != 0 &&
            chromefile != null)
        {
            html2pdf_textbox_chromepath.Text = chromefile;
        }
    }
}
