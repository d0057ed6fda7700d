/*
 * Exercises system tools of the main form: pausing updates, the shortcut-arrow registry setting,
 * the keyboard lock, the network adapter tabs, the admin approval caption, the sound buttons and
 * the folder watcher. Registry tests wrap their work in KeepRegistryValue, which reads the value
 * first and writes it back in a finally block, deleting it if it did not exist. Network tests
 * compare the form with System.Net.NetworkInformation on this machine and use WaitFor, because the
 * adapter lists and info panels are filled off the UI thread. Helpers at the end open registry
 * keys under HKLM in the OS-native view.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace DocumentTools.Tests
{
    /// <summary>
    /// 系统工具, 网卡设置, 关于软件 and the folder-watcher notification. Registry values are Mono's own and are put
    /// back after each test; network changes stay in the WMI stand-in.
    /// </summary>
    public class SystemTests
    {
        /// <summary>
        /// Each constant is a subkey of HKEY_LOCAL_MACHINE, opened through OpenKey.
        /// </summary>
        private const string PolicyKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\System";
        private const string PauseKey = @"SOFTWARE\Microsoft\WindowsUpdate\UX\Settings";
        private const string IconsKey = @"Software\Microsoft\Windows\CurrentVersion\Explorer\Shell Icons";

        [Fact]
        public void PauseUpdateWritesTheChosenDays()
        {
            KeepRegistryValue(PauseKey, "FlightSettingsMaxPauseDays", () => FormRunner.WithForm(form =>
            {
                var years = form.Get<ComboBox>("PauseUpdateYears");
                // The second entry's SelectedValue is parsed as an int and passed to
                // SetPauseUpdateTime, the same value the form's control would pass.
                years.SelectedIndex = 1;
                Util.SetPauseUpdateTime(int.Parse(years.SelectedValue.ToString()));
                // The value is read back as a boxed int, so it is compared with the int 3650 and
                // not with a string.
                Assert.Equal(3650, ReadRegistry(PauseKey, "FlightSettingsMaxPauseDays"));
            }));
        }

        [Fact]
        public void ShortcutArrowStateIsReadBackAtStartAndRestoreDeletesIt()
        {
            // The value named "29" is saved up front because both RemoveShort and RestoreShort
            // change it, and the machine must be left as it was.
            KeepRegistryValue(IconsKey, "29", () =>
            {
                Util.RemoveShort();
                // The form is opened after RemoveShort, so the status label shows what the form
                // reads from the registry at startup.
                FormRunner.WithForm(form =>
                {
                    Assert.Equal("已移除", form.Get<Label>("ShortStatus").Text);
                    Assert.Equal(Color.Red, form.Get<Label>("ShortStatus").ForeColor);
                });
                Assert.Contains("imageres.dll,197", (string)ReadRegistry(IconsKey, "29"));
                Util.RestoreShort();
                // RestoreShort deletes the value, so ReadRegistry returns null rather than an
                // empty string.
                Assert.Null(ReadRegistry(IconsKey, "29"));
                Assert.Equal("未移除", Util.GetShortStatus());
            });
        }

        [Fact]
        public void KeyboardLockSwallowsKeysTypedInTheWindowUntilUnlocked()
        {
            FormRunner.WithForm(form =>
            {
                var box = form.Get<TextBox>("WatcherPathTextBox");
                // 0x100 and 0x101 are WM_KEYDOWN and WM_KEYUP. The messages target the text box's
                // handle, so they look like keys typed in the window.
                var keyDown = Message.Create(box.Handle, 0x100, (IntPtr)Keys.A, IntPtr.Zero);
                var keyUp = Message.Create(box.Handle, 0x101, (IntPtr)Keys.A, IntPtr.Zero);
                // FilterMessage returns true only when an installed message filter consumes the
                // message, so false here means no lock is active yet.
                Assert.False(Application.FilterMessage(ref keyDown));

                form.Fire("LockKeyBoard_Click", form.Get<Button>("LockKeyBoard"));
                Assert.True(Application.FilterMessage(ref keyDown));
                // Key-up is swallowed as well as key-down, so no half of a keystroke reaches the
                // control.
                Assert.True(Application.FilterMessage(ref keyUp));
                Assert.Equal("已锁定", form.Get<Label>("KeyBoardLockStatus").Text);
                Assert.False(form.Get<Button>("LockKeyBoard").Enabled);

                form.Fire("UnlockKeyBoard_Click", form.Get<Button>("UnlockKeyBoard"));
                Assert.False(Application.FilterMessage(ref keyDown));
                Assert.Equal("已解锁", form.Get<Label>("KeyBoardLockStatus").Text);
            });
        }

        [Fact]
        public void AdapterListAndInfoShowThisMachinesInterfaces()
        {
            // Loopback is excluded here because the form's lists are expected to leave it out. The
            // order of this list is the order the form must show.
            var machine = NetworkInterface.GetAllNetworkInterfaces().Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback).ToList();
            FormRunner.WithForm(form =>
            {
                // NetworkTab must run before any fill; otherwise the combo boxes without a parent
                // cannot show their data source items.
                var cards = NetworkTab(form);
                form.Fire("网卡设置ToolStripMenuItem_Click");
                // The menu item must switch the main tab to TabPage_37.
                Assert.Same(form.Get<TabPage>("TabPage_37"), form.Get<TabControl>("MainTabPage").SelectedTab);
                // The list is filled on a worker thread, the 设置 list after the 信息 list.
                WaitFor(() => cards.Items.Count == machine.Count && form.Get<ComboBox>("set_interface_name_list").Items.Count == machine.Count);
                Assert.Equal(machine.Select(n => n.Description), cards.Items.Cast<string>());
                // The adapter picked is the first non-loopback one with an IPv4 address, so the
                // IPv4 and mask comparisons below have a value to match.
                var adapter = AdapterWithIPv4();
                cards.SelectedItem = adapter.Description;
                form.Fire("update_network_info_Click");
                var ipv4 = adapter.GetIPProperties().UnicastAddresses.First(u => u.Address.AddressFamily == AddressFamily.InterNetwork);
                // The info tasks the first fill started (for the first adapter) may end after this click's: 刷新 again
                // every second until both panels show the chosen adapter.
                int polls = 0;
                WaitFor(() =>
                {
                    // With WaitFor sleeping 20 ms per poll, every 50th poll is about once a
                    // second. Re-clicking lets a later refresh overwrite results from the first
                    // fill that finished late.
                    if (++polls % 50 == 0)
                    {
                        form.Fire("update_network_info_Click");
                    }
                    // The MAC is compared in BitConverter's dash-separated hex form, so the form
                    // must format it the same way.
                    return form.Get<ComboBox>("network_info_ipv4").Text == ipv4.Address.ToString()
                        && form.Get<ComboBox>("network_info_mac_address").Text == BitConverter.ToString(adapter.GetPhysicalAddress().GetAddressBytes())
                        && form.Get<IPAddressInputTextBox>("set_interface_ipaddress").Text == ipv4.Address.ToString();
                });
                // Checked after the wait, since the mask is set by the same refresh that set the
                // address.
                Assert.Equal(ipv4.IPv4Mask.ToString(), form.Get<ComboBox>("network_info_mask").Text);
            });
        }

        [Fact]
        public void StaticSettingShowsInTheInfoAndDhcpGivesTheAdapterBack()
        {
            var adapter = AdapterWithIPv4();
            string name = adapter.Description;
            // The DHCP-assigned IPv4 list is captured before any change, so the final assert can
            // show the adapter got back its original addresses.
            var machineIPv4 = Util.GetCard_Information(name).Item1;
            FormRunner.WithForm(form =>
            {
                Util.SetInterfaceInformation(name, "10.9.8.7", "255.255.0.0", "10.9.0.1", "0.0.0.0", "10.9.0.53", true);
                var info = Util.GetCard_Information(name);
                Assert.Equal(new[] { "10.9.8.7" }, info.Item1);
                Assert.Equal(new[] { "255.255.0.0" }, info.Item2);
                Assert.Equal(new[] { "10.9.0.1" }, info.Item3);
                Assert.Equal("10.9.0.53", info.Item4);
                // Item7 is false after a call with true and true after the call with false below,
                // so it follows the flag inversely.
                Assert.False(info.Item7);

                var cards = NetworkTab(form);
                // The list is filled explicitly here, because no menu click is fired in this test.
                form.Call("UpdateNetworkList");
                WaitFor(() => cards.Items.Count > 0);
                cards.SelectedItem = name;
                form.Fire("update_network_info_Click");
                WaitFor(() => form.Get<ComboBox>("network_info_ipv4").Text == "10.9.8.7");
                // DNS is waited on separately, because the settings boxes can be filled after the
                // info panel.
                WaitFor(() => form.Get<IPAddressInputTextBox>("set_interface_dns1").Text == "10.9.0.53");
                Assert.True(form.Get<RadioButton>("set_interface_mode_static").Checked);
                Assert.Equal("0.0.0.0", form.Get<IPAddressInputTextBox>("set_interface_dns2").Text);
                // 重置 clears the boxes in static mode; 自动获取 disables them.
                form.Get<Button>("set_interface_reset").Call("OnClick", EventArgs.Empty);
                Assert.Equal("0.0.0.0", form.Get<IPAddressInputTextBox>("set_interface_dns1").Text);
                form.Get<RadioButton>("set_interface_mode_auto").Checked = true;
                Assert.False(form.Get<IPAddressInputTextBox>("set_interface_ipaddress").Enabled);

                // The same call with false switches the adapter back to automatic; the static
                // values passed are then not expected to remain.
                Util.SetInterfaceInformation(name, "10.9.8.7", "255.255.0.0", "10.9.0.1", "10.9.0.53", "0.0.0.0", false);
                info = Util.GetCard_Information(name);
                Assert.Equal(machineIPv4, info.Item1);
                Assert.True(info.Item7);
            });
        }

        [Fact]
        public void DisabledAdapterShowsNoAddressAndTheSetBoxesFallBackToZeros()
        {
            var adapter = AdapterWithIPv4();
            string name = adapter.Description;
            try
            {
                // The adapter is disabled outside the form, and the finally block re-enables it
                // even if an assert fails.
                Util.SetInterfaceStatus(name, "Disable");
                // With true, GetNetWorkCardList leaves out disabled adapters; the full list used
                // by the form must still include it.
                Assert.DoesNotContain(name, Util.GetNetWorkCardList(true));
                FormRunner.WithForm(form =>
                {
                    var cards = NetworkTab(form);
                    form.Call("UpdateNetworkList");
                    WaitFor(() => cards.Items.Count > 0);
                    cards.SelectedItem = name;
                    var dns1 = form.Get<IPAddressInputTextBox>("set_interface_dns1");
                    dns1.Text = "1.1.1.1";
                    form.Fire("update_network_info_Click");
                    WaitFor(() => dns1.Text == "0.0.0.0");
                    Assert.Equal("0.0.0.0", form.Get<IPAddressInputTextBox>("set_interface_ipaddress").Text);
                    Assert.Equal("0.0.0.0", form.Get<IPAddressInputTextBox>("set_interface_dns2").Text);
                    // The info panel shows the text "未获取到" instead of an address when the adapter
                    // has none.
                    WaitFor(() => form.Get<ComboBox>("network_info_ipv4").Text == "未获取到");
                });
            }
            finally
            {
                Util.SetInterfaceStatus(name, "Enable");
            }
            // Runs after re-enabling, so the adapter must report IPv4 addresses again before the
            // next test.
            Assert.NotEmpty(Util.GetCard_Information(name).Item1);
        }

        [Fact]
        public void AdminApprovalCaptionFollowsTheEnableLuaValue()
        {
            KeepRegistryValue(PolicyKey, "EnableLUA", () => FormRunner.WithForm(form =>
            {
                var button = form.Get<Button>("DisableAdminBehavior");
                // The caption is set by hand so the next step can show that a missing EnableLUA
                // value leaves it unchanged.
                button.Text = "管理员批准模式";
                // Passing null deletes the value through WriteRegistry.
                WriteRegistry(PolicyKey, "EnableLUA", null);
                form.Call("GetAdministratorBehaviorStatus");
                Assert.Equal("管理员批准模式", button.Text);

                Util.SetAdministratorBehavior(false);
                form.Call("GetAdministratorBehaviorStatus");
                Assert.Equal("启用管理员批准模式", button.Text);
                // SetAdministratorBehavior(false) stores EnableLUA as the DWORD 0, read back as a
                // boxed int.
                Assert.Equal(0, ReadRegistry(PolicyKey, "EnableLUA"));

                Util.SetAdministratorBehavior(true);
                form.Call("GetAdministratorBehaviorStatus");
                Assert.Equal("禁用管理员批准模式", button.Text);
            }));
        }

        [Fact]
        public void SoundButtonsWaitForTheEndOfPlayingAndManWRevealsTheLimitFileName()
        {
            FormRunner.WithForm(form =>
            {
                var manW = form.Get<Button>("ManW");
                // The button is disabled and its caption changed while the sound plays; both are
                // restored when it ends.
                form.Fire("ManW_Click", manW);
                Assert.False(manW.Enabled);
                Assert.Equal("正在复活中...", manW.Text);
                WaitFor(() => manW.Enabled);
                Assert.Equal("点击复活牢大", manW.Text);
                // The limit file name appears in LocalXMlLicName only after the ManW playback
                // finishes.
                Assert.Equal("DocumentToolsLimit.xml", form.Get<TextBox>("LocalXMlLicName").Text);

                var cxk = form.Get<Button>("PlayCXKMusic");
                form.Fire("PlayCXKMusic_Click", cxk);
                Assert.Equal("正在唱跳RAP中...", cxk.Text);
                WaitFor(() => cxk.Enabled);
                Assert.Equal("点一下", cxk.Text);

                var release = form.Get<Button>("ReleaseRegistry");
                // Only a change is asserted, because the starting state of ReleaseRegistry depends
                // on the form's startup.
                bool enabled = release.Enabled;
                form.Fire("Label9_DoubleClick");
                Assert.NotEqual(enabled, release.Enabled);
            });
        }

        [Fact]
        public void WatcherNotificationReachesTheTray()
        {
            // A fresh folder per run, so files from other tests cannot trigger the watcher first.
            string folder = Path.Combine(Path.GetTempPath(), "watch-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            FormRunner.WithForm(form =>
            {
                bool shown = false;
                // The handler is attached before the watcher starts, so the first balloon cannot
                // be missed.
                form.Get<NotifyIcon>("MainNotify").BalloonTipShown += (s, e) => shown = true;
                form.Get<CheckBox>("WatcherSendNotify").Checked = true;
                // Sets the watcher's delay to 100, so the notification comes soon after the file
                // appears.
                form.Get<NumericUpDown>("WatcherTimeDelayOut").Value = 100;
                form.Get<TextBox>("WatcherPathTextBox").Text = folder;
                form.Fire("StartPathWatcher_Click", form.Get<Button>("StartPathWatcher"));
                File.WriteAllBytes(Path.Combine(folder, "a.jpg"), new byte[] { 1 });
                WaitFor(() => shown);
                Assert.Equal("a.jpg", form.Get<TextBox>("LatestWatcherFileNameBox").Text);
                // The watcher is stopped inside the form's lifetime, before the folder is deleted.
                form.Fire("StopPathWatcher_Click");
            });
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Until the tab's layout places them, the network combo boxes have no parent, hence no binding context
        /// to list their data source: they get the form's.
        /// </summary>
        private static ComboBox NetworkTab(BodyForm form)
        {
            foreach (var name in new[] { "network_info_card_list", "set_interface_name_list", "network_info_ipv4", "network_info_mask",
                "network_info_gateway", "network_info_dns1", "network_info_dns2", "network_info_mac_address" })
            {
                var combo = form.Get<ComboBox>(name);
                // Combo boxes that already have a parent keep their own context, so only the
                // unparented ones are changed.
                combo.BindingContext = combo.Parent == null ? form.BindingContext : combo.BindingContext;
            }
            return form.Get<ComboBox>("network_info_card_list");
        }

        private static NetworkInterface AdapterWithIPv4()
        {
            // First throws InvalidOperationException if no such adapter exists, so the network
            // tests need one non-loopback IPv4 adapter.
            return NetworkInterface.GetAllNetworkInterfaces().First(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback
                && n.GetIPProperties().UnicastAddresses.Any(u => u.Address.AddressFamily == AddressFamily.InterNetwork));
        }

        private static void WaitFor(Func<bool> done)
        {
            // Each wait gets 30 seconds from its own start, not from the test's.
            var end = DateTime.Now.AddSeconds(30);
            while (!done())
            {
                // The assert fails with "timed out" before each retry once the deadline has
                // passed, and so ends the test.
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                // DoEvents lets background results reach the UI; the 20 ms sleep sets the poll
                // rate that the adapter test's modulo 50 relies on.
                Thread.Sleep(20);
            }
        }

        private static RegistryKey OpenKey(string path)
        {
            // The native view is chosen so a 32-bit process does not read and write the redirected
            // Wow6432Node copy.
            var view = Environment.Is64BitOperatingSystem ? RegistryView.Registry64 : RegistryView.Registry32;
            // CreateSubKey opens the key, creating it if it is missing, so reads on a missing key
            // return null instead of throwing.
            return RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, view).CreateSubKey(path);
        }

        private static object ReadRegistry(string path, string name)
        {
            using var key = OpenKey(path);
            return key.GetValue(name);
        }

        private static void WriteRegistry(string path, string name, object value)
        {
            using var key = OpenKey(path);
            if (value == null)
            {
                // The false argument makes deleting a value that does not exist a no-op, so
                // restoring an absent value does not throw.
                key.DeleteValue(name, false);
            }
            else
            {
                key.SetValue(name, value);
            }
        }

        private static void KeepRegistryValue(string path, string name, Action action)
        {
            // The value is read as stored, and null means absent, so the finally block can restore
            // either state exactly.
            object before = ReadRegistry(path, name);
            try
            {
                action();
            }
            finally
            {
                WriteRegistry(path, name, before);
            }
        }
    }
}
