/*
 * Builds a fixed-size dialog in code with two labelled text boxes and OK and Cancel buttons. The
 * password box masks its text with the system password character. The text boxes are internal
 * fields, so the calling form can read niss.Text and password.Text after ShowDialog returns OK.
 * Nothing here checks either value.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ExecutorTool
{
    /// <summary>
    /// Asks the INSS and password for a fallback session.
    /// </summary>
    public class PasswordPrompt : Form
    {
        internal TextBox niss;
        internal TextBox password;

        public PasswordPrompt()
        {
            niss = new TextBox { Location = new Point(100, 12), Width = 200 };
            password = new TextBox { Location = new Point(100, 44), Width = 200, UseSystemPasswordChar = true };
            var ok = new Button { Text = "OK", Location = new Point(144, 80), DialogResult = DialogResult.OK };
            var cancel = new Button { Text = "Cancel", Location = new Point(225, 80), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { new Label { Text = "INSS", Location = new Point(12, 15), AutoSize = true }, niss,
                new Label { Text = "Password", Location = new Point(12, 47), AutoSize = true }, password, ok, cancel });
            // Enter presses OK and Escape presses Cancel. Because each button carries a
            // DialogResult, a modal dialog closes with that result.
            AcceptButton = ok;
            CancelButton = cancel;
            Text = "Fallback session";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new Size(315, 115);
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
