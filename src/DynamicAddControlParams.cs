/*
 * Holds static, changeable state for dynamically added controls in four groups: Word find/replace,
 * Excel find/replace, exam items and exam selectors. Each group has a counter, name prefixes and
 * one control list per prefix. Nothing here resets the values, so they last for the life of the
 * process and are shared by all code that uses them.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace DocumentTools
{
    /// <summary>
    /// 动态添加控件的参数：名称前缀、递增序号和已添加的控件列表
    /// </summary>
    public static class DynamicAddControlParams
    {
        // WORD内容批量替换
        public static int WORDFINDREPLACE_FIND_NAME_INDEX = 0;
        /// <summary>
        /// One counter serves both prefixes, so a find box and its replace box can carry the same
        /// number.
        /// </summary>
        public static string WORDFINDREPLACE_FIND_NAME_PREFIX = "WordReplaceFindTextBox_";
        public static string WORDFINDREPLACE_REPLACE_NAME_PREFIX = "WordReplaceTextBox_";
        public static List<Control> WordFindReplace_FindControl_Lists = new List<Control>();
        public static List<Control> WordFindReplace_ReplaceControl_Lists = new List<Control>();

        // EXCEL内容批量替换
        public static int EXCELFINDREPLACE_NAME_INDEX = 0;
        public static string EXCELFINDREPLACE_FIND_NAME_PREFIX = "ExcelFindTextBox_";
        public static string EXCELFINDREPLACE_REPLACE_NAME_PREFIX = "ExcelReplaceBox_";
        public static List<Control> ExcelFindReplace_FindControl_Lists = new List<Control>();
        public static List<Control> ExcelFindReplace_ReplaceControl_Lists = new List<Control>();

        // 考评表信息插入：项目
        public static int InsertExam_Control_Index = 0;
        public static string InsertExam_ExamName_Prefix = "InsertExam_ExamName_";
        public static string InsertExam_ExamScore_Prefix = "InsertExam_ExamScore_";
        public static List<Control> InsertExam_ExamNameControl_Lists = new List<Control>();
        public static List<Control> InsertExam_ExamScoreControl_Lists = new List<Control>();

        // 考评表信息插入：选项
        public static int InsertExamSelector_Control_Index = 0;
        /// <summary>
        /// Selector rows have three parallel prefixes and lists but share the single counter
        /// InsertExamSelector_Control_Index.
        /// </summary>
        public static string InsertExam_ExamSelector_Prefix = "InsertExam_ExamSelector_";
        public static string InsertExam_ExamSelectorPer_Prefix = "InsertExam_ExamSelectorPer_";
        public static string InsertExam_ExamSelectorAvg_Prefix = "InsertExam_ExamSelectorAvg_";
        public static List<Control> InsertExam_ExamSelectorControl_Lists = new List<Control>();
        public static List<Control> InsertExam_ExamSelectorPerControl_Lists = new List<Control>();
        public static List<Control> InsertExam_ExamSelectorAvgControl_Lists = new List<Control>();

        // 动态项目的起始纵坐标，在窗体加载结束时记录
        public static int TempBaseInsertItemLocationY = 0;
        public static int TempBaseInsertItemSelectorLocationY = 0;
    }
}
