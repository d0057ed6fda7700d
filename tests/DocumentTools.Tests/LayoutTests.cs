using System;
using System.Windows.Forms;
using Xunit;

namespace DocumentTools.Tests
{
    /// <summary>
    /// InitializeComponentPart13: the controls of 补充功能 (rest), 网卡设置 and 关于软件.
    /// </summary>
    public class LayoutTests
    {
        private static readonly string[] Tab36 =
        {
            "groupBox28", "GetComputerNameSelf", "ChangeExamPicPathSelect", "ChangeExamCompNameSelect", "ExamTargetPicPathTextBox",
            "label207", "ExamPicPathCombox", "label206", "linkLabel10", "label175", "GetRandomComputerNameRandLength",
            "GetRandomComputerNameButton", "ExamComputerNameChange", "ExamComputerChangeName", "label174", "ExamComputerNames",
            "label58", "ChooseExamFileButton", "ChooseExamFileTextBox", "label5",
            "groupBox46", "EmojiPicture", "money_big", "money_small", "label131", "label130", "copy_money_big_result",
            "groupBox43", "copied_number_prefix_count", "label124", "CopiedNamerText", "Gen_Copied_Namer", "label109",
            "Gen_Copied_StatusText", "Gen_Copied_Number", "CopiedGen", "label108", "Gen_Copied_Path", "Gen_Copied_File",
            "Gen_Copied_TargetPath", "Gen_Copied_SourceFileBox", "label107", "label106"
        };

        private static readonly string[] Tab37 =
        {
            "label123", "groupBox45", "set_interface_load", "set_interface_export", "set_interface_reset", "set_interface_start",
            "set_interface_mode_static", "set_interface_mode_auto", "label121", "label120", "label119", "label118", "label117",
            "set_interface_name_list", "label116", "set_interface_dns2", "set_interface_dns1", "set_interface_gateway",
            "set_interface_mask", "set_interface_ipaddress",
            "groupBox44", "copy_network_info_ip_address", "copy_network_info_mac_address", "network_info_mac_address",
            "label122", "network_open_ncap", "update_network_info", "network_info_show_normal", "Disable_NetworkCard",
            "Enable_NetworkCard", "network_info_dns2", "network_info_dns1", "network_info_gateway", "network_info_mask",
            "network_info_ipv4", "network_info_card_list", "label115", "label114", "label113", "label112", "label111", "label110"
        };

        private static readonly string[] Tab08 =
        {
            "pictureBox4", "pictureBox3", "pictureBox2", "pictureBox9", "groupBox4", "LocalXMlLicName", "ManW", "Man_WhatCanISay",
            "PlayCXKMusic", "pictureBox1", "linkLabel2", "label13", "label11", "label10", "label9",
            "groupBox3", "DisableAdminBehavior", "DontateMe", "UseLibList", "DownloadFrameWorkLabel", "label8", "label7", "label6"
        };

        [Fact]
        public void EveryPart13ControlSitsOnItsTabAndBothCaptionsAreSet()
        {
            FormRunner.WithForm(form =>
            {
                var main = form.Get<TabControl>("MainTabPage");
                Assert.Equal("网卡设置", form.Get<TabPage>("TabPage_37").Text);
                Assert.Equal("关于软件", form.Get<TabPage>("TabPage_08").Text);
                foreach (var (tab, names) in new[] { ("TabPage_36", Tab36), ("TabPage_37", Tab37), ("TabPage_08", Tab08) })
                {
                    var page = form.Get<TabPage>(tab);
                    Assert.Same(main, page.Parent);
                    foreach (var name in names)
                    {
                        var control = form.Get<Control>(name);
                        Assert.Equal(name, control.Name);
                        var parent = control.Parent;
                        while (parent != null && parent != page)
                        {
                            parent = parent.Parent;
                        }
                        Assert.True(parent == page, name + " is not on " + tab);
                    }
                }
            });
        }

        [Fact]
        public void MenuItemsSelectTheirTabsAndTheNetworkTabFillsTheAdapterLists()
        {
            FormRunner.WithForm(form =>
            {
                var main = form.Get<TabControl>("MainTabPage");
                form.Fire("关于软件ToolStripMenuItem_Click");
                Assert.Same(form.Get<TabPage>("TabPage_08"), main.SelectedTab);
                form.Fire("网卡设置ToolStripMenuItem_Click");
                Assert.Same(form.Get<TabPage>("TabPage_37"), main.SelectedTab);
                var cards = form.Get<ComboBox>("network_info_card_list");
                for (var end = DateTime.Now.AddSeconds(10); cards.Items.Count == 0 && DateTime.Now < end;)
                {
                    Application.DoEvents();
                }
                Assert.NotEmpty(cards.Items);
                Assert.Equal(cards.Items.Count, form.Get<ComboBox>("set_interface_name_list").Items.Count);
            });
        }

        [Fact]
        public void DesignerWiringReachesTheHandlers()
        {
            FormRunner.WithForm(form =>
            {
                // set_interface_reset is wired to set_interface_clear_Click: it clears the boxes in static mode only.
                form.Get<RadioButton>("set_interface_mode_static").Checked = true;
                form.Get<TextBox>("set_interface_gateway").Text = "10.0.0.1";
                form.Get<Button>("set_interface_reset").Call("OnClick", EventArgs.Empty);
                Assert.Equal("0.0.0.0", form.Get<TextBox>("set_interface_gateway").Text);
                form.Get<RadioButton>("set_interface_mode_auto").Checked = true;
                Assert.False(form.Get<TextBox>("set_interface_ipaddress").Enabled);

                // Picture-path mode enables the path controls and disables the name controls.
                Assert.False(form.Get<ComboBox>("ExamPicPathCombox").Enabled);
                form.Get<RadioButton>("ChangeExamPicPathSelect").Checked = true;
                Assert.True(form.Get<ComboBox>("ExamPicPathCombox").Enabled);
                Assert.False(form.Get<ComboBox>("ExamComputerNames").Enabled);

                form.Get<TextBox>("money_small").Text = "12.5";
                Assert.StartsWith("壹拾贰元伍角", form.Get<TextBox>("money_big").Text);
            });
        }
    }
}
