/*
 * Drives BodyForm's name-list converter, ID-number checker and generator, money capitals, file
 * copier, number list, folder watcher and download helper. Every step runs inside
 * FormRunner.WithForm, so controls are only touched on the single UI thread. Tests set control
 * values as a user would, invoke handlers by name through Fire or Call, and read results from
 * labels, text boxes and the message boxes FormRunner records. Asynchronous work is awaited with
 * the local Pump, which gives up silently on timeout so the next assertion reports the failure.
 * Some Util methods are also called directly to pin down their results.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace DocumentTools.Tests
{
    /// <summary>
    /// 姓名横转竖列, 身份证号码校验, 补充功能 (money, file copies, number list, watcher) and 其他功能 (download).
    /// The start buttons hidden by the offline limit control are driven through their handlers.
    /// </summary>
    public class ToolsTests
    {
        /// <summary>
        /// The paste mixes leading numbers, half- and full-width brackets, two-, three- and
        /// four-character names, and one repeated name, which stays unless deduplication is on.
        /// </summary>
        private const string PastedNames = "1张三丰\n2李四(组长)\n3王小明\n4赵六\n5张三丰\n6欧阳娜娜\n7吕布（副）\n8孙悟空\n9周杰伦\n10刘德华";

        /// <summary>
        /// Unlike FormRunner.PumpUntil this returns nothing; a timeout just ends the loop and
        /// leaves the check to the caller's assertion.
        /// </summary>
        private static void Pump(Func<bool> done, int timeoutMs = 10000)
        {
            var watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < timeoutMs)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        private static string TempFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "ToolsTests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// Sets the source text, then fires the convert handler with the real button as sender and
        /// returns the target box's lines.
        /// </summary>
        private static string[] Convert(BodyForm form, string source)
        {
            form.Get<RichTextBox>("SourceTextBox").Text = source;
            form.Fire("ConvertTextButton_Click", form.Get<Button>("ConvertTextButton"));
            return form.Get<RichTextBox>("TargetTextBox").Lines;
        }

        [Fact]
        public void NameListCleansPastedNamesOnePerLine()
        {
            FormRunner.WithForm(form =>
            {
                // Both cleaning options are turned on, so leading numbers and bracketed notes are
                // stripped.
                form.Get<CheckBox>("RemoveNumberCheck").Checked = true;
                form.Get<CheckBox>("RemoveSquareCheck").Checked = true;

                string[] lines = Convert(form, PastedNames);

                // After cleaning, two-character names are padded with two spaces to line up with
                // three-character ones, while four-character names stay as they are.
                Assert.Equal(new[] { "张三丰", "李  四", "王小明", "赵  六", "张三丰", "欧阳娜娜", "吕  布", "孙悟空", "周杰伦", "刘德华" }, lines);
                Assert.Equal("处理后姓名有10个", form.Get<Label>("TargetTextNumberText").Text);
                Assert.Equal("[已复制到剪贴板]", form.Get<Label>("NameAutoCopyStatusText").Text);
                // The clipboard gets the result lines joined with Environment.NewLine.
                Assert.Equal(string.Join(Environment.NewLine, lines), Clipboard.GetText());
                Assert.Equal(Enumerable.Range(1, 10).Select(i => i.ToString()), form.Get<RichTextBox>("TargetBoxIndex_number").Lines);
            });
        }

        [Fact]
        public void NameListDeduplicatesAndGivesEachPinyinMode()
        {
            FormRunner.WithForm(form =>
            {
                form.Get<CheckBox>("DoubleTextClear").Checked = true;
                form.Get<CheckBox>("GetChinsesHanPinYin").Checked = true;
                // Alignment is off by default, so the pinyin results carry no padding.
                Assert.False(form.Get<CheckBox>("DoubleTextAlignCheck").Checked);
                var expected = new[]
                {
                    new[] { "ZSF", "LB", "LS" },
                    new[] { "zsf", "lb", "ls" },
                    new[] { "ZHANG SAN FENG", "LV BU", "LI SI" },
                    new[] { "ZHANGSANFENG", "LVBU", "LISI" },
                    new[] { "zhang san feng", "lv bu", "li si" },
                    new[] { "zhangsanfeng", "lvbu", "lisi" },
                };
                // The six combo modes in order: upper initials, lower initials, spaced upper,
                // joined upper, spaced lower, joined lower.
                for (int mode = 0; mode < 6; mode++)
                {
                    form.Get<ComboBox>("GetChinsesHanPinYin_TypeBox").SelectedIndex = mode;
                    // Four lines with one repeat give three results, kept in first-seen order.
                    Assert.Equal(expected[mode], Convert(form, "张三丰\n吕布\n张三丰\n李四"));
                }
                // The count label reflects the last conversion after deduplication.
                Assert.Equal("处理后姓名有3个", form.Get<Label>("TargetTextNumberText").Text);
            });
        }

        [Fact]
        public void NameListMultiLineModeSplitsSheetRowsAndClearingSourceClearsResult()
        {
            FormRunner.WithForm(form =>
            {
                // Without the mode the last cell of a row joins the first cell of the next.
                Assert.Equal(new[] { "张  三", "李四王五", "赵  六" }, Convert(form, "张三\t李四\n王五\t赵六"));
                // Multi-line mode treats tabs as line breaks as well, and it switches off word
                // wrap in the source box.
                form.Get<CheckBox>("MutilLineMode").Checked = true;
                Assert.False(form.Get<RichTextBox>("SourceTextBox").WordWrap);
                Assert.Equal(new[] { "张  三", "李  四", "王  五", "赵  六" }, Convert(form, "张三\t李四\n王五\t赵六"));

                // Clearing the source empties the result, count and gutter without the convert
                // button being fired.
                form.Get<RichTextBox>("SourceTextBox").Text = string.Empty;
                Assert.Equal(string.Empty, form.Get<RichTextBox>("TargetTextBox").Text);
                Assert.Equal("处理后姓名有0个", form.Get<Label>("TargetTextNumberText").Text);
                Assert.Equal(string.Empty, form.Get<RichTextBox>("TargetBoxIndex_number").Text);
            });
        }

        [Fact]
        public void NameListGutterFollowsScrolling()
        {
            FormRunner.WithForm(form =>
            {
                var target = form.Get<RichTextBox>("TargetTextBox");
                // The tab is selected and events pumped so the boxes are laid out; otherwise
                // scrolling would have no visible range.
                form.Get<TabControl>("MainTabPage").SelectedTab = form.Get<TabPage>("TabPage_05");
                Application.DoEvents();
                // 120 lines are more than the box shows, so scrolling can move the first visible
                // line.
                Convert(form, string.Join("\n", Enumerable.Range(1, 120).Select(i => "姓名" + i)));
                Assert.Equal("1", form.Get<RichTextBox>("TargetBoxIndex_number").Lines.First());
                // Moving the caret to the end and scrolling to it brings the last line into view.
                target.Select(target.TextLength, 0);
                target.ScrollToCaret();
                Application.DoEvents();
                // The VScroll handler is called directly so the gutter recomputes from the
                // scrolled position.
                form.Call("TargetTextBox_VScroll", target, EventArgs.Empty);
                var gutter = form.Get<RichTextBox>("TargetBoxIndex_number").Lines;
                // After scrolling the gutter no longer starts at 1 but still ends at 120.
                Assert.True(int.Parse(gutter.First()) > 1);
                Assert.Equal("120", gutter.Last());
            });
        }

        [Fact]
        public void IdCardCheckFillsFieldsAndSfzUnlocksGeneration()
        {
            FormRunner.WithForm(form =>
            {
                var box = form.Get<TextBox>("ver_card_id_text_box");
                Func<string> verdict = () => form.Get<Label>("ver_card_id_sign_tips").Text;

                // Filling the box alone runs the check, so birthday, sex and verdict labels update
                // without a button.
                box.Text = "11010519491231002X";
                Assert.Equal("1949年12月31日", form.Get<Label>("ver_card_id_birthday").Text);
                Assert.Equal("女", form.Get<Label>("ver_card_id_sex").Text);
                Assert.Equal("2", form.Get<Label>("ver_card_id_index").Text);
                Assert.Equal("校验通过，号码有效", verdict());

                // Same digits with 1 in place of X: the verdict names the expected check
                // character.
                box.Text = "110105194912310021";
                Assert.Equal("校验码错误，正确校验码应为X", verdict());

                // GenChinaCard adds a correct check character to a number with month 13, so only
                // the date check fails.
                box.Text = Util.GenChinaCard("110105", "19491331", "002");
                Assert.Equal("日期不正确", form.Get<Label>("ver_card_id_birthday").Text);
                Assert.Equal("出生日期不正确，号码无效", verdict());

                // Letters among the digits make the format check fail before any date or checksum
                // check.
                box.Text = "1101051949ab31002X";
                Assert.Equal("号码格式不正确", verdict());

                Assert.False(form.Get<GroupBox>("gen_card_id_group").Enabled);
                // Typing sfz gives the 暂无 verdict and enables both generation groups.
                box.Text = "sfz";
                Assert.Equal("暂无", verdict());
                Assert.True(form.Get<GroupBox>("gen_card_id_group").Enabled);
                Assert.True(form.Get<GroupBox>("gen_card_result_group").Enabled);
            });
        }

        [Fact]
        public void ValidateChinaCardReportsImpossibleDatesAndChecksTheLastCharacter()
        {
            // Month zero, a 30 February, day zero, and 29 February in a non-leap year must all be
            // reported as invalid dates.
            foreach (string birthday in new[] { "19900015", "19900230", "19900100", "19490229" })
            {
                var result = Util.ValidateChinaCard(Util.GenChinaCard("110105", birthday, "002"));
                Assert.Equal("日期不正确", result.Item1);
            }
            // A century year divisible by 400 is a leap year, so its 29 February is accepted.
            Assert.Equal("2000年02月29日", Util.ValidateChinaCard(Util.GenChinaCard("110105", "20000229", "002")).Item1);

            // GenChinaCard computes the check character; for these digits it is X.
            Assert.Equal("11010519491231002X", Util.GenChinaCard("110105", "19491231", "002"));
            // A lower-case x does not pass: Item4 is false and Item5 still gives the expected X.
            var lowerX = Util.ValidateChinaCard("11010519491231002x");
            Assert.False(lowerX.Item4);
            Assert.Equal("X", lowerX.Item5);
            // Sequence 003 is odd and reads as male, where 002 gave female.
            Assert.Equal("男", Util.ValidateChinaCard(Util.GenChinaCard("110105", "19491231", "003")).Item2);
            // A sixteen-character input yields an empty birthday field.
            Assert.Equal(string.Empty, Util.ValidateChinaCard("1101051949123100").Item1);
        }

        [Fact]
        public void IdCardGenerationMakesValidNumbersAndNamesForTheChosenDistrict()
        {
            FormRunner.WithForm(form =>
            {
                var level1 = form.Get<ComboBox>("city_level_1_combox");
                var level2 = form.Get<ComboBox>("city_level_2_combox");
                var level3 = form.Get<ComboBox>("city_level_3_combox");
                // Choosing a province fills the second combo from that province's children in
                // City_Json.
                level1.SelectedIndex = 1;
                var province = form.City_Json[1];
                Assert.Equal(province["children"].Select(c => c["name"].ToString()), level2.Items.Cast<object>().Select(o => o.ToString()));
                level2.SelectedIndex = 1;
                level3.SelectedIndex = 2;
                // The chosen district's code from City_Json must prefix every generated number.
                string areaCode = province["children"][1]["children"][2]["code"].ToString();
                Assert.Equal(province["children"][1]["children"][2]["name"].ToString(), level3.Text);

                // Generation stays locked until the sfz text enables its groups.
                form.Get<TextBox>("ver_card_id_text_box").Text = "sfz";
                form.Get<CheckBox>("gen_card_id_name_check_box").Checked = true;
                Assert.Equal("[已勾选]", form.Get<Label>("gen_card_id_name_text").Text);
                form.Get<CheckBox>("ony_gen_18_year").Checked = true;
                form.Get<NumericUpDown>("gen_card_number").Value = 20;
                var button = form.Get<Button>("gen_card_button");
                form.Fire("button1_Click", button);
                // Generation runs asynchronously and re-enables the button when done.
                Pump(() => button.Enabled);

                var ids = form.Get<RichTextBox>("gen_card_id_box").Lines;
                Assert.Equal(20, ids.Length);
                foreach (string id in ids)
                {
                    var result = Util.ValidateChinaCard(id);
                    Assert.StartsWith(areaCode, id);
                    Assert.True(result.Item4, id);
                    // Age is checked by year difference only, ignoring month and day.
                    Assert.True(DateTime.Now.Year - int.Parse(id.Substring(6, 4)) >= 18, id);
                }
                Assert.Equal("共生成20个号码", form.Get<Label>("gen_card_num_text").Text);
                var names = form.Get<RichTextBox>("gen_card_id_name_box").Lines;
                Assert.Equal(20, names.Length);
                // Generated names have three characters, or two characters padded with two spaces
                // to length four.
                Assert.All(names, n => Assert.True(n.Length == 3 || n.Length == 4 && n.Contains("  "), n));
            });
        }

        [Fact]
        public void MoneyBoxesUnlockByEmojiAndShowCapitals()
        {
            // The system audio is put into a known state first, so the change the emoji click
            // makes can be asserted.
            Util.SetSystemAudioVolume(true, 0.8f);
            FormRunner.WithForm(form =>
            {
                var small = form.Get<TextBox>("money_small");
                var big = form.Get<TextBox>("money_big");
                var emoji = form.Get<PictureBox>("EmojiPicture");
                var click = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
                // Both money boxes start locked.
                Assert.False(small.Enabled);
                // The click handler is called directly with a left click at (5,5).
                form.Call("EmojiPicture_MouseClick", emoji, click);
                Assert.True(small.Enabled);
                Assert.True(big.Enabled);
                Assert.NotNull(emoji.Image);
                // The click also unmutes the sound at 30 %.
                Assert.Equal((false, 0.3f), Util.GetSystemDefaultAudioStatus());

                // Typing goes through the designer's TextChanged wiring.
                small.Text = "1005";
                Assert.Equal("壹仟零伍元整", big.Text);
                small.Text = "0.5";
                // An amount under one yuan shows only jiao.
                Assert.Equal("伍角整", big.Text);
                small.Text = "0";
                // Zero clears the capital box.
                Assert.Equal(string.Empty, big.Text);

                // A second click locks the boxes again.
                form.Call("EmojiPicture_MouseClick", emoji, click);
                Assert.False(small.Enabled);
            });
        }

        [Fact]
        public void FileCopiesNumberAfterTheHighestAndPreviewShowsTheRealName()
        {
            string folder = TempFolder();
            try
            {
                string source = Path.Combine(folder, "报告.txt");
                File.WriteAllText(source, "内容");
                FormRunner.WithForm(form =>
                {
                    var status = form.Get<Label>("Gen_Copied_StatusText");
                    // Two runs of three copies: the second continues after the highest existing
                    // number, giving 004 to 006 rather than overwriting.
                    Util.GenCopySameFile(source, 3, status, "副本", "3", folder);
                    Util.GenCopySameFile(source, 3, status, "副本", "3", folder);
                    // The status counts all six copies of the file now in the folder.
                    Assert.Equal("目录内共有6个该文件", status.Text);

                    form.Get<TextBox>("Gen_Copied_Namer").Text = "副本";
                    // "3" sets the zero-padding width of the copy numbers.
                    form.Get<TextBox>("copied_number_prefix_count").Text = "3";
                    form.Get<TextBox>("Gen_Copied_SourceFileBox").Text = source;
                    // The handler is called directly to refresh the preview, which shows the name
                    // the first copy would get.
                    form.Call("Gen_Copied_SourceFileBox_TextChanged", null, EventArgs.Empty);
                    Assert.Equal("最终生成名称为：报告 - 副本 (001).txt", form.Get<Label>("CopiedNamerText").Text);
                });
                var copies = Directory.GetFiles(folder).Select(Path.GetFileName).Where(n => n != "报告.txt").OrderBy(n => n);
                Assert.Equal(Enumerable.Range(1, 6).Select(i => $"报告 - 副本 ({i:D3}).txt"), copies);
                // Copies keep the source file's content.
                Assert.Equal("内容", File.ReadAllText(Path.Combine(folder, "报告 - 副本 (006).txt")));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void NumberListJoinsPrefixNumberAndSuffix()
        {
            FormRunner.WithForm(form =>
            {
                form.Get<NumericUpDown>("NumberIndexStart").Value = 1;
                form.Get<NumericUpDown>("NumberIndexEnd").Value = 3;
                form.Get<TextBox>("Number_Prefix").Text = "第";
                form.Get<TextBox>("Number_Suffix").Text = "题";
                var result = form.Get<RichTextBox>("NumberIndexResultBox");
                var resultOffThread = FormRunner.ChangedOffUiThread(result);
                // Fire is called without a sender here.
                form.Fire("GetNumberIndexList_Click");
                // The list is filled asynchronously, so the test waits until the box has text.
                Pump(() => result.Text != string.Empty);
                Assert.Equal(new[] { "第1题", "第2题", "第3题" }, result.Lines);
                // The list must be written on the UI thread even though it is produced in the
                // background.
                Assert.False(resultOffThread(), "the list was written off the UI thread");
            });
        }

        [Fact]
        public void WatcherReportsNewPicturesAndSkipsErrFiles()
        {
            string folder = TempFolder();
            try
            {
                FormRunner.WithForm(form =>
                {
                    var latest = form.Get<TextBox>("LatestWatcherFileNameBox");
                    // Notifications are off so only the text box records events.
                    form.Get<CheckBox>("WatcherSendNotify").Checked = false;
                    form.Get<TextBox>("WatcherPathTextBox").Text = folder;
                    form.Fire("StartPathWatcher_Click", form.Get<Button>("StartPathWatcher"));
                    // The test-file handlers share one random base name, exposed as
                    // WatcherMakeTestFileHelper.RandomTempFileName.
                    form.Fire("WatcherMakeTestFile_Click");

                    form.Fire("MakeJPGErrTestFile_Click");
                    // A fixed 1.5 s wait: the .jpg.err file must leave the status text unchanged.
                    Pump(() => false, 1500);
                    Assert.Equal("已启动监控，等待中...", latest.Text);
                    form.Fire("MakeTIFTestFile_Click");
                    // The .tif file is reported by its file name.
                    Pump(() => latest.Text.EndsWith(".tif"));
                    Assert.Equal(Path.GetFileName(WatcherMakeTestFileHelper.RandomTempFileName) + ".tif", latest.Text);

                    form.Fire("StopPathWatcher_Click");
                    // Stopping resets the status text.
                    Assert.Equal("未开启监控，等待中...", latest.Text);
                });
                // Exactly one .tif must exist; its name gives the base for the .err file.
                string baseName = Directory.GetFiles(folder, "*.tif").Single();
                using (var tif = Image.FromFile(baseName))
                {
                    Assert.Equal(ImageFormat.Tiff, tif.RawFormat);
                }
                // The .err file holds real JPEG data, so the watcher skips it by extension, not by
                // content.
                using (var jpg = Image.FromFile(Path.ChangeExtension(baseName, ".jpg.err")))
                {
                    Assert.Equal(ImageFormat.Jpeg, jpg.RawFormat);
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void DownloadFileSavesTheServedFileWithProgress()
        {
            string folder = TempFolder();
            // A fixed 200000-byte pattern so the saved file can be compared byte for byte.
            byte[] payload = Enumerable.Range(0, 200000).Select(i => (byte)(i * 7)).ToArray();
            // A random port lowers the chance of clashing with a port in use, though it does not
            // rule it out.
            int port = new Random().Next(20000, 40000);
            using var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            // A background task serves exactly one request, whatever path is asked for.
            Task.Run(() =>
            {
                var context = listener.GetContext();
                // Setting the content length lets the downloader know the total size for its
                // progress.
                context.Response.ContentLength64 = payload.Length;
                context.Response.OutputStream.Write(payload, 0, payload.Length);
                context.Response.Close();
            });
            try
            {
                string target = Path.Combine(folder, "Net35.zip");
                FormRunner.WithForm(form =>
                {
                    var label = form.Get<Label>("ProcessLabel");
                    // DownloadFile returns before finishing; completion is signalled by a message
                    // box.
                    Util.DownloadFile($"http://127.0.0.1:{port}/GoRuntime_DotNetFramework_3.x.zip", target, form.Get<ProgressBar>("Downloadfx35Progress"), label);
                    Assert.True(FormRunner.PumpUntil(() => FormRunner.Messages.Count > 0));
                    Assert.StartsWith("下载完毕", FormRunner.Messages[0]);
                    // The progress label is back at 0% once the download has finished.
                    Assert.Equal("下载进度：0%", label.Text);
                });
                Assert.Equal(payload, File.ReadAllBytes(target));
            }
            finally
            {
                // The listener is stopped in finally so the port is freed even when an assertion
                // fails.
                listener.Stop();
                Directory.Delete(folder, true);
            }
        }
    }
}
