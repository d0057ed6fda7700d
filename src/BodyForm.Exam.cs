using System;
using System.Windows.Forms;

namespace DocumentTools
{
    public partial class BodyForm
    {
        private void pictureBox5_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 13");
        }

        private void pictureBox5_MouseLeave(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 13");
        }

        private void pictureBox5_MouseHover(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 13");
        }

        private void InsertExam_RemoveAllControl_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 13");
        }

        private void InsertExam_ExamItemName_PasteItemName_MouseClick(object sender, MouseEventArgs e)
        {
            throw new NotSupportedException("issue 13");
        }

        private void ExamReportList_Sort_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 13");
        }

        private void ExamReportList_NoSort_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 13");
        }

        private void GetAllExamName_ExamBox_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 13");
        }

        private void InsertExam_BatchSelector_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 13");
        }

        private void InsertExam_CustomBatchSelectors_DropDownOpened(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 13");
        }

        private void InsertExam_BatchSelectors_C1_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 13");
        }

        private void InsertExam_BatchSelectors_C6_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 13");
        }

        private void InsertExam_BatchSelectors_C8_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 13");
        }

        private void InsertExam_BatchSelectors_C2_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 13");
        }

        private void InsertExam_BatchSelectors_C3_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 13");
        }

        private void InsertExam_BatchSelectors_C4_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 13");
        }

        private void InsertExam_BatchSelectors_C5_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 13");
        }

        private void InsertExam_BatchSelectors_C7_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 13");
        }

        private void InsertExam_BatchSelectors_C9_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 13");
        }

        private void InsertExam_BatchSelectors_C10_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 13");
        }

        private void InsertExam_BatchSelectors_C11_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 13");
        }

        private void InsertExam_BatchRemoveItem_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 13");
        }

        private void InsertExam_BatchRemoveSelector_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 13");
        }

        private void InsertExam_BatchSelectorSetCalcAvg_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 13");
        }

        private void InsertExam_BatchSelectorSetNoCalcAvg_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 13");
        }

        private void Insert_ExamItem_PasteButton_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 13");
        }

        private void Insert_ExamSelector_PasteButton_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 13");
        }

        private void ExamBacthSelectors_Custom1_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 13");
        }

        private void ExamBacthSelectors_Custom2_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 13");
        }

        private void ExamBacthSelectors_Custom3_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 13");
        }

        private void ExamBacthSelectors_Custom4_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 13");
        }

        private void ExamBacthSelectors_Custom5_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 13");
        }

        private void ExamBacthSelectors_Custom6_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 13");
        }

        private void ExamBacthSelectors_Custom7_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 13");
        }

        private void ExamBacthSelectors_Custom8_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 13");
        }

        private void ExamBacthSelectors_Custom9_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 13");
        }

        private void ExamBacthSelectors_Custom10_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 13");
        }

        private void ExamBacthSelectors_Custom11_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 13");
        }

        private void StartInsert_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 13");
        }

        private void SelectVotePic_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 13");
        }

        private void SelectMss3_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 13");
        }

        private void ChangeExamTableNo_Start_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 13");
        }
    }
}
