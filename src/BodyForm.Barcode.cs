using System;
using System.Windows.Forms;

namespace DocumentTools
{
    public partial class BodyForm
    {
        private void barcodeCopyImage_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 9");
        }

        private void GenerateBarCode_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 9");
        }

        private void SaveBarCodePreview_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 9");
        }

        private void ExportBarCodeTempLate_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 9");
        }

        private void barcodeMutilGenerate_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 9");
        }

        private void barcodeTemplateUpload_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException("issue 9");
        }
    }
}
