using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace DocumentTools
{
    internal partial class Util
    {
        /// <summary>
        /// Changes the item name (ChangeType "Item"), data format ("Kind") or identity ("Raid") of the item selected in
        /// ExamReportItems ("所有项目" = every item) of the report selected on the 考评报表修改 tab to ChangeText. Nothing is
        /// written unless the field is ticked (ChangeData) and the user answered Yes. The old format and identity are
        /// the values shown in ExamReportDataFormat and ExamReportRaids; an empty identity text removes the identity.
        /// </summary>
        public static void ChangeExamItemSingleData(bool ChangeData, string ChangeText, string ChangeType, DialogResult ConfirmResult)
        {
            if (ChangeData && ConfirmResult == DialogResult.Yes)
            {
                BodyForm TempForm = BodyForm.MainForm;
                try
                {
                    string DataBaseFile = TempForm.ExamFileText.Text;
                    // "所有项目" yields the same statement once per cell of a format: each is run only once, since
                    // running it again would replace inside the text just written.
                    var TempSqlList = ChangeExamReportContent(DataBaseFile, TempForm.GET_VFSOFT_ID("report"), TempForm.ExamReportItems.SelectedItem.ToString(), ChangeType == "Item", ChangeType == "Kind", ChangeType == "Raid", ChangeText, ChangeText, ChangeText, TempForm.ExamReportDataFormat.Text, TempForm.ExamReportRaids.Text).Distinct().ToList();
                    TempForm.ExamReportChangeProgress.Value = 0;
                    TempForm.ExamReportChangeProgress.Maximum = TempSqlList.Count;
                    TempForm.ExamReportChangeProgress.Step = 1;
                    foreach (string TempSql in TempSqlList)
                    {
                        ExecuteAccessSql(DataBaseFile, TempSql).Item2.Close();
                        TempForm.ExamReportChangeProgress.PerformStep();
                    }
                }
                catch (Exception ex)
                {
                    TempForm.BeginInvoke(new Action(() =>
                    {
                        MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }));
                }
            }
        }

        /// <summary>
        /// Writes the items and selectors of ExamInfoJson (shape: see InsertExamItemAndSelector) into the exam named
        /// ExamName, off the UI thread, with the layout type chosen in InserExamBaseInfo_FlowClassCombox. A new name
        /// creates the exam; an existing one gets the items appended. Afterwards the table list is reloaded.
        /// </summary>
        public static async Task InsertExamModel(string DataBaseFile, string ExamName, string ExamInfoJson)
        {
            BodyForm TempForm = BodyForm.MainForm;
            try
            {
                JObject ExamJson = JObject.Parse(ExamInfoJson);
                string TableFlowClass = TempForm.InserExamBaseInfo_FlowClassCombox.Text;
                // One step per selector of an item; InsertExamItemAndSelector empties the bar after each item.
                TempForm.InsertExam_ProcessProgressBarTip.Value = 0;
                TempForm.InsertExam_ProcessProgressBarTip.Maximum = ExamJson.Properties().Select(x => (x.Value["Selectors"] as JObject).Count).DefaultIfEmpty(0).Max();
                TempForm.InsertExam_ProcessProgressBarTip.Step = 1;
                await Task.Run(() =>
                {
                    InsertExamItemAndSelector(DataBaseFile, ExamName, TableFlowClass, ExamJson, TempForm.InsertExam_ProcessTextTip, TempForm.InsertExam_ProcessProgressBarTip);
                });
                TempForm.RefreshExamBaseInfoTableView();
                MessageBox.Show("执行完毕", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
