/*
 * A resizable window whose read-only rich text box fills the form, with a Close button docked
 * along the bottom. The caller writes the text into richTextBoxMessage before showing it, since
 * the form sets no content itself.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ExecutorTool
{
    /// <summary>
    /// Shows one prescription's content (opened from the open prescriptions and reservations grids).
    /// </summary>
    public class PopupDialog : Form
    {
        internal RichTextBox richTextBoxMessage;

        public PopupDialog()
        {
            richTextBoxMessage = new RichTextBox { Dock = DockStyle.Fill, ReadOnly = true };
            var closeButton = new Button { Text = "Close", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(richTextBoxMessage);
            Controls.Add(closeButton);
            AcceptButton = closeButton;
            Text = "Prescription";
            ClientSize = new Size(800, 600);
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
