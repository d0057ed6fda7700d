/*
 * Gathers the form's event handlers for several tool tabs: reading a barcode from a picture, WebP
 * conversion, numbered text lists and file copies, viewing and setting network adapters, writing
 * money amounts in Chinese capitals, and building a vote report document. The slower handlers read
 * what they need, run the work in Task.Run and send messages and button re-enabling back to the UI
 * thread through BeginInvoke; exceptions end in an error box. Menu items switch tabs by caption
 * through GetTabPageIndex, and MainTabPage_SelectedIndexChanged runs per-tab setup such as
 * reloading adapters or starting Twain once. Adapter data from Util.GetCard_Information feeds two
 * views, the read-only info lists and the editable settings boxes, and both are reloaded after
 * settings are applied.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Task = System.Threading.Tasks.Task;
using Newtonsoft.Json.Linq;

namespace DocumentTools
{
    public partial class BodyForm : Form
    {
        /// <summary>
        /// Lets the user pick one picture (jpg, jpeg, png or bmp) and shows it in the region box
        /// that barcodeReadStart_Click later decodes; a cancelled dialog leaves the current picture
        /// in place.
        /// </summary>
        private void barcodeSelectRegionPicture_Click(object sender, EventArgs e)
        {
            try
            {
                Task.Run(() =>
                {
                    // FirstOrDefault takes the first returned path, or null when the dialog
                    // returns nothing, which the test below treats like an empty string.
                    string filepath = Util.ShowSelectDialog(false, false, "支持的图片", "*.jpg;*.jpeg;*.png;*.bmp", "").FirstOrDefault();
                    if (filepath != null && filepath != string.Empty)
                    {
                        barcodeRegionPicture.Image = Image.FromFile(filepath);

                    }
                });
            }
            catch (Exception ex)
            {
                BeginInvoke(new Action(() =>
                {
                    MessageBox.Show(ex.ToString(), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }));
            }
        }

        /// <summary>
        /// Decodes the picture in the region box on a worker thread and writes the text into the
        /// result box; with no picture loaded the click does nothing.
        /// </summary>
        private void barcodeReadStart_Click(object sender, EventArgs e)
        {
            Task.Run(() =>
            {
                try
                {
                    if (barcodeRegionPicture.Image != null)
                    {
                        (sender as Button).Enabled = false;
                        // The cast to Bitmap holds for pictures loaded by Image.FromFile from the
                        // raster formats the picker allows. The button is disabled around this
                        // call; if it throws, the catch below re-enables it on the UI thread, so
                        // an error does not leave it disabled.
                        barcodeReaderResultbox.Text = Util.ReadBarCodeContent((Bitmap)barcodeRegionPicture.Image);
                        (sender as Button).Enabled = true;
                    }
                }
                catch (Exception ex)
                {
                    BeginInvoke(new Action(() =>
                    {
                        MessageBox.Show(ex.ToString(), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        (sender as Button).Enabled = true;
                    }));
                }
            });
        }

        /// <summary>
        /// Copies the decode result with every "\n" replaced by Environment.NewLine, so "A\nB"
        /// reaches the clipboard as "A\r\nB" on Windows; an empty result box copies nothing and
        /// shows no message.
        /// </summary>
        private void CopyBarcodeReadResult_Click(object sender, EventArgs e)
        {
            if (barcodeReaderResultbox.Text != string.Empty)
            {
                Clipboard.SetText(barcodeReaderResultbox.Text.Replace("\n", Environment.NewLine));
                MessageBox.Show("已复制到剪贴板", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void webpPictureSelect_Click(object sender, EventArgs e)
        {
            UI.AddWeBpFiles();

        }

        /// <summary>
        /// Runs the WebP conversion off the UI thread, handing over the file list, the status
        /// label, the conversion kind, the target format from the combo box and the button itself.
        /// </summary>
        private void webpPictureStartConvert_Click(object sender, EventArgs e)
        {
            Task.Run(() =>
            {
                try
                {
                    // SelectedValue.ToString() throws when the combo box has no selected value;
                    // that error lands in the catch, which shows the message and re-enables the
                    // button.
                    UI.ConvertStart(WebpFileList, webpconvert_statusText, ConvertFileType.WeBp2Image, webp2image_combox.SelectedValue.ToString(), false, sender as Button);

                }
                catch (Exception ex)
                {
                    BeginInvoke(new Action(() =>
                    {
                        MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        (sender as Button).Enabled = true;
                    }));
                }
            });
        }

        private void wEBP图片格式转换ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // GetTabPageIndex matches the caption exactly and returns -1 when no tab has it, so
            // the text here must equal the tab's caption.
            MainTabPage.SelectedIndex = GetTabPageIndex("WEBP图片格式转换");
        }

        /// <summary>
        /// Writes TargetQuantity numbered lines to a text file, each produced by putting the
        /// running number into the {0} slot of the pattern typed in TargetTextBox; an empty pattern
        /// does nothing.
        /// </summary>
        private void ExportNameTxt_Click(object sender, EventArgs e)
        {
            if (TargetTextBox.Text != string.Empty)
            {
                // The save dialog runs here on the UI thread, before the worker starts. If it
                // returns an empty path, File.WriteAllText throws and the catch shows that
                // message.
                string TempExportTxtFile = Util.ShowSaveFileDialog("文本文件|*.txt", "保存文件");
                Task.Run(() =>
                {
                    try
                    {
                        StringBuilder sb = new StringBuilder();
                        // The count comes from the numeric box's text form; a value of 0 skips the
                        // loop and writes an empty file.
                        for (int i = 0; i < int.Parse(TargetQuantity.Value.ToString()); i++)
                        {
                            // Format "00" pads to at least two digits: 1 becomes "01", 12 stays
                            // "12" and 100 stays "100". A pattern with a placeholder other than
                            // {0}, such as "{1}", makes string.Format throw and the catch reports
                            // it.
                            sb.AppendLine(string.Format(TargetTextBox.Text, (i + 1).ToString("00")));
                        }
                        if (sb.ToString().EndsWith(Environment.NewLine))
                        {
                            // The removed characters are exactly the last line break ("\r\n" on
                            // Windows, "\n" under Mono), so the file ends without an empty line.
                            // For 3 entries and the pattern "第{0}组" the file holds "第01组",
                            // "第02组" and "第03组" on three lines with no break after the last.
                            sb = sb.Remove(sb.ToString().LastIndexOf(Environment.NewLine), Environment.NewLine.Length);
                        }
                        File.WriteAllText(TempExportTxtFile, sb.ToString());
                        // The worker is a pool thread, so the confirmation goes through
                        // BeginInvoke to be shown on the UI thread.
                        BeginInvoke(new Action(() =>
                        {
                            MessageBox.Show("导出完成", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }));
                    }
                    catch (Exception ex)
                    {
                        BeginInvoke(new Action(() =>
                        {
                            MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }));
                    }
                });
            }
        }

        /// <summary>
        /// Picks the file to be copied; a cancelled dialog leaves the source box unchanged.
        /// </summary>
        private void Gen_Copied_File_Click(object sender, EventArgs e)
        {
            string picker =
                Util.ShowSelectDialog(false, false, "所有文件", "*.*")
                    .FirstOrDefault();
            if (!string.IsNullOrEmpty(picker) && picker != null)
            {
                Gen_Copied_SourceFileBox.Text = picker;
            }
        }

        /// <summary>
        /// Same picker with the second flag set; the returned path becomes the copy target.
        /// </summary>
        private void Gen_Copied_Path_Click(object sender, EventArgs e)
        {
            string picker =
                Util.ShowSelectDialog(false, true, "所有文件", "*.*")
                    .FirstOrDefault();
            if (!string.IsNullOrEmpty(picker) && picker != null)
            {
                Gen_Copied_TargetPath.Text = picker;
            }
        }

        /// <summary>
        /// Makes the requested number of copies of the source file in the target path; both boxes
        /// must be filled or the click does nothing.
        /// </summary>
        private void CopiedGen_Click(object sender, EventArgs e)
        {
            if (Gen_Copied_SourceFileBox.Text != string.Empty && Gen_Copied_TargetPath.Text != string.Empty)
            {
                (sender as Button).Enabled = false;
                // The assignment below writes "副本" back into the box when it is empty. The box
                // then shows the name that is actually passed on.
                string sourceFile = Gen_Copied_SourceFileBox.Text;
                // The control values are all read here on the UI thread and the worker uses these
                // copies; only the status label is passed on as a control.
                decimal copyNumber = Gen_Copied_Number.Value;
                string namer = Gen_Copied_Namer.Text = Gen_Copied_Namer.Text == string.Empty ? "副本" : Gen_Copied_Namer.Text;
                // The digit count stays text and is handed over unchanged; the preview handlers
                // feed the same text into a "D" number format.
                string prefixCount = copied_number_prefix_count.Text;
                string targetPath = Gen_Copied_TargetPath.Text;
                Task.Run(() =>
                {
                    try
                    {
                        // The decimal count is turned into an int through its text, so a count of
                        // 5 arrives as 5.
                        Util.GenCopySameFile(sourceFile, int.Parse(copyNumber.ToString()),
                            Gen_Copied_StatusText, namer, prefixCount,
                             targetPath);
                        BeginInvoke(new Action(() =>
                        {
                            (sender as Button).Enabled = true;
                            MessageBox.Show("生成完毕", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }));
                    }
                    catch (Exception ex)
                    {
                        BeginInvoke(new Action(() =>
                        {
                            MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            (sender as Button).Enabled = true;
                        }));
                    }
                });
            }
        }

        /// <summary>
        /// Rebuilds the name preview when the copy name changes.
        /// Gen_Copied_SourceFileBox_TextChanged and copied_number_prefix_count_TextChanged run the
        /// same code, and the preview only updates while both the name and the source file are set.
        /// </summary>
        private void Gen_Copied_Namer_TextChanged(object sender, EventArgs e)
        {
            if (Gen_Copied_Namer.Text != string.Empty && Gen_Copied_SourceFileBox.Text != string.Empty)
            {
                // This preview shows the name for copy number 1 only. "D" plus the digit count
                // sets the zero padding: "3" gives "001", and an empty box gives "D", which yields
                // "1". The box must hold a digit count, since other text makes ToString throw. For
                // source "报告.pdf", name "副本" and 3 digits the preview reads "报告 - 副本 (001).pdf",
                // in the form Util.GenCopySameFile writes.
                string FormatStrNumber = (1).ToString("D" + copied_number_prefix_count.Text);
                // GetFileNameWithoutExtension and GetExtension split the full source path, so the
                // preview shows the file name and extension only, never the folder.
                CopiedNamerText.Text = "最终生成名称为：" +
                                       Path.GetFileNameWithoutExtension(Gen_Copied_SourceFileBox.Text) + " - " +
                                       Gen_Copied_Namer.Text +
                                       " (" + FormatStrNumber + ")" + Path.GetExtension(Gen_Copied_SourceFileBox.Text);
            }
        }

        private void 文件副本生成ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The file copy tool sits on the tab captioned "补充功能".
            MainTabPage.SelectedIndex = GetTabPageIndex("补充功能");
        }

        private void network_info_card_list_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateNetworkInfo();
        }

        /// <summary>
        /// Reads the adapter named by the info list's current text and fills the read-only info
        /// lists. The name is captured on the UI thread, the query runs in Task.Run, and the
        /// control updates are sent back through BeginInvoke.
        /// </summary>
        private void UpdateNetworkInfo()
        {
            string cardName = network_info_card_list.Text;
            Task.Run(() =>
            {
                // The tuple holds the address, mask and gateway lists, the two DNS strings, the
                // MAC string and a flag choosing the auto or static radio button.
                var cardInfo = Util.GetCard_Information(cardName);
                var ipaddressList = cardInfo.Item1;
                var ipMaskList = cardInfo.Item2;
                var ipGatewayList = cardInfo.Item3;
                var dns1 = cardInfo.Item4;
                var dns2 = cardInfo.Item5;
                var mac = cardInfo.Item6;
                bool isAuto = cardInfo.Item7;

                BeginInvoke(new Action(() =>
                {
                    if (network_info_ipv4 != null && network_info_mask != null && network_info_gateway != null &&
                        network_info_dns1 != null && network_info_dns2 != null && network_info_mac_address != null)
                    {
                        // An empty list is replaced by a one-item list holding the "未获取到"
                        // placeholder, so the combo shows that text instead of nothing; the copy
                        // handlers for address and MAC compare against this same literal.
                        network_info_ipv4.DataSource = ipaddressList.Count != 0 ? ipaddressList : new List<string>() { "未获取到" };
                        network_info_mask.DataSource = ipMaskList.Count != 0 ? ipMaskList : new List<string>() { "未获取到" };
                        network_info_gateway.DataSource = ipGatewayList.Count != 0 ? ipGatewayList : new List<string>() { "未获取到" };
                        // A single DNS or MAC string is wrapped in a one-element array so it can
                        // be bound as a DataSource like the lists above.
                        network_info_dns1.DataSource = new[] { dns1 == string.Empty ? "未获取到" : dns1 };
                        network_info_dns2.DataSource = new[] { dns2 == string.Empty ? "未获取到" : dns2 };
                        network_info_mac_address.DataSource = new[] { mac == string.Empty ? "未获取到" : mac };
                    }

                    // Checking set_interface_mode_auto also runs
                    // set_interface_mode_auto_CheckedChanged, which disables the five static
                    // setting boxes.
                    if (isAuto)
                    {
                        set_interface_mode_auto.Checked = true;
                    }
                    else
                    {
                        set_interface_mode_static.Checked = true;
                    }
                }));
            });
        }

        private void UpdateSetNetWorkInfo()
        {
            string cardName = network_info_card_list.Text;
            Task.Run(() =>
            {
                var cardInfo = Util.GetCard_Information(cardName);
                var ipaddressList = cardInfo.Item1;
                var ipMaskList = cardInfo.Item2;
                var ipGatewayList = cardInfo.Item3;
                var dns1 = cardInfo.Item4;
                var dns2 = cardInfo.Item5;

                BeginInvoke(new Action(() =>
                {
                    // Only element 0 of each list is editable; an adapter with two addresses shows
                    // just the first one here.
                    set_interface_ipaddress.Text = ipaddressList.Count == 0 ? "0.0.0.0" : ipaddressList[0];
                    set_interface_mask.Text = ipMaskList.Count == 0 ? "0.0.0.0" : ipMaskList[0];
                    set_interface_gateway.Text = ipGatewayList.Count == 0 ? "0.0.0.0" : ipGatewayList[0];
                    set_interface_dns1.Text = dns1 == string.Empty ? "0.0.0.0" : dns1;
                    set_interface_dns2.Text = dns2 == string.Empty ? "0.0.0.0" : dns2;
                }));
            });
        }

        /// <summary>
        /// Reloads the adapter names for both lists, passing the network_info_show_normal state,
        /// read on the UI thread, to Util.GetNetWorkCardList.
        /// </summary>
        private void UpdateNetworkList()
        {
            bool showNormal = network_info_show_normal.Checked;
            Task.Run(() =>
            {
                if (network_info_card_list != null && set_interface_name_list != null)
                {
                    var cards = Util.GetNetWorkCardList(showNormal);
                    BeginInvoke(new Action(() =>
                    {
                        network_info_card_list.DataSource = cards;
                        // Both lists are bound to the same list object, so under the form's shared
                        // binding context they share one current position and a selection made in
                        // either list shows in both.
                        set_interface_name_list.DataSource = network_info_card_list.DataSource;
                    }));
                }
            });

        }

        /// <summary>
        /// Applies the five settings boxes to the adapter chosen in set_interface_name_list. The
        /// last argument is true when static mode is selected. Without administrator rights only a
        /// warning is shown and nothing is changed.
        /// </summary>
        private void set_interface_start_Click(object sender, EventArgs e)
        {
            Task.Run(() =>
            {
                try
                {
                    if (Util.IsAdministrator())
                    {
                        (sender as Button).Enabled = false;
                        // SelectedItem is null when the list is empty, and ToString then throws;
                        // the catch reports that and re-enables the button.
                        Util.SetInterfaceInformation(set_interface_name_list.SelectedItem.ToString(), set_interface_ipaddress.Text, set_interface_mask.Text, set_interface_gateway.Text, set_interface_dns1.Text, set_interface_dns2.Text, set_interface_mode_static.Checked);
                        BeginInvoke(new Action(() =>
                        {
                            (sender as Button).Enabled = true;
                            MessageBox.Show("修改成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // These reloads start only after the message box is closed, since
                            // MessageBox.Show blocks until then; each one runs its own query in
                            // Task.Run.
                            UpdateNetworkInfo();
                            UpdateSetNetWorkInfo();
                        }));
                    }
                    else
                    {
                        BeginInvoke(new Action(() =>
                        {
                            MessageBox.Show("请使用管理员身份重新运行软件修改", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }));
                    }

                }
                catch (Exception ex)
                {
                    BeginInvoke(new Action(() =>
                    {
                        (sender as Button).Enabled = true;
                        MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }));
                }
            });
        }

        private void set_interface_name_list_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateSetNetWorkInfo();
        }

        /// <summary>
        /// Auto mode disables all five address and DNS boxes and static mode enables them; the
        /// boxes keep their text either way, so switching back shows the earlier values.
        /// </summary>
        private void set_interface_mode_auto_CheckedChanged(object sender, EventArgs e)
        {
            if (set_interface_mode_auto.Checked)
            {
                set_interface_ipaddress.Enabled = false;
                set_interface_mask.Enabled = false;
                set_interface_gateway.Enabled = false;
                set_interface_dns1.Enabled = false;
                set_interface_dns2.Enabled = false;
            }
            else
            {
                set_interface_ipaddress.Enabled = true;
                set_interface_mask.Enabled = true;
                set_interface_gateway.Enabled = true;
                set_interface_dns1.Enabled = true;
                set_interface_dns2.Enabled = true;
            }
        }

        private void set_interface_clear_Click(object sender, EventArgs e)
        {
            // Clearing works only in static mode, so the boxes stay untouched while they are
            // disabled for auto mode.
            if (set_interface_mode_static.Checked)
            {
                set_interface_ipaddress.Text = "0.0.0.0";
                set_interface_mask.Text = "0.0.0.0";
                set_interface_gateway.Text = "0.0.0.0";
                set_interface_dns1.Text = "0.0.0.0";
                set_interface_dns2.Text = "0.0.0.0";
            }
        }

        /// <summary>
        /// After the administrator check, passes "Enable" and the adapter selected in the info list
        /// to Util.SetInterfaceStatus; the lists are not reloaded afterwards.
        /// </summary>
        private void Enable_NetworkCard_Click(object sender, EventArgs e)
        {
            Task.Run(() =>
            {
                try
                {
                    if (Util.IsAdministrator())
                    {
                        // SelectedItem is null when no adapter is listed; the resulting exception
                        // is shown by the catch below.
                        Util.SetInterfaceStatus(network_info_card_list.SelectedItem.ToString(), "Enable");
                        BeginInvoke(new Action(() =>
                        {
                            MessageBox.Show("启用成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }));
                    }
                    else
                    {
                        BeginInvoke(new Action(() =>
                        {
                            MessageBox.Show("启用失败，请使用管理员身份执行", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }));
                    }

                }
                catch (Exception ex)
                {
                    BeginInvoke(new Action(() =>
                    {
                        MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }));
                }
            });
        }

        /// <summary>
        /// Same flow as Enable_NetworkCard_Click, passing "Disable" instead.
        /// </summary>
        private void Disable_NetworkCard_Click(object sender, EventArgs e)
        {
            Task.Run(() =>
            {
                try
                {
                    if (Util.IsAdministrator())
                    {
                        Util.SetInterfaceStatus(network_info_card_list.SelectedItem.ToString(), "Disable");
                        BeginInvoke(new Action(() =>
                        {
                            MessageBox.Show("禁用成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }));
                    }
                    else
                    {
                        BeginInvoke(new Action(() =>
                        {
                            MessageBox.Show("禁用失败，请使用管理员身份执行", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }));
                    }

                }
                catch (Exception ex)
                {
                    BeginInvoke(new Action(() =>
                    {
                        MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }));
                }
            });
        }

        private void network_info_show_normal_CheckedChanged(object sender, EventArgs e)
        {
            UpdateNetworkList();
        }

        private void update_network_info_Click(object sender, EventArgs e)
        {
            // Manual refresh of both views; each call runs its own adapter query.
            UpdateNetworkInfo();
            UpdateSetNetWorkInfo();
        }

        private void copy_network_info_mac_address_Click(object sender, EventArgs e)
        {
            // Skips copying when the MAC box is empty or shows the "未获取到" placeholder from
            // UpdateNetworkInfo; the ordinal comparison skips only that exact text.
            if (network_info_mac_address.Text != string.Empty && string.Compare(network_info_mac_address.Text, "未获取到", StringComparison.Ordinal) != 0)
            {
                Clipboard.SetText(network_info_mac_address.Text);
                MessageBox.Show("复制成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void network_open_ncap_Click(object sender, EventArgs e)
        {
            // Opens the Windows Network Connections panel through the shell.
            Process.Start("ncpa.cpl");
        }

        private void 网卡设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainTabPage.SelectedIndex = GetTabPageIndex("网卡设置");
        }

        /// <summary>
        /// Same preview as Gen_Copied_Namer_TextChanged, rerun when the source file changes.
        /// </summary>
        private void Gen_Copied_SourceFileBox_TextChanged(object sender, EventArgs e)
        {
            if (Gen_Copied_Namer.Text != string.Empty && Gen_Copied_SourceFileBox.Text != string.Empty)
            {
                string FormatStrNumber = (1).ToString("D" + copied_number_prefix_count.Text);
                CopiedNamerText.Text = "最终生成名称为：" +
                                       Path.GetFileNameWithoutExtension(Gen_Copied_SourceFileBox.Text) + " - " +
                                       Gen_Copied_Namer.Text +
                                       " (" + FormatStrNumber + ")" + Path.GetExtension(Gen_Copied_SourceFileBox.Text);
            }
        }

        private void copy_network_info_ip_address_Click(object sender, EventArgs e)
        {
            // Same guard as the MAC copy: the placeholder text and an empty box are never copied.
            if (network_info_ipv4.Text != string.Empty && string.Compare(network_info_ipv4.Text, "未获取到", StringComparison.Ordinal) != 0)
            {
                Clipboard.SetText(network_info_ipv4.Text);
                MessageBox.Show("复制成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Keeps the preview in step with the padding count as it is typed.
        /// </summary>
        private void copied_number_prefix_count_TextChanged(object sender, EventArgs e)
        {
            if (Gen_Copied_Namer.Text != string.Empty && Gen_Copied_SourceFileBox.Text != string.Empty)
            {
                string FormatStrNumber = (1).ToString("D" + copied_number_prefix_count.Text);
                CopiedNamerText.Text = "最终生成名称为：" +
                                       Path.GetFileNameWithoutExtension(Gen_Copied_SourceFileBox.Text) + " - " +
                                       Gen_Copied_Namer.Text +
                                       " (" + FormatStrNumber + ")" + Path.GetExtension(Gen_Copied_SourceFileBox.Text);
            }
        }

        /// <summary>
        /// Saves the five settings boxes to a file. The text is first built as loose JSON with
        /// single-quoted values and some unquoted names, which Newtonsoft's parser accepts, then
        /// JObject.Parse turns it into standard JSON, so the file gets double quotes.
        /// </summary>
        private void set_interface_export_Click(object sender, EventArgs e)
        {
            try
            {
                // A box text containing a single quote ends the quoted value early, so the parse
                // fails and the catch shows the error.
                string configText = "{" +
                           "IPADDRESS:" + $"'{set_interface_ipaddress.Text}'" + "," + Environment.NewLine +
                           "IPMASK:" + $"'{set_interface_mask.Text}'" + "," + Environment.NewLine +
                           "IPGATEWAY:" + $"'{set_interface_gateway.Text}'" + "," + Environment.NewLine +
                           "'DNS1':" + $"'{set_interface_dns1.Text}'" + "," + Environment.NewLine +
                           "'DNS2':" + $"'{set_interface_dns2.Text}'" +
                           "}";
                string selectFile = Util.ShowSaveFileDialog("坤Tools网卡配置(*.KUNNET)|*.KUNNET", "保存文件");
                // An empty path from the save dialog skips the write and the message.
                if (selectFile != string.Empty)
                {
                    // JObject.ToString() writes indented JSON by default, so each key lands on its
                    // own line.
                    File.WriteAllText(selectFile, JObject.Parse(configText).ToString());
                    MessageBox.Show("导出完毕", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void set_interface_load_Click(object sender, EventArgs e)
        {
            try
            {
                var selectFile = Util.ShowSelectDialog(false, false, "坤Tools网卡配置", "*.KUNNET")
                    .FirstOrDefault();
                // The null test covers a cancelled dialog, for which FirstOrDefault yields null.
                if (selectFile != string.Empty && selectFile != null)
                {
                    var configText = File.ReadAllText(selectFile);
                    if (configText != string.Empty)
                    {
                        // Malformed text makes JObject.Parse throw into the catch; TryGetValue
                        // matches key names with exact case, so "ipaddress" would not be found.
                        var configJson = JObject.Parse(configText);
                        set_interface_ipaddress.Text = configJson.TryGetValue("IPADDRESS", out JToken ipAddressToken) ? ipAddressToken.ToString() : "0.0.0.0";
                        set_interface_mask.Text = configJson.TryGetValue("IPMASK", out JToken ipMaskToken) ? ipMaskToken.ToString() : "0.0.0.0";
                        set_interface_gateway.Text = configJson.TryGetValue("IPGATEWAY", out JToken ipGatewayToken) ? ipGatewayToken.ToString() : "0.0.0.0";
                        set_interface_dns1.Text = configJson.TryGetValue("DNS1", out JToken dns1Token) ? dns1Token.ToString() : "0.0.0.0";
                        set_interface_dns2.Text = configJson.TryGetValue("DNS2", out JToken dns2Token) ? dns2Token.ToString() : "0.0.0.0";
                    }
                    else
                    {
                        MessageBox.Show("配置文件内无内容，配置未加载", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void linkLabel4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link target is read from an embedded resource and opened by the shell.
            Process.Start(Util.GetEmbedResourceObj("LInk_Download_SaveHtmlExtension").ToString());
        }

        /// <summary>
        /// Shows the typed amount in Chinese capital form as it is typed; empty text, text that
        /// does not parse as a decimal, zero and negative amounts all clear the result.
        /// </summary>
        private void money_small_TextChanged(object sender, EventArgs e)
        {
            if (money_small.Text != string.Empty && decimal.TryParse(money_small.Text, out decimal result))
            {
                if (result > 0)
                {
                    // Parses the text a second time, giving the same value as result; for "12.5"
                    // the converter receives 12.5.
                    money_big.Text = Util.ConvertMoney2ChineseYulan(decimal.Parse(money_small.Text));
                }
                else
                {
                    money_big.Text = string.Empty;
                }
            }
            else
            {
                money_big.Text = string.Empty;
            }
        }

        private void copy_money_big_result_Click(object sender, EventArgs e)
        {
            // An empty result box, as left by invalid input, copies nothing.
            if (money_big.Text != string.Empty)
            {
                Clipboard.SetText(money_big.Text);
                MessageBox.Show("复制成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void DontateMe_Click(object sender, EventArgs e)
        {
            var donateDialog = new DonateMeFrm();
            // ShowDialog is modal, so the main form is blocked until the donation window closes.
            donateDialog.ShowDialog();
        }

        /// <summary>
        /// The button caption sets the direction: a caption starting with "启用" passes true and one
        /// starting with "禁用" passes false. GetAdministratorBehaviorStatus then reads the status
        /// again; the message says the change takes effect after a restart.
        /// </summary>
        private void DisableAdminBehavior_Click(object sender, EventArgs e)
        {
            if (Util.IsAdministrator())
            {
                if (DisableAdminBehavior.Text.StartsWith("启用"))
                {
                    Util.SetAdministratorBehavior(true);
                }
                else if (DisableAdminBehavior.Text.StartsWith("禁用"))
                {

                    Util.SetAdministratorBehavior(false);
                }
                MessageBox.Show("修改成功，重启电脑后设置生效", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                GetAdministratorBehaviorStatus();
            }
            else
            {
                MessageBox.Show("请使用管理员身份重新运行软件执行修改", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void 添加PDF水印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainTabPage.SelectedIndex = GetTabPageIndex("添加PDF水印");
        }

        private void 移除PDF水印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainTabPage.SelectedIndex = GetTabPageIndex("移除PDF水印");
        }

        private void pDF版本转换ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainTabPage.SelectedIndex = GetTabPageIndex("PDF版本转换");
        }

        /// <summary>
        /// Scans every tab and returns the index of the last one whose caption equals the text
        /// exactly, or -1 when none does; because the loop does not stop at a match, duplicate
        /// captions resolve to the highest index.
        /// </summary>
        int GetTabPageIndex(string TabPageName)
        {
            int index = -1;
            for (
                int i = 0;
                i < MainTabPage.TabPages.Cast<TabPage>().Count();
                i++)
            {
                if (MainTabPage.TabPages.Cast<TabPage>().ToArray()[i].Text == TabPageName)
                {
                    index = i;
                }
            }
            return index;

        }
        private void BodyForm_Resize(object sender, EventArgs e)
        {
            // Width and Height are the form's outer size in pixels, borders included, and update
            // on every resize.
            bodyform_width.Text = Width.ToString();
            bodyform_height.Text = Height.ToString();
        }

        /// <summary>
        /// Runs setup for the newly selected tab, found by comparing SelectedIndex with each tab's
        /// caption index, then records the current and previous tab indexes.
        /// </summary>
        private void MainTabPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (MainTabPage.SelectedIndex == GetTabPageIndex("网卡设置"))
            {
                UpdateNetworkList();
            }
            if (MainTabPage.SelectedIndex == GetTabPageIndex("单人表生成"))
            {
                // On entering this tab, the path and image boxes and their buttons take on their
                // checkboxes' state.
                SignDocumentUseOutPersonPathTextBox.Enabled = SignDocumentUseOutPersonPath.Checked;
                SignDocumentUseOutPersonPathButton.Enabled = SignDocumentUseOutPersonPath.Checked;
                SignDocumentOnlyUseOnlyImageTextBox.Enabled = SignDocumentOnlyUseOnlyImage.Checked;
                SignDocumentOnlyUseOnlyImageButton.Enabled = SignDocumentOnlyUseOnlyImage.Checked;
            }
            if (MainTabPage.SelectedIndex == GetTabPageIndex("Twain扫描仪调试"))
            {
                try
                {
                    // TwainInitState is set only after InitTwain returns, so after a failure the
                    // flag stays false and the next visit to the tab tries again.
                    if (!TwainInitState)
                    {
                        InitTwain();
                        TwainInitState = true;
                    }
                    // On success every direct child control of the tab is enabled; the catch
                    // disables them, so the tab stays unusable until Twain starts.
                    foreach (var item in MainTabPage.TabPages[GetTabPageIndex("Twain扫描仪调试")].Controls)
                    {
                        (item as Control).Enabled = true;
                    }
                }
                catch
                {

                    MessageBox.Show("没有在系统中找到TwainDsm数据源管理器，请自行下载TwainDsm.dll文件放在程序目录下调用，否则无法使用twain调试功能", "提示", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                    foreach (var item in MainTabPage.TabPages[GetTabPageIndex("Twain扫描仪调试")].Controls)
                    {
                        (item as Control).Enabled = false;
                    }
                }

            }
            if (MainTabPage.SelectedIndex == GetTabPageIndex("补充功能"))
            {
                // The OCR option is offered only in a 64-bit process.
                ExamPicture_UseOcr.Enabled = Environment.Is64BitProcess;
            }

            // While TabMenPageCurrentIndex is still -1, no tab has been recorded yet, so the
            // previous index keeps its value instead of taking -1.
            if (TabMenPageCurrentIndex != -1)
            {
                TabMenPagePreIndex = TabMenPageCurrentIndex;
            }

            TabMenPageCurrentIndex = MainTabPage.SelectedIndex;
        }

        private void 初始化配置文件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The file the program reads its settings from ("<exe>.config" beside the program).
            // WriteAllText replaces any existing file there.
            string TargetPath = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            // The template text comes from an embedded resource, so this reset works without any
            // file on disk.
            string DefaultTemplate = Util.GetEmbedResourceObj("ConfigTemplate").ToString();
            File.WriteAllText(TargetPath, DefaultTemplate);
            if (MessageBox.Show("已经初始化配置文件，是否需要重启软件？", "提示", MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Information) == DialogResult.OK)
            {
                // The new instance is started before this one exits, so the settings written above
                // are read when it starts.
                Process.Start(Application.ExecutablePath);
                Environment.Exit(0);
            }
        }

        private void VoteTableHelpDate_Click(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            // The format gives a four-digit year with zero-padded month and day, in the same form
            // the report date field expects to be typed.
            VoteTable_GenDate.Text = now.ToString("yyyy年MM月dd日");
        }

        /// <summary>
        /// Fills the embedded Word template with the form's fields and saves it as a .docx at the
        /// chosen path; an empty path from the dialog skips the work.
        /// </summary>
        private void VoteTable_Render_Click(object sender, EventArgs e)
        {
            string SaveVoteFileName = Util.ShowSaveFileDialog("WORD文档|*.docx", "保存文件");
            Task.Run(() =>
            {
                try
                {
                    if (SaveVoteFileName != string.Empty)
                    {
                        (sender as Button).Enabled = false;

                        // The template is an embedded byte array; wrapping it in a MemoryStream
                        // lets the generator read it without a template file on disk.
                        using (MemoryStream ms = new MemoryStream(((byte[])Util.GetEmbedResourceObj("VoteReportDoc"))))
                        {
                            Util.GenerateVoteReportDocx(ms, VoteTable_Title.Text,
                          VoteTable_Start.Text,
                          VoteTable_Name.Text,
                          VoteTable_Agree.Text,
                          VoteTable_UnAgree.Text,
                          VoteTable_Abdon.Text,
                          VoteTable_End.Text,
                          VoteTable_GenDate.Text,
                          VoteTable_Names.Lines,
                          SaveVoteFileName,
                          VoteTable_Random_PageCounts.Checked,
                          ((double)VoteTableHeight.Value),
                          ((int)VoteTableFontSize.Value),
                          VoteTable_KeepPageFooter.Checked,
                          VoteTable_NumberIndex_Keep.Checked,
                          VoteTable_AnotherTableShow.Checked
                          );
                            // The prompt uses only the path, so it does not depend on the stream,
                            // which is disposed as soon as the worker leaves the using block.
                            BeginInvoke(new Action(() =>
                            {
                                (sender as Button).Enabled = true;
                                if (MessageBox.Show("已生成选举报告单，是否打开文件？", "提示", MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Information) == DialogResult.Yes)
                                {
                                    // Starting a document path opens it in the program the system
                                    // associates with .docx files.
                                    Process.Start(SaveVoteFileName);
                                }
                            }));
                        }

                    }
                }
                catch (Exception ex)
                {
                    BeginInvoke(new Action(() =>
                    {
                        (sender as Button).Enabled = true;
                        MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }));
                }
            });
        }

        private void 选举报告单样式生成ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainTabPage.SelectedIndex = GetTabPageIndex("选举结果报告单样式生成");
        }

        private void VoteTable_Names_TextChanged(object sender, EventArgs e)
        {
            // Lines counts every line, empty ones included, so text "A\r\nB\r\n" yields three
            // lines and the label reports one more name than was typed.
            VoteTableName_CountText.Text = $"共有{VoteTable_Names.Lines.Count()}个名字";
        }
    }

}
