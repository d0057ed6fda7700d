/*
 * Fixed-size text dialogs. SimpleTextDialog builds a non-resizable window centred on its parent
 * with one label and a close button, and the two subclasses only supply a fixed title and text.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DocumentTools
{
    /// <summary>
    /// 只有一段文字和关闭按钮的简单对话框
    /// </summary>
    public class SimpleTextDialog : Form
    {
        public SimpleTextDialog(string Title, string Content)
        {
            Text = Title;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(420, 200);
            // DialogResult.OK makes the button close the form when it is shown with ShowDialog,
            // and as AcceptButton it also answers the Enter key.
            Button CloseButton = new Button { Text = "关闭", DialogResult = DialogResult.OK, Location = new Point(320, 160), Size = new Size(80, 28) };
            Controls.Add(new Label { Text = Content, Location = new Point(16, 16), Size = new Size(388, 130) });
            Controls.Add(CloseButton);
            AcceptButton = CloseButton;
        }
    }

    /// <summary>
    /// 公告信息
    /// </summary>
    public class PublicNoticeDialog : SimpleTextDialog
    {
        public PublicNoticeDialog() : base("公告信息", "暂无新的公告信息。\r\n\r\n软件更新和使用说明请通过“版本更新和公告信息”菜单查看。")
        {
        }
    }

    /// <summary>
    /// 捐赠
    /// </summary>
    public class DonateMeFrm : SimpleTextDialog
    {
        public DonateMeFrm() : base("捐赠", "感谢使用本软件！\r\n\r\n如果它对你的工作有帮助，欢迎把它推荐给身边需要的人。")
        {
        }
    }
}
