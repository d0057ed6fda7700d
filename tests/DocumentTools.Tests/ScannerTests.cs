/*
 * Drives the Twain scanner tab of the main form through its real event handlers and checks what a
 * scan leaves behind: the JPEG files in a temporary folder, their names and sizes, and the counter
 * labels. Every test follows the same order: create a fresh folder, open the tab and select the
 * device, optionally change settings, then call Scan, which fires the start handler and pumps the
 * message loop until the form's TotalTempImageCount field has grown by the requested page count.
 * The counters persist across scans within one form instance, so later scans in a test build on
 * earlier ones. Each folder is deleted in a finally block.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DocumentTools.Tests
{
    /// <summary>
    /// TabPage_09 Twain扫描仪调试 with the NTwain stand-in scanner: select device, device settings, scan to a folder.
    /// </summary>
    public class ScannerTests
    {
        /// <summary>Selects the tab (InitTwain) and 选择扫描仪, as a user does.</summary>
        private static void OpenTabAndSelectDevice(BodyForm form)
        {
            var tabs = form.Get<TabControl>("MainTabPage");
            // The index is looked up by tab caption through the form's own GetTabPageIndex, so the
            // test does not depend on where the tab sits in the tab order.
            tabs.SelectedIndex = (int)form.Call("GetTabPageIndex", "Twain扫描仪调试");
            // Pumps once so the SelectedIndexChanged work runs before the device is selected.
            Application.DoEvents();
            // Invoked through form.Call with a null EventArgs, just as the link's click would
            // invoke it, so the same device selection path runs.
            form.Call("SelectTwainDevice_LinkClicked", form.Get<LinkLabel>("SelectTwainDevice"), null);
        }

        private static void Choose(ComboBox box, string text)
        {
            // FindIndex compares each item's ToString() with the text; if nothing matches it
            // returns -1, and setting SelectedIndex to -1 clears the selection rather than
            // throwing.
            box.SelectedIndex = box.Items.Cast<object>().ToList().FindIndex(x => x.ToString() == text);
        }

        /// <summary>Sets folder and page count, calls the (offline hidden) 开始扫描 handler and pumps until the run ends.</summary>
        private static void Scan(BodyForm form, string folder, int pages)
        {
            form.Get<TextBox>("ScanPictureSavePathBox").Text = folder;
            form.Get<TextBox>("TwainScanNumberSet").Text = pages.ToString();
            // The count is read before the click because it is cumulative for the form; the loop
            // waits for the increase, not for an absolute value.
            var before = form.Get<int>("TotalTempImageCount");
            form.Fire("StartScanButton_Click", form.Get<Button>("StartScanButton"));
            var watch = Stopwatch.StartNew();
            // The loop ends when every page has been counted, or after 60 seconds. A timeout does
            // not fail here; the caller's asserts report it.
            while (form.Get<int>("TotalTempImageCount") < before + pages && watch.Elapsed.TotalSeconds < 60)
            {
                Application.DoEvents();
            }
            // Twenty further passes let handlers queued after the last count change run, such as
            // the label updates, before the caller reads the labels.
            for (var i = 0; i < 20; i++)
            {
                Application.DoEvents();
            }
        }

        private static string TempFolder()
        {
            // The "N" format gives 32 hex digits with no hyphens, so each call gets a new, valid
            // folder name.
            var folder = Path.Combine(Path.GetTempPath(), "ScannerTests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        [Fact]
        public void ScanThreePagesAt200DpiWritesA4JpegsAndCounts()
        {
            var folder = TempFolder();
            try
            {
                FormRunner.WithForm(form =>
                {
                    // Numbering continues after the files already in the folder.
                    File.WriteAllText(Path.Combine(folder, "old.txt"), "x");
                    // Selecting the device must come before the settings link and the DPI choice,
                    // since both act on the selected source.
                    OpenTabAndSelectDevice(form);
                    // The device settings window leaves the source free for the scan.
                    form.Call("SetTwainDevice_LinkClicked", form.Get<LinkLabel>("SetTwainDevice"), null);
                    Application.DoEvents();
                    // The value "200" must exist as an item text in TwainDpi; otherwise Choose
                    // clears the selection and the size assert below fails.
                    Choose(form.Get<ComboBox>("TwainDpi"), "200");
                    Scan(form, folder, 3);
                    // Names are sorted so the comparison does not depend on the order the file
                    // system returns them in.
                    var files = Directory.GetFiles(folder, "*.jpg").Select(Path.GetFileName).OrderBy(x => x).ToArray();
                    // The folder already holds old.txt, so the first scan is numbered 2. The three
                    // pages then become 2, 3 and 4.
                    Assert.Equal(new[] { "ScanImage_2.jpg", "ScanImage_3.jpg", "ScanImage_4.jpg" }, files);
                    foreach (var file in files)
                    {
                        using var img = Image.FromFile(Path.Combine(folder, file));
                        // 1654 x 2339 pixels is an A4 sheet (8.27 x 11.69 inches) at 200 dpi,
                        // rounded: 8.27 x 200 = 1654 and 11.69 x 200 = 2338, rounded up to 2339.
                        Assert.Equal(new Size(1654, 2339), img.Size);
                    }
                    Assert.Equal("本次扫描数量：3", form.Get<Label>("NowScanNumber").Text);
                    Assert.Equal("扫描总数量：3", form.Get<Label>("ScannTotalNumber").Text);
                    // Four files are counted: old.txt plus the three JPEGs. Non-image files count
                    // too.
                    Assert.Equal("扫描路径内文件数量：4", form.Get<Label>("SavedPathFileCount").Text);
                    // The preview shows the last page written in the run.
                    Assert.Equal("图片名称：ScanImage_4.jpg", form.Get<Label>("PreviewPictureName").Text);
                    Assert.StartsWith("本次扫描时间：", form.Get<Label>("ScanSpendTime").Text);
                    Assert.EndsWith("秒", form.Get<Label>("ScanSpendTime").Text);
                    // A page count turns duplex and blank-page skipping off.
                    Assert.False(form.Get<CheckBox>("DoubleScanBox").Enabled);
                    // With a gap in the numbering the next free name is taken; no scan is overwritten.
                    File.Delete(Path.Combine(folder, "ScanImage_2.jpg"));
                    // After the delete the folder holds old.txt, ScanImage_3 and ScanImage_4. A
                    // count-based name would be ScanImage_4, which exists, so the expected name is
                    // ScanImage_5.
                    Scan(form, folder, 1);
                    Assert.Equal("图片名称：ScanImage_5.jpg", form.Get<Label>("PreviewPictureName").Text);
                });
            }
            finally
            {
                // The true flag removes the folder recursively, including the scans, even when an
                // assert above failed.
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void RemoveAllFilesAndResetTotalClearFolderAndCounter()
        {
            var folder = TempFolder();
            try
            {
                FormRunner.WithForm(form =>
                {
                    OpenTabAndSelectDevice(form);
                    // Two pages are scanned first so that both the folder and the running total
                    // are non-zero before the clear and reset buttons are tested.
                    Scan(form, folder, 2);
                    // A non-image file is added to show that RemoveAllFiles empties the whole
                    // folder, not just the scans.
                    File.WriteAllText(Path.Combine(folder, "note.txt"), "x");
                    form.Fire("RemoveAllFiles_Click", form.Get<Button>("RemoveAllFiles"));
                    Assert.Empty(Directory.GetFiles(folder));
                    Assert.Equal("扫描路径内文件数量：0", form.Get<Label>("SavedPathFileCount").Text);
                    form.Fire("ResetTotalScanNumber_Click", form.Get<Button>("ResetTotalScanNumber"));
                    Assert.Equal("扫描总数量：0", form.Get<Label>("ScannTotalNumber").Text);
                    // One more scan after the reset must give a total of exactly 1, so the reset
                    // restarts the counter and does not just clear the label.
                    Scan(form, folder, 1);
                    Assert.Equal("扫描总数量：1", form.Get<Label>("ScannTotalNumber").Text);
                });
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void SleepTimeSetIsKeptAndLeavesSourceFreeForScan()
        {
            var folder = TempFolder();
            try
            {
                // GetFullPath resolves the name against the current directory, which is where the
                // export is expected to write the file. The device name appears in the file name
                // as it stands.
                var capsFile = Path.GetFullPath("DocumentTools Stand-in Scanner_Support_Capabilities.txt");
                FormRunner.WithForm(form =>
                {
                    // 导出Cap项 writes the source's capabilities when the device is selected.
                    form.Get<CheckBox>("ExportCaps").Checked = true;
                    OpenTabAndSelectDevice(form);
                    Assert.Contains("CapPowerSaveTime", File.ReadAllLines(capsFile));
                    // The export file is deleted and the box unchecked so that the later
                    // re-selection does not write it again.
                    File.Delete(capsFile);
                    form.Get<CheckBox>("ExportCaps").Checked = false;
                    var sleep = form.Get<ComboBox>("TwainSleepTimeSet");
                    // Setting 30 and then putting 60 in the box means the re-selection can only
                    // show 30 if it read the value back from the device.
                    Choose(sleep, "30");
                    form.Fire("TwainSetDeviceSaveTime_Click", form.Get<Button>("TwainSetDeviceSaveTime"));
                    Choose(sleep, "60");
                    // Re-selecting the device reloads its settings into the combo box, which
                    // overwrites the unsaved 60.
                    form.Call("SelectTwainDevice_LinkClicked", form.Get<LinkLabel>("SelectTwainDevice"), null);
                    Assert.Equal("30", sleep.Text);
                    // The save is run a second time right before scanning to check that the save
                    // call does not leave the source busy.
                    form.Fire("TwainSetDeviceSaveTime_Click", form.Get<Button>("TwainSetDeviceSaveTime"));
                    Scan(form, folder, 1);
                    // With an empty folder, the first free number is 1.
                    Assert.True(File.Exists(Path.Combine(folder, "ScanImage_1.jpg")));
                });
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void ScanWithoutSaveFolderDoesNothingAndKeepsSourceFree()
        {
            var folder = TempFolder();
            try
            {
                FormRunner.WithForm(form =>
                {
                    OpenTabAndSelectDevice(form);
                    // Cleared after selecting the device, so the start handler itself sees the
                    // empty path.
                    form.Get<TextBox>("ScanPictureSavePathBox").Text = "";
                    form.Fire("StartScanButton_Click", form.Get<Button>("StartScanButton"));
                    Application.DoEvents();
                    // Nothing may be counted. The form is new, so the count starts at 0.
                    Assert.Equal(0, form.Get<int>("TotalTempImageCount"));
                    Scan(form, folder, 1);
                    // Exactly one file after a one-page scan shows the failed start left nothing
                    // behind and did not block the next run.
                    Assert.Single(Directory.GetFiles(folder));
                });
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
