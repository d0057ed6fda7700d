using Microsoft.VisualBasic;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using System;
using System.ComponentModel;
using System.Data;
using System.Deployment.Internal;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Security.Principal;
using System.Threading.Tasks;
using System.Web.Services.Description;
using System.Windows.Forms;
using System.Xml.Linq;
#if UNUSED_USINGS // namespaces nothing supplies and nothing here uses (see README)
using WinFormGo.ExtendForm;
using WinFormGo.HotKeyEx;
#endif


namespace DocumentTools
{
    public partial class BodyForm : Form
    {
        private async Task SetLimitControl()
        {

            XDocument LimitControlXml = null;
            string s1 = string.Empty;
            //获取本地是否存在控制文件
            var LocalXmlFile = Util.GetEmbedResourceObj("LocalXMLFileName", "").ToString();

            var EmebedLimitButtonNames = new string[]
            {
                "DecodeDataMarix",
                "ConvertTextButton",
                "ConvertWord2ImageButton",
                "SelectTwainDevice",
                "SetTwainDevice",
                "StartScanButton",
                "StartInsert",
                "SignDocumentReplaceStart",
                "ExamReportChange",
                "ChangeExamReportParaButton",
                "VoteTable_Render",
                "gen_card_button",
                "InsertExamItemAndSelctor_StartInsert",
                "ChangeExamTableNo_Start",

            };
            var EmebedLimitGroupBoxNames = new string[]
            {

                "groupBox15",
                "groupBox46",
                "groupBox60",
                "groupBox28",
                "groupBox67",
                "groupBox69",
                "groupBox41"
            };
            try
            {
                //获取受限信息
                s1 = await Task.Run(() =>
                {
                    return Util.DownloadString(VersionInfo.LimitControlXmlUrl);
                });
                // A local settings file always wins over the downloaded copy, even though the
                // download is always attempted first. The downloaded text is parsed only when no
                // local file exists and the download returned something. When neither source is
                // available the document stays null, and the built-in lists below are used.
                if (System.IO.File.Exists(LocalXmlFile))
                {
                    LimitControlXml = XDocument.Load(LocalXmlFile);
                }
                else if (!System.IO.File.Exists(LocalXmlFile) && !string.IsNullOrEmpty(s1))
                {
                    LimitControlXml = XDocument.Parse(s1);
                }
                if (LimitControlXml != null)
                {
                    var HiddenButton = LimitControlXml.Descendants("Application").Elements("HiddenButton").Elements("Button");
                    var HiddenGroupbox = LimitControlXml.Descendants("Application").Elements("HiddenGroupBox").Elements("GroupBox");
                    foreach (var TempElement in HiddenButton)
                    {
                        GetFormMembers(typeof(Button)).ForEach(x =>
                        {
                            var TempButton = x as Button;
                            // Entries are matched to controls by exact, case-sensitive Name. An
                            // entry naming no control on the form is silently ignored.
                            if (TempButton.Name == TempElement.Value)
                            {
                                // Hidden, CanUse and NotUseMessAge must be present on each entry,
                                // and the first two must be "true" or "false" (any case).
                                // Otherwise bool.Parse or the attribute access throws and control
                                // passes to the catch blocks.
                                var IsHidden = bool.Parse(TempElement.Attribute("Hidden").Value);
                                var IsCanUse = bool.Parse(TempElement.Attribute("CanUse").Value);
                                TempButton.Visible = !IsHidden;
                                // Hidden takes precedence. CanUse is only applied to a visible
                                // control, which is then greyed out and has its caption replaced
                                // by NotUseMessAge.
                                if (IsHidden == false && IsCanUse == false)
                                {
                                    TempButton.Enabled = false;
                                    TempButton.Text = TempElement.Attribute("NotUseMessAge").Value;
                                }
                            }
                        });
                    }
                    //替换按钮所在的分组名
                    foreach (var TempElement in HiddenGroupbox)
                    {
                        GetFormMembers(typeof(GroupBox)).ForEach(x =>
                        {
                            var TempGroupbox = x as GroupBox;
                            if (TempGroupbox.Name == TempElement.Value)
                            {
                                var IsHidden = bool.Parse(TempElement.Attribute("Hidden").Value);
                                var IsCanUse = bool.Parse(TempElement.Attribute("CanUse").Value);
                                TempGroupbox.Visible = !IsHidden;
                                if (IsHidden == false && IsCanUse == false)
                                {
                                    TempGroupbox.Enabled = false;
                                    TempGroupbox.Text = TempElement.Attribute("NotUseMessAge").Value;
                                }
                            }
                        });
                    }
                }
                else
                {
                    foreach (var EmebedLimitButtonName in EmebedLimitButtonNames)
                    {
                        GetFormMembers(typeof(Button)).ForEach(x =>
                        {
                            var TempButton = x as Button;
                            if (TempButton.Name == EmebedLimitButtonName)
                            {
                                TempButton.Visible = false;
                            }
                        });
                    };
                    foreach (var EmebedLimitGroupBoxName in EmebedLimitGroupBoxNames)
                    {
                        GetFormMembers(typeof(GroupBox)).ForEach(x =>
                        {
                            var temp = x as GroupBox;
                            if (temp.Name == EmebedLimitGroupBoxName)
                            {
                                temp.Visible = false;
                            }
                        });
                    }

                }

            }
            catch (System.Xml.XmlException)
            {
                foreach (var EmebedLimitButtonName in EmebedLimitButtonNames)
                {
                    GetFormMembers(typeof(Button)).ForEach(x =>
                    {
                        var TempButton = x as Button;
                        if (TempButton.Name == EmebedLimitButtonName)
                        {
                            TempButton.Visible = false;
                        }
                    });
                };
                foreach (var EmebedLimitGroupBoxName in EmebedLimitGroupBoxNames)
                {
                    GetFormMembers(typeof(GroupBox)).ForEach(x =>
                    {
                        var temp = x as GroupBox;
                        if (temp.Name == EmebedLimitGroupBoxName)
                        {
                            temp.Visible = false;
                        }
                    });
                }
            }
            catch (Exception)
            {
                //获取本地配置文件，加载受限
                if (System.IO.File.Exists(LocalXmlFile))
                {
                    LimitControlXml = XDocument.Load(LocalXmlFile);
                }
                if (LimitControlXml != null)
                {
                    var HiddenButton = LimitControlXml.Descendants("Application").Elements("HiddenButton").Elements("Button");
                    var HiddenGroupbox = LimitControlXml.Descendants("Application").Elements("HiddenGroupBox").Elements("GroupBox");
                    foreach (var TempElement in HiddenButton)
                    {

                        GetFormMembers(typeof(Button)).ForEach(x =>
                        {
                            var TempButton = x as Button;
                            if (TempButton.Name == TempElement.Value)
                            {
                                var IsHidden = bool.Parse(TempElement.Attribute("Hidden").Value);
                                var IsCanUse = bool.Parse(TempElement.Attribute("CanUse").Value);
                                TempButton.Visible = !IsHidden;
                                if (IsHidden == false && IsCanUse == false)
                                {
                                    TempButton.Enabled = false;
                                    TempButton.Text = TempElement.Attribute("NotUseMessAge").Value;

                                }
                            }
                        });
                    }

                    //替换按钮所在的分组名
                    foreach (var TempElement in HiddenGroupbox)
                    {
                        GetFormMembers(typeof(GroupBox)).ForEach(x =>
                        {
                            var TempGoupbox = x as GroupBox;
                            if (TempGoupbox.Name == TempElement.Value)
                            {
                                var IsHidden = bool.Parse(TempElement.Attribute("Hidden").Value);
                                var IsCanUse = bool.Parse(TempElement.Attribute("CanUse").Value);
                                TempGoupbox.Visible = !IsHidden;
                                if (IsHidden == false && IsCanUse == false)
                                {
                                    TempGoupbox.Enabled = false;
                                    TempGoupbox.Text = TempElement.Attribute("NotUseMessAge").Value;
                                }
                            }
                        });
                    }
                }
                else
                {
                    foreach (var EmebedLimitButtonName in EmebedLimitButtonNames)
                    {
                        GetFormMembers(typeof(Button)).ForEach(x =>
                        {
                            var TempButton = x as Button;
                            if (TempButton.Name == EmebedLimitButtonName)
                            {
                                TempButton.Visible = false;
                            }
                        });
                    };
                    foreach (var EmebedLimitGroupBoxName in EmebedLimitGroupBoxNames)
                    {
                        GetFormMembers(typeof(GroupBox)).ForEach(x =>
                        {
                            var temp = x as GroupBox;
                            if (temp.Name == EmebedLimitGroupBoxName)
                            {
                                temp.Visible = false;
                            }
                        });
                    }

                }

            }
        }

        /// <summary>
        /// 获取启动限制参数
        /// </summary>
        /// <returns></returns>
        private async Task GetApplicationStartLimit()
        {
            var LocalXmlFile = Util.GetEmbedResourceObj("LocalXMLFileName", "").ToString();
            XDocument LimitControlXml = null;
            string result = string.Empty;
            result = await Task.Run(() =>
            {
                return Util.DownloadString(VersionInfo.LimitControlXmlUrl);
            });
            if (System.IO.File.Exists(LocalXmlFile))
            {
                LimitControlXml = XDocument.Load(LocalXmlFile);
            }
            else if (!System.IO.File.Exists(LocalXmlFile) && !string.IsNullOrEmpty(result))
            {
                LimitControlXml = XDocument.Parse(result);
            }
            if (LimitControlXml != null)
            {
                //检查是否存在主动限制应用程序
                var ApplicationOtherControl = LimitControlXml.Descendants("Application").Elements("ApplicationOtherControl").FirstOrDefault().Element("StartControl");
                //直接受限
                var ApplicationLimit_LimitApplicationOpen = ApplicationOtherControl.Element("LimitApplicationOpen");
                var ApplicationLimit_LimitApplicationOpen_DirectLimitOpen = ApplicationLimit_LimitApplicationOpen.Element("DirectLimitOpen");
                var ApplicationLimit_LimitApplicationOpen_ExpireDateLimit = ApplicationLimit_LimitApplicationOpen.Element("ExpireDateLimit");
                //版本使用受限
                var ApplicationLimit_VersionLimit = ApplicationOtherControl.Element("VersionLimit");
                var ApplicationLimit_VersionLimit_WhiteList = ApplicationLimit_VersionLimit.Element("WhiteList");

                if (bool.Parse(ApplicationOtherControl.Attribute("Enable").Value))
                {
                    // Exactly one of LimitApplicationOpen and VersionLimit must be enabled for any
                    // check to run. If both are enabled, or neither, startup is not restricted.
                    if (bool.Parse(ApplicationLimit_LimitApplicationOpen.Attribute("Enable").Value) && bool.Parse(ApplicationLimit_VersionLimit.Attribute("Enable").Value) == false)//禁用限制启动模式下
                    {
                        //如果是直接受限
                        if (bool.Parse(ApplicationLimit_LimitApplicationOpen_DirectLimitOpen.Attribute("Enable").Value))
                        {
                            // The message and exit are queued on the form's message loop. The form
                            // is hidden first when HiddenForm is true. Environment.Exit ends the
                            // process with code 0 once the box is closed.
                            this.BeginInvoke(new Action(() =>
                            {
                                this.Visible = !bool.Parse(ApplicationLimit_LimitApplicationOpen_DirectLimitOpen.Attribute("HiddenForm").Value);
                                MessageBox.Show(ApplicationLimit_LimitApplicationOpen_DirectLimitOpen.Value, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                Environment.Exit(0);
                            }));
                        }
                        //如果是目前时间到期受限
                        else if (bool.Parse(ApplicationLimit_LimitApplicationOpen_ExpireDateLimit.Attribute("Enable").Value))
                        {
                            // Today is cut to midnight, so the comparison is by day. Start is
                            // still allowed on the expiry date itself and blocked from the
                            // following day.
                            var now_time = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd"));
                            var limit_time = DateTime.Parse(ApplicationLimit_LimitApplicationOpen_ExpireDateLimit.Attribute("ExpireDate").Value);
                            if (now_time > limit_time)
                            {
                                this.BeginInvoke(new Action(() =>
                                {
                                    this.Visible = !bool.Parse(ApplicationLimit_LimitApplicationOpen_ExpireDateLimit.Attribute("HiddenForm").Value);
                                    MessageBox.Show(ApplicationLimit_LimitApplicationOpen_ExpireDateLimit.Value, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    Environment.Exit(0);
                                }));
                            }
                        }
                    }
                    //禁用限制启动模式下，如果需要启动版本受限，进行受限判断
                    else if (!bool.Parse(ApplicationLimit_LimitApplicationOpen.Attribute("Enable").Value) && bool.Parse(ApplicationLimit_VersionLimit.Attribute("Enable").Value))
                    {
                        //如果存在白名单，验证白名单筛选
                        if (bool.Parse(ApplicationLimit_VersionLimit_WhiteList.Attribute("Enable").Value))
                        {
                            // Version names are separated by '|' and compared as exact strings
                            // with no trimming. For example, "2.1|2.2" admits "2.2" but not " 2.2"
                            // or "2.2.0".
                            var EnableVersionList = ApplicationLimit_VersionLimit_WhiteList.Attribute("VersionList").Value.Split('|');
                            //当前版本不满足白名单要求，受限
                            if (!EnableVersionList.Contains(VersionInfo.VersionNumber))
                            {
                                this.BeginInvoke(new Action(() =>
                                {
                                    this.Visible = !bool.Parse(ApplicationLimit_VersionLimit_WhiteList.Attribute("HiddenForm").Value);
                                    MessageBox.Show(ApplicationLimit_VersionLimit_WhiteList.Value, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    Environment.Exit(0);
                                }));
                            }
                        }
                    }
                }

            }

        }

        /// <summary>
        /// 检查远程控制命令
        /// </summary>
        /// <returns></returns>
        private async Task GetOnlineApplicationCMD()
        {
            var LocalXmlFile = Util.GetEmbedResourceObj("LocalXMLFileName", "").ToString();
            XDocument RemoteDocumentXml = null;
            string result = string.Empty;
            result = await Task.Run(() =>
            {
                return Util.DownloadString(VersionInfo.LimitControlXmlUrl);
            });
            if (System.IO.File.Exists(LocalXmlFile))
            {
                RemoteDocumentXml = XDocument.Load(LocalXmlFile);
            }
            else if (!System.IO.File.Exists(LocalXmlFile) && !string.IsNullOrEmpty(result))
            {
                RemoteDocumentXml = XDocument.Parse(result);
            }
            if (RemoteDocumentXml != null)
            {
                // This is the only reader that tolerates a missing ApplicationOtherControl
                // element; in that case no runtime command is applied.
                var OtherControl = RemoteDocumentXml.Descendants("Application").Elements("ApplicationOtherControl").FirstOrDefault();
                if (OtherControl != null)
                {
                    //检查是否存在远程控制
                    var RuntimeControl = OtherControl.Element("RuntimeControl");
                    var TempApplication_RunTimeControl_ExitApplication = RuntimeControl.Element("ExitApplication");
                    var TempApplication_RunTimeControl_DisableApplication = RuntimeControl.Element("DisableApplication");
                    // Runtime commands act only when both StartControl and RuntimeControl are
                    // enabled. ExitApplication is checked before DisableApplication, so an exit
                    // command overrides a disable command.
                    if (bool.Parse(OtherControl.Element("StartControl").Attribute("Enable").Value) && bool.Parse(RuntimeControl.Attribute("Enable").Value))
                    {
                        if (bool.Parse(TempApplication_RunTimeControl_ExitApplication.Attribute("Enable").Value))
                        {
                            this.BeginInvoke(new Action(() =>
                            {
                                // The flag makes sure that only the first queued exit shows its
                                // message box when this check runs more than once before the
                                // process ends.
                                if (RuntimeControl_SendMessage_Status)
                                {
                                    return;
                                }
                                else
                                {
                                    RuntimeControl_SendMessage_Status = true;
                                    this.Visible = !bool.Parse(TempApplication_RunTimeControl_ExitApplication.Attribute("HiddenForm").Value);
                                    MessageBox.Show(TempApplication_RunTimeControl_ExitApplication.Value, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    Environment.Exit(0);
                                }

                            }));
                        }
                        else
                        {
                            this.BeginInvoke(new Action(() =>
                            {
                                // The disable flag is inverted into an "enabled" value. A later
                                // run with Enable="false" re-enables the tabs, menu and status bar
                                // and resets the title to VersionTitle without the appended
                                // message.
                                var operation = !bool.Parse(TempApplication_RunTimeControl_DisableApplication.Attribute("Enable").Value);
                                MainTabPage.Enabled = operation;
                                menuStrip1.Enabled = operation;
                                statusStrip1.Enabled = operation;
                                var TempAppTitle = VersionInfo.VersionTitle;
                                if (!operation)
                                {
                                    TempAppTitle += TempApplication_RunTimeControl_DisableApplication.Value;
                                }
                                this.Text = TempAppTitle;
                            }));
                        }
                    }
                }

            }
        }

        private void ExamPicture_UseOcr_CheckedChanged(object sender, EventArgs e)
        {
            // The OCR mark box, the match string box and the model download link all follow the
            // OCR check box.
            this.Exam_Picture_OcrMark.Enabled = this.ExamPicture_UseOcr.Checked;
            if (this.ExamPicture_UseOcr.Checked)
            {
                this.ExamPictureOcrMatchString.Enabled = true;
            }
            else
            {
                this.ExamPictureOcrMatchString.Enabled = false;
            }
            this.ExamPictureDownloadOcrModel.Visible = this.ExamPicture_UseOcr.Checked;
        }

        private void ExamPictureDownloadOcrModel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Process.Start opens the resource string through the shell, so a link opens in the
            // default browser.
            Process.Start(Util.GetEmbedResourceObj("Link_NetPan_Download_OcrMode", "").ToString());
        }

        /// <summary>
        /// 刷新测评表信息
        /// </summary>
        internal async void RefreshExamBaseInfoTableView()
        {
            // The method is async void, so an exception escaping it would not reach any caller.
            // Errors are therefore shown here instead.
            try
            {
                if (!string.IsNullOrEmpty(this.InsertExam_SelectFilePath.Text) && System.IO.File.Exists(this.InsertExam_SelectFilePath.Text))
                {
                    var tempTable = await Task.Run(() =>
                    {
                        return Util.GetExamBaseInfo(this.InsertExam_SelectFilePath.Text);
                    });
                    // A null table still clears the grid. Sorting by the first column is applied
                    // only when rows exist.
                    this.InsertExamTableView.DataSource = tempTable;
                    if (tempTable != null && tempTable.Rows.Count > 0)
                        this.InsertExamTableView.Sort(this.InsertExamTableView.Columns[0], ListSortDirection.Ascending);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void InsertExamItemAndSelctor_StartInsert_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.InsertExam_SelectFilePath.Text) && !string.IsNullOrEmpty(this.InsertExamBaseInfo_ExamTableName.Text))
            {
                //遍历检查测评名称是否已经存在
                var Temp_SqlStr = "SELECT ExamName FROM Exam_EssInfo WHERE ExamName='" + this.InsertExamBaseInfo_ExamTableName.Text.Replace("'", "''") + "'";

                (var CheckName, var Temp_AccessConnention) = Util.GetAccessDataByOne(this.InsertExam_SelectFilePath.Text, Temp_SqlStr);
                // The returned name is compared with the entered text so that only an exact match
                // blocks the insert. Single quotes in the name are doubled above so that it stays
                // inside the SQL literal.
                if (CheckName != null && CheckName.ToString() == this.InsertExamBaseInfo_ExamTableName.Text)
                {
                    // The message is posted rather than shown inline, so it appears after this
                    // click handler returns.
                    this.BeginInvoke(new Action(() =>
                    {
                        MessageBox.Show("该测评表名称已存在，无法添加", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }));
                    return;
                }
                //获取项目设置数据
                var TempExamTitles = this.InsertExam_ExamSet.Controls.OfType<TextBox>().Where(x => !string.IsNullOrEmpty(x.Text)).ToList();
                var AllExamTitles = this.InsertExam_ExamSet.Controls.OfType<TextBox>().ToList();
                var TempExamScores = this.InsertExam_ExamSet.Controls.OfType<NumericUpDown>().Where((x, idx) => (x.Value) >= -1 && !string.IsNullOrEmpty(AllExamTitles.ElementAtOrDefault(idx)?.Text)).ToList();


                //获取选项选择设置数据
                var TempSelectorTitles = this.InsertExam_ExamSelectorSet.Controls.OfType<TextBox>().Where(x => !string.IsNullOrEmpty(x.Text)).ToList();
                // Selector titles, percentages and average check boxes are likewise paired by
                // position within InsertExam_ExamSelectorSet.
                var AllSelectorTitles = this.InsertExam_ExamSelectorSet.Controls.OfType<TextBox>().ToList();
                var TempSelectorPers = this.InsertExam_ExamSelectorSet.Controls.OfType<NumericUpDown>().Where((x, idx) => (x.Value) >= -1 && !string.IsNullOrEmpty(AllSelectorTitles.ElementAtOrDefault(idx)?.Text)).ToList();
                var TempCalcAvgSelectors = this.InsertExam_ExamSelectorSet.Controls.OfType<CheckBox>().Where((x, idx) => !string.IsNullOrEmpty(AllSelectorTitles.ElementAtOrDefault(idx)?.Text)).ToList();

                //存储JSON数据
                var Content = new Newtonsoft.Json.Linq.JObject();


                for (int i = 0; i < TempExamTitles.Count; i++)
                {
                    var TempItemTitle = TempExamTitles[i].Text;
                    var TempItemScore = TempExamScores[i].Value.ToString();

                    // Each item becomes a property keyed by its title. For example: {"Item
                    // A":{"Type":"项目","Score":"10","Selectors":{"Good":{...},"无效":{...},"弃权":{...}}}}.
                    // Scores and percentages are stored as decimal strings.
                    var ChildContext = new Newtonsoft.Json.Linq.JObject()
                    {
                        ["Type"] = "项目",
                        ["Score"] = TempItemScore,
                        ["Selectors"] = new Newtonsoft.Json.Linq.JObject()
                    };

                    for (int j = 0; j < TempSelectorTitles.Count; j++)
                    {
                        var TempSelectorTitle = TempSelectorTitles[j].Text;
                        var TempSelectorPer = TempSelectorPers[j].Value.ToString();
                        var TempCalcAvg = TempCalcAvgSelectors[j].Checked;
                        var TempSelector = new Newtonsoft.Json.Linq.JObject()
                        {
                            ["Type"] = "选项",
                            ["ScorePer"] = TempSelectorPer,
                            ["CalcAvg"] = TempCalcAvg,
                        };
                        (ChildContext["Selectors"] as Newtonsoft.Json.Linq.JObject).Add(TempSelectorTitle, TempSelector);
                    }


                    //无效选项处理
                    var InvalidObjTemp = new Newtonsoft.Json.Linq.JObject()
                    {
                        ["Type"] = "选项",
                        ["ScorePer"] = this.InsertExam_SelectorInvalid_ScorePer.Value.ToString(),
                        ["CalcAvg"] = this.InsertExam_SelectorInvalid_CacAvg.Checked,
                    };

                    ((ChildContext["Selectors"] as Newtonsoft.Json.Linq.JObject)).Add("无效", InvalidObjTemp);

                    var AbstainObjTemp = new Newtonsoft.Json.Linq.JObject()
                    {
                        ["Type"] = "选项",
                        ["ScorePer"] = this.InsertExam_SelectorAbstain_ScorePer.Value.ToString(),
                        ["CalcAvg"] = this.InsertExam_SelectorAbstain_CalcAvg.Checked,
                    };
                    ((ChildContext["Selectors"] as Newtonsoft.Json.Linq.JObject)).Add("弃权", AbstainObjTemp);
                    // Two items with the same title cannot both be stored, so the insert stops
                    // with a message.
                    if (Content.ContainsKey(TempItemTitle))
                    {
                        MessageBox.Show("项目名称重复，无法添加：" + TempItemTitle, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    Content.Add(TempItemTitle, ChildContext);
                }
                Util.InsertExamItemAndSelector(
                    this.InsertExam_SelectFilePath.Text,
                    this.InsertExamBaseInfo_ExamTableName.Text,
                    this.InserExamBaseInfo_FlowClassCombox.Text,
                    Content,
                    this.InsertExam_ProcessTextTip,
                    this.InsertExam_ProcessProgressBarTip
                    );
                // The refresh is async void and is not awaited, so the grid reloads after this
                // handler has already returned.
                RefreshExamBaseInfoTableView();

            }
        }

        private void MemroyTimerConrolButton_Click(object sender, EventArgs e)
        {
            // The button caption doubles as the timer state. Any other caption text leaves both
            // branches unmatched and the click does nothing.
            if (this.MemroyTimerConrolButton.Text == "暂停定时器")
            {
                this.MemroyTimerConrolButton.Text = "开启定时器";
                this.MemoryTimer.Stop();
            }
            else if (this.MemroyTimerConrolButton.Text == "开启定时器")
            {
                this.MemroyTimerConrolButton.Text = "暂停定时器";
                this.MemoryTimer.Start();
            }
        }

        private void InsertExam_BatchMenuButton_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The menu opens with its top-left corner at the button's bottom-left corner, and
                // only on a left click.
                InsetExam_BacthMenu.Show(InsertExam_BatchMenuButton, new Point(0, this.InsertExam_BatchMenuButton.Height));
            }
        }
    }
}
