using System.Windows.Forms;

namespace DocumentTools
{
    /// <summary>
    /// IPv4 地址输入框：只接受数字和点，最多 15 个字符
    /// </summary>
    public class IPAddressInputTextBox : TextBox
    {
        public IPAddressInputTextBox()
        {
            MaxLength = 15;
            Text = "0.0.0.0";
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Control characters pass so Backspace and shortcuts still work; pasted text never
            // raises KeyPress and skips this check.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }
    }
}
