using System;
using System.Text.RegularExpressions;

namespace DocumentTools
{
    /// <summary>
    /// 考评报表单元格内容（Report_Detail.Content）的查询和解析规则，各部分以"&amp;vftab;"分隔：
    /// Bool:Kind=…&amp;vftab;Kind2=…&amp;vftab;Raid=…&amp;vftab;ReserveDec=0-5&amp;vftab;Item=…&amp;vftab;Selector=…
    /// （多选项合计时最后一部分为 GridItem=项目#选项，项目#选项）
    /// </summary>
    public static class VF_Report
    {
        public static readonly Regex KindFormat_Regex = new Regex("Kind=.*?(?=&vftab;|$)");

        public static readonly Regex RaidFormat_Regex = new Regex("Raid=.*?(?=&vftab;|$)");

        // "GridItem=" also contains "Item=": a multi-selector sum cell names no single item.
        public static readonly Regex ExamItemFormat_Regex = new Regex("(?<!Grid)Item=.*?(?=&vftab;|$)");

        // The ReserveDec value alone; codes other than 0-5 come back as they are.
        public static readonly Regex NumberPoint_Regex = new Regex("(?<=ReserveDec=).*?(?=&vftab;|$)");

        /// <summary>
        /// 报表的单元格数据行（Kind=GridFormatData）的Content，报表ID作为唯一的 ? 参数由调用方传入
        /// </summary>
        public static string QueryContent()
        {
            return "SELECT Content FROM Report_Detail WHERE ReportID = ? AND Kind = 'GridFormatData'";
        }
    }
}
