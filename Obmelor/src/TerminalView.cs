/*
 * Shows device traffic in a read-only monospaced text box, with a bottom strip of sent and
 * received counts that stays hidden until EnableCounters(true). The counter setters reach the UI
 * thread through a blocking Invoke, while AppendText posts with BeginInvoke and returns at once.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Obmelor
{
    /// <summary>
    /// Diagnostics window: the text sent to and received from the device, with the SMS counters
    /// </summary>
    public class TerminalView : Form
    {
        private TextBox textBoxTerminal;
        private Label labelSent;
        private Label labelReceived;
        private FlowLayoutPanel panelCounters;

        public TerminalView()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            textBoxTerminal = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 8.25f) };
            labelSent = new Label { AutoSize = true };
            labelReceived = new Label { AutoSize = true };
            panelCounters = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 24, Visible = false };
            panelCounters.Controls.Add(labelSent);
            panelCounters.Controls.Add(labelReceived);
            Controls.Add(textBoxTerminal);
            Controls.Add(panelCounters);
            ClientSize = new Size(420, 560);
            ShowInTaskbar = false;
            Text = "Diagnostics";
        }

        public void EnableCounters(bool enabled)
        {
            panelCounters.Visible = enabled;
        }

        public void SetMessagesSentText(int? count)
        {
            // A null count prints nothing after the colon, e.g. "Sent: ".
            Invoke(new MethodInvoker(() => labelSent.Text = string.Format("{0}: {1}", "Sent", count)));
        }

        public void SetMessagesReceivedText(int? count)
        {
            Invoke(new MethodInvoker(() => labelReceived.Text = string.Format("{0}: {1}", "Received", count)));
        }

        /// <summary>
        /// Appends text from any thread; sent text is marked with "&gt;&gt;", received with "&lt;&lt;"
        /// </summary>
        public void AppendText(string text, bool sent)
        {
            if (IsDisposed)
            {
                return;
            }
            // The two replaces turn both "\r\n" and a lone "\n" into "\r\n" without doubling them,
            // so "a\r\nb\nc" becomes "a\r\nb\r\nc".
            BeginInvoke(new MethodInvoker(() => textBoxTerminal.AppendText((sent ? ">> " : "<< ") + text.Replace("\r\n", "\n").Replace("\n", "\r\n") + "\r\n")));
        }
    }
}
