/*
 * Builds a centred dialog that shows a phone number and a read-only init message, closing with OK
 * or Cancel.
 */
using System.Drawing;
using System.Windows.Forms;
using Obmelor.Properties;

namespace Obmelor
{
    /// <summary>
    /// Shows the init SMS that the user sends by hand to the device's number
    /// </summary>
    public class ManualSMSWindow : Form
    {
        public ManualSMSWindow(string initMessage, string phoneNumber)
        {
            var labelNumber = new Label { Text = Resources.PhoneNumber + ": " + phoneNumber, Dock = DockStyle.Top, Height = 24 };
            // Read-only but selectable, so the message can be copied without being edited.
            var textBoxMessage = new TextBox { Text = initMessage, Multiline = true, ReadOnly = true, Dock = DockStyle.Fill };
            // Right-to-left flow puts OK, added first, at the far right with Cancel to its left.
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            var buttonOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
            var buttonCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            buttons.Controls.Add(buttonOk);
            buttons.Controls.Add(buttonCancel);
            // Fill is added first because docking lays out the last-added controls first, so the
            // bar and label claim their edges before this takes the rest.
            Controls.Add(textBoxMessage);
            Controls.Add(labelNumber);
            Controls.Add(buttons);
            // Enter and Escape press these buttons, whose DialogResult closes the dialog when it
            // is shown modally.
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            Text = Resources.FtpInitSmsWindowTitle;
            ClientSize = new Size(400, 200);
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
