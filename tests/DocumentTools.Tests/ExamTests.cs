/*
 * Tests the exam and ballot database tools. Each test builds a fresh sample database with the
 * sqlite3 command-line tool, drives the main form or calls Util directly, then queries the file
 * again with sqlite3. The query output is compared as one string: sqlite3 separates columns with
 * "|" and Sql joins lines with ";", giving expectations such as "1|乙表;2|甲表". Background work is
 * awaited with FormRunner.PumpUntil. Message boxes are answered through Answerer, which sets
 * FormRunner.Answer for a using block and resets it to OK on Dispose. Each test instance owns a
 * GUID-named folder that Dispose deletes.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace DocumentTools.Tests
{
    /// <summary>
    /// The Vfsoft database tools (MSS3模板修改, 考评报表修改, 考评表信息插入, unit exam computer names) on sample
    /// databases made with sqlite3 from stubs/OleDb/VfsoftSchema.sql, checked with sqlite3 afterwards.
    /// </summary>
    public class ExamTests : IDisposable
    {
        /// <summary>
        /// Exam 1 has 项目10 with options 好, 差 and 无效, 项目9 with 好, and the identities 领导 and 群众. Exam
        /// 2 has 廉洁 and 职工. Report 1 has data cells at 2|2, 2|3 and 3|2 plus a text cell at 2|2,
        /// and report 2 has one data cell; the tests check that edits reach only the rows they
        /// target.
        /// </summary>
        private const string ExamRows = @"
INSERT INTO Exam_EssInfo VALUES (1,'甲表','人员纵排'),(2,'乙表','人员横排');
INSERT INTO Exam_Score VALUES (1,'项目','项目10','项目10',10),(1,'选项','项目10','好',100),(1,'选项','项目10','差',0),
 (1,'选项','项目10','无效',0),(1,'项目','项目9','项目9',10),(1,'选项','项目9','好',100),(2,'项目','廉洁','廉洁',5);
INSERT INTO Exam_BoolItem VALUES (1,'测评','项目10','好',1),(1,'测评','项目10','差',2),(2,'测评','廉洁','好',1);
INSERT INTO Exam_Ruler VALUES (1,'单项不填规则','自动当作弃权',2),(2,'单项不填规则','自动当作弃权',2);
INSERT INTO Exam_RaidInfo VALUES (1,'领导'),(1,'群众'),(2,'职工');
INSERT INTO Exam_People VALUES (1),(2); INSERT INTO Exam_CharItem VALUES (2);
INSERT INTO Report_Ess VALUES (1,'甲表汇总',1,'60，60，60，60，','20，20，20，'),(2,'乙表汇总',2,'60，60，','20，20，');
INSERT INTO Report_Detail VALUES
 (1,'GridFormatData','2|2','Bool:Kind=该人得票数&vftab;Kind2=单个项目&vftab;Raid=领导&vftab;ReserveDec=0&vftab;Item=项目10&vftab;Selector=好'),
 (1,'GridFormatData','2|3','Bool:Kind=该人得票率&vftab;Kind2=单个项目&vftab;Raid=领导&vftab;ReserveDec=1&vftab;Item=项目9&vftab;Selector=好'),
 (1,'GridFormatData','3|2','Bool:Kind=该人得票数&vftab;Kind2=多项合计&vftab;Raid=群众&vftab;ReserveDec=0&vftab;GridItem=项目10#好，项目10#差'),
 (1,'GridFormatText','2|2','999'),
 (2,'GridFormatData','1|1','Bool:Kind=该人得分&vftab;Kind2=单个项目&vftab;Raid=职工&vftab;ReserveDec=2&vftab;Item=廉洁&vftab;Selector=好');";

        /// <summary>
        /// The GUID keeps each test instance's databases apart from every other run.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "ExamTests_" + Guid.NewGuid().ToString("N"));

        public ExamTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            // The recursive delete removes every database the test made.
            Directory.Delete(folder, true);
        }

        [Fact]
        public void Mss3TemplateInsertStoresTheGreyPageAndTheVote()
        {
            // Vote 1 already exists, so the inserted vote 2 sits beside it.
            string db = MakeDatabase("vote.mdb", "INSERT INTO Vote_EssInfo VALUES (1,'选票一',45,15,20,1,'赞成|反对|弃权',42,42,150,45);");
            string picture = Path.Combine(folder, "ballot.png");
            // All pixels stay transparent except the top-left one, which gets a colour whose grey
            // value the assert below can check.
            using (var bitmap = new Bitmap(5, 3))
            {
                bitmap.SetPixel(0, 0, Color.FromArgb(200, 100, 50));
                bitmap.Save(picture);
            }
            WithForm(form =>
            {
                form.Get<TextBox>("Mss3Path").Text = db;
                form.Get<PictureBox>("VotePicture").ImageLocation = picture;
                form.Get<TextBox>("voteid").Text = "2";
                form.Get<TextBox>("votename").Text = "选票二";
                form.Get<TextBox>("voteindex").Text = "7";
                form.Get<ComboBox>("votepageIndexCombox").SelectedIndex = 1;
                using (Answer(DialogResult.OK))
                {
                    form.Fire("StartInsert_Click", form.Get<Button>("StartInsert"));
                    // The vote grid reaching two rows marks the insert as finished.
                    PumpUntil(() => form.Get<DataGridView>("votedataview").Rows.Count == 2);
                }
            });
            // Vote 2 takes the typed id and name, with Threshold 45 equal to vote 1's value;
            // SelName holds the three choices as the program writes them.
            Assert.Equal("2|选票二|45|赞成（票面直接有）|不赞成（票面直接有）|弃权（规则运算出）", Sql(db, "SELECT VoteID, VoteName, Threshold, SelName FROM Vote_EssInfo WHERE VoteID=2"));
            // 5x3 pixels, 8 bits: 1078-byte header with palette, rows padded to 8 bytes; R=200,G=100,B=50 → grey 124.
            Assert.Equal("1|7|BM|1102|124", Sql(db, "SELECT PageIndex, MatrixCode, CAST(substr(PicContent,1,2) AS TEXT), length(PicContent), unicode(CAST(substr(PicContent,1079+16,1) AS TEXT)) FROM Vote_PageInfo WHERE VoteID=2"));
        }

        [Fact]
        public void SelectingAReportFillsTheTabAndReportChangeRewritesOnlyThatItemsFormat()
        {
            string db = MakeDatabase("exam.mdb", ExamRows);
            WithForm(form =>
            {
                OpenReport(form, db, 0);
                form.Get<ComboBox>("ExamRaidInfoCombox").SelectedIndex = -1;
                // The report item list starts with 所有项目 and then gives 项目9 before 项目10, while the
                // row-mode list keeps exam order.
                Assert.Equal(new[] { "所有项目", "项目9", "项目10" }, form.Get<ComboBox>("ExamReportItems").Items.Cast<object>().Select(x => x.ToString()));
                Assert.Equal(new[] { "项目10", "项目9" }, form.Get<ComboBox>("ExamReportRowMode_ExamList").Items.Cast<object>().Select(x => x.ToString()));
                // The counts 4 and 3 match the four and three entries in report 1's two comma
                // lists in Report_Ess.
                Assert.Equal(4, form.Get<ComboBox>("ExamReportColMode_Col_Combox").Items.Count);
                Assert.Equal(3, form.Get<ComboBox>("ExamReportColMode_Row_End_Combox").Items.Count);
                // Index 2 is 项目10. Its format appears in the background, hence the wait for 该人得票数.
                form.Get<ComboBox>("ExamReportItems").SelectedIndex = 2;
                PumpUntil(() => form.Get<ComboBox>("ExamReportDataFormat").Text == "该人得票数");
                form.Get<RadioButton>("ExamReportChangeItemDataFormat").Checked = true;
                form.Get<ComboBox>("ExamReplaceDataFormat").SelectedItem = "该人得分";
                using (Answer(DialogResult.Yes))
                {
                    form.Fire("ExamReportChange_Click");
                    // Report 2 already holds one 该人得分 row, so a count of 2 means exactly one cell
                    // of report 1 has changed.
                    PumpUntil(() => Sql(db, "SELECT count(*) FROM Report_Detail WHERE Content LIKE '%该人得分%'") == "2");
                }
            });
            // Only 2|2 changes: 2|3 belongs to 项目9, and 3|2 names 项目10 only inside GridItem. The
            // substr starts at 11, just after the ten characters of "Bool:Kind=", and stops before
            // the first "&".
            Assert.Equal("2|2|该人得分;2|3|该人得票率;3|2|该人得票数",
                Sql(db, "SELECT Item, substr(Content, 11, instr(Content, '&') - 11) FROM Report_Detail WHERE ReportID=1 AND Kind='GridFormatData' ORDER BY Item"));
        }

        [Fact]
        public void ReportCellEditsFollowTheCellGrammar()
        {
            string db = MakeDatabase("exam.mdb", ExamRows);
            WithForm(form =>
            {
                OpenReport(form, db, 0);
                // Every item: each cell's format once, even where the new text holds the old one.
                form.Get<ComboBox>("ExamReportItems").SelectedIndex = 0;
                Util.ChangeExamItemSingleData(true, "该人得票数|该人得票率", "Kind", DialogResult.Yes);
                // One item: an empty identity removes it; the name changes in that item's cells only.
                form.Get<ComboBox>("ExamReportItems").SelectedIndex = 1;
                // Index 1 is 项目9, whose cell 2|3 has Raid=领导; waiting for it keeps the edits below
                // from running before that item is loaded.
                PumpUntil(() => form.Get<ComboBox>("ExamReportRaids").Text == "领导");
                Util.ChangeExamItemSingleData(true, "", "Raid", DialogResult.Yes);
                Util.ChangeExamItemSingleData(true, "项目8", "Item", DialogResult.Yes);
                // With DialogResult.No, and again with the first argument false, the 不写 change is
                // not written: the cell keeps Item=项目8.
                Util.ChangeExamItemSingleData(true, "不写", "Item", DialogResult.No);
                Util.ChangeExamItemSingleData(false, "不写", "Item", DialogResult.Yes);
            });
            // Kind changes in every cell, while the Raid and Item changes reach only 2|3, the 项目9
            // cell.
            Assert.Equal("Bool:Kind=该人得票数|该人得票率&vftab;Kind2=单个项目&vftab;Raid=领导&vftab;ReserveDec=0&vftab;Item=项目10&vftab;Selector=好;"
                + "Bool:Kind=该人得票数|该人得票率&vftab;Kind2=单个项目&vftab;Raid=&vftab;ReserveDec=1&vftab;Item=项目8&vftab;Selector=好;"
                + "Bool:Kind=该人得票数|该人得票率&vftab;Kind2=多项合计&vftab;Raid=群众&vftab;ReserveDec=0&vftab;GridItem=项目10#好，项目10#差",
                Sql(db, "SELECT Content FROM Report_Detail WHERE ReportID=1 AND Kind='GridFormatData' ORDER BY Item"));
            // The text cell and report 2's data cell are left as they were.
            Assert.Equal("999|Bool:Kind=该人得分&vftab;Kind2=单个项目&vftab;Raid=职工&vftab;ReserveDec=2&vftab;Item=廉洁&vftab;Selector=好",
                Sql(db, "SELECT group_concat(Content, '|') FROM Report_Detail WHERE Kind='GridFormatText' OR ReportID=2"));
        }

        [Fact]
        public void ReportParaBatchChangeWritesFormatAndDataRowsPerCell()
        {
            string db = MakeDatabase("exam.mdb", ExamRows);
            WithForm(form =>
            {
                OpenReport(form, db, 0);
                form.Get<ComboBox>("ExamReportRowMode_Row_Combox").SelectedIndex = 0;
                form.Get<ComboBox>("ExamReportRowMode_Col_Start_Combox").SelectedIndex = 2;
                form.Get<ComboBox>("ExamReportRowMode_Col_End_Combox").SelectedIndex = 3;
                form.Get<ComboBox>("ExamReportRowMode_ExamList").DropDownStyle = ComboBoxStyle.DropDown;
                form.Get<ComboBox>("ExamReportRowMode_ExamList").Text = "项目10|项目9";
                form.Get<TextBox>("ExamReportRowMode_ExamSelectorBox").Text = "好";
                form.Get<ComboBox>("ExamReportParaRaidInfo_Combox").SelectedIndex = 2;
                form.Get<ComboBox>("ExamReportParaDataFormatReverse_Combox").SelectedIndex = 4;
                var button = form.Get<Button>("ChangeExamReportParaButton");
                // Records whether the button is changed from a thread other than the UI thread;
                // the record is checked after both runs.
                var buttonOffThread = FormRunner.ChangedOffUiThread(button);
                using (var answer = Answer(DialogResult.Yes))
                {
                    form.Fire("ChangeExamReportParaButton_Click", button);
                    // The confirmation, then 执行完成 (shown once the worker has written).
                    PumpUntil(() => answer.Answered == 2);
                    // A start column typed as no number: the error is shown and the button comes back.
                    form.Get<ComboBox>("ExamReportRowMode_Col_Start_Combox").DropDownStyle = ComboBoxStyle.DropDown;
                    form.Get<ComboBox>("ExamReportRowMode_Col_Start_Combox").Text = "三";
                    form.Fire("ChangeExamReportParaButton_Click", button);
                    // Answered counts every box recorded so far: the first run's confirmation and
                    // completion make 2, and the second run makes 4 once the button is enabled
                    // again.
                    PumpUntil(() => answer.Answered == 4 && button.Enabled);
                }
                // Messages[3] is the fourth box, the one shown after the unparsable start column.
                Assert.StartsWith("任务执行完毕,但报表未修改成功", FormRunner.Messages[3]);
                Assert.False(buttonOffThread(), "the button was changed off the UI thread");
                // A summed selector before a single one: the single one stays 单个项目.
                Util.ChangeExamReportParaContent(db, "1", true, "该人得票数", "领导", "0", "", "2", "5", "6", "项目10", "好@差|好", false,
                    "", "", "", "", "", false, form.Get<ProgressBar>("ExamReportParaChangeProcessBar"));
            });
            Assert.Equal("2|5|Bool:Kind=该人得票数&vftab;Kind2=多项合计&vftab;Raid=领导&vftab;ReserveDec=0&vftab;GridItem=项目10#好，项目10#差;"
                + "2|6|Bool:Kind=该人得票数&vftab;Kind2=单个项目&vftab;Raid=领导&vftab;ReserveDec=0&vftab;Item=项目10&vftab;Selector=好",
                Sql(db, "SELECT Item, Content FROM Report_Detail WHERE ReportID=1 AND Item IN ('2|5','2|6') AND Kind = 'GridFormatData' ORDER BY Item"));
            // Besides its data row, each written cell of row 1 (columns 3 and 4) gets text, font,
            // alignment and border rows.
            Assert.Equal("1|3|GridFormatText,GridFormatFont,GridFormatTextAlign,GridFormatBorder|999.9%,宋体,11,0,4,;1|4|GridFormatText,GridFormatFont,GridFormatTextAlign,GridFormatBorder|999.9%,宋体,11,0,4,",
                Sql(db, "SELECT Item, group_concat(Kind), group_concat(Content) FROM Report_Detail WHERE ReportID=1 AND Item LIKE '1|%' AND Kind <> 'GridFormatData' GROUP BY Item"));
            // The row-mode run puts one item per cell in the typed order 项目10, 项目9, with both exam
            // 1 identities and ReserveDec=4.
            string data = "Bool:Kind=该人得票数&vftab;Kind2=单个项目&vftab;Raid=领导，群众&vftab;ReserveDec=4&vftab;Item={0}&vftab;Selector=好";
            Assert.Equal("1|3|" + string.Format(data, "项目10") + ";1|4|" + string.Format(data, "项目9"),
                Sql(db, "SELECT Item, Content FROM Report_Detail WHERE ReportID=1 AND Item LIKE '1|%' AND Kind = 'GridFormatData' ORDER BY Item"));
        }

        [Fact]
        public void ReportHelpersSortItemsAndCopyIdentitiesAndItems()
        {
            string db = MakeDatabase("exam.mdb", ExamRows);
            WithForm(form =>
            {
                OpenReport(form, db, 0);
                var list = form.Get<ComboBox>("ExamReportRowMode_ExamList");
                // Sort uses number-aware order: an ordinal sort would put 项目10 before 项目9, because
                // '1' sorts before '9'. NoSort then restores exam order.
                form.Fire("ExamReportList_Sort_Click");
                Assert.Equal(new[] { "项目9", "项目10" }, list.Items.Cast<object>().Select(x => x.ToString()));
                form.Fire("ExamReportList_NoSort_Click");
                Assert.Equal(new[] { "项目10", "项目9" }, list.Items.Cast<object>().Select(x => x.ToString()));
                // Any message box the copy actions open is answered OK, so the clipboard can be
                // read right after each click.
                using (Answer(DialogResult.OK))
                {
                    form.Fire("ExamRaidsCopy_Click");
                    // The identities are joined with a full-width comma, and the item names below
                    // with "|".
                    Assert.Equal("领导，群众", Clipboard.GetText());
                    form.Fire("GetAllExamName_ExamBox_Click");
                    Assert.Equal("项目9|项目10", Clipboard.GetText());
                }
            });
        }

        [Fact]
        public void InsertExamTableWritesEachItemWithItsSelectorsAndRefreshesTheList()
        {
            string db = MakeDatabase("exam.mdb", ExamRows);
            WithForm(form =>
            {
                // The insert controls are used with the TabPage_42 tab selected.
                form.Get<TabControl>("MainTabPage").SelectedTab = form.Get<TabPage>("TabPage_42");
                form.Get<TextBox>("InsertExam_SelectFilePath").Text = db;
                form.Get<TextBox>("InsertExamBaseInfo_ExamTableName").Text = "丙表";
                form.Get<ComboBox>("InserExamBaseInfo_FlowClassCombox").SelectedItem = "人员横排";
                form.Get<TextBox>("InsertExam_ExamName").Text = "纪律";
                form.Get<NumericUpDown>("InsertExam_ExamScore").Value = 20;
                // A row left without a name between named ones, and a batch percent above 100.
                form.Fire("InsertExam_AddControl_Click_1");
                form.Fire("InsertExam_AddControl_Click_1");
                DynamicAddControlParams.InsertExam_ExamNameControl_Lists.Last().Text = "作风";
                ((NumericUpDown)DynamicAddControlParams.InsertExam_ExamScoreControl_Lists.Last()).Value = 5;
                form.Get<NumericUpDown>("InsertExam_BacthScoreSet").Value = 150;
                // The C10 preset is applied after the batch percent is set to 150.
                form.Fire("InsertExam_BatchSelectors_C10_Click");
                DynamicAddControlParams.InsertExam_ExamSelectorControl_Lists[0].Text = "";
                ((NumericUpDown)DynamicAddControlParams.InsertExam_ExamSelectorPerControl_Lists[1]).Value = 50;
                var tables = form.Get<DataGridView>("InsertExamTableView");
                using (Answer(DialogResult.Yes))
                {
                    form.Fire("InsertExamItemAndSelctor_StartInsert_Click_1");
                    PumpUntil(() => tables.Rows.Count == 3);
                }
            });
            // The new exam takes id 3, after the existing 1 and 2.
            Assert.Equal("3|丙表|人员横排", Sql(db, "SELECT * FROM Exam_EssInfo WHERE ExamID=3"));
            // The unnamed row is skipped; scores are stored as reals, so 20 reads back as 20.0.
            Assert.Equal("项目|纪律|20.0;项目|作风|5.0", Sql(db, "SELECT Kind, ItemName, Score FROM Exam_Score WHERE ExamID=3 AND Kind='项目' ORDER BY rowid"));
            // The expected selector set for 作风 is A, C and D, followed by 无效 and 弃权.
            Assert.Equal("A,C,D,无效,弃权", Sql(db, "SELECT group_concat(SelName) FROM Exam_Score WHERE ExamID=3 AND Kind='选项' AND ItemName='作风'"));
            Assert.Equal("50.0;150.0", Sql(db, "SELECT Score FROM Exam_Score WHERE ExamID=3 AND Kind='选项' AND ItemName='作风' AND SelName IN ('C','D') ORDER BY SelName"));
            // A new exam gets five rules; appending to an existing exam adds none, as the next
            // test shows.
            Assert.Equal("5", Sql(db, "SELECT count(*) FROM Exam_Ruler WHERE ExamID=3"));
        }

        [Fact]
        public void InsertIntoAnExistingExamAppendsItemsOnceWithoutNewRules()
        {
            string db = MakeDatabase("exam.mdb", ExamRows);
            WithForm(form =>
            {
                form.Get<TextBox>("InsertExam_SelectFilePath").Text = db;
                // The model text uses single quotes: item 项目11 is worth 5, with 好 counted in the
                // average and 差 not.
                var insert = Util.InsertExamModel(db, "甲表", "{'项目11':{'Type':'项目','Score':'5','Selectors':{"
                    + "'好':{'Type':'选项','ScorePer':'100','CalcAvg':true},'差':{'Type':'选项','ScorePer':'0','CalcAvg':false}}}}");
                using (Answer(DialogResult.OK))
                {
                    // InsertExamModel returns a task; pumping until it completes lets its UI work
                    // run.
                    PumpUntil(() => insert.IsCompleted);
                }
            });
            // No exam row is added, because 甲表 already exists.
            Assert.Equal("2", Sql(db, "SELECT count(*) FROM Exam_EssInfo"));
            Assert.Equal("项目10;项目9;项目11", Sql(db, "SELECT ItemName FROM Exam_Score WHERE ExamID=1 AND Kind='项目' ORDER BY rowid"));
            // ItemOrder continues after 项目10's 1 and 2, so the new selectors get 3 and 4.
            Assert.Equal("好|3;差|4", Sql(db, "SELECT SelName, ItemOrder FROM Exam_BoolItem WHERE ItemName='项目11' ORDER BY ItemOrder"));
            // Only 差, whose CalcAvg is false, gets a 选项不计入得票率 row.
            Assert.Equal("选项不计入得票率|差", Sql(db, "SELECT Kind, SelName FROM Exam_Score WHERE ItemName='项目11' AND Kind NOT IN ('项目','选项')"));
            Assert.Equal("1", Sql(db, "SELECT count(*) FROM Exam_Ruler WHERE ExamID=1"));
        }

        [Fact]
        public void ChangeTableOrderSwapsTheSelectedExamWithTheOneHoldingTheNewNumber()
        {
            string db = MakeDatabase("exam.mdb", ExamRows);
            WithForm(form =>
            {
                form.Get<TabControl>("MainTabPage").SelectedTab = form.Get<TabPage>("TabPage_42");
                form.Get<TextBox>("InsertExam_SelectFilePath").Text = db;
                form.Fire("InsertExam_RefreshExamInfo_Click");
                var tables = form.Get<DataGridView>("InsertExamTableView");
                PumpUntil(() => tables.Rows.Count == 2);
                // Picking a cell in row 0 fills the origin name with that exam, 甲表.
                tables.CurrentCell = tables.Rows[0].Cells[1];
                Assert.Equal("甲表", form.Get<TextBox>("ChangeExamTableNo_OrginTableName").Text);
                // Number 2 is held by 乙表, so the two exams swap ids.
                form.Get<NumericUpDown>("ChangeExamTableNo_OrginTableNewIndex").Value = 2;
                using (Answer(DialogResult.Yes))
                {
                    form.Fire("ChangeExamTableNo_Start_Click");
                    PumpUntil(() => tables.Rows.Count == 2 && tables.Rows[0].Cells[1].Value.ToString() == "乙表");
                }
            });
            Assert.Equal("1|乙表;2|甲表", Sql(db, "SELECT ExamID, ExamName FROM Exam_EssInfo ORDER BY ExamID"));
            // Rows follow their exam: 项目10 moves to 2 and 廉洁 to 1, and below, the reports,
            // identities and CharItem move the same way.
            Assert.Equal("2|项目10;1|廉洁", Sql(db, "SELECT DISTINCT ExamID, ItemName FROM Exam_Score WHERE Kind='项目' AND ItemName IN ('项目10','廉洁')"));
            Assert.Equal("2|甲表汇总;1|乙表汇总", Sql(db, "SELECT ExamID, ReportName FROM Report_Ess ORDER BY ReportID"));
            Assert.Equal("2|1", Sql(db, "SELECT (SELECT ExamID FROM Exam_RaidInfo WHERE RaidName='领导'), (SELECT ExamID FROM Exam_CharItem)"));
        }

        [Fact]
        public void ChangeTableOrderToAFreeNumberMovesTheExamInEveryTable()
        {
            string db = MakeDatabase("exam.mdb", ExamRows);
            WithForm(form =>
            {
                // With the free number 5, the result is (true, -1).
                Assert.Equal((true, -1), Util.ChangeTableIndex(db, "1", "5", form.Get<TextBox>("InsertExam_ProcessTextTip")));
            });
            Assert.Equal("2;5", Sql(db, "SELECT ExamID FROM Exam_EssInfo ORDER BY ExamID"));
            // These counts are exam 1's rows in the sample: 6 scores (four for 项目10, two for 项目9),
            // 2 BoolItems, 1 rule, 2 identities, 1 person and 1 report, all now under id 5.
            Assert.Equal("6|2|1|2|1|1", Sql(db, "SELECT (SELECT count(*) FROM Exam_Score WHERE ExamID=5), (SELECT count(*) FROM Exam_BoolItem WHERE ExamID=5), (SELECT count(*) FROM Exam_Ruler WHERE ExamID=5), "
                + "(SELECT count(*) FROM Exam_RaidInfo WHERE ExamID=5), (SELECT count(*) FROM Exam_People WHERE ExamID=5), (SELECT count(*) FROM Report_Ess WHERE ExamID=5)"));
        }

        [Fact]
        public void SelectorAndItemRowsComeFromPresetsPasteAndRemoveAll()
        {
            WithForm(form =>
            {
                var selectors = form.Get<Panel>("InsertExam_ExamSelectorSet");
                var items = form.Get<Panel>("InsertExam_ExamSet");
                Func<Panel, string> names = panel => string.Join(",", panel.Controls.OfType<TextBox>().Select(x => x.Text));
                // The C9 preset gives four selectors; Custom9 gives the same four with the middle
                // two swapped.
                form.Fire("InsertExam_BatchSelectors_C9_Click");
                Assert.Equal("满意,较满意,基本满意,不满意", names(selectors));
                form.Fire("ExamBacthSelectors_Custom9_Click");
                Assert.Equal("满意,基本满意,较满意,不满意", names(selectors));
                form.Fire("InsertExam_BatchSelectorSetNoCalcAvg_Click");
                // After NoCalcAvg, no selector checkbox stays checked.
                Assert.DoesNotContain(selectors.Controls.OfType<CheckBox>(), x => x.Checked);
                // Remove-all keeps the template row, so the next preset again gives all four selectors.
                form.Fire("InsertExam_ExamSelector_RemoveAllControl_Click");
                Assert.Equal("", names(selectors));
                form.Fire("ExamBacthSelectors_Custom11_Click");
                Assert.Equal("a,b,c,d", names(selectors));
                form.Get<TextBox>("InsertExam_BacthItemName_CustomFormat").Text = "第X档";
                form.Get<NumericUpDown>("InserExam_BatchInsertItem").Value = 3;
                form.Get<CheckBox>("InserExam_BatchCustomFormat_ChinseNum").Checked = true;
                form.Fire("InsertExam_BatchSelector_Click");
                // X in the format is replaced by each number from 1 to 3, written as Chinese
                // numerals because the box is checked.
                Assert.Equal("第一档,第二档,第三档", names(selectors));
                // Tabs and line breaks both split the pasted text into items, and the suffix is
                // appended to each.
                Clipboard.SetText("甲\t乙\r\n丙");
                form.Get<ToolStripTextBox>("Insert_ExamItem_PasteOption_StuffixTextBox").Text = "情况";
                form.Fire("Insert_ExamItem_PasteButton_Click");
                Assert.Equal("甲情况,乙情况,丙情况", names(items));
                form.Fire("InsertExam_BatchRemoveItem_Click");
                Assert.Equal("", names(items));
            });
        }

        [Fact]
        public void UnitExamFileComputerNameAndPicturePathChange()
        {
            // PC1 appears twice with the same path, so the name list must hold three distinct
            // entries.
            string file = MakeDatabase("unit.exam", @"INSERT INTO Result_Essinfo VALUES ('PC1','D:\pic\'),('PC1','D:\pic\'),('PC2','D:\pic\'),('PC3','E:\img\');");
            WithForm(form =>
            {
                form.Get<TextBox>("ChooseExamFileTextBox").Text = file;
                form.Call("LoadUnitCompNameAndPicPathAsync");
                var names = form.Get<ComboBox>("ExamComputerNames");
                PumpUntil(() => names.Items.Count == 3);
                var namesOffThread = FormRunner.ChangedOffUiThread(names);
                var buttonOffThread = FormRunner.ChangedOffUiThread(form.Get<Button>("ExamComputerNameChange"));
                form.Get<RadioButton>("ChangeExamCompNameSelect").Checked = true;
                names.SelectedItem = "PC2";
                form.Get<TextBox>("ExamComputerChangeName").Text = "NEWPC";
                using (Answer(DialogResult.Yes))
                {
                    // Only PC2's rows are renamed; the wait ends when NEWPC appears in the list.
                    form.Fire("ExamComputerNameChange_Click", form.Get<Button>("ExamComputerNameChange"));
                    PumpUntil(() => names.Items.Contains("NEWPC"));
                    form.Get<RadioButton>("ChangeExamPicPathSelect").Checked = true;
                    // In picture-path mode the names list is disabled.
                    Assert.False(names.Enabled);
                    form.Get<ComboBox>("ExamPicPathCombox").SelectedItem = @"E:\img\";
                    // Where the temp path ends in '/', the typed target lacks it; the expectations
                    // show it stored with the trailing separator again.
                    form.Get<TextBox>("ExamTargetPicPathTextBox").Text = Path.GetTempPath().TrimEnd('/');
                    form.Fire("ExamComputerNameChange_Click", form.Get<Button>("ExamComputerNameChange"));
                    PumpUntil(() => form.Get<ComboBox>("ExamPicPathCombox").Items.Contains(Path.GetTempPath()));
                }
                Assert.False(namesOffThread() || buttonOffThread(), "the names or the button were changed off the UI thread");
            });
            // Only PC3's path changes, and both PC1 rows remain.
            Assert.Equal(@"PC1|D:\pic\;PC1|D:\pic\;NEWPC|D:\pic\;PC3|" + Path.GetTempPath(), Sql(file, "SELECT CompName, PicPath FROM Result_Essinfo"));
        }

        /// <summary>Loads the exam DB on 考评报表修改 as 选择文件 does and selects a report row.</summary>
        private static void OpenReport(BodyForm form, string db, int row)
        {
            form.Get<TabControl>("MainTabPage").SelectedTab = form.Get<TabPage>("TabPage_40");
            form.Get<TextBox>("ExamFileText").Text = db;
            // The report list fills asynchronously after this call.
            form.Call("LoadExamFile_FillReportView");
            var reports = form.Get<ListView>("DALTEDOR_Report_ListView");
            // The list is filled on the UI thread, so nothing arrives while that thread is busy.
            Thread.Sleep(1500);
            Assert.Empty(reports.Items);
            // The sample database has two reports.
            PumpUntil(() => reports.Items.Count == 2);
            reports.Items[row].Selected = true;
            // Also waits for the first report item's kinds and identities, so they cannot arrive after a later pick.
            PumpUntil(() => form.Get<ComboBox>("ExamReportColMode_Row_End_Combox").Items.Count > 0 && form.Get<ComboBox>("ExamReportRaids").DataSource != null);
        }

        private string MakeDatabase(string name, string rows)
        {
            string path = Path.Combine(folder, name);
            string schema = File.ReadAllText(Path.Combine(RepositoryRoot(), "stubs", "OleDb", "VfsoftSchema.sql"));
            // Schema and rows go to sqlite3 in one run; the .mdb or .exam name does not matter to
            // sqlite3.
            Run(path, schema + rows);
            return path;
        }

        private static string Sql(string db, string query)
        {
            // Trim drops the final newline, so every remaining line break becomes ";" between
            // rows.
            return Run(db, query).Trim().Replace("\n", ";");
        }

        private static string Run(string db, string input)
        {
            // The program may be writing at the same moment: wait for its lock instead of failing.
            input = ".timeout 5000\n" + input;
            // The path is quoted in case it holds spaces, and output is read as UTF-8 so CJK text
            // compares correctly.
            var start = new ProcessStartInfo("sqlite3", "\"" + db + "\"") { RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false, StandardOutputEncoding = System.Text.Encoding.UTF8 };
            using var process = Process.Start(start);
            // UTF8Encoding(false) writes no byte-order mark, which sqlite3 would otherwise read as
            // part of the first command. Closing the writer ends sqlite3's input, letting it
            // finish.
            using (var stdin = new StreamWriter(process.StandardInput.BaseStream, new System.Text.UTF8Encoding(false)))
            {
                stdin.Write(input);
            }
            string output = process.StandardOutput.ReadToEnd();
            string error = process.StandardError.ReadToEnd();
            process.WaitForExit();
            // Any text on stderr fails the test even when the exit code is 0, and that text
            // becomes the failure message.
            Assert.True(process.ExitCode == 0 && error == string.Empty, error);
            return output;
        }

        private static string RepositoryRoot()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            // Walks up from the test binaries until the folder holding DocumentTools.sln is found.
            while (!File.Exists(Path.Combine(dir.FullName, "DocumentTools.sln")))
            {
                dir = dir.Parent;
            }
            return dir.FullName;
        }

        private static void WithForm(Action<BodyForm> action) => FormRunner.WithForm(action);

        /// <summary>
        /// Turns a false result from FormRunner.PumpUntil into a "timed out" failure.
        /// </summary>
        private static void PumpUntil(Func<bool> condition) => Assert.True(FormRunner.PumpUntil(condition), "timed out");

        /// <summary>While in use, every message box the program opens gets the given answer.</summary>
        private static Answerer Answer(DialogResult result) => new Answerer(result);

        /// <summary>
        /// FormRunner.Answer is shared, so Dispose puts it back to OK for later tests. Answered
        /// counts every message recorded in FormRunner.Messages, including any recorded before this
        /// Answerer was created.
        /// </summary>
        private sealed class Answerer : IDisposable
        {
            public Answerer(DialogResult result) => FormRunner.Answer = result;

            /// <summary>Message boxes answered so far.</summary>
            public int Answered => FormRunner.Messages.Count;

            public void Dispose() => FormRunner.Answer = DialogResult.OK;
        }
    }
}
