/*
 * Drives the main window inside FormRunner.WithForm, which hands each test a form to check. Each
 * test fetches controls by their designer names with Get, and runs private handlers by name with
 * Fire or Call, so renaming a control or a handler breaks these tests. Tests that change settings
 * write to the test process's own configuration file. They put its original text back in finally
 * and drop the cached configuration, so the next form reads the file again. The update test runs a
 * local HTTP server and clears AutoUpdater's static event before and after, because that event
 * outlives each form.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace DocumentTools.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void CategoryMenuItemsSelectTheTabTheyShow()
        {
            FormRunner.WithForm(form =>
            {
                var tabs = form.Get<TabControl>("MainTabPage");
                var menu = form.Get<ToolStripMenuItem>("liblist");
                // The sub-menus' items, and 关于软件, which stands in the menu itself.
                var items = menu.DropDownItems.OfType<ToolStripMenuItem>()
                    .SelectMany(m => m.HasDropDownItems ? m.DropDownItems.OfType<ToolStripMenuItem>() : new[] { m }).ToList();
                // The flattening takes the items of each sub-menu, or the item itself when it has
                // none. Requiring more than 30 keeps the loop from passing vacuously on an empty
                // or shrunken list if the menu layout changes; the count is the failure message.
                Assert.True(items.Count > 30, items.Count.ToString());
                foreach (var item in items)
                {
                    // Resetting to the first tab before each click means an item whose handler
                    // does nothing leaves tab 0 selected and fails. Otherwise it would inherit the
                    // tab the previous item chose.
                    tabs.SelectedIndex = 0;
                    item.PerformClick();
                    // Every item's text names its tab, except this one, whose tab is titled 补充功能.
                    var expected = item.Text == "文件副本生成" ? "补充功能" : item.Text;
                    Assert.Equal(expected, tabs.SelectedTab?.Text);
                }
            });
        }

        [Fact]
        public void SearchBoxJumpsAndReturnsToThePreviousTab()
        {
            FormRunner.WithForm(form =>
            {
                var tabs = form.Get<TabControl>("MainTabPage");
                var search = form.Get<ToolStripComboBox>("MenuSearchTextBox");
                // Two jumps in a row: the second makes 压缩PDF current, so 拆分PDF becomes the tab
                // that 返回上一个功能 goes back to.
                search.Text = "拆分PDF";
                form.Fire("跳转到该功能ToolStripMenuItem_Click");
                search.Text = "压缩PDF";
                form.Fire("跳转到该功能ToolStripMenuItem_Click");
                Assert.Equal("压缩PDF", tabs.SelectedTab.Text);
                form.Fire("返回上一个功能ToolStripMenuItem_Click");
                Assert.Equal("拆分PDF", tabs.SelectedTab.Text);
            });
        }

        [Fact]
        public void RemoveAndClearButtonsActOnTheListBesideThem()
        {
            FormRunner.WithForm(form =>
            {
                var list = form.Get<ListView>("WordFileListView");
                list.Items.AddRange(new[] { new ListViewItem("a.docx"), new ListViewItem("b.docx"), new ListViewItem("c.docx") });
                // The remove button acts on the focused item, here the middle one, so only b.docx
                // goes.
                list.FocusedItem = list.Items[1];
                form.Get<Button>("word2pdf_remove").PerformClick();
                Assert.Equal(new[] { "a.docx", "c.docx" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
                // An entry in the PDF list checks that the Word tab's clear button empties only
                // its own list.
                var pdfList = form.Get<ListView>("PdfFileListView");
                pdfList.Items.Add("x.pdf");
                form.Get<Button>("word2pdf_clear").PerformClick();
                Assert.Empty(list.Items);
                Assert.Single(pdfList.Items);
            });
        }

        [Fact]
        public void DroppedFilesAreAddedWithTheListsFilter()
        {
            // A unique temporary folder holds two Word files and one text file. The drop names the
            // folder, not the files, so the handler has to expand it and apply the Word list's
            // filter, which leaves note.txt out.
            var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "dt-drop-" + Guid.NewGuid())).FullName;
            // a10 and a2 make the order check meaningful. Ordinal string order would put a10.docx
            // first because '1' sorts before '2', while the expected order a2.doc, a10.docx
            // compares the numbers.
            File.WriteAllText(Path.Combine(dir, "a10.docx"), "x");
            File.WriteAllText(Path.Combine(dir, "a2.doc"), "x");
            File.WriteAllText(Path.Combine(dir, "note.txt"), "x");
            FormRunner.WithForm(form =>
            {
                var list = form.Get<ListView>("WordFileListView");
                var data = new DataObject(DataFormats.FileDrop, new[] { dir });
                // DragEnter gets an effect of None with Copy allowed; the handler must raise it to
                // Copy for a file drop, which the next assert reads.
                var enter = new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None);
                form.Call("ListViewDragEnter", list, enter);
                Assert.Equal(DragDropEffects.Copy, enter.Effect);
                form.Call("ListviewDragDrop", list, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
                // The files arrive after the drop returns, so the test pumps messages until both
                // entries appear.
                Assert.True(FormRunner.PumpUntil(() => list.Items.Count == 2));
                // List entries hold full paths; only the file names are compared.
                Assert.Equal(new[] { "a2.doc", "a10.docx" }, list.Items.Cast<ListViewItem>().Select(i => Path.GetFileName(i.Text)));
                // Items dragged within a list onto its empty area move to its end.
                var pdfList = form.Get<ListView>("PdfFileListView");
                pdfList.Items.AddRange(new[] { new ListViewItem("a.pdf"), new ListViewItem("b.pdf"), new ListViewItem("c.pdf") });
                // A move within a list carries the dragged items under the ListViewItemArray
                // format rather than FileDrop.
                var items = new DataObject("ListViewItemArray", new[] { pdfList.Items[0], pdfList.Items[1] });
                // The point 10000,10000 lies below every item, so no item is under it. a and b are
                // taken out and appended, giving c, a, b.
                form.Call("ListviewDragDrop", pdfList, new DragEventArgs(items, 0, 10000, 10000, DragDropEffects.Move, DragDropEffects.Move));
                Assert.Equal(new[] { "c.pdf", "a.pdf", "b.pdf" }, pdfList.Items.Cast<ListViewItem>().Select(i => i.Text));
            });
        }

        [Fact]
        public void SavedSettingsAreReadBackAtTheNextStart()
        {
            // The settings under test live in this process's own configuration file. Its text is
            // kept so the finally block can restore it for the tests that follow.
            var configFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            var original = File.ReadAllText(configFile);
            try
            {
                FormRunner.WithForm(form =>
                {
                    // Each choice has a visible effect at the next start: start page 5 becomes the
                    // selected tab, gridline index 1 turns GridLines off, line height 39 is kept,
                    // and the Chrome path appears on the HTML-to-PDF tab.
                    form.Get<ToolStripComboBox>("menu_start_page_index_combox").SelectedIndex = 5;
                    form.Get<ToolStripComboBox>("menu_listview_gridline_combox").SelectedIndex = 1;
                    form.Get<ToolStripComboBox>("menu_listview_line_heigh_combox").SelectedIndex = 39;
                    form.Get<ToolStripTextBox>("menu_chrome_path").Text = "/usr/bin/chromium";
                    // Opening the same file through a file map gives SaveConfigSettings a
                    // Configuration that writes to the file the next form reads.
                    var config = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = configFile }, ConfigurationUserLevel.None);
                    form.Call("SaveConfigSettings", config);
                });
                // Without dropping the cache, AppSettings would still return the values loaded
                // before the save.
                ReloadConfiguration();
                // HidePageIndex is written as an empty value, not left out; a missing key would
                // read as null and fail this check.
                Assert.Equal("", ConfigurationManager.AppSettings["HidePageIndex"]);
                FormRunner.WithForm(form =>
                {
                    Assert.Equal(5, form.Get<TabControl>("MainTabPage").SelectedIndex);
                    Assert.False(form.Get<ListView>("WordFileListView").GridLines);
                    Assert.Equal(39, form.Get<ToolStripComboBox>("menu_listview_line_heigh_combox").SelectedIndex);
                    Assert.Equal("/usr/bin/chromium", form.Get<TextBox>("html2pdf_textbox_chromepath").Text);
                });
            }
            finally
            {
                // Restoring the text and reloading again leaves later tests with the original
                // settings, even when an assert above failed.
                File.WriteAllText(configFile, original);
                ReloadConfiguration();
            }
        }

        [Fact]
        public void LoadRunsToItsEndWithTabHighlightingOnOrTabIconsOff()
        {
            var configFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            var original = File.ReadAllText(configFile);
            try
            {
                // Each setting is tried alone. The file is reset to its original text at the top
                // of every pass, so the second pass does not inherit the first one's change.
                foreach (var box in new[] { "menu_tabpage_heigh_light_combox", "menu_tabpage_icon_combox" })
                {
                    File.WriteAllText(configFile, original);
                    ReloadConfiguration();
                    FormRunner.WithForm(form =>
                    {
                        // 高亮标签卡 = 开启 (index 0), or 标签卡图标 = 关闭 (index 1).
                        form.Get<ToolStripComboBox>(box).SelectedIndex = box == "menu_tabpage_icon_combox" ? 1 : 0;
                        var config = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = configFile }, ConfigurationUserLevel.None);
                        form.Call("SaveConfigSettings", config);
                    });
                    ReloadConfiguration();
                    FormRunner.WithForm(form =>
                    {
                        // Under both settings the tab control ends up without an image list. The
                        // search box's 42 entries and the hidden built-in list controls show that
                        // loading went on past the tab setup.
                        Assert.Null(form.Get<TabControl>("MainTabPage").ImageList);
                        Assert.Equal(42, form.Get<ToolStripComboBox>("MenuSearchTextBox").Items.Count);
                        var button = form.Get<Button>("DecodeDataMarix");
                        // The setting's name is the failure message, telling which pass stopped
                        // short.
                        Assert.True(FormRunner.PumpUntil(() => !button.Visible && !form.Get<GroupBox>("groupBox67").Visible), box);
                    });
                }
            }
            finally
            {
                File.WriteAllText(configFile, original);
                ReloadConfiguration();
            }
        }

        /// <summary>
        /// The program reads its settings again when it restarts; Mono's RefreshSection keeps the
        /// loaded file, so its cached configuration is dropped here instead.
        /// </summary>
        private static void ReloadConfiguration()
        {
            // The first lookup is a static field on ConfigurationManager. The second is an
            // instance field of whatever type that system object has, hence system.GetType().
            // GetField returns null for a name it does not find.
            var system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            system.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(system, null);
        }

        [Fact]
        public void UpdateCheckShowsTheNewerVersionFromTheLocalServer()
        {
            // The check URL points at the listener before the form is created, because the form
            // starts its update check without being asked; using disposes the listener when the
            // method ends.
            using var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:8766/");
            VersionInfo.VersionUpdateCheckUrl = "http://127.0.0.1:8766/update.xml";
            listener.Start();
            var serve = new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        // GetContext blocks until a request arrives. Stop below makes it throw
                        // HttpListenerException or ObjectDisposedException; both are caught so the
                        // loop ends and Join can return.
                        var context = listener.GetContext();
                        if (context.Request.Url.AbsolutePath == "/update.xml")
                        {
                            // The reply carries a version, a download URL and a changelog URL; any
                            // other path, such as the zip, gets 404.
                            var body = Encoding.UTF8.GetBytes("<item><version>9.1.0.0</version><url>http://127.0.0.1:8766/new.zip</url><changelog>http://127.0.0.1:8766/log.html</changelog></item>");
                            context.Response.OutputStream.Write(body, 0, body.Length);
                        }
                        else
                        {
                            context.Response.StatusCode = 404;
                        }
                        // Closing the response sends it and frees the connection for the next
                        // GetContext.
                        context.Response.Close();
                    }
                }
                catch (HttpListenerException)
                {
                }
                catch (ObjectDisposedException)
                {
                }
            });
            serve.Start();
            // One program holds one form: drop the handlers of forms that earlier tests closed.
            typeof(AutoUpdaterDotNET.AutoUpdater).GetField("CheckForUpdateEvent", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            FormRunner.WithForm(form =>
            {
                var label = form.Get<ToolStripStatusLabel>("UpdateCheckText");
                Assert.True(FormRunner.PumpUntil(() => label.Text.Contains("9.1.0.0")), label.Text);
                Assert.Equal($"当前版本为：{VersionInfo.VersionNumber}，最新版本为：9.1.0.0，点击更新", label.Text);
                // The changelog element of the reply ends up in VersionUpdateLogUrl.
                Assert.Equal("http://127.0.0.1:8766/log.html", VersionInfo.VersionUpdateLogUrl);
                // A second positive check (检查更新, its question answered 取消) leaves one click handler.
                FormRunner.Answer = DialogResult.Cancel;
                form.Fire("CheckVersionButton_Click");
                // The wait ends once FormRunner has recorded exactly one message, the question the
                // second check asks, answered with Cancel.
                Assert.True(FormRunner.PumpUntil(() => FormRunner.Messages.Count == 1));
                // ToolStripItem keeps its event keys in private static fields. The one whose name
                // contains Click but not Double is the Click key, and Single throws if the match
                // is not unique.
                var clickKey = typeof(ToolStripItem).GetFields(BindingFlags.NonPublic | BindingFlags.Static).Single(f => f.Name.Contains("Click") && !f.Name.Contains("Double")).GetValue(null);
                // Component.Events is protected, so the label's handler list is read by reflection
                // and indexed with that key.
                var events = (System.ComponentModel.EventHandlerList)typeof(System.ComponentModel.Component).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(label);
                // A single delegate shows the second positive check did not add another click
                // handler.
                Assert.Single(events[clickKey].GetInvocationList());
            });
            // Stopping the listener unblocks GetContext, so the server thread ends and Join
            // returns.
            listener.Stop();
            serve.Join();
            // Clearing the event again keeps this form's handler from firing for forms that later
            // tests create.
            typeof(AutoUpdaterDotNET.AutoUpdater).GetField("CheckForUpdateEvent", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        [Fact]
        public void OfflineLimitControlHidesItsBuiltInList()
        {
            FormRunner.WithForm(form =>
            {
                var groupBox = form.Get<GroupBox>("groupBox67");
                var button = form.Get<Button>("DecodeDataMarix");
                // With no newer version found, the built-in list's button and group box end up
                // hidden while the convert button stays. PumpUntil allows for the check finishing
                // after the form appears.
                Assert.True(FormRunner.PumpUntil(() => !button.Visible && !groupBox.Visible));
                Assert.Contains("没有检测到新版本", form.Get<ToolStripStatusLabel>("UpdateCheckText").Text);
                Assert.True(form.Get<Button>("ConvertButton").Visible);
            });
        }

        [Fact]
        public void MemoryFiguresRefreshAndThePauseButtonStopsThem()
        {
            FormRunner.WithForm(form =>
            {
                var timer = form.Get<System.Windows.Forms.Timer>("MemoryTimer");
                var label = form.Get<ToolStripStatusLabel>("MemoryStatusLabel");
                // Clearing the label first means the wait only succeeds once the timer has written
                // it anew.
                label.Text = string.Empty;
                Assert.True(FormRunner.PumpUntil(() => label.Text.StartsWith("占用内存：")));
                // The same handler toggles: the first click stops the timer, the second starts it
                // again.
                form.Fire("MemroyTimerConrolButton_Click_1");
                Assert.False(timer.Enabled);
                form.Fire("MemroyTimerConrolButton_Click_1");
                Assert.True(timer.Enabled);
            });
        }

        [Fact]
        public void TrayDoubleClickRestoresTheMinimizedWindow()
        {
            FormRunner.WithForm(form =>
            {
                form.WindowState = FormWindowState.Minimized;
                // The tray handler is called directly with a left-button double click, since there
                // is no real tray icon to click.
                form.Call("MainNotify_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                Assert.Equal(FormWindowState.Normal, form.WindowState);
            });
        }

        [Fact]
        public void RightClickMenuRemovesFromTheListItOpenedOn()
        {
            FormRunner.WithForm(form =>
            {
                var list = form.Get<ListView>("WordFileListView");
                var menu = form.Get<ContextMenuStrip>("ListViewRightMenu");
                Assert.Same(menu, list.ContextMenuStrip);
                list.Items.AddRange(new[] { new ListViewItem("a.docx"), new ListViewItem("b.docx") });
                list.FocusedItem = list.Items[0];
                // What the list does on a right click before the menu opens.
                typeof(ContextMenuStrip).GetMethod("SetSourceControl", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(menu, new object[] { list });
                Assert.Same(list, menu.SourceControl);
                // The focused first item is removed, leaving b.docx.
                form.Fire("删除本项ToolStripMenuItem_Click");
                Assert.Equal(new[] { "b.docx" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
                form.Fire("清空列表ToolStripMenuItem_Click");
                Assert.Empty(list.Items);
                // With no item left, the open entries do nothing.
                foreach (var open in new[] { "打开源文件目录", "打开源文件", "打开转换后目录", "打开转换后文件" })
                {
                    // Each open handler runs on the emptied list; the test passes if none of them
                    // throws.
                    form.Fire(open + "ToolStripMenuItem_Click");
                }
            });
        }
    }
}
