/*
 * Runs the window lifetime: on the first run it makes sure a protocol is stored, then shows the
 * main window. When that window reports a protocol change, it is closed and a new one is built
 * instead of ending the application. The _reopen flag carries that choice from the event handler
 * to OnMainFormClosed.
 */
using System;
using System.Windows.Forms;
using ApplicationUpdater.UI.MessageBoxEx;
using Obmelor.Properties;

namespace Obmelor
{
    /// <summary>
    /// Application context: asks for the protocol on the first launch, opens the main window and
    /// opens it again when the connection protocol changes.
    /// </summary>
    public class ObmelorContext : ApplicationContext
    {
        private bool _reopen;

        public ObmelorContext()
        {
            if (Settings.Default.Protocol < 0)
            {
                new FirstLaunchWindow(false).ShowDialog();
                // Still negative means the dialog closed without a choice, so USB is stored and
                // the question is not asked at the next start.
                if (Settings.Default.Protocol < 0)
                {
                    Settings.Default.Protocol = (int)Protocol.USB;
                    Settings.Default.Save();
                }
            }
            ShowMainWindow();
        }

        public static void SaveTerminalWindowSettings(bool visible)
        {
            Settings.Default.TerminalVisible = visible;
            Settings.Default.Save();
        }

        private void ShowMainWindow()
        {
            var mainWindow = new MainWindow();
            mainWindow.CheckLogVisible(Settings.Default.TerminalVisible);
            mainWindow.ApplicationUpdateRequest += (s, e) =>
                new UpdateChecker(mainWindow).Check(Settings.Default.UpdateLocation, typeof(Program).Assembly.GetName().Version);
            mainWindow.ConnectionProtocolChanged += () =>
            {
                _reopen = true;
                mainWindow.Close();
            };
            // Setting MainForm makes ApplicationContext call OnMainFormClosed when this window
            // closes.
            MainForm = mainWindow;
            mainWindow.Show();
        }

        protected override void OnMainFormClosed(object sender, EventArgs e)
        {
            if (_reopen)
            {
                // Cleared first, so a later plain close ends the application.
                _reopen = false;
                ShowMainWindow();
            }
            else
            {
                base.OnMainFormClosed(sender, e);
            }
        }
    }
}
