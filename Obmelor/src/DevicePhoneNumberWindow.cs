using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Obmelor
{
    /// <summary>
    /// Asks the remote device's phone number (offering the numbers used before): the credentials
    /// window in its SMS form, showing only the number and the buttons
    /// </summary>
    public class DevicePhoneNumberWindow : FtpCredentialsWindow
    {
        public DevicePhoneNumberWindow()
            : base(Protocol.SMS)
        {
            var shown = new[] { "label2", "textBoxPhoneNumber", "buttonConfirm", "buttonCancel" };
            foreach (Control control in Controls[0].Controls)
            {
                control.Visible = shown.Contains(control.Name);
            }
            ClientSize = new Size(ClientSize.Width, 76);
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
