using System;
using System.Text.RegularExpressions;

namespace DocumentTools
{
    /// <summary>
    /// 考评报表单元格内容（Report_Detail.Content）的查询和解析规则，各部分以"&amp;vftab;"分隔
    /// </summary>
    public static class VF_Report
    {
        public static readonly Regex KindFormat_Regex = new Regex("Kind=.*?(?=&vftab;|$)");

        public static readonly Regex RaidFormat_Regex = new Regex("Raid=.*?(?=&vftab;|$)");

        public static readonly Regex ExamItemFormat_Regex = new Regex("(?<!Grid)Item=.*?(?=&vftab;|$)");

        public static readonly Regex NumberPoint_Regex = new Regex("(?<=ReserveDec=)[0-5]");

        public static string QueryContent(string ReportId)
        {
            throw new NotSupportedException("issue 13");
        }
    }
}
