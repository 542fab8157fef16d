/*
 * Starts MainWindow or the ObmelorContext application context in USB mode and checks the start-up
 * tabs, the Help and File menu items, the saved diagnostics window state, and the reopening of the
 * main window after a protocol change. Settings.Default is shared state: each test sets Protocol
 * before creating a window, and the one that switches to SMS restores USB and saves. Message boxes
 * are answered through Support.Answering, and a DeviceStandIn is kept in scope wherever a port is
 * opened.
 */
using System.Linq;
using System.Windows.Forms;
using Obmelor.Properties;
using Xunit;
using static Obmelor.Tests.Support;

namespace Obmelor.Tests
{
    public class ProgramTests
    {

        [Fact]
        public void Start_OpensMainWindowWithTheSoloKcTabs()
        {
            Settings.Default.Protocol = (int)Protocol.USB;
            using (var window = new MainWindow())
            {
                window.Show();

                // A fresh window must show this title, SOLO_KC as the default type, these tab
                // titles after the first page, and a non-empty port list.
                Assert.Equal("BRILELIN-WARE", window.Text);
                Assert.Equal(DeviceConfiguration.SOLO_KC, Find<ComboBox>(window, "comboBoxDeviceType").SelectedItem);
                Assert.Equal(new[] { Resources.Intercom, Resources.Users, Resources.Inputs, Resources.Outputs, Resources.Administration, Resources.Misc, Resources.Log },
                    Find<TabControl>(window, "tabControlMain").TabPages.Cast<TabPage>().Skip(1).Select(x => x.Text));
                Assert.NotEmpty(Find<ComboBox>(window, "comboBoxConnPort").Items);
            }
        }

        [Fact]
        public void HelpAboutShowsTheAboutBox_FileExitClosesTheLink()
        {
            using (new DeviceStandIn())
            {
                Settings.Default.Protocol = (int)Protocol.USB;
                var window = new MainWindow();
                window.Show();
                var controller = (MainController)MainController.Instance;
                // The link is opened directly through Connector so the Exit check can confirm that
                // closing the window also closes the link.
                controller.Connector.Open("COM7");

                // The about box is answered OK; its single message must carry the About caption.
                string[] about = Answering(DialogResult.OK, () => Find<ToolStripMenuItem>(window, "aboutToolStripMenuItem").PerformClick());
                Find<ToolStripMenuItem>(window, "exitToolStripMenuItem").PerformClick();

                Assert.Equal(Resources.About, about.Single().Split(':')[0]);
                Assert.False(controller.Connector.IsOpen);
                Assert.True(window.IsDisposed);
            }
        }

        [Fact]
        public void DiagnosticsWindowState_IsKeptForTheNextStart()
        {
            Settings.Default.Protocol = (int)Protocol.USB;
            var context = new ObmelorContext();
            var menu = Find<ToolStripMenuItem>(context.MainForm, "showDiagnosticsWindowToolStripMenuItem");
            bool visible = menu.Checked;
            menu.PerformClick();
            context.MainForm.Close();

            // Reload reads Settings.Default back from storage, so the flipped TerminalVisible
            // value must have been saved when the window closed; a new context must then start
            // with the menu item checked to match.
            Settings.Default.Reload();
            Assert.Equal(!visible, Settings.Default.TerminalVisible);
            context = new ObmelorContext();
            Assert.Equal(!visible, Find<ToolStripMenuItem>(context.MainForm, "showDiagnosticsWindowToolStripMenuItem").Checked);
            context.MainForm.Close();
        }

        [Fact]
        public void ConnectionProtocolChange_ReopensTheMainWindowInTheNewMode()
        {
            Settings.Default.Protocol = (int)Protocol.USB;
            Settings.Default.Save();
            var context = new ObmelorContext();
            Form first = context.MainForm;

            // Protocol is set to SMS in the settings before the menu click; the context must
            // replace its main form with a new one in remote mode.
            Settings.Default.Protocol = (int)Protocol.SMS;
            Support.Answering(DialogResult.OK, () => Find<ToolStripMenuItem>(first, "connectionProtocolToolStripMenuItem").PerformClick());

            Assert.True(first.IsDisposed);
            Assert.NotSame(first, context.MainForm);
            Assert.True(MainController.Instance.RemoteModeEnabled);
            context.MainForm.Close();
            // USB is restored and saved so later tests start from it.
            Settings.Default.Protocol = (int)Protocol.USB;
            Settings.Default.Save();
        }

        [Fact]
        public void ConnectionProtocolChange_ClosesTheOldWindowsLinkAndDiagnosticsWindow()
        {
            using (new DeviceStandIn())
            {
                Settings.Default.Protocol = (int)Protocol.USB;
                var context = new ObmelorContext();
                // WaitFor polls until the main form has its _terminalView; the count of open
                // TerminalView forms taken here must be the same after the switch.
                WaitFor(() => Find<TerminalView>(context.MainForm, "_terminalView") != null);
                int terminals = Application.OpenForms.OfType<TerminalView>().Count();
                var connector = MainController.Instance.Connector;
                connector.Open("COM7");

                Answering(DialogResult.OK, () => Find<ToolStripMenuItem>(context.MainForm, "connectionProtocolToolStripMenuItem").PerformClick());

                Assert.False(connector.IsOpen);
                WaitFor(() => Find<TerminalView>(context.MainForm, "_terminalView") != null);
                Assert.Equal(terminals, Application.OpenForms.OfType<TerminalView>().Count());
                context.MainForm.Close();
            }
        }
    }
}
