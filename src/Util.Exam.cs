using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DocumentTools
{
    internal partial class Util
    {
        public static void ChangeExamItemSingleData(bool ChangeData, string ChangeText, string ChangeType, DialogResult ConfirmResult)
        {
            throw new NotSupportedException("issue 13");
        }

        public static Task InsertExamModel(string DataBaseFile, string ExamName, string ExamInfoJson)
        {
            throw new NotSupportedException("issue 13");
        }
    }
}
