#if UNUSED_USINGS // namespaces nothing supplies and nothing here uses (see README)
using DocumentTools.Aspose_Print;
#endif
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DocumentTools.Word;
#if UNUSED_USINGS // namespaces nothing supplies and nothing here uses (see README)
using DocumentTools.Word.修订;
using DocumentTools.Word.OCR;
using DocumentTools.Video;
using DocumentTools.CSS;
using DocumentTools.Word.识别;
using WinFormsApp9;
using CompressFile;
using ExtractPosition;
#endif

namespace DocumentTools
{

    /// <summary>
    /// 主页体页面
    /// </summary>
    public partial class BodyForm : Form
    {

        #region 考评报表-插入考评表

        //考评表-批量设置
        private void InsertExam_BactchSelectorsButton_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 考评表-执行批量设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
#if FOREIGN_DESIGN // needs classes of another design (see README)
        private void InsertExam_BactchSelectorsButton_MouseClick(object sender, MouseEventArgs e)
        {
            // Holding Ctrl builds numbered items from the range in the format box. A plain click
            // builds a single item named after the path box.
            if (Control.ModifierKeys == Keys.Control)
            {
                StringCollection StrCol1 = new StringCollection();
                if (Clipboard.ContainsText())
                {
                    string clipboardtext = Clipboard.GetText();
                    if (string.IsNullOrEmpty(clipboardtext) == false)
                    {
                        //先按换行分割，如果不行，就按分割
                        var lines = clipboardtext.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
                        foreach (var item in lines)
                        {
                            if (item.Contains("     "))
                            {
                                var items = item.Split(new[] { "     " }, StringSplitOptions.RemoveEmptyEntries);

                                foreach (var selector in items)
                                {
                                    StrCol1.Add(selector.Trim());
                                }
                            }
                            else
                            {
                                StrCol1.Add(item.Trim());
                            }
                        }
                    }
                }

                string input = InsertExam_BacthItemName_CustomFormat.Text;

                // Whole or decimal numbers. For example "第1-10题" yields 1 and 10, and "2.5" yields
                // one match, not two.
                string pattern = @"\d+(?:\.\d+)?"; // 匹配数字（包括小数）
                MatchCollection matches = Regex.Matches(input, pattern);

                List<double> numbers = new List<double>();
                foreach (Match match in matches)
                {
                    if (double.TryParse(match.Value, out double number))
                    {
                        numbers.Add(number);
                    }
                }

                // Only a format text holding exactly two numbers produces items. With none, one,
                // or three or more numbers, nothing is added and the handler just returns.
                if (numbers.Count == 2)
                {
                    // The two numbers are truncated to int before the range check, so "1.5" and
                    // "10" are checked as 1 and 10.
                    bool isRange = IsRangeValid((int)numbers[0], (int)numbers[1], StrCol1.Count, out var startNumber, out var endNumber);

                    if (isRange)
                    {
                        var selectorCount = Convert.ToInt32(endNumber - startNumber);

                        // Produces endNumber - startNumber + 1 items, and each item gets the same
                        // number of options taken in order from the clipboard list. With 1 and 5
                        // that is five items of five options each, so StrCol1 needs at least five
                        // names or the StrCol1[p] lookup throws.
                        for (int i = 0; i <= selectorCount; i++)
                        {

                            ItemLabelControl itemLabelControl = new ItemLabelControl();

                            var 得票率 = true;

                            for (int p = 0; p < selectorCount + 1; p++)
                            {
                                ExamSelectorLabelControl examSelectorLabelControl = new ExamSelectorLabelControl();

                                examSelectorLabelControl.AllowDrop = true;
                                examSelectorLabelControl.ContextMenuStrip = SetMenuStrip_Selector;

                                // A score of 0 keeps the bare name. Any other score is appended in
                                // brackets and the option score is set to 1, so "优秀" with 5
                                // becomes "优秀[5]".
                                if (InsertExam_BacthScoreSet.Value == 0)
                                {
                                    examSelectorLabelControl.ExamSelectorName = $"{StrCol1[p]}";
                                }
                                else
                                {
                                    examSelectorLabelControl.ExamSelectorName = $"{StrCol1[p]}[{InsertExam_BacthScoreSet.Value}]";
                                    examSelectorLabelControl.ExamSelectorScore = 1;
                                }

                                examSelectorLabelControl.ExamSelector得票率 = 得票率;
                                ExamSelector_DragDrop(examSelectorLabelControl, itemLabelControl);

                                // The flag is cleared only after option 1 has been assigned, so
                                // options 0 and 1 carry 得票率 = true and every later option carries
                                // false.
                                if (p == 1)
                                {
                                    得票率 = false;
                                }
                            }// 项目名称
                            var itemName = input;

                            Regex regex = new Regex(@"\d+\.?");
                            // Every number in the format text, plus one trailing dot, is replaced
                            // by the same value. With start 1 and the text "第1-10题", i=2 gives
                            // "第3-3题", and "1.项目" gives "3项目".
                            itemName = regex.Replace(itemName, $"{startNumber + i}");

                            itemLabelControl.ExamName = $"{itemName}";
                            itemLabelControl.ContextMenuStrip = SetMenuStrip_Item;
                            itemLabelControl.ExamScore = Convert.ToDecimal(InsertExam_BacthScoreSet.Value);
                            itemLabelControl.InserExam_ItemSelectors();
                            itemLabelControl.AllowDrop = true;
                            Exam_ItemDrag_DragDrop(itemLabelControl, InsertExam_ExamSet);
                        }

                    }

                }
                return;
            }

            {
                StringCollection StrCol1 = new StringCollection();
                if (Clipboard.ContainsText())
                {
                    string clipboardtext = Clipboard.GetText();
                    if (string.IsNullOrEmpty(clipboardtext) == false)
                    {
                        //先按换行分割，如果不行，就按分割
                        var lines = clipboardtext.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
                        foreach (var item in lines)
                        {
                            if (item.Contains("     "))
                            {
                                var items = item.Split(new[] { "     " }, StringSplitOptions.RemoveEmptyEntries);

                                foreach (var selector in items)
                                {
                                    StrCol1.Add(selector.Trim());
                                }
                            }
                            else
                            {
                                StrCol1.Add(item.Trim());
                            }
                        }
                    }
                }

                var startNumber = 0;
                var endNumber = 0;

                // start and end are both 0, so exactly one item with one option is made. The
                // clipboard must supply at least one name, otherwise StrCol1[0] throws.
                var selectorCount = Convert.ToInt32(endNumber - startNumber);

                for (int i = 0; i <= selectorCount; i++)
                {

                    ItemLabelControl itemLabelControl = new ItemLabelControl();

                    var 得票率 = true;

                    for (int p = 0; p < selectorCount + 1; p++)
                    {
                        ExamSelectorLabelControl examSelectorLabelControl = new ExamSelectorLabelControl();

                        examSelectorLabelControl.AllowDrop = true;
                        examSelectorLabelControl.ContextMenuStrip = SetMenuStrip_Selector;

                        if (InsertExam_BacthScoreSet.Value == 0)
                        {
                            examSelectorLabelControl.ExamSelectorName = $"{StrCol1[p]}";
                        }
                        else
                        {
                            examSelectorLabelControl.ExamSelectorName = $"{StrCol1[p]}[{InsertExam_BacthScoreSet.Value}]";
                            examSelectorLabelControl.ExamSelectorScore = 1;
                        }

                        examSelectorLabelControl.ExamSelector得票率 = 得票率;
                        ExamSelector_DragDrop(examSelectorLabelControl, itemLabelControl);

                        if (p == 1)
                        {
                            得票率 = false;
                        }
                    }// 项目名称
                    var itemName = InsertExam_SelectFilePath.Text;

                    itemLabelControl.ExamName = $"{itemName}";
                    itemLabelControl.ContextMenuStrip = SetMenuStrip_Item;
                    itemLabelControl.ExamScore = Convert.ToDecimal(InsertExam_BacthScoreSet.Value);
                    itemLabelControl.InserExam_ItemSelectors();
                    itemLabelControl.AllowDrop = true;
                    Exam_ItemDrag_DragDrop(itemLabelControl, InsertExam_ExamSet);
                }
            }
        }
#else
        private void InsertExam_BactchSelectorsButton_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                InsertExamCustomSelectorsBacthMenu.Show(InsertExam_BactchSelectorsButton, new System.Drawing.Point(0, InsertExam_BactchSelectorsButton.Height));
            }
        }
#endif

        /// <summary>
        /// 考评表-刷新考评表信息(从数据库获取)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
#if FOREIGN_DESIGN // needs classes of another design (see README)
        private void InsertExam_RefreshExamInfo_Click(object sender, EventArgs e)
        {
            try
            {
                var examTable = InsertExamBaseInfo_ExamTableName.Text;

                if (!string.IsNullOrEmpty(examTable))
                {
                    // Tables whose name carries "Excel源-" are backed by an Excel file and are not
                    // reloaded here.
                    if (examTable.Contains("Excel源-"))
                    {
                        MessageBox.Show($"所选考评表为Excel导入类型，受Excel文档限制，不支持实时更新");
                        return;
                    }

                    //获取表内数据列表
                    var dataTable = WordExamModular.GetTableData_My($"select * from {examTable} ");

                    // Widths are fitted to the form width less 120 pixels before the columns are
                    // bound.
                    CaculateColumnsWidthAutoSize(InsertExamTableView, dataTable, this.Width - 120);

                    InsertExamTableView.DataSource = null;

                    InsertExamTableView.ColumnCount = dataTable.Columns.Count;

                    InsertExamTableView.ReadOnly = true;

                    InsertExamTableView.DataSource = dataTable;
                }
                else
                {
                    MessageBox.Show($"考评表名称为空！\r\n\r\n注：通过插入表数据完成后会刷新", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"错误代码：{ex.Message}");
            }
        }
#else
        private void InsertExam_RefreshExamInfo_Click(object sender, EventArgs e)
        {
            RefreshExamBaseInfoTableView();
        }
#endif

        /// <summary>
        /// 考评表-录入考评表到数据库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
#if DUPLICATE_COPY // built from BodyForm.ExamInsert.cs
        private void InsertExamItemAndSelctor_StartInsert_Click_1(object sender, EventArgs e)
        {
            // The transaction is opened before the try block. It is committed only after the Excel
            // write succeeds, and any exception in between rolls it back.
            AceessConn.StartTransd();
            try
            {
                var examTableName = InsertExamBaseInfo_ExamTableName.Text;

                //第1列预留给混合合计，用数据源方式处理
                var dicColumns = new Dictionary<string, string>() { { "混合合计", "Long" } };

                foreach (Control itemControl in InsertExam_ExamSet.Controls.Cast<Control>().ToList())
                {
                    foreach (Control selectorControl in itemControl.Controls)
                    {
                        //计算复选框在创建表的时候也要预留
                        if (selectorControl is CheckBox ct)
                        {
                            var colname = ct.Text;

                            // Picks a unique column name by suffixing _1, _2 and so on, always
                            // built from the original text. Two labels "优秀" become "优秀" and
                            // "优秀_1". If "优秀_1" is already taken as well, the next one becomes
                            // "优秀_2".
                            int col = 1;
                            while (true)
                            {
                                if (dicColumns.ContainsKey(colname))
                                {
                                    colname = $"{ct.Text}_{col}";
                                }
                                else
                                {
                                    break;
                                }

                                col++;
                            }
                            dicColumns.Add($"{colname}", "Long");
                        }
                        else if (selectorControl is Label lb)
                        {
                            if (lb.Text.Contains("[") && lb.Text.Contains("]"))
                            {
                                // Column name is the label text before the first '['. "良好[3]"
                                // becomes the column "良好".
                                var lbs = lb.Text.Split(new[] { '[' }, StringSplitOptions.RemoveEmptyEntries);
                                var colname = lbs[0];

                                int col = 1;
                                while (true)
                                {
                                    if (dicColumns.ContainsKey(colname))
                                    {
                                        colname = $"{lbs[0]}_{col}";
                                    }
                                    else
                                    {
                                        break;
                                    }

                                    col++;
                                }
                                dicColumns.Add($"{colname}", "Long");
                            }
                            else
                            {
                                var colname = lb.Text;

                                int col = 1;
                                while (true)
                                {
                                    if (dicColumns.ContainsKey(colname))
                                    {
                                        colname = $"{lb.Text}_{col}";
                                    }
                                    else
                                    {
                                        break;
                                    }

                                    col++;
                                }
                                dicColumns.Add($"{colname}", "Long");
                            }
                        }
                        else if (selectorControl is NumericUpDown nu)
                        {

                            // Uses the control's Name, not its value, as the column name.
                            var colname = nu.Name;

                            int col = 1;
                            while (true)
                            {
                                if (dicColumns.ContainsKey(colname))
                                {
                                    colname = $"{nu.Name}_{col}";
                                }
                                else
                                {
                                    break;
                                }

                                col++;
                            }
                            dicColumns.Add($"{colname}", "Long");

                        }
                        else if (selectorControl is TextBox yx)
                        {
                            var data = yx.Text;

                            if (string.IsNullOrEmpty(data) == false)
                            {
                                // The option text is a '|'-separated list. An entry containing '@'
                                // is a combined sum option and keeps its whole text as the column
                                // name. Other entries are cut at the first '[', so "A[2]|B@C"
                                // gives the columns "A" and "B@C".
                                foreach (var thedata in yx.Text.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
                                {
                                    if (thedata.Contains("@"))//多项组合选项，求和
                                    {
                                        var colname = thedata;

                                        int col = 1;
                                        while (true)
                                        {
                                            if (dicColumns.ContainsKey(colname))
                                            {
                                                colname = $"{thedata}_{col}";
                                            }
                                            else
                                            {
                                                break;
                                            }

                                            col++;
                                        }

                                        dicColumns.Add($"{colname}", "Long");
                                    }
                                    else
                                    {
                                        var item_z = thedata.Split(new[] { '[' }, StringSplitOptions.RemoveEmptyEntries);
                                        if (item_z.Length >= 2)
                                        {

                                            var colname = $"{item_z[0]}";

                                            int col = 1;
                                            while (true)
                                            {
                                                if (dicColumns.ContainsKey(colname))
                                                {
                                                    colname = $"{item_z[0]}_{col}";
                                                }
                                                else
                                                {
                                                    break;
                                                }

                                                col++;
                                            }

                                            dicColumns.Add($"{colname}", "Long");
                                        }
                                        else
                                        {
                                            var colname = $"{thedata}";

                                            int col = 1;
                                            while (true)
                                            {
                                                if (dicColumns.ContainsKey(colname))
                                                {
                                                    colname = $"{thedata}_{col}";
                                                }
                                                else
                                                {
                                                    break;
                                                }

                                                col++;
                                            }

                                            dicColumns.Add($"{colname}", "Long");
                                        }
                                    }
                                }
                            }
                        }

                    }
                    if (InsertExamItemAndSelctor_StartInsert.Text != "插入表数据")
                    {//插入到打开的考评选项设置中

                        // A control has only one parent, so adding the item here takes it out of
                        // InsertExam_ExamSet.
                        InsertExam_ExamSelectorSet.Controls.Add(itemControl);

                        Exam_ItemDrag_DragDrop((ItemLabelControl)itemControl, InsertExam_ExamSelectorSet);
                    }
                }

                var dataSource = InsertExamTable_SelectFilePath_LeftLabel.Tag;
                var excelFile = InsertExamTable_SelectFilePath_LeftLabel.Text;

                // The Excel branch runs only when the label's Tag has been set and its text still
                // carries "Excel源-". Choosing a file with InsertExamTable_SelectExamFile_Click_1
                // clears both, which turns this branch off.
                if (dataSource != null && excelFile.Contains("Excel源-"))
                {
                    // Rebuilds the column map with text types: 255 characters for 混合合计 and 50 for
                    // every other column. The de-duplication rules are the same as above.
                    dicColumns = new Dictionary<string, string>
                    {
                        { "混合合计", "NVARCHAR(255) NULL" }
                    };

                    foreach (Control itemControl in InsertExam_ExamSet.Controls)
                    {
                        foreach (Control selectorControl in itemControl.Controls)
                        {
                            //计算复选框在创建表的时候也要预留
                            if (selectorControl is CheckBox ct)
                            {
                                var colname = ct.Text;

                                int col = 1;
                                while (true)
                                {
                                    if (dicColumns.ContainsKey(colname))
                                    {
                                        colname = $"{ct.Text}_{col}";
                                    }
                                    else
                                    {
                                        break;
                                    }

                                    col++;
                                }
                                dicColumns.Add($"{colname}", "NVARCHAR(50) NULL");
                            }
                            else if (selectorControl is Label lb)
                            {
                                if (lb.Text.Contains("[") && lb.Text.Contains("]"))
                                {
                                    var lbs = lb.Text.Split(new[] { '[' }, StringSplitOptions.RemoveEmptyEntries);
                                    var colname = lbs[0];

                                    int col = 1;
                                    while (true)
                                    {
                                        if (dicColumns.ContainsKey(colname))
                                        {
                                            colname = $"{lbs[0]}_{col}";
                                        }
                                        else
                                        {
                                            break;
                                        }

                                        col++;
                                    }
                                    dicColumns.Add($"{colname}", "NVARCHAR(50) NULL");
                                }
                                else
                                {
                                    var colname = lb.Text;

                                    int col = 1;
                                    while (true)
                                    {
                                        if (dicColumns.ContainsKey(colname))
                                        {
                                            colname = $"{lb.Text}_{col}";
                                        }
                                        else
                                        {
                                            break;
                                        }

                                        col++;
                                    }
                                    dicColumns.Add($"{colname}", "NVARCHAR(50) NULL");
                                }
                            }
                            else if (selectorControl is NumericUpDown nu)
                            {

                                var colname = nu.Name;

                                int col = 1;
                                while (true)
                                {
                                    if (dicColumns.ContainsKey(colname))
                                    {
                                        colname = $"{nu.Name}_{col}";
                                    }
                                    else
                                    {
                                        break;
                                    }

                                    col++;
                                }
                                dicColumns.Add($"{colname}", "NVARCHAR(50) NULL");

                            }
                            else if (selectorControl is TextBox yx)
                            {
                                var data = yx.Text;

                                if (string.IsNullOrEmpty(data) == false)
                                {
                                    foreach (var thedata in yx.Text.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
                                    {
                                        if (thedata.Contains("@"))//多项组合选项，求和
                                        {
                                            var colname = thedata;

                                            int col = 1;
                                            while (true)
                                            {
                                                if (dicColumns.ContainsKey(colname))
                                                {
                                                    colname = $"{thedata}_{col}";
                                                }
                                                else
                                                {
                                                    break;
                                                }

                                                col++;
                                            }

                                            dicColumns.Add($"{colname}", "NVARCHAR(50) NULL");
                                        }
                                        else
                                        {
                                            var item_z = thedata.Split(new[] { '[' }, StringSplitOptions.RemoveEmptyEntries);
                                            if (item_z.Length >= 2)
                                            {

                                                var colname = $"{item_z[0]}";

                                                int col = 1;
                                                while (true)
                                                {
                                                    if (dicColumns.ContainsKey(colname))
                                                    {
                                                        colname = $"{item_z[0]}_{col}";
                                                    }
                                                    else
                                                    {
                                                        break;
                                                    }

                                                    col++;
                                                }

                                                dicColumns.Add($"{colname}", "NVARCHAR(50) NULL");
                                            }
                                            else
                                            {
                                                var colname = $"{thedata}";

                                                int col = 1;
                                                while (true)
                                                {
                                                    if (dicColumns.ContainsKey(colname))
                                                    {
                                                        colname = $"{thedata}_{col}";
                                                    }
                                                    else
                                                    {
                                                        break;
                                                    }

                                                    col++;
                                                }

                                                dicColumns.Add($"{colname}", "NVARCHAR(50) NULL");
                                            }
                                        }
                                    }
                                }
                            }

                        }

                    }
                    // The data source file goes to a DataSource folder beside AceessConn.lnkFile
                    // and keeps the Excel file's name.
                    WordExamModular.WriteDataSource(Path.Combine(Path.GetDirectoryName(AceessConn.lnkFile), "DataSource", Path.GetFileName(excelFile)), examTableName, dicColumns);
                }



                // Commits before the grid is refreshed, so the reload reads the committed table.
                AceessConn.CommitTransd();//提交事务

                MessageBox.Show("插入考评表数据完成", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                InsertExam_RefreshExamInfo_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show($"插入考评表到数据库出错：{ex.Message} \r\n\r\n 注：1、检查考评表名称是否包含特殊字符，2、检查当前项目和选项名称是否与已有的数据重名（表内不允许重名），3、检查项目和选项是否存在换行符、\\\"/单引号等特殊字符， {ex.StackTrace}");
                // The rollback runs only after the error box has been dismissed.
                AceessConn.RollBackTransd();//回滚数据
            }

        }
#endif

        /// <summary>
        /// 考评表 插入数据源的选择文件录入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
#if DUPLICATE_COPY // built from BodyForm.ExamInsert.cs
        private void InsertExamTable_SelectExamFile_Click_1(object sender, EventArgs e)
        {
            // Clearing Tag and resetting the text to "路径" keeps the Excel-source branch of the
            // insert from running until both are set again.
            this.InsertExamTable_SelectFilePath_LeftLabel.Tag = null;
            InsertExamTable_SelectFilePath_LeftLabel.Text = "路径";
            ofdImageSelector.FileName = "";
            ofdImageSelector.Title = "选择Excel数据源";
            if (ofdImageSelector.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                InsertExam_SelectFilePath.Text = ofdImageSelector.FileName;
            }
        }
#endif

        /// <summary>
        /// 添加项目模板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
#if DUPLICATE_COPY // built from BodyForm.ExamInsert.cs
        private void InsertExam_AddControl_Click_1(object sender, EventArgs e)
        {
            /*
             添加项目
             */

            ItemLabelControl itemLabelControl = new ItemLabelControl();

            itemLabelControl.AllowDrop = true;

            Exam_ItemDrag_DragDrop(itemLabelControl, InsertExam_ExamSet);

            itemLabelControl.ContextMenuStrip = this.SetMenuStrip_Item;
        }
#endif

#if DUPLICATE_COPY // built from BodyForm.ExamInsert.cs
        private void InsertExam_ExamSelector_AddControl_Click_1(object sender, EventArgs e)
        {
            /*
             添加选项
             */


            //获取光标处的 ItemLabelControl
            if (GetFormControlFromLocation<ItemLabelControl>(this, Cursor.Position) is ItemLabelControl wordBookMarkControl)
            {
                //在此控件后面添加选项控件
                ExamSelectorLabelControl examSelectorLabelControl = new ExamSelectorLabelControl();
                //具位置进行插入
                ExamSelector_DragDrop(examSelectorLabelControl, wordBookMarkControl);
                return;
            }
            foreach (Control item in InsertExam_ExamSet.Controls)
            {
                if (item is ItemLabelControl wordBookMarkControl1)
                {
                    //在此控件后面添加选项控件
                    ExamSelectorLabelControl examSelectorLabelControl = new ExamSelectorLabelControl();
                    //具位置进行插入
                    ExamSelector_DragDrop(examSelectorLabelControl, wordBookMarkControl1);
                }
            }
        }
#endif

        private void InsertExam_ExamSelector_PasteSelectorName_Click(object sender, EventArgs e)
        {

        }

        //右键菜单
#if FOREIGN_DESIGN // needs classes of another design (see README)
        private void InsertExam_ExamSelector_PasteSelectorName_MouseClick(object sender, MouseEventArgs e)

        {

            //获取光标处的 ExamSelectorLabelControl
            if (!(GetFormControlFromLocation<ExamSelectorLabelControl>(this, Cursor.Position) is ExamSelectorLabelControl curWordBookMarkControl))
            {
                return;

            }

            //获取粘贴的数据--FileDrop或者Bitmap或者文本
            var clipped = Clipboard.GetDataObject();

            if (clipped != null)
            {
                //如果复制是文本
                if (clipped.GetDataPresent(System.Windows.Forms.DataFormats.Text))
                {
                    curWordBookMarkControl.ExamSelectorName = Clipboard.GetText();
                }
            }
        }
#else
        private void InsertExam_ExamSelector_PasteSelectorName_MouseClick(object sender, MouseEventArgs e)

        {
            if (e.Button == MouseButtons.Left)
            {
                Insert_ExamSelector_PasteStuffix.Show(InsertExam_ExamSelector_PasteSelectorName, new System.Drawing.Point(0, InsertExam_ExamSelector_PasteSelectorName.Height));
            }
        }
#endif

#if FOREIGN_DESIGN // needs classes of another design (see README)
        private void linkLabel11_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var path = Path.Combine(Path.GetDirectoryName(AceessConn.lnkFile), "Text");

            // Creates the Text folder beside AceessConn.lnkFile if needed, writes the template
            // there, then opens the folder.
            if (Directory.Exists(path) == false)
            {
                Directory.CreateDirectory(path);
            }

            Word.WordExamModular.ExcelSetDownLoad(Path.Combine(path, "考评项目导入模板.xlsx"));

            try
            {
                Process.Start(path);
            }
            catch (Exception ex)
            {
                MessageBox.Show($"查找文件夹出错：{ex.Message}");
            }
        }
#else
        private void linkLabel11_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(Util.GetEmbedResourceObj("Link_NetPan_Download_AccessEngine", "").ToString());
        }
#endif

#if DUPLICATE_COPY // built from BodyForm.ExamInsert.cs
        private void InsertExam_ExamSelector_RemoveControl_Click_1(object sender, EventArgs e)
        {
        }
#endif

        /// <summary>
        /// 插入数据源
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
#if DUPLICATE_COPY // built from BodyForm.RenamerUpdateAndHovers.cs
        private void linkLabel10_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            linkLabel10.LinkVisited = true;

            try
            {
                // Opens the page in the default browser. Any failure to start it is ignored.
                Process.Start("https://www.microsoft.com/zh-CN/download/details.aspx?id=54920");
            }
            catch
            {

            }
        }
#endif

        //随机生成几个
#if FOREIGN_DESIGN // needs classes of another design (see README)
        private Dictionary<string, object> RandomSelcetorData(int themin = 1)
        {
            // Always reads column 1 of the current row, whatever cell triggered the call. A DBNull
            // cell gives "" and makes the method return null.
            var thedata = InsertExamTableView.CurrentRow.Cells[1].Value.ToString();

            if (string.IsNullOrEmpty(thedata))
            {
                return null;
            }

            /*
             1、部份满意
             2、比较满意
             3、非常满意
             4、基本满意
             5、不太满意
             6、非常不满意
             */
            var rows = new[] { "部份满意", "比较满意", "非常满意", "基本满意", "不太满意", "非常不满意" };

            //计算项目相同字符的数量
            Dictionary<char, int> dic = new Dictionary<char, int>();
            // Counts how often the value occurs as a single character across the six labels, so
            // only a one-character value can match anything. "满" occurs once in each label, giving
            // 6; "非" occurs in two labels, giving 2.
            foreach (var themeItem in rows)
            {
                for (int i = 0; i < themeItem.Length; i++)
                {
                    //记录相同的数量
                    if (themeItem[i].ToString() == thedata)
                    {
                        if (dic.ContainsKey(themeItem[i]))
                        {
                            dic[themeItem[i]]++;
                        }
                        else
                        {
                            dic.Add(themeItem[i], 1);
                        }
                    }
                }
            }

            //根据最多的字符进行优先选出随机选项
            var maxChar = dic.OrderByDescending(u => u.Value).ToList().FirstOrDefault().Key;

            var ifUseTheRows = new[] { "部份满意", "比较满意", "非常满意", "基本满意", "不太满意", "非常不满意" };

            var useThemeItem = ifUseTheRows;
            if (LodopSetsFunc.ContainsChar(ifUseTheRows, maxChar))
            {
                // Narrows the candidate labels to those containing that character. "非" leaves 非常满意
                // and 非常不满意.
                useThemeItem = ifUseTheRows.Where(u => u.Contains(maxChar)).ToArray();
            }

            //随机整数
            Random random = new Random();

            // The upper bound is exclusive, so with that control's Maximum of 100000 the result
            // lies in 3..99999.
            var maxNum = random.Next(3, (int)InsertExam_SelectorInvalid_ScorePer.Maximum);

            return RandomData(maxNum, useThemeItem);
        }
#endif

        /// <summary>
        /// 考评表，生成随机数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
#if FOREIGN_DESIGN // needs classes of another design (see README)
        private void RandomSelcetorAndWriteToWord_Click(object sender, EventArgs e)
        {
            if (InsertExamTableView.CurrentRow == null)
            {
                MessageBox.Show($"当前没有选中表内条目", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }


            //循环处理每行

            ///1、前3个表格取第1个值，一直到倒数第3个表格赋值
            if (InsertExamTableView.SelectedCells.Count > 1)
            {

                for (int i = 0; i < InsertExamTableView.SelectedCells.Count; i++)
                {
                    // Columns 0 to 2 are skipped, so only selected cells from the fourth column on
                    // trigger an update.
                    if (InsertExamTableView.SelectedCells[i].ColumnIndex < 3)
                    {
                        continue;
                    }

                    var res = RandomSelcetorData();

                    if (res == null)
                        continue;

                    // Items are visited in descending control Name order.
                    foreach (var item in InsertExam_ExamSet.Controls.Cast<Control>().OrderByDescending(u => u.Name))
                    {
                        if (item is ItemLabelControl rt)
                        {
                            if (res.ContainsKey(rt.ExamName))
                            {
                                var ThemeScore = Convert.ToDecimal(res[rt.ExamName]);

                                // An item score of 0 leaves the item's own score unchanged and
                                // updates only its options. Options flagged 得票率 and option scores
                                // of 0 are skipped in both paths.
                                if (ThemeScore == 0)
                                {
                                    foreach (var sel in rt.Selectors())
                                    {
                                        if (sel.得票率 == true)
                                        { continue; }

                                        if (res.ContainsKey(sel.ExamSelectorName))
                                        {
                                            var selscore = Convert.ToDecimal(res[sel.ExamSelectorName]);

                                            if (selscore == 0)
                                            { continue; }
                                            sel.ExamSelectorScore = selscore;
                                        }
                                    }
                                }
                                else
                                {
                                    rt.ExamScore = ThemeScore;

                                    foreach (var sel in rt.Selectors())
                                    {
                                        if (sel.得票率 == true)
                                        { continue; }

                                        if (res.ContainsKey(sel.ExamSelectorName))
                                        {
                                            var selscore = Convert.ToDecimal(res[sel.ExamSelectorName]);

                                            if (selscore == 0)
                                            { continue; }
                                            sel.ExamSelectorScore = selscore;

                                        }
                                    }
                                }
                            }
                        }
                    }
                    var okname = false;
                    int i1 = 1;
                    while (true)
                    {
                        // Tries name suffixes while the number of selected cells holding the same
                        // value, plus the attempt counter, stays at or below 100. Giving up skips
                        // this cell with no update.
                        if (InsertExamTableView.SelectedCells.Cast<DataGridViewCell>().Where(u => u.Value.ToString() == InsertExamTableView.CurrentRow.Cells[1].Value.ToString()).Count() + i1 <= 100)
                        {
                            // Candidate name is the row value plus (i - 2 + i1). For row value
                            // "满", cell index 3 and the first attempt, the candidate is "满2".
                            var nameItem = InsertExamTableView.CurrentRow.Cells[1].Value.ToString() + (i - 2 + i1);
                            // The candidate is taken only if no row already uses it as 分数描述. The
                            // combined columns are then blanked together with the rename.
                            if (DBManage.ExistdbData($"select 学号 from {ExamSqlTableName(InsertExamBaseInfo_ExamTableName.Text)} where 分数描述='{ExamSqlValue(nameItem)}'", out var reselt) == false)
                            {
                                res["分数描述"] = nameItem;
                                res["混合合计"] = "";
                                res["混合合计_1"] = "";
                                okname = true;
                                break;
                            }

                            i1++;
                        }
                        else
                        {
                            break;
                        }
                    }

                    if (okname == false)
                    {
                        continue;
                    }

                    // Updates the row whose 分数描述 equals the current row's column 1. Each key of
                    // res becomes a bracketed column set to its quoted, escaped value.
                    DBManage.ExecuteDML($"update {ExamSqlTableName(InsertExamBaseInfo_ExamTableName.Text)} set  " + string.Join(",", res.Keys.Select(p => string.Join("", "[", p, "]", "='", ExamSqlValue(res[p]), "'"))) + $" where 分数描述='{ExamSqlValue(InsertExamTableView.CurrentRow.Cells[1].Value)}' ");

                    // Reloads the grid after every cell, so each later cell works on the refreshed
                    // data.
                    InsertExam_RefreshExamInfo_Click(sender, e);
                }
                MessageBox.Show($"更新考评表完成", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            else
            {
                var res = RandomSelcetorData(30);
                if (res == null)
                {
                    return;
                }
                foreach (var item in InsertExam_ExamSet.Controls.Cast<Control>().OrderByDescending(u => u.Name))
                {
                    if (item is ItemLabelControl rt)
                    {
                        if (res.ContainsKey(rt.ExamName))
                        {
                            // Entries already stored as a boxed decimal are skipped for both items
                            // and options.
                            if (res[rt.ExamName] is decimal)
                            {
                                continue;
                            }

                            var ThemeScore = Convert.ToDecimal(res[rt.ExamName]);

                            if (ThemeScore == 0)
                            {
                                var selscore = 0;
                                foreach (var sel in rt.Selectors())
                                {
                                    if (sel.得票率 == true)
                                    { continue; }

                                    if (res.ContainsKey(sel.ExamSelectorName))
                                    {
                                        if (res[sel.ExamSelectorName] is decimal)
                                        {
                                            continue;
                                        }
                                        // For a zero item score, option scores are converted to
                                        // int before being assigned.
                                        selscore = Convert.ToInt32(res[sel.ExamSelectorName]);

                                        if (selscore == 0)
                                        { continue; }
                                        sel.ExamSelectorScore = selscore;
                                    }
                                }
                            }
                            else
                            {
                                rt.ExamScore = ThemeScore;

                                var scores = 0;

                                var selectors = rt.Selectors();
                                foreach (var sel in selectors)
                                {
                                    if (sel.得票率 == true)
                                    { continue; }

                                    if (res.ContainsKey(sel.ExamSelectorName))
                                    {
                                        if (res[sel.ExamSelectorName] is decimal)
                                        {
                                            continue;
                                        }

                                        var selscore = Convert.ToDecimal(res[sel.ExamSelectorName]);

                                        if (selscore == 0)
                                        {
                                            // An option with a generated score of 0 gets an even
                                            // share of the item score across the non-得票率 options.
                                            // Convert.ToInt32 rounds half to even, so 10 over 3
                                            // options gives 3 each.
                                            var sum = selectors.Where(u => u.得票率 == false).Count();

                                            sum = Convert.ToInt32(ThemeScore / sum);

                                            sel.ExamSelectorScore = sum;

                                            scores += sum;
                                        }
                                        else
                                        {
                                            sel.ExamSelectorScore = selscore;
                                        }

                                    }
                                }

                                if (scores == ThemeScore && selectors.Count > 2)
                                {
                                    selectors[0].ExamSelectorScore = selectors[0].ExamSelectorScore + scores - ThemeScore;
                                }


                            }
                        }

                    }
                }
            }
        }
#endif

        /// <summary>
        /// 按录入控件的顺序排序插入数据库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
#if FOREIGN_DESIGN // needs classes of another design (see README)
        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (ModifierKeys == Keys.Shift)
            {
                var result = 1;
                // Shift-click only reports a number and changes nothing. It probes 学号 = 1, 2, …
                // and stops at the first value for which ExistdbData returns false or reports 1.
                while (true)
                {
                    if (DBManage.ExistdbData($"select 学号 from {ExamSqlTableName(InsertExamBaseInfo_ExamTableName.Text)} where 学号={result}", out var reselt) == false)
                    {
                        break;
                    }

                    if (reselt == 1)
                    {
                        break;
                    }
                    result++;
                }
                MessageBox.Show($"{result}");

                return;
            }

            var result0 = MessageBox.Show($"将重置学号，会根据id顺序将所有数据依次排序，请确认当前表内数据顺序和入库顺序一致", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

            if (result0 == DialogResult.OK)
            {
                try
                {
                    // 混合合计 is cleared for every row before 学号 is rewritten, in both modes.
                    var result1 = DBManage.ExecuteDML($"update {ExamSqlTableName(InsertExamBaseInfo_ExamTableName.Text)} set 混合合计=''");

                    if (ModifierKeys != Keys.Control)
                    {
                        result1 = DBManage.ExecuteDML($"update {ExamSqlTableName(InsertExamBaseInfo_ExamTableName.Text)} set 学号=id");
                    }
                    else
                    {
                        if (DataTableTools.dataTable == null)
                        {
                            MessageBox.Show($"当前没有选择Excel表格", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }

                        // Walks id downward from the Excel row count. Each row gets the 学号 found
                        // for its id, and the walk stops at the first missing id or at 0.
                        var replace = DataTableTools.dataTable.Rows.Count;
                        // The OleDB connection stays open for the whole loop and is closed only
                        // after it ends normally.
                        WordExamModular.ConnOleDB(AceessConn.lnkFile);

                        while (true)
                        {
                            var r12 = DBManage.ExistdbData($"select id from {ExamSqlTableName(InsertExamBaseInfo_ExamTableName.Text)} where id={replace}", out var reselt);

                            if (r12 == false) { break; }

                            result1 = DBManage.ExecuteDML($"update {ExamSqlTableName(InsertExamBaseInfo_ExamTableName.Text)} set 学号={reselt} where id={replace}");

                            replace--;

                            if (replace == 0)
                            { break; }
                        }
                        WordExamModular.CloseConn();
                    }

                    MessageBox.Show($"更新考评表{InsertExamBaseInfo_ExamTableName.Text}数据完成");
                    InsertExam_RefreshExamInfo_Click(sender, e);
                }
                catch (Exception ex)
                {
                    MessageBox.Show($"错误代码：{ex.Message}");
                }
            }
        }
#endif

        //表名转义，用于拼接SQL
        private static string ExamSqlTableName(string tableName)
        {
            // Wraps the name in brackets and doubles any ']', so "a]b" becomes "[a]]b]". A null
            // name gives "[]".
            return $"[{tableName?.Replace("]", "]]")}]";
        }

        //文本值转义，用于拼接SQL
        private static string ExamSqlValue(object value)
        {
            // Doubles single quotes, so "it's" becomes "it''s". A null value becomes an empty
            // string, because Convert.ToString returns "" for null.
            return Convert.ToString(value).Replace("'", "''");
        }
        #endregion

        #region 考评报表-修改考评表

#if FOREIGN_DESIGN // needs classes of another design (see README)
        private void InsertExamTableView_SelectionChanged(object sender, EventArgs e)
        {
            if (InsertExamTableView.CurrentRow == null)
            {
                return;
            }

            // Ctrl with more than one selected cell drops the whole selection.
            if (ModifierKeys == Keys.Control && InsertExamTableView.SelectedCells.Count > 1)
            {
                foreach (DataGridViewCell selectedCell in InsertExamTableView.SelectedCells)
                {
                    selectedCell.Selected = false;
                }
            }


            //选中一行，然后自动赋值
            var TableRowValue = InsertExamTableView.CurrentRow.Cells[1].Value;

            if (TableRowValue == null)
            {
                return;
            }

            //先清空表内的选项内容
            foreach (Control item in this.InsertExam_ExamSelectorSet.Controls.Cast<Control>().OrderByDescending(u => u.Name))
            {

                if (item is ItemLabelControl wordBookMarkControl2 == false)
                {
                    continue;
                }

                foreach (Control item1 in wordBookMarkControl2.Controls.Cast<Control>().OrderByDescending(u => u.Name))
                {
                    if (item1 is Panel Pal)
                    {
                        // Resets each option row's controls by Name: average unchecked, weight set
                        // to 100, option text cleared. The casts rely on those names belonging to
                        // a CheckBox, a NumericUpDown and a TextBox.
                        foreach (Control pal in Pal.Controls.Cast<Control>().OrderByDescending(u => u.Name))
                        {
                            if (pal.Name == "ExamSelector_AVG")
                            {
                                ((CheckBox)pal).Checked = false;
                            }

                            if (pal.Name == "InsertExam_ExamSelectorPerCent")
                            {
                                ((NumericUpDown)pal).Value = 100;
                            }

                            if (pal.Name == "InsertExam_ExamSelector")
                            {
                                ((TextBox)pal).Text = "";
                            }
                        }
                    }
                }
            }



            //修改当前选项控件的内容信息
            var noSee = false;
            foreach (Control item in InsertExam_ExamSet.Controls.Cast<Control>().OrderByDescending(u => u.Name))
            {


                if (item is ItemLabelControl wordBookMarkControl1 == false)
                {
                    continue;
                }


                if (TableRowValue.ToString().Contains("@"))
                {
                    //多项组合，可组合，用@隔开，非指定的项将视为求和数据
                    var splindex = 1;
                    var thedata = InsertExamTableView.CurrentRow.Cells[1].Value.ToString();
                    // An optional "[n]" suffix sets the item score. "优秀@良好[10]" gives score 10 and
                    // the parts 优秀 and 良好. n is parsed with Convert.ToInt32, so a value such as
                    // "[7.5]" throws FormatException.
                    if (thedata.Contains("[") && thedata.Contains("]"))
                    {
                        var di = thedata.Split(new[] { '[' }, StringSplitOptions.RemoveEmptyEntries);

                        wordBookMarkControl1.ExamScore = Convert.ToInt32(di[1].Replace("]", ""));

                        thedata = di[0];
                    }

                    foreach (var disk in thedata.Split(new[] { '@' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        foreach (Control selector11 in wordBookMarkControl1.Controls)
                        {
                            if (selector11 is Panel TableLayoutPanel11)
                            {
                                //匹配选项名称
                                foreach (Control selector in TableLayoutPanel11.Controls.Cast<Control>())
                                {
                                    if (selector is Label label && label.Text.Split(new[] { '[' }, StringSplitOptions.RemoveEmptyEntries)[0] == disk)
                                    {
                                        if (splindex >= thedata.Split(new[] { '@' }, StringSplitOptions.RemoveEmptyEntries).Length)
                                        {
                                            ExamSelectorLabelControl examSelectorLabelControl11 = new ExamSelectorLabelControl(label.Text.Split(new[] { '[' }, StringSplitOptions.RemoveEmptyEntries)[0], label.Text.Split(new[] { '[' }, StringSplitOptions.RemoveEmptyEntries)[0])
                                            {
                                                ExamSelectorScore = Convert.ToDecimal(label.Text.Split(new[] { '[' }, StringSplitOptions.RemoveEmptyEntries).Length >= 2 ? label.Text.Split(new[] { '[' }, StringSplitOptions.RemoveEmptyEntries)[1].Replace("]","") : "0"),
                                            };
                                            examSelectorLabelControl11.AllowDrop = true;

                                            wordBookMarkControl1.TableLayoutPanel2().Controls.Remove(label);

                                            examSelectorLabelControl11.ContextMenuStrip = SetMenuStrip_Selector;
                                            //为项目添加选项
                                            DragDropEffects dde11 = label.DoDragDrop(label, DragDropEffects.All | DragDropEffects.Link);
                                        }
                                        else
                                        {
                                            ExamSelectorLabelControl examSelectorLabelControl11 = new ExamSelectorLabelControl(label.Text.Split(new[] { '[' }, StringSplitOptions.RemoveEmptyEntries)[0], label.Text.Split(new[] { '[' }, StringSplitOptions.RemoveEmptyEntries)[0])
                                            {
                                                ExamSelectorScore = Convert.ToDecimal(label.Text.Split(new[] { '[' }, StringSplitOptions.RemoveEmptyEntries).Length >= 2 ? label.Text.Split(new[] { '[' }, StringSplitOptions.RemoveEmptyEntries)[1].Replace("]","") : "0"),
                                            };
                                            examSelectorLabelControl11.AllowDrop = true;

                                            wordBookMarkControl1.TableLayoutPanel2().Controls.Remove(label);

                                            examSelectorLabelControl11.ContextMenuStrip = SetMenuStrip_Selector;
                                            //为项目添加选项
                                            DragDropEffects dde11 = label.DoDragDrop(label, DragDropEffects.All | DragDropEffects.Link);
                                        }
                                        splindex++;
                                    }
                                }

                            }
                        }
                    }
                    // Returns inside the item loop, so a combined "@" value is applied only to the
                    // first ItemLabelControl in descending Name order.
                    return;
                }

                foreach (Control control in wordBookMarkControl1.Controls)
                {
                    if (control is Panel tableLayoutPanel)
                    {
                        foreach (Control label in tableLayoutPanel.Controls)
                        {
                            if (label is Label label1)
                            {
                                // Labels and the row value are compared only on the text before
                                // the first '[', so "良好[3]" matches a row value of "良好".
                                if (label1.Text.Split(new[] { '[' }, StringSplitOptions.RemoveEmptyEntries)[0] == (TableRowValue.ToString()).Split(new[] { '[' }, StringSplitOptions.RemoveEmptyEntries)[0])
                                {
                                    wordBookMarkControl1.ExamSelectorValueFlag = true;

                                    wordBookMarkControl1.ExamCalcAvg.Checked = false;
                                    wordBookMarkControl1.ExamSelectorValue = label1;

                                    noSee = true;
                                    break;
                                }
                            }
                        }
                        // Only the first Panel inside each item is searched for a match.
                        break;
                    }
                }

                // Stops at the first item that matched, so one row value selects at most one
                // option.
                if (noSee == true)
                {
                    break;
                }
            }
        }
#else
        private void InsertExamTableView_SelectionChanged(object sender, EventArgs e)
        {
            if (InsertExamTableView.CurrentRow == null)
            {
                return;
            }
            ChangeExamTableNo_OrginTableIndex.Text = InsertExamTableView.CurrentRow.Cells[0].Value?.ToString();
            ChangeExamTableNo_OrginTableName.Text = InsertExamTableView.CurrentRow.Cells[1].Value?.ToString();
        }
#endif

        private void InsertExamTable_SelectFilePath_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void InsertExam_ExamSelector_RemoveAllControl_Click(object sender, EventArgs e)
        {
            // Only the added rows go: the designer's template row stays, as new rows are placed from it
            // and the first selector name is written into it.
            InsertExam_BatchCustomSelectorsWithName(null);
            InsertExam_ExamSelector.Text = string.Empty;
        }

        //插入相同项目
#if DUPLICATE_COPY // built from BodyForm.RenamerUpdateAndHovers.cs
        private void ExamReportColMode_ExamBox_MouseHover(object sender, EventArgs e)
        {
            var s = new ToolTip();
            s.ForeColor = System.Drawing.Color.Blue;
            s.SetToolTip(ExamReportColMode_ExamBox, @"数据来源：
1、请输入true或者false代表插入相同项目，为true则开启，为false则关闭
3、请输入数字，显示表格范围内所有项目，0则表示所有项目都插入相同项目、选项数据，其他数字表示存在X个项目，其他项目将不会插入数据
2、不输入内容，则修改所选行的行数
");
        }
#endif

        //列模式左右联动
#if DUPLICATE_COPY // built from BodyForm.RenamerUpdateAndHovers.cs
        private void ExamReportColMode_Col_Combox_MouseHover(object sender, EventArgs e)
        {
            var s = new ToolTip();
            s.ForeColor = System.Drawing.Color.Blue;
            s.SetToolTip(ExamReportColMode_Col_Combox, @"数据来源：
1、列模式修改当前表内的列，修改后对应的行数量会动态变化
2、修改时会先删除行的列的内容，然后根据设置的行数量插入内容
");
        }
#endif

        //当描述项目有选项的时候
#if DUPLICATE_COPY // built from BodyForm.RenamerUpdateAndHovers.cs
        private void ExamReportColMode_Row_End_Combox_MouseHover(object sender, EventArgs e)
        {
            var s = new ToolTip();
            s.ForeColor = System.Drawing.Color.Blue;
            s.SetToolTip(ExamReportColMode_Row_End_Combox, @"数据来源：
1、列模式修改当前表内的列，修改后对应的行数量会动态变化
2、修改时会先删除行的列的内容，然后根据设置的行数量插入内容
");
        }
#endif

#if DUPLICATE_COPY // built from BodyForm.RenamerUpdateAndHovers.cs
        private void ExamReportColMode_Row_Start_Combox_MouseHover(object sender, EventArgs e)
        {
            ExamReportColMode_Row_End_Combox_MouseHover(sender, e);
        }
#endif


        //点击开始修改
#if DUPLICATE_COPY // built from BodyForm.RenamerUpdateAndHovers.cs
        private void ChangeExamReportParaButton_Click(object sender, EventArgs e)
        {
            ExamReportParaChangeProcessBar.Value = 0;
            // The bar advances once per ListofDoc entry, matched or not, so it reaches Maximum
            // unless the loop returns early.
            ExamReportParaChangeProcessBar.Maximum = ListofDoc.Count;

            //行设计
            if (ExamReportPara_RowMode.Checked == true)
            {
                //点击开始修改
                foreach (var disk in ListofDoc)
                {
                    if (dgw.CurrentRow.Cells[1].Value == null)
                    {
                        return;
                    }

                    // Every entry reads the same file from the current dgw row. It is edited only
                    // for the entry whose first row's 文件名称 is a prefix of that file name.
                    var printfile = dgw.CurrentRow.Cells[1].Value.ToString();

                    var table = disk.Value.Dt;

                    if (printfile.StartsWith(table.FirstOrDefault()["文件名称"].ToString()))
                    {
                        // Row mode requires the typed item to be one of the list's entries,
                        // because a value outside the list is what the form warns will damage the
                        // report.
                        if (false == ExamReportRowMode_ExamList.Items.Contains(ExamReportRowMode_ExamList.Text))
                        {
                            MessageBox.Show($"报表内容中没有当前项目或者所选属性，请检查是否选中报表内的项目，比如 “{CurRrange.Text}” 等....");
                            return;
                        }

                        var path = Path.Combine(textBox4.Text, printfile);

                        //加载Doc
                        var Doc = BodyForm.WordDocumentLoad(path, Aspose.Words.LoadFormat.Auto, "");

                        WordExamModular.ChangeReportExamParaByExamSerlector
                        (
                           Doc,
                           this.ExamReportRowMode_Col_Start_Combox.SelectedIndex,
                           this.ExamReportRowMode_Col_End_Combox.SelectedIndex,
                           this.ExamReportRowMode_ExamList.Text,
                           this.ExamReportRowMode_ExamSelectorBox.Text.TrimEnd(new[] { ' ', '\r', '\n', '\t' }),
                           this.ExamReportRowMode_Row_Combox.SelectedIndex,
                           this.ExamReportRowMode_Col_Start_Combox.SelectedIndex,
                           this.ExamReportRowMode_Col_End_Combox.SelectedIndex,
                           this.ExamReportParaDataFormat_Combox.Text,
                           this.ExamReportParaDataFormatFont_Box.Text,
                           this.ExamReportParaDataFormatReverse_Combox.Text,
                           this.ExamReportParaRaidInfo_Combox.Text,
                           this.ExamReportList.Tag?.ToString(),
                           this.ExamReportRowMode_ExamSelectorInsertSame.Checked,
                           this.ExamReportRowMode_ExamItemInsertSame.Checked
                        );

                        // Case-insensitive, and ".docx" does not end in "doc", so only .doc files
                        // are saved in the older format and everything else is saved as Docx.
                        if (path.ToLower().EndsWith(@"doc"))
                        {
                            BodyForm.WordDocumentSave(path, Doc, Aspose.Words.SaveFormat.Doc, "");
                        }
                        else
                        {
                            BodyForm.WordDocumentSave(path, Doc, Aspose.Words.SaveFormat.Docx, "");
                        }
                    }
                    ExamReportParaChangeProcessBar.Value++;
                }
                // Returning here keeps column mode from also running in the same click.
                return;
            }

            //列设计
            if (ExamReportPara_ColMode.Checked == true)
            {

                //点击开始修改
                foreach (var disk in ListofDoc)
                {
                    if (dgw.CurrentRow.Cells[1].Value == null)
                    {
                        return;
                    }

                    var printfile = dgw.CurrentRow.Cells[1].Value.ToString();

                    var table = disk.Value.Dt;

                    if (printfile.StartsWith(table.FirstOrDefault()["文件名称"].ToString()))
                    {
                        var path = Path.Combine(textBox4.Text, printfile);

                        //加载Doc
                        var Doc = BodyForm.WordDocumentLoad(path, Aspose.Words.LoadFormat.Auto, "");


                        WordExamModular.ChangeReportExamParaByColMode
                        (
                           Doc,
                           this.ExamReportColMode_Col_Combox.SelectedIndex,
                           this.ExamReportColMode_Row_Start_Combox.SelectedIndex,
                           this.ExamReportColMode_Row_End_Combox.SelectedIndex,
                           this.ExamReportParaDataFormat_Combox.Text,
                           this.ExamReportParaDataFormatFont_Box.Text,
                           this.ExamReportParaDataFormatReverse_Combox.Text,
                           this.ExamReportParaRaidInfo_Combox.Text,
                           this.ExamReportList.Tag?.ToString(),
                           this.ExamReportColMode_ExamBox.Text,
                           this.ExamReportColMode_ExamSelectorBox.Text,
                           this.ExamReportColMode_ExamBox.Text,
                           this.ExamReportRowMode_ExamItemInsertSame.Checked
                        );

                        if (path.ToLower().EndsWith(@"doc"))
                        {
                            BodyForm.WordDocumentSave(path, Doc, Aspose.Words.SaveFormat.Doc, "");
                        }
                        else
                        {
                            BodyForm.WordDocumentSave(path, Doc, Aspose.Words.SaveFormat.Docx, "");
                        }
                    }
                    ExamReportParaChangeProcessBar.Value++;
                }
            }
        }
#endif
        #endregion

        #region 界面布局-考评表

        /// <summary>
        /// Layout and event wiring for the sheet and report-edit pages.
        /// InsertExam_BactchSelectorsButton is wired to both an empty Click handler and the
        /// MouseClick handler that does the work.
        /// </summary>
        private void InitializeComponentPart11()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BodyForm));
            this.InserExam_BatchInsertItem.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.InserExam_BatchInsertItem.Name = "InserExam_BatchInsertItem";
            this.InserExam_BatchInsertItem.Size = new System.Drawing.Size(71, 21);
            this.InserExam_BatchInsertItem.TabIndex = 15;
            this.InsertExam_BacthScoreSet.DecimalPlaces = 1;
            this.InsertExam_BacthScoreSet.Location = new System.Drawing.Point(197, 20);
            this.InsertExam_BacthScoreSet.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.InsertExam_BacthScoreSet.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
            this.InsertExam_BacthScoreSet.Name = "InsertExam_BacthScoreSet";
            this.InsertExam_BacthScoreSet.Size = new System.Drawing.Size(71, 21);
            this.InsertExam_BacthScoreSet.TabIndex = 18;
            this.InsertExam_BatchMenuButton.Location = new System.Drawing.Point(196, 46);
            this.InsertExam_BatchMenuButton.Name = "InsertExam_BatchMenuButton";
            this.InsertExam_BatchMenuButton.Size = new System.Drawing.Size(71, 30);
            this.InsertExam_BatchMenuButton.TabIndex = 11;
            this.InsertExam_BatchMenuButton.Text = "批量操作";
            this.InsertExam_BatchMenuButton.UseVisualStyleBackColor = true;
            this.InsertExam_BatchMenuButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.InsertExam_BatchMenuButton_MouseClick);
            this.label222.AutoSize = true;
            this.label222.Location = new System.Drawing.Point(6, 56);
            this.label222.Name = "label222";
            this.label222.Size = new System.Drawing.Size(53, 12);
            this.label222.TabIndex = 13;
            this.label222.Text = "设置格式";
            this.label224.AutoSize = true;
            this.label224.Location = new System.Drawing.Point(141, 24);
            this.label224.Name = "label224";
            this.label224.Size = new System.Drawing.Size(53, 12);
            this.label224.TabIndex = 17;
            this.label224.Text = "设置分数";
            this.InsertExam_BacthItemName_CustomFormat.Location = new System.Drawing.Point(65, 52);
            this.InsertExam_BacthItemName_CustomFormat.Name = "InsertExam_BacthItemName_CustomFormat";
            this.InsertExam_BacthItemName_CustomFormat.Size = new System.Drawing.Size(71, 21);
            this.InsertExam_BacthItemName_CustomFormat.TabIndex = 16;
            this.InsertExam_RefreshExamInfo.ForeColor = System.Drawing.Color.Red;
            this.InsertExam_RefreshExamInfo.Location = new System.Drawing.Point(754, 97);
            this.InsertExam_RefreshExamInfo.Name = "InsertExam_RefreshExamInfo";
            this.InsertExam_RefreshExamInfo.Size = new System.Drawing.Size(82, 32);
            this.InsertExam_RefreshExamInfo.TabIndex = 9;
            this.InsertExam_RefreshExamInfo.Text = "刷新表数据";
            this.InsertExam_RefreshExamInfo.UseVisualStyleBackColor = true;
            this.InsertExam_RefreshExamInfo.Click += new System.EventHandler(this.InsertExam_RefreshExamInfo_Click);
            this.InsertExamItemAndSelctor_StartInsert.BackColor = System.Drawing.Color.Transparent;
            this.InsertExamItemAndSelctor_StartInsert.ForeColor = System.Drawing.Color.ForestGreen;
            this.InsertExamItemAndSelctor_StartInsert.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.InsertExamItemAndSelctor_StartInsert.Location = new System.Drawing.Point(754, 259);
            this.InsertExamItemAndSelctor_StartInsert.Name = "InsertExamItemAndSelctor_StartInsert";
            this.InsertExamItemAndSelctor_StartInsert.Size = new System.Drawing.Size(82, 32);
            this.InsertExamItemAndSelctor_StartInsert.TabIndex = 8;
            this.InsertExamItemAndSelctor_StartInsert.Text = "插入表数据";
            this.MainToolsTip.SetToolTip(this.InsertExamItemAndSelctor_StartInsert, "注：\r\n1、对于不存在的表，会创建新表，并添加项目和选项数据\r\n2、对于已经存在的表，会向表内新增项目和选项数据");
            this.InsertExamItemAndSelctor_StartInsert.UseVisualStyleBackColor = false;
            this.InsertExamItemAndSelctor_StartInsert.Click += new System.EventHandler(this.InsertExamItemAndSelctor_StartInsert_Click_1);
            this.MemroyTimerConrolButton.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.MemroyTimerConrolButton.Location = new System.Drawing.Point(754, 175);
            this.MemroyTimerConrolButton.Name = "MemroyTimerConrolButton";
            this.MemroyTimerConrolButton.Size = new System.Drawing.Size(82, 32);
            this.MemroyTimerConrolButton.TabIndex = 10;
            this.MemroyTimerConrolButton.Text = "暂停定时器";
            this.MainToolsTip.SetToolTip(this.MemroyTimerConrolButton, "注：\r\n用于暂停内存信息刷新，因为刷新内存的同时，会导致下拉框内的组件强制回到最前。\r\n\r\n如果项目和选项比较多，还是建议暂停定时器刷新");
            this.MemroyTimerConrolButton.UseVisualStyleBackColor = true;
            this.MemroyTimerConrolButton.Click += new System.EventHandler(this.MemroyTimerConrolButton_Click_1);
            this.groupBox74.BackColor = System.Drawing.Color.Transparent;
            this.groupBox74.Controls.Add(this.InserExamBaseInfo_FlowClassCombox);
            this.groupBox74.Controls.Add(this.label221);
            this.groupBox74.Controls.Add(this.InsertExamBaseInfo_ExamTableName);
            this.groupBox74.Controls.Add(this.label220);
            this.groupBox74.ForeColor = System.Drawing.Color.Black;
            this.groupBox74.Location = new System.Drawing.Point(6, 19);
            this.groupBox74.Name = "groupBox74";
            this.groupBox74.Size = new System.Drawing.Size(817, 57);
            this.groupBox74.TabIndex = 9;
            this.groupBox74.TabStop = false;
            this.groupBox74.Text = "考评表基础信息设置";
            this.InserExamBaseInfo_FlowClassCombox.FormattingEnabled = true;
            this.InserExamBaseInfo_FlowClassCombox.Location = new System.Drawing.Point(644, 24);
            this.InserExamBaseInfo_FlowClassCombox.Name = "InserExamBaseInfo_FlowClassCombox";
            this.InserExamBaseInfo_FlowClassCombox.Size = new System.Drawing.Size(160, 24);
            this.InserExamBaseInfo_FlowClassCombox.TabIndex = 3;
            this.label221.AutoSize = true;
            this.label221.Location = new System.Drawing.Point(586, 28);
            this.label221.Name = "label221";
            this.label221.Size = new System.Drawing.Size(53, 12);
            this.label221.TabIndex = 2;
            this.label221.Text = "排版类型";
            this.InsertExamBaseInfo_ExamTableName.ForeColor = System.Drawing.Color.Red;
            this.InsertExamBaseInfo_ExamTableName.Location = new System.Drawing.Point(82, 23);
            this.InsertExamBaseInfo_ExamTableName.Name = "InsertExamBaseInfo_ExamTableName";
            this.InsertExamBaseInfo_ExamTableName.Size = new System.Drawing.Size(497, 21);
            this.InsertExamBaseInfo_ExamTableName.TabIndex = 1;
            this.label220.AutoSize = true;
            this.label220.Location = new System.Drawing.Point(11, 27);
            this.label220.Name = "label220";
            this.label220.Size = new System.Drawing.Size(65, 12);
            this.label220.TabIndex = 0;
            this.label220.Text = "考评表名称";
            this.groupBox73.Controls.Add(this.InsertExam_BactchSelectorsButton);
            this.groupBox73.Controls.Add(this.InsertExam_ExamSelector_RemoveAllControl);
            this.groupBox73.Controls.Add(this.InsertExam_ExamSelector_PasteSelectorName);
            this.groupBox73.Controls.Add(this.linkLabel11);
            this.groupBox73.Controls.Add(this.InsertExam_ExamSelector_RemoveControl);
            this.groupBox73.Controls.Add(this.InsertExam_SelectorAbstain_CalcAvg);
            this.groupBox73.Controls.Add(this.InsertExam_SelectorInvalid_CacAvg);
            this.groupBox73.Controls.Add(this.InsertExam_SelectorAbstain_ScorePer);
            this.groupBox73.Controls.Add(this.InsertExam_ExamSelector_AddControl);
            this.groupBox73.Controls.Add(this.InsertExam_SelectorInvalid_ScorePer);
            this.groupBox73.Controls.Add(this.InsertExam_ExamSelectorSet);
            this.groupBox73.Controls.Add(this.label218);
            this.groupBox73.Controls.Add(this.label2222);
            this.groupBox73.Location = new System.Drawing.Point(370, 83);
            this.groupBox73.Name = "groupBox73";
            this.groupBox73.Size = new System.Drawing.Size(378, 208);
            this.groupBox73.TabIndex = 8;
            this.groupBox73.TabStop = false;
            this.groupBox73.Text = "设置选项";
            this.InsertExam_BactchSelectorsButton.ForeColor = System.Drawing.Color.RoyalBlue;
            this.InsertExam_BactchSelectorsButton.Location = new System.Drawing.Point(296, 74);
            this.InsertExam_BactchSelectorsButton.Name = "InsertExam_BactchSelectorsButton";
            this.InsertExam_BactchSelectorsButton.Size = new System.Drawing.Size(72, 23);
            this.InsertExam_BactchSelectorsButton.TabIndex = 27;
            this.InsertExam_BactchSelectorsButton.Text = "预设选项";
            this.InsertExam_BactchSelectorsButton.UseVisualStyleBackColor = true;
            this.InsertExam_BactchSelectorsButton.Click += new System.EventHandler(this.InsertExam_BactchSelectorsButton_Click);
            this.InsertExam_BactchSelectorsButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.InsertExam_BactchSelectorsButton_MouseClick);
            this.InsertExam_ExamSelector_RemoveAllControl.ForeColor = System.Drawing.Color.Red;
            this.InsertExam_ExamSelector_RemoveAllControl.Location = new System.Drawing.Point(296, 124);
            this.InsertExam_ExamSelector_RemoveAllControl.Name = "InsertExam_ExamSelector_RemoveAllControl";
            this.InsertExam_ExamSelector_RemoveAllControl.Size = new System.Drawing.Size(72, 23);
            this.InsertExam_ExamSelector_RemoveAllControl.TabIndex = 26;
            this.InsertExam_ExamSelector_RemoveAllControl.Text = "移除全部";
            this.InsertExam_ExamSelector_RemoveAllControl.UseVisualStyleBackColor = true;
            this.InsertExam_ExamSelector_RemoveAllControl.Click += new System.EventHandler(this.InsertExam_ExamSelector_RemoveAllControl_Click);
            this.InsertExam_ExamSelector_PasteSelectorName.ForeColor = System.Drawing.Color.ForestGreen;
            this.InsertExam_ExamSelector_PasteSelectorName.Location = new System.Drawing.Point(296, 100);
            this.InsertExam_ExamSelector_PasteSelectorName.Name = "InsertExam_ExamSelector_PasteSelectorName";
            this.InsertExam_ExamSelector_PasteSelectorName.Size = new System.Drawing.Size(72, 23);
            this.InsertExam_ExamSelector_PasteSelectorName.TabIndex = 23;
            this.InsertExam_ExamSelector_PasteSelectorName.Text = "粘贴选项";
            this.InsertExam_ExamSelector_PasteSelectorName.UseVisualStyleBackColor = true;
            this.InsertExam_ExamSelector_PasteSelectorName.Click += new System.EventHandler(this.InsertExam_ExamSelector_PasteSelectorName_Click);
            this.InsertExam_ExamSelector_PasteSelectorName.MouseClick += new System.Windows.Forms.MouseEventHandler(this.InsertExam_ExamSelector_PasteSelectorName_MouseClick);
            this.linkLabel11.AutoSize = true;
            this.linkLabel11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.linkLabel11.Location = new System.Drawing.Point(239, 180);
            this.linkLabel11.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.linkLabel11.Name = "linkLabel11";
            this.linkLabel11.Size = new System.Drawing.Size(125, 12);
            this.linkLabel11.TabIndex = 22;
            this.linkLabel11.TabStop = true;
            this.linkLabel11.Tag = "anchor_right_bottom";
            this.linkLabel11.Text = "AccessEngine组件下载";
            this.linkLabel11.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel11_LinkClicked);
            this.InsertExam_ExamSelector_RemoveControl.ForeColor = System.Drawing.Color.Red;
            this.InsertExam_ExamSelector_RemoveControl.Location = new System.Drawing.Point(296, 48);
            this.InsertExam_ExamSelector_RemoveControl.Name = "InsertExam_ExamSelector_RemoveControl";
            this.InsertExam_ExamSelector_RemoveControl.Size = new System.Drawing.Size(72, 23);
            this.InsertExam_ExamSelector_RemoveControl.TabIndex = 6;
            this.InsertExam_ExamSelector_RemoveControl.Text = "移除选项";
            this.InsertExam_ExamSelector_RemoveControl.UseVisualStyleBackColor = true;
            this.InsertExam_ExamSelector_RemoveControl.Click += new System.EventHandler(this.InsertExam_ExamSelector_RemoveControl_Click_1);
            this.InsertExam_SelectorAbstain_CalcAvg.AutoSize = true;
            this.InsertExam_SelectorAbstain_CalcAvg.Checked = true;
            this.InsertExam_SelectorAbstain_CalcAvg.CheckState = System.Windows.Forms.CheckState.Checked;
            this.InsertExam_SelectorAbstain_CalcAvg.Location = new System.Drawing.Point(148, 180);
            this.InsertExam_SelectorAbstain_CalcAvg.Name = "InsertExam_SelectorAbstain_CalcAvg";
            this.InsertExam_SelectorAbstain_CalcAvg.Size = new System.Drawing.Size(84, 16);
            this.InsertExam_SelectorAbstain_CalcAvg.TabIndex = 13;
            this.InsertExam_SelectorAbstain_CalcAvg.Text = "计入得票率";
            this.InsertExam_SelectorAbstain_CalcAvg.UseVisualStyleBackColor = true;
            this.InsertExam_SelectorInvalid_CacAvg.AutoSize = true;
            this.InsertExam_SelectorInvalid_CacAvg.Location = new System.Drawing.Point(148, 154);
            this.InsertExam_SelectorInvalid_CacAvg.Name = "InsertExam_SelectorInvalid_CacAvg";
            this.InsertExam_SelectorInvalid_CacAvg.Size = new System.Drawing.Size(84, 16);
            this.InsertExam_SelectorInvalid_CacAvg.TabIndex = 10;
            this.InsertExam_SelectorInvalid_CacAvg.Text = "计入得票率";
            this.InsertExam_SelectorInvalid_CacAvg.UseVisualStyleBackColor = true;
            this.InsertExam_SelectorAbstain_ScorePer.DecimalPlaces = 1;
            this.InsertExam_SelectorAbstain_ScorePer.Location = new System.Drawing.Point(91, 179);
            this.InsertExam_SelectorAbstain_ScorePer.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.InsertExam_SelectorAbstain_ScorePer.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
            this.InsertExam_SelectorAbstain_ScorePer.Name = "InsertExam_SelectorAbstain_ScorePer";
            this.InsertExam_SelectorAbstain_ScorePer.Size = new System.Drawing.Size(51, 21);
            this.InsertExam_SelectorAbstain_ScorePer.TabIndex = 12;
            this.InsertExam_SelectorAbstain_ScorePer.Value = new decimal(new int[] { 1, 0, 0, -2147483648 });
            this.InsertExam_ExamSelector_AddControl.ForeColor = System.Drawing.Color.ForestGreen;
            this.InsertExam_ExamSelector_AddControl.Location = new System.Drawing.Point(296, 22);
            this.InsertExam_ExamSelector_AddControl.Name = "InsertExam_ExamSelector_AddControl";
            this.InsertExam_ExamSelector_AddControl.Size = new System.Drawing.Size(72, 23);
            this.InsertExam_ExamSelector_AddControl.TabIndex = 5;
            this.InsertExam_ExamSelector_AddControl.Text = "添加选项";
            this.InsertExam_ExamSelector_AddControl.UseVisualStyleBackColor = true;
            this.InsertExam_ExamSelector_AddControl.Click += new System.EventHandler(this.InsertExam_ExamSelector_AddControl_Click_1);
            this.InsertExam_SelectorInvalid_ScorePer.DecimalPlaces = 1;
            this.InsertExam_SelectorInvalid_ScorePer.Location = new System.Drawing.Point(91, 151);
            this.InsertExam_SelectorInvalid_ScorePer.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.InsertExam_SelectorInvalid_ScorePer.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
            this.InsertExam_SelectorInvalid_ScorePer.Name = "InsertExam_SelectorInvalid_ScorePer";
            this.InsertExam_SelectorInvalid_ScorePer.Size = new System.Drawing.Size(51, 21);
            this.InsertExam_SelectorInvalid_ScorePer.TabIndex = 10;
            this.InsertExam_SelectorInvalid_ScorePer.Value = new decimal(new int[] { 1, 0, 0, -2147483648 });
            this.InsertExam_ExamSelectorSet.AutoScroll = true;
            this.InsertExam_ExamSelectorSet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.InsertExam_ExamSelectorSet.Controls.Add(this.InsertExam_ExamSelectorPerCent);
            this.InsertExam_ExamSelectorSet.Controls.Add(this.InsertExam_ExamSelector_AVG);
            this.InsertExam_ExamSelectorSet.Controls.Add(this.label217);
            this.InsertExam_ExamSelectorSet.Controls.Add(this.label215);
            this.InsertExam_ExamSelectorSet.Controls.Add(this.label216);
            this.InsertExam_ExamSelectorSet.Controls.Add(this.InsertExam_ExamSelector);
            this.InsertExam_ExamSelectorSet.Location = new System.Drawing.Point(6, 20);
            this.InsertExam_ExamSelectorSet.Name = "InsertExam_ExamSelectorSet";
            this.InsertExam_ExamSelectorSet.Size = new System.Drawing.Size(283, 127);
            this.InsertExam_ExamSelectorSet.TabIndex = 2;
            this.InsertExam_ExamSelectorPerCent.DecimalPlaces = 1;
            this.InsertExam_ExamSelectorPerCent.Location = new System.Drawing.Point(119, 30);
            this.InsertExam_ExamSelectorPerCent.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.InsertExam_ExamSelectorPerCent.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
            this.InsertExam_ExamSelectorPerCent.Name = "InsertExam_ExamSelectorPerCent";
            this.InsertExam_ExamSelectorPerCent.Size = new System.Drawing.Size(52, 21);
            this.InsertExam_ExamSelectorPerCent.TabIndex = 5;
            this.InsertExam_ExamSelector_AVG.AutoSize = true;
            this.InsertExam_ExamSelector_AVG.Checked = true;
            this.InsertExam_ExamSelector_AVG.CheckState = System.Windows.Forms.CheckState.Checked;
            this.InsertExam_ExamSelector_AVG.Location = new System.Drawing.Point(216, 37);
            this.InsertExam_ExamSelector_AVG.Name = "InsertExam_ExamSelector_AVG";
            this.InsertExam_ExamSelector_AVG.Size = new System.Drawing.Size(15, 14);
            this.InsertExam_ExamSelector_AVG.TabIndex = 9;
            this.InsertExam_ExamSelector_AVG.UseVisualStyleBackColor = true;
            this.label217.AutoSize = true;
            this.label217.Location = new System.Drawing.Point(189, 13);
            this.label217.Name = "label217";
            this.label217.Size = new System.Drawing.Size(65, 12);
            this.label217.TabIndex = 8;
            this.label217.Text = "计入得票率";
            this.label215.AutoSize = true;
            this.label215.Location = new System.Drawing.Point(118, 12);
            this.label215.Name = "label215";
            this.label215.Size = new System.Drawing.Size(53, 12);
            this.label215.TabIndex = 7;
            this.label215.Text = "得分比重";
            this.label216.AutoSize = true;
            this.label216.Location = new System.Drawing.Point(32, 12);
            this.label216.Name = "label216";
            this.label216.Size = new System.Drawing.Size(53, 12);
            this.label216.TabIndex = 6;
            this.label216.Text = "选项名称";
            this.InsertExam_ExamSelector.Location = new System.Drawing.Point(3, 29);
            this.InsertExam_ExamSelector.Name = "InsertExam_ExamSelector";
            this.InsertExam_ExamSelector.Size = new System.Drawing.Size(105, 21);
            this.InsertExam_ExamSelector.TabIndex = 4;
            this.label218.AutoSize = true;
            this.label218.Location = new System.Drawing.Point(8, 183);
            this.label218.Name = "label218";
            this.label218.Size = new System.Drawing.Size(77, 12);
            this.label218.TabIndex = 11;
            this.label218.Text = "弃权得分比重";
            this.label2222.AutoSize = true;
            this.label2222.Location = new System.Drawing.Point(8, 155);
            this.label2222.Name = "label2222";
            this.label2222.Size = new System.Drawing.Size(77, 12);
            this.label2222.TabIndex = 10;
            this.label2222.Text = "无效得分比重";
            this.groupBox72.Controls.Add(this.pictureBox5);
            this.groupBox72.Controls.Add(this.InsertExam_RemoveAllControl);
            this.groupBox72.Controls.Add(this.InsertExam_ExamItemName_PasteItemName);
            this.groupBox72.Controls.Add(this.InsertExam_ExamSet);
            this.groupBox72.Controls.Add(this.InsertExam_AddControl);
            this.groupBox72.Controls.Add(this.InsertExam_RemoveControl);
            this.groupBox72.Location = new System.Drawing.Point(6, 83);
            this.groupBox72.Name = "groupBox72";
            this.groupBox72.Size = new System.Drawing.Size(358, 208);
            this.groupBox72.TabIndex = 7;
            this.groupBox72.TabStop = false;
            this.groupBox72.Text = "设置项目";
            this.pictureBox5.Image = DocumentTools.Properties.Resources.大头儿子;
            this.pictureBox5.Location = new System.Drawing.Point(274, 81);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(72, 57);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 26;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Click += new System.EventHandler(this.pictureBox5_Click);
            this.pictureBox5.MouseLeave += new System.EventHandler(this.pictureBox5_MouseLeave);
            this.pictureBox5.MouseHover += new System.EventHandler(this.pictureBox5_MouseHover);
            this.InsertExam_RemoveAllControl.ForeColor = System.Drawing.Color.Red;
            this.InsertExam_RemoveAllControl.Location = new System.Drawing.Point(274, 173);
            this.InsertExam_RemoveAllControl.Name = "InsertExam_RemoveAllControl";
            this.InsertExam_RemoveAllControl.Size = new System.Drawing.Size(75, 23);
            this.InsertExam_RemoveAllControl.TabIndex = 25;
            this.InsertExam_RemoveAllControl.Text = "移除全部";
            this.InsertExam_RemoveAllControl.UseVisualStyleBackColor = true;
            this.InsertExam_RemoveAllControl.Click += new System.EventHandler(this.InsertExam_RemoveAllControl_Click);
            this.InsertExam_ExamItemName_PasteItemName.ForeColor = System.Drawing.Color.ForestGreen;
            this.InsertExam_ExamItemName_PasteItemName.Location = new System.Drawing.Point(274, 144);
            this.InsertExam_ExamItemName_PasteItemName.Name = "InsertExam_ExamItemName_PasteItemName";
            this.InsertExam_ExamItemName_PasteItemName.Size = new System.Drawing.Size(72, 23);
            this.InsertExam_ExamItemName_PasteItemName.TabIndex = 24;
            this.InsertExam_ExamItemName_PasteItemName.Text = "粘贴项目";
            this.InsertExam_ExamItemName_PasteItemName.UseVisualStyleBackColor = true;
            this.InsertExam_ExamItemName_PasteItemName.MouseClick += new System.Windows.Forms.MouseEventHandler(this.InsertExam_ExamItemName_PasteItemName_MouseClick);
            this.InsertExam_ExamSet.AutoScroll = true;
            this.InsertExam_ExamSet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.InsertExam_ExamSet.Controls.Add(this.InsertExam_ExamScore);
            this.InsertExam_ExamSet.Controls.Add(this.label214);
            this.InsertExam_ExamSet.Controls.Add(this.label213);
            this.InsertExam_ExamSet.Controls.Add(this.InsertExam_ExamName);
            this.InsertExam_ExamSet.Location = new System.Drawing.Point(6, 21);
            this.InsertExam_ExamSet.Name = "InsertExam_ExamSet";
            this.InsertExam_ExamSet.Size = new System.Drawing.Size(262, 173);
            this.InsertExam_ExamSet.TabIndex = 1;
            this.InsertExam_ExamScore.DecimalPlaces = 1;
            this.InsertExam_ExamScore.Location = new System.Drawing.Point(179, 28);
            this.InsertExam_ExamScore.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.InsertExam_ExamScore.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
            this.InsertExam_ExamScore.Name = "InsertExam_ExamScore";
            this.InsertExam_ExamScore.Size = new System.Drawing.Size(65, 21);
            this.InsertExam_ExamScore.TabIndex = 4;
            this.label214.AutoSize = true;
            this.label214.Location = new System.Drawing.Point(183, 10);
            this.label214.Name = "label214";
            this.label214.Size = new System.Drawing.Size(53, 12);
            this.label214.TabIndex = 3;
            this.label214.Text = "项目分数";
            this.label213.AutoSize = true;
            this.label213.Location = new System.Drawing.Point(66, 11);
            this.label213.Name = "label213";
            this.label213.Size = new System.Drawing.Size(53, 12);
            this.label213.TabIndex = 2;
            this.label213.Text = "项目名称";
            this.InsertExam_ExamName.Location = new System.Drawing.Point(5, 29);
            this.InsertExam_ExamName.Name = "InsertExam_ExamName";
            this.InsertExam_ExamName.Size = new System.Drawing.Size(166, 21);
            this.InsertExam_ExamName.TabIndex = 0;
            this.InsertExam_AddControl.ForeColor = System.Drawing.Color.ForestGreen;
            this.InsertExam_AddControl.Location = new System.Drawing.Point(274, 23);
            this.InsertExam_AddControl.Name = "InsertExam_AddControl";
            this.InsertExam_AddControl.Size = new System.Drawing.Size(75, 23);
            this.InsertExam_AddControl.TabIndex = 3;
            this.InsertExam_AddControl.Text = "添加项目";
            this.InsertExam_AddControl.UseVisualStyleBackColor = true;
            this.InsertExam_AddControl.Click += new System.EventHandler(this.InsertExam_AddControl_Click_1);
            this.InsertExam_RemoveControl.ForeColor = System.Drawing.Color.Red;
            this.InsertExam_RemoveControl.Location = new System.Drawing.Point(274, 52);
            this.InsertExam_RemoveControl.Name = "InsertExam_RemoveControl";
            this.InsertExam_RemoveControl.Size = new System.Drawing.Size(75, 23);
            this.InsertExam_RemoveControl.TabIndex = 4;
            this.InsertExam_RemoveControl.Text = "移除项目";
            this.InsertExam_RemoveControl.UseVisualStyleBackColor = true;
            this.InsertExam_RemoveControl.Click += new System.EventHandler(this.InsertExam_RemoveControl_Click_1);
            this.考评表基本信息.Controls.Add(this.InsertExamTableView);
            this.考评表基本信息.Location = new System.Drawing.Point(6, 47);
            this.考评表基本信息.Name = "考评表基本信息";
            this.考评表基本信息.Size = new System.Drawing.Size(843, 144);
            this.考评表基本信息.TabIndex = 7;
            this.考评表基本信息.TabStop = false;
            this.考评表基本信息.Text = "考评表基本信息";
            this.InsertExamTableView.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.InsertExamTableView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.InsertExamTableView.Location = new System.Drawing.Point(6, 18);
            this.InsertExamTableView.Margin = new System.Windows.Forms.Padding(1);
            this.InsertExamTableView.Name = "InsertExamTableView";
            this.InsertExamTableView.RowHeadersWidth = 62;
            this.InsertExamTableView.RowTemplate.Height = 30;
            this.InsertExamTableView.Size = new System.Drawing.Size(831, 118);
            this.InsertExamTableView.TabIndex = 6;
            this.InsertExamTableView.Tag = "";
            this.InsertExamTableView.SelectionChanged += new System.EventHandler(this.InsertExamTableView_SelectionChanged);
            this.InsertExamTable_SelectExamFile.Location = new System.Drawing.Point(749, 19);
            this.InsertExamTable_SelectExamFile.Name = "InsertExamTable_SelectExamFile";
            this.InsertExamTable_SelectExamFile.Size = new System.Drawing.Size(104, 23);
            this.InsertExamTable_SelectExamFile.TabIndex = 5;
            this.InsertExamTable_SelectExamFile.Text = "选择文件...";
            this.InsertExamTable_SelectExamFile.UseVisualStyleBackColor = true;
            this.InsertExamTable_SelectExamFile.Click += new System.EventHandler(this.InsertExamTable_SelectExamFile_Click_1);
            this.label219.AutoSize = true;
            this.label219.Location = new System.Drawing.Point(16, 25);
            this.label219.Name = "label219";
            this.label219.Size = new System.Drawing.Size(29, 12);
            this.label219.TabIndex = 2;
            this.label219.Text = "路径";
            this.InsertExam_SelectFilePath.Location = new System.Drawing.Point(51, 20);
            this.InsertExam_SelectFilePath.Name = "InsertExam_SelectFilePath";
            this.InsertExam_SelectFilePath.ReadOnly = true;
            this.InsertExam_SelectFilePath.Size = new System.Drawing.Size(693, 21);
            this.InsertExam_SelectFilePath.TabIndex = 1;
            this.TabPage_40.Controls.Add(this.linkLabel7);
            this.TabPage_40.Controls.Add(this.groupBox65);
            this.TabPage_40.Controls.Add(this.linkLabel5);
            this.TabPage_40.Controls.Add(this.groupBox59);
            this.TabPage_40.Controls.Add(this.ExamReportChange);
            this.TabPage_40.Controls.Add(this.groupBox56);
            this.TabPage_40.Controls.Add(this.SelectExamFile);
            this.TabPage_40.Controls.Add(this.ExamFileText);
            this.TabPage_40.Controls.Add(this.label154);
            this.TabPage_40.Controls.Add(this.RefreshVFSOFTREPORT);
            this.TabPage_40.Controls.Add(this.groupBox57);
            this.TabPage_40.Location = new System.Drawing.Point(4, 124);
            this.TabPage_40.Margin = new System.Windows.Forms.Padding(1);
            this.TabPage_40.Name = "TabPage_40";
            this.TabPage_40.Padding = new System.Windows.Forms.Padding(1);
            this.TabPage_40.Size = new System.Drawing.Size(882, 648);
            this.TabPage_40.TabIndex = 39;
            this.TabPage_40.Text = "考评报表修改";
            this.TabPage_40.UseVisualStyleBackColor = true;
            this.linkLabel7.AutoSize = true;
            this.linkLabel7.Location = new System.Drawing.Point(183, 391);
            this.linkLabel7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.linkLabel7.Name = "linkLabel7";
            this.linkLabel7.Size = new System.Drawing.Size(215, 12);
            this.linkLabel7.TabIndex = 32;
            this.linkLabel7.TabStop = true;
            this.linkLabel7.Tag = "anchor_left_bottom";
            this.linkLabel7.Text = "点击查看功能简易说明手册（离线PDF）";
            this.linkLabel7.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel7_LinkClicked);
            this.groupBox65.Controls.Add(this.ExamReportParaChangeProcessBar);
            this.groupBox65.Controls.Add(this.label183);
            this.groupBox65.Controls.Add(this.ExamReportRowMode_ExamItemInsertSame);
            this.groupBox65.Controls.Add(this.ExamReportRowMode_ExamSelectorInsertSame);
            this.groupBox65.Controls.Add(this.ExamReportColMode_ExamSelectorBox);
            this.groupBox65.Controls.Add(this.label196);
            this.groupBox65.Controls.Add(this.ExamReportColMode_ExamBox);
            this.groupBox65.Controls.Add(this.label190);
            this.groupBox65.Controls.Add(this.ExamReportColMode_Row_End_Combox);
            this.groupBox65.Controls.Add(this.label191);
            this.groupBox65.Controls.Add(this.ExamReportColMode_Row_Start_Combox);
            this.groupBox65.Controls.Add(this.ExamReportColMode_Col_Combox);
            this.groupBox65.Controls.Add(this.label193);
            this.groupBox65.Controls.Add(this.label194);
            this.groupBox65.Controls.Add(this.groupBox66);
            this.groupBox65.Controls.Add(this.label187);
            this.groupBox65.Controls.Add(this.ExamReportRowMode_ExamSelectorBox);
            this.groupBox65.Controls.Add(this.ChangeExamReportParaButton);
            this.groupBox65.Controls.Add(this.ExamReportRowMode_ExamList);
            this.groupBox65.Controls.Add(this.label185);
            this.groupBox65.Controls.Add(this.ExamReportRowMode_Col_End_Combox);
            this.groupBox65.Controls.Add(this.label184);
            this.groupBox65.Controls.Add(this.ExamReportRowMode_Col_Start_Combox);
            this.groupBox65.Controls.Add(this.ExamReportRowMode_Row_Combox);
            this.groupBox65.Controls.Add(this.label182);
            this.groupBox65.Controls.Add(this.label176);
            this.groupBox65.Controls.Add(this.ExamReportPara_ColMode);
            this.groupBox65.Controls.Add(this.ExamReportPara_RowMode);
            this.groupBox65.Location = new System.Drawing.Point(16, 431);
            this.groupBox65.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox65.Name = "groupBox65";
            this.groupBox65.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox65.Size = new System.Drawing.Size(855, 167);
            this.groupBox65.TabIndex = 17;
            this.groupBox65.TabStop = false;
            this.groupBox65.Tag = "anchor_left_bottom";
            this.groupBox65.Text = "报表参数批量修改";
            this.ExamReportParaChangeProcessBar.Location = new System.Drawing.Point(748, 137);
            this.ExamReportParaChangeProcessBar.Margin = new System.Windows.Forms.Padding(2);
            this.ExamReportParaChangeProcessBar.Name = "ExamReportParaChangeProcessBar";
            this.ExamReportParaChangeProcessBar.Size = new System.Drawing.Size(95, 25);
            this.ExamReportParaChangeProcessBar.TabIndex = 32;
            this.label183.AutoSize = true;
            this.label183.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label183.ForeColor = System.Drawing.Color.Crimson;
            this.label183.Location = new System.Drawing.Point(7, 111);
            this.label183.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label183.Name = "label183";
            this.label183.Size = new System.Drawing.Size(539, 42);
            this.label183.TabIndex = 31;
            this.label183.Text = "请一定确保手动输入的行、列参数是列表中的数据，否则修改后的报表将会损坏！！！\r\n\r\n请一定确保手动输入的行、列参数是列表中的数据，否则修改后的报表将会损坏！！！\r\n";
            this.ExamReportRowMode_ExamItemInsertSame.AutoSize = true;
            this.ExamReportRowMode_ExamItemInsertSame.Location = new System.Drawing.Point(561, 83);
            this.ExamReportRowMode_ExamItemInsertSame.Margin = new System.Windows.Forms.Padding(2);
            this.ExamReportRowMode_ExamItemInsertSame.Name = "ExamReportRowMode_ExamItemInsertSame";
            this.ExamReportRowMode_ExamItemInsertSame.Size = new System.Drawing.Size(96, 16);
            this.ExamReportRowMode_ExamItemInsertSame.TabIndex = 29;
            this.ExamReportRowMode_ExamItemInsertSame.Text = "插入相同项目";
            this.ExamReportRowMode_ExamItemInsertSame.UseVisualStyleBackColor = true;
            this.ExamReportRowMode_ExamSelectorInsertSame.AutoSize = true;
            this.ExamReportRowMode_ExamSelectorInsertSame.Location = new System.Drawing.Point(561, 38);
            this.ExamReportRowMode_ExamSelectorInsertSame.Margin = new System.Windows.Forms.Padding(2);
            this.ExamReportRowMode_ExamSelectorInsertSame.Name = "ExamReportRowMode_ExamSelectorInsertSame";
            this.ExamReportRowMode_ExamSelectorInsertSame.Size = new System.Drawing.Size(96, 16);
            this.ExamReportRowMode_ExamSelectorInsertSame.TabIndex = 18;
            this.ExamReportRowMode_ExamSelectorInsertSame.Text = "插入相同选项";
            this.ExamReportRowMode_ExamSelectorInsertSame.UseVisualStyleBackColor = true;
            this.ExamReportColMode_ExamSelectorBox.Location = new System.Drawing.Point(465, 80);
            this.ExamReportColMode_ExamSelectorBox.Margin = new System.Windows.Forms.Padding(2);
            this.ExamReportColMode_ExamSelectorBox.Name = "ExamReportColMode_ExamSelectorBox";
            this.ExamReportColMode_ExamSelectorBox.Size = new System.Drawing.Size(94, 21);
            this.ExamReportColMode_ExamSelectorBox.TabIndex = 28;
            this.label196.AutoSize = true;
            this.label196.Location = new System.Drawing.Point(444, 85);
            this.label196.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label196.Name = "label196";
            this.label196.Size = new System.Drawing.Size(17, 12);
            this.label196.TabIndex = 27;
            this.label196.Text = "的";
            this.ExamReportColMode_ExamBox.Location = new System.Drawing.Point(338, 80);
            this.ExamReportColMode_ExamBox.Margin = new System.Windows.Forms.Padding(2);
            this.ExamReportColMode_ExamBox.Name = "ExamReportColMode_ExamBox";
            this.ExamReportColMode_ExamBox.Size = new System.Drawing.Size(103, 21);
            this.ExamReportColMode_ExamBox.TabIndex = 26;
            this.ExamReportColMode_ExamBox.MouseHover += new System.EventHandler(this.ExamReportColMode_ExamBox_MouseHover);
            this.label190.AutoSize = true;
            this.label190.Location = new System.Drawing.Point(258, 86);
            this.label190.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label190.Name = "label190";
            this.label190.Size = new System.Drawing.Size(77, 12);
            this.label190.TabIndex = 24;
            this.label190.Text = "行设置为项目";
            this.ExamReportColMode_Row_End_Combox.FormattingEnabled = true;
            this.ExamReportColMode_Row_End_Combox.Location = new System.Drawing.Point(219, 82);
            this.ExamReportColMode_Row_End_Combox.Margin = new System.Windows.Forms.Padding(2);
            this.ExamReportColMode_Row_End_Combox.Name = "ExamReportColMode_Row_End_Combox";
            this.ExamReportColMode_Row_End_Combox.Size = new System.Drawing.Size(36, 24);
            this.ExamReportColMode_Row_End_Combox.TabIndex = 23;
            this.ExamReportColMode_Row_End_Combox.MouseHover += new System.EventHandler(this.ExamReportColMode_Row_End_Combox_MouseHover);
            this.label191.AutoSize = true;
            this.label191.Location = new System.Drawing.Point(198, 86);
            this.label191.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label191.Name = "label191";
            this.label191.Size = new System.Drawing.Size(17, 12);
            this.label191.TabIndex = 22;
            this.label191.Text = "到";
            this.ExamReportColMode_Row_Start_Combox.FormattingEnabled = true;
            this.ExamReportColMode_Row_Start_Combox.Location = new System.Drawing.Point(155, 82);
            this.ExamReportColMode_Row_Start_Combox.Margin = new System.Windows.Forms.Padding(2);
            this.ExamReportColMode_Row_Start_Combox.Name = "ExamReportColMode_Row_Start_Combox";
            this.ExamReportColMode_Row_Start_Combox.Size = new System.Drawing.Size(40, 24);
            this.ExamReportColMode_Row_Start_Combox.TabIndex = 21;
            this.ExamReportColMode_Row_Start_Combox.MouseHover += new System.EventHandler(this.ExamReportColMode_Row_Start_Combox_MouseHover);
            this.ExamReportColMode_Col_Combox.FormattingEnabled = true;
            this.ExamReportColMode_Col_Combox.Location = new System.Drawing.Point(85, 82);
            this.ExamReportColMode_Col_Combox.Margin = new System.Windows.Forms.Padding(2);
            this.ExamReportColMode_Col_Combox.Name = "ExamReportColMode_Col_Combox";
            this.ExamReportColMode_Col_Combox.Size = new System.Drawing.Size(35, 24);
            this.ExamReportColMode_Col_Combox.TabIndex = 20;
            this.ExamReportColMode_Col_Combox.MouseHover += new System.EventHandler(this.ExamReportColMode_Col_Combox_MouseHover);
            this.label193.AutoSize = true;
            this.label193.Location = new System.Drawing.Point(123, 86);
            this.label193.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label193.Name = "label193";
            this.label193.Size = new System.Drawing.Size(29, 12);
            this.label193.TabIndex = 18;
            this.label193.Text = "列的";
            this.label194.AutoSize = true;
            this.label194.Location = new System.Drawing.Point(63, 86);
            this.label194.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label194.Name = "label194";
            this.label194.Size = new System.Drawing.Size(17, 12);
            this.label194.TabIndex = 17;
            this.label194.Text = "将";
            this.groupBox66.Controls.Add(this.ExamReportParaDataFormatReverse_Combox);
            this.groupBox66.Controls.Add(this.label192);
            this.groupBox66.Controls.Add(this.ExamReportParaDataFormatFont_Box);
            this.groupBox66.Controls.Add(this.label186);
            this.groupBox66.Controls.Add(this.ExamReportParaRaidInfo_Combox);
            this.groupBox66.Controls.Add(this.ExamReportParaDataFormat_Combox);
            this.groupBox66.Controls.Add(this.label189);
            this.groupBox66.Controls.Add(this.label188);
            this.groupBox66.Location = new System.Drawing.Point(660, 11);
            this.groupBox66.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox66.Name = "groupBox66";
            this.groupBox66.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox66.Size = new System.Drawing.Size(183, 124);
            this.groupBox66.TabIndex = 16;
            this.groupBox66.TabStop = false;
            this.groupBox66.Text = "数据类型和身份设置";
            this.ExamReportParaDataFormatReverse_Combox.FormattingEnabled = true;
            this.ExamReportParaDataFormatReverse_Combox.Location = new System.Drawing.Point(67, 73);
            this.ExamReportParaDataFormatReverse_Combox.Margin = new System.Windows.Forms.Padding(2);
            this.ExamReportParaDataFormatReverse_Combox.Name = "ExamReportParaDataFormatReverse_Combox";
            this.ExamReportParaDataFormatReverse_Combox.Size = new System.Drawing.Size(113, 24);
            this.ExamReportParaDataFormatReverse_Combox.TabIndex = 34;
            this.label192.AutoSize = true;
            this.label192.Location = new System.Drawing.Point(5, 76);
            this.label192.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label192.Name = "label192";
            this.label192.Size = new System.Drawing.Size(53, 12);
            this.label192.TabIndex = 33;
            this.label192.Text = "小数位数";
            this.ExamReportParaDataFormatFont_Box.Location = new System.Drawing.Point(67, 47);
            this.ExamReportParaDataFormatFont_Box.Margin = new System.Windows.Forms.Padding(2);
            this.ExamReportParaDataFormatFont_Box.Name = "ExamReportParaDataFormatFont_Box";
            this.ExamReportParaDataFormatFont_Box.Size = new System.Drawing.Size(113, 21);
            this.ExamReportParaDataFormatFont_Box.TabIndex = 32;
            this.ExamReportParaDataFormatFont_Box.Text = "宋体,11,0";
            this.MainToolsTip.SetToolTip(this.ExamReportParaDataFormatFont_Box, "注：\r\n设置格式为：字体,大小,加粗\r\n比如：宋体,12,0\r\n第三项为0表示不加粗，1表示加粗\r\n为空则设置为默认值，宋体12号不加粗字体");
            this.label186.AutoSize = true;
            this.label186.Location = new System.Drawing.Point(5, 50);
            this.label186.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label186.Name = "label186";
            this.label186.Size = new System.Drawing.Size(53, 12);
            this.label186.TabIndex = 20;
            this.label186.Text = "字体设置";
            this.ExamReportParaRaidInfo_Combox.FormattingEnabled = true;
            this.ExamReportParaRaidInfo_Combox.Location = new System.Drawing.Point(67, 98);
            this.ExamReportParaRaidInfo_Combox.Margin = new System.Windows.Forms.Padding(2);
            this.ExamReportParaRaidInfo_Combox.Name = "ExamReportParaRaidInfo_Combox";
            this.ExamReportParaRaidInfo_Combox.Size = new System.Drawing.Size(113, 24);
            this.ExamReportParaRaidInfo_Combox.TabIndex = 19;
            this.ExamReportParaRaidInfo_Combox.MouseHover += new System.EventHandler(this.ExamReportParaRaidInfo_Combox_MouseHover);
            this.ExamReportParaDataFormat_Combox.FormattingEnabled = true;
            this.ExamReportParaDataFormat_Combox.Location = new System.Drawing.Point(67, 23);
            this.ExamReportParaDataFormat_Combox.Margin = new System.Windows.Forms.Padding(2);
            this.ExamReportParaDataFormat_Combox.Name = "ExamReportParaDataFormat_Combox";
            this.ExamReportParaDataFormat_Combox.Size = new System.Drawing.Size(113, 24);
            this.ExamReportParaDataFormat_Combox.TabIndex = 17;
            this.ExamReportParaDataFormat_Combox.MouseHover += new System.EventHandler(this.ExamReportParaDataFormat_Combox_MouseHover);
            this.label189.AutoSize = true;
            this.label189.Location = new System.Drawing.Point(5, 101);
            this.label189.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label189.Name = "label189";
            this.label189.Size = new System.Drawing.Size(53, 12);
            this.label189.TabIndex = 18;
            this.label189.Text = "评测主体";
            this.label188.AutoSize = true;
            this.label188.Location = new System.Drawing.Point(5, 26);
            this.label188.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label188.Name = "label188";
            this.label188.Size = new System.Drawing.Size(53, 12);
            this.label188.TabIndex = 17;
            this.label188.Text = "数据类型";
            this.label187.AutoSize = true;
            this.label187.Location = new System.Drawing.Point(444, 41);
            this.label187.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label187.Name = "label187";
            this.label187.Size = new System.Drawing.Size(17, 12);
            this.label187.TabIndex = 15;
            this.label187.Text = "的";
            this.ExamReportRowMode_ExamSelectorBox.Location = new System.Drawing.Point(465, 36);
            this.ExamReportRowMode_ExamSelectorBox.Margin = new System.Windows.Forms.Padding(2);
            this.ExamReportRowMode_ExamSelectorBox.Name = "ExamReportRowMode_ExamSelectorBox";
            this.ExamReportRowMode_ExamSelectorBox.Size = new System.Drawing.Size(94, 21);
            this.ExamReportRowMode_ExamSelectorBox.TabIndex = 14;
            this.ExamReportRowMode_ExamSelectorBox.MouseHover += new System.EventHandler(this.ExamReportRowMode_ExamSelectorBox_MouseHover);
            this.ChangeExamReportParaButton.Location = new System.Drawing.Point(653, 139);
            this.ChangeExamReportParaButton.Margin = new System.Windows.Forms.Padding(2);
            this.ChangeExamReportParaButton.Name = "ChangeExamReportParaButton";
            this.ChangeExamReportParaButton.Size = new System.Drawing.Size(91, 23);
            this.ChangeExamReportParaButton.TabIndex = 13;
            this.ChangeExamReportParaButton.Text = "执行修改";
            this.ChangeExamReportParaButton.UseVisualStyleBackColor = true;
            this.ChangeExamReportParaButton.Click += new System.EventHandler(this.ChangeExamReportParaButton_Click);
            this.ExamReportRowMode_ExamList.ContextMenuStrip = this.ExamReportItemSortMenu;
            this.ExamReportRowMode_ExamList.FormattingEnabled = true;
            this.ExamReportRowMode_ExamList.Location = new System.Drawing.Point(338, 36);
            this.ExamReportRowMode_ExamList.Margin = new System.Windows.Forms.Padding(2);
            this.ExamReportRowMode_ExamList.Name = "ExamReportRowMode_ExamList";
            this.ExamReportRowMode_ExamList.Size = new System.Drawing.Size(103, 24);
            this.ExamReportRowMode_ExamList.TabIndex = 12;
            this.ExamReportRowMode_ExamList.MouseHover += new System.EventHandler(this.ExamReportRowMode_ExamList_MouseHover);
            this.ExamReportItemSortMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ExamReportItemSortMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.ExamReportList_Sort, this.ExamReportList_NoSort });
            this.ExamReportItemSortMenu.Name = "ExamReportItemSortMenu";
            this.ExamReportItemSortMenu.Size = new System.Drawing.Size(153, 56);
            this.ExamReportList_Sort.Image = DocumentTools.Properties.Resources.排序;
            this.ExamReportList_Sort.Name = "ExamReportList_Sort";
            this.ExamReportList_Sort.Size = new System.Drawing.Size(152, 26);
            this.ExamReportList_Sort.Text = "报表项目排序";
            this.ExamReportList_Sort.Click += new System.EventHandler(this.ExamReportList_Sort_Click);
            this.ExamReportList_NoSort.Image = DocumentTools.Properties.Resources.重置;
            this.ExamReportList_NoSort.Name = "ExamReportList_NoSort";
            this.ExamReportList_NoSort.Size = new System.Drawing.Size(152, 26);
            this.ExamReportList_NoSort.Text = "重置项目排序";
            this.ExamReportList_NoSort.Click += new System.EventHandler(this.ExamReportList_NoSort_Click);
            this.label185.AutoSize = true;
            this.label185.Location = new System.Drawing.Point(258, 41);
            this.label185.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label185.Name = "label185";
            this.label185.Size = new System.Drawing.Size(77, 12);
            this.label185.TabIndex = 10;
            this.label185.Text = "列设置为项目";
            this.ExamReportRowMode_Col_End_Combox.FormattingEnabled = true;
            this.ExamReportRowMode_Col_End_Combox.Location = new System.Drawing.Point(219, 37);
            this.ExamReportRowMode_Col_End_Combox.Margin = new System.Windows.Forms.Padding(2);
            this.ExamReportRowMode_Col_End_Combox.Name = "ExamReportRowMode_Col_End_Combox";
            this.ExamReportRowMode_Col_End_Combox.Size = new System.Drawing.Size(36, 24);
            this.ExamReportRowMode_Col_End_Combox.TabIndex = 9;
            this.ExamReportRowMode_Col_End_Combox.MouseHover += new System.EventHandler(this.ExamReportRowMode_Col_End_Combox_MouseHover);
            this.label184.AutoSize = true;
            this.label184.Location = new System.Drawing.Point(198, 41);
            this.label184.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label184.Name = "label184";
            this.label184.Size = new System.Drawing.Size(17, 12);
            this.label184.TabIndex = 8;
            this.label184.Text = "到";
            this.ExamReportRowMode_Col_Start_Combox.FormattingEnabled = true;
            this.ExamReportRowMode_Col_Start_Combox.Location = new System.Drawing.Point(155, 37);
            this.ExamReportRowMode_Col_Start_Combox.Margin = new System.Windows.Forms.Padding(2);
            this.ExamReportRowMode_Col_Start_Combox.Name = "ExamReportRowMode_Col_Start_Combox";
            this.ExamReportRowMode_Col_Start_Combox.Size = new System.Drawing.Size(40, 24);
            this.ExamReportRowMode_Col_Start_Combox.TabIndex = 7;
            this.ExamReportRowMode_Col_Start_Combox.MouseHover += new System.EventHandler(this.ExamReportRowMode_Col_Start_Combox_MouseHover);
            this.ExamReportRowMode_Row_Combox.FormattingEnabled = true;
            this.ExamReportRowMode_Row_Combox.Location = new System.Drawing.Point(85, 37);
            this.ExamReportRowMode_Row_Combox.Margin = new System.Windows.Forms.Padding(2);
            this.ExamReportRowMode_Row_Combox.Name = "ExamReportRowMode_Row_Combox";
            this.ExamReportRowMode_Row_Combox.Size = new System.Drawing.Size(35, 24);
            this.ExamReportRowMode_Row_Combox.TabIndex = 6;
            this.ExamReportRowMode_Row_Combox.MouseHover += new System.EventHandler(this.ExamReportRowMode_Row_Combox_MouseHover);
            this.label182.AutoSize = true;
            this.label182.Location = new System.Drawing.Point(123, 41);
            this.label182.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label182.Name = "label182";
            this.label182.Size = new System.Drawing.Size(29, 12);
            this.label182.TabIndex = 4;
            this.label182.Text = "行的";
            this.label176.AutoSize = true;
            this.label176.Location = new System.Drawing.Point(63, 41);
            this.label176.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label176.Name = "label176";
            this.label176.Size = new System.Drawing.Size(17, 12);
            this.label176.TabIndex = 2;
            this.label176.Text = "将";
            this.ExamReportPara_ColMode.AutoSize = true;
            this.ExamReportPara_ColMode.Location = new System.Drawing.Point(4, 84);
            this.ExamReportPara_ColMode.Margin = new System.Windows.Forms.Padding(2);
            this.ExamReportPara_ColMode.Name = "ExamReportPara_ColMode";
            this.ExamReportPara_ColMode.Size = new System.Drawing.Size(59, 16);
            this.ExamReportPara_ColMode.TabIndex = 1;
            this.ExamReportPara_ColMode.TabStop = true;
            this.ExamReportPara_ColMode.Text = "列模式";
            this.MainToolsTip.SetToolTip(this.ExamReportPara_ColMode, "列模式：\r\n1、选择Y列的X到X行\r\n2、设置多个项目的某个选项\r\n3、项目支持使用|分隔，表示多个选项，比如A|B|C|D\r\n4、支持多项合计选项，使用@连接，比如优秀@良好\r\n5、插入行的数量，根据项目数量决定，比如选了3-18行，实际项目只有5个，只会插入3-8行，后面的将会忽略\r\n6、如果希望所选的某行到某行都是某个项目的选项，可使用插入相同项目功能，此时只会插入某项目的选项\r\n");
            this.ExamReportPara_ColMode.UseVisualStyleBackColor = true;
            this.ExamReportPara_RowMode.AutoSize = true;
            this.ExamReportPara_RowMode.Checked = true;
            this.ExamReportPara_RowMode.Location = new System.Drawing.Point(4, 39);
            this.ExamReportPara_RowMode.Margin = new System.Windows.Forms.Padding(2);
            this.ExamReportPara_RowMode.Name = "ExamReportPara_RowMode";
            this.ExamReportPara_RowMode.Size = new System.Drawing.Size(59, 16);
            this.ExamReportPara_RowMode.TabIndex = 0;
            this.ExamReportPara_RowMode.TabStop = true;
            this.ExamReportPara_RowMode.Text = "行模式";
            this.MainToolsTip.SetToolTip(this.ExamReportPara_RowMode, resources.GetString("ExamReportPara_RowMode.ToolTip"));
            this.ExamReportPara_RowMode.UseVisualStyleBackColor = true;
            this.ExamReportPara_RowMode.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ExamReportPara_RowMode_MouseDown);
            this.linkLabel5.AutoSize = true;
            this.linkLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.linkLabel5.Location = new System.Drawing.Point(432, 391);
            this.linkLabel5.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.linkLabel5.Name = "linkLabel5";
            this.linkLabel5.Size = new System.Drawing.Size(281, 12);
            this.linkLabel5.TabIndex = 16;
            this.linkLabel5.TabStop = true;
            this.linkLabel5.Tag = "anchor_right_bottom";
            this.linkLabel5.Text = "功能需要AccessDataBaseEngine组件，点击前往下载";
            this.linkLabel5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel5_LinkClicked);
            this.groupBox59.Controls.Add(this.ExamReportChangeItemDataFormat);
            this.groupBox59.Controls.Add(this.ExamReportChangeItemName);
            this.groupBox59.Controls.Add(this.label173);
            this.groupBox59.Controls.Add(this.ExamReportChangeItemDataRaid);
            this.groupBox59.Controls.Add(this.ExamReportChangeProgress);
            this.groupBox59.Controls.Add(this.ExamReplaceRaids);
            this.groupBox59.Controls.Add(this.ExamReplaceDataFormat);
            this.groupBox59.Controls.Add(this.ExamReplaceItemName);
            this.groupBox59.Controls.Add(this.label172);
            this.groupBox59.Controls.Add(this.label171);
            this.groupBox59.Controls.Add(this.label170);
            this.groupBox59.Controls.Add(this.ExamReportRaids);
            this.groupBox59.Controls.Add(this.label169);
            this.groupBox59.Controls.Add(this.label168);
            this.groupBox59.Controls.Add(this.ExamReportItems);
            this.groupBox59.Controls.Add(this.label158);
            this.groupBox59.Controls.Add(this.ExamReportDataFormat);
            this.groupBox59.Location = new System.Drawing.Point(331, 215);
            this.groupBox59.Margin = new System.Windows.Forms.Padding(1);
            this.groupBox59.Name = "groupBox59";
            this.groupBox59.Padding = new System.Windows.Forms.Padding(1);
            this.groupBox59.Size = new System.Drawing.Size(540, 155);
            this.groupBox59.TabIndex = 14;
            this.groupBox59.TabStop = false;
            this.groupBox59.Tag = "anchor_right_bottom";
            this.groupBox59.Text = "修改报表参数";
            this.ExamReportChangeItemDataFormat.AutoSize = true;
            this.ExamReportChangeItemDataFormat.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ExamReportChangeItemDataFormat.Location = new System.Drawing.Point(487, 53);
            this.ExamReportChangeItemDataFormat.Margin = new System.Windows.Forms.Padding(1);
            this.ExamReportChangeItemDataFormat.Name = "ExamReportChangeItemDataFormat";
            this.ExamReportChangeItemDataFormat.Size = new System.Drawing.Size(47, 16);
            this.ExamReportChangeItemDataFormat.TabIndex = 29;
            this.ExamReportChangeItemDataFormat.TabStop = true;
            this.ExamReportChangeItemDataFormat.Text = "修改";
            this.ExamReportChangeItemDataFormat.UseVisualStyleBackColor = true;
            this.ExamReportChangeItemName.AutoSize = true;
            this.ExamReportChangeItemName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ExamReportChangeItemName.Location = new System.Drawing.Point(487, 27);
            this.ExamReportChangeItemName.Margin = new System.Windows.Forms.Padding(1);
            this.ExamReportChangeItemName.Name = "ExamReportChangeItemName";
            this.ExamReportChangeItemName.Size = new System.Drawing.Size(47, 16);
            this.ExamReportChangeItemName.TabIndex = 27;
            this.ExamReportChangeItemName.TabStop = true;
            this.ExamReportChangeItemName.Text = "修改";
            this.MainToolsTip.SetToolTip(this.ExamReportChangeItemName, "注：\r\n1、只建议修改项目名称不同，选项相同的报表\r\n2、如果出现带#符号的项目，表示表格内有多项合计的数据内容，如果需要修改，参考原格式样式进行修改\r\n3、如果下拉项目出现空白项，可能是有单元格没合并的原因，可忽略");
            this.ExamReportChangeItemName.UseVisualStyleBackColor = true;
            this.label173.AutoSize = true;
            this.label173.ForeColor = System.Drawing.Color.Crimson;
            this.label173.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label173.Location = new System.Drawing.Point(11, 105);
            this.label173.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label173.Name = "label173";
            this.label173.Size = new System.Drawing.Size(521, 12);
            this.label173.TabIndex = 15;
            this.label173.Tag = "anchor_right_bottom";
            this.label173.Text = "注：评测主体修改内容为空则表示删除该报表内的评测主体；使用本功能时建议关闭报表设计页面";
            this.ExamReportChangeItemDataRaid.AutoSize = true;
            this.ExamReportChangeItemDataRaid.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ExamReportChangeItemDataRaid.Location = new System.Drawing.Point(487, 79);
            this.ExamReportChangeItemDataRaid.Margin = new System.Windows.Forms.Padding(1);
            this.ExamReportChangeItemDataRaid.Name = "ExamReportChangeItemDataRaid";
            this.ExamReportChangeItemDataRaid.Size = new System.Drawing.Size(47, 16);
            this.ExamReportChangeItemDataRaid.TabIndex = 28;
            this.ExamReportChangeItemDataRaid.TabStop = true;
            this.ExamReportChangeItemDataRaid.Text = "修改";
            this.ExamReportChangeItemDataRaid.UseVisualStyleBackColor = true;
            this.ExamReportChangeProgress.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ExamReportChangeProgress.Location = new System.Drawing.Point(5, 125);
            this.ExamReportChangeProgress.Margin = new System.Windows.Forms.Padding(1);
            this.ExamReportChangeProgress.Name = "ExamReportChangeProgress";
            this.ExamReportChangeProgress.Size = new System.Drawing.Size(529, 25);
            this.ExamReportChangeProgress.TabIndex = 15;
            this.ExamReplaceRaids.Location = new System.Drawing.Point(273, 77);
            this.ExamReplaceRaids.Margin = new System.Windows.Forms.Padding(1);
            this.ExamReplaceRaids.Name = "ExamReplaceRaids";
            this.ExamReplaceRaids.Size = new System.Drawing.Size(211, 21);
            this.ExamReplaceRaids.TabIndex = 23;
            this.ExamReplaceDataFormat.FormattingEnabled = true;
            this.ExamReplaceDataFormat.Location = new System.Drawing.Point(273, 52);
            this.ExamReplaceDataFormat.Margin = new System.Windows.Forms.Padding(1);
            this.ExamReplaceDataFormat.Name = "ExamReplaceDataFormat";
            this.ExamReplaceDataFormat.Size = new System.Drawing.Size(211, 24);
            this.ExamReplaceDataFormat.TabIndex = 22;
            this.ExamReplaceItemName.Location = new System.Drawing.Point(273, 27);
            this.ExamReplaceItemName.Margin = new System.Windows.Forms.Padding(1);
            this.ExamReplaceItemName.Name = "ExamReplaceItemName";
            this.ExamReplaceItemName.Size = new System.Drawing.Size(211, 21);
            this.ExamReplaceItemName.TabIndex = 21;
            this.label172.AutoSize = true;
            this.label172.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label172.Location = new System.Drawing.Point(229, 81);
            this.label172.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label172.Name = "label172";
            this.label172.Size = new System.Drawing.Size(41, 12);
            this.label172.TabIndex = 20;
            this.label172.Text = "修改为";
            this.label171.AutoSize = true;
            this.label171.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label171.Location = new System.Drawing.Point(229, 55);
            this.label171.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label171.Name = "label171";
            this.label171.Size = new System.Drawing.Size(41, 12);
            this.label171.TabIndex = 19;
            this.label171.Text = "修改为";
            this.label170.AutoSize = true;
            this.label170.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label170.Location = new System.Drawing.Point(229, 31);
            this.label170.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label170.Name = "label170";
            this.label170.Size = new System.Drawing.Size(41, 12);
            this.label170.TabIndex = 18;
            this.label170.Text = "修改为";
            this.ExamReportRaids.FormattingEnabled = true;
            this.ExamReportRaids.Location = new System.Drawing.Point(72, 79);
            this.ExamReportRaids.Margin = new System.Windows.Forms.Padding(1);
            this.ExamReportRaids.Name = "ExamReportRaids";
            this.ExamReportRaids.Size = new System.Drawing.Size(155, 24);
            this.ExamReportRaids.TabIndex = 17;
            this.ExamReportRaids.SelectedIndexChanged += new System.EventHandler(this.ExamReportRaids_SelectedIndexChanged);
            this.label169.AutoSize = true;
            this.label169.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label169.Location = new System.Drawing.Point(15, 83);
            this.label169.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label169.Name = "label169";
            this.label169.Size = new System.Drawing.Size(53, 12);
            this.label169.TabIndex = 16;
        }
        #endregion
    }
}
