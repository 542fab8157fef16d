/*
 * Exercises the settings windows and the Settings and Help menus: the language choice, the phone
 * number history kept through PhoneLister, the provider kept by FtpCredentialsWindow, the server
 * address and port, and the update check against a version file in a temporary folder. Private
 * controls are reached with a reflective Field helper that climbs base types, and buttons are
 * pressed with PerformClick. The tests write to Settings.Default, and several set values back and
 * save at the end, because saved settings outlast a single test.
 */
using System;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ApplicationUpdater.UI.MessageBoxEx;
using Obmelor.Properties;
using Obmelor.Utilities;
using Xunit;
using static Obmelor.Tests.Support;

namespace Obmelor.Tests
{
    /// <summary>
    /// The settings and help menus
    /// </summary>
    public class SettingsTests
    {
        /// <summary>
        /// GetField does not return private fields declared on a base class, so the loop climbs
        /// from the runtime type until some type declares the field; as T then yields null when the
        /// value is of another type.
        /// </summary>
        private static T Field<T>(object owner, string name) where T : class
        {
            Type type = owner.GetType();
            while (type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance) == null)
            {
                type = type.BaseType;
            }
            return type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner) as T;
        }

        private static void Click(object owner, string button)
        {
            Field<Button>(owner, button).PerformClick();
        }

        [Fact]
        public void ChosenLanguage_IsKept()
        {
            using (var window = new SettingsWindow())
            {
                window.Show();
                // German is chosen through the combo box and the accept button; after Reload, the
                // stored language must be the code de.
                Field<ComboBox>(window, "comboBoxLanguage").SelectedItem = Resources.German;
                window.AcceptButton.PerformClick();
            }
            Settings.Default.Reload();

            Assert.Equal("de", Settings.Default.Language);
            // English is restored and saved for later tests.
            Settings.Default.Language = "en";
            Settings.Default.Save();
        }

        [Fact]
        public void PhoneNumber_IsOfferedNextTimeUntilTheHistoryIsCleared()
        {
            // A new file name for each run means the history starts empty, so the only number that
            // can be offered is the one confirmed here.
            PhoneLister.FileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            using (var dialog = new DevicePhoneNumberWindow())
            {
                dialog.Show();
                Field<TextBox>(dialog, "textBoxPhoneNumber").Text = "+38640555666";
                Click(dialog, "buttonConfirm");
            }
            Settings.Default.Protocol = (int)Protocol.USB;
            using (var next = new DevicePhoneNumberWindow())
            using (var window = new MainWindow())
            {
                window.Show();
                // The second dialog's autocomplete list must hold the confirmed number.
                Assert.Contains("+38640555666", Field<TextBox>(next, "textBoxPhoneNumber").AutoCompleteCustomSource.Cast<string>());
                var settingsMenu = Find<ToolStripMenuItem>(window, "settingsToolStripMenuItem");
                var clear = Find<ToolStripMenuItem>(window, "clearPhoneListHistoryToolStripMenuItem");
                // Opening the Settings menu shows the clear item enabled; after it is clicked,
                // opening the menu again must show it disabled.
                settingsMenu.PerformClick();
                Assert.True(clear.Enabled);
                clear.PerformClick();
                settingsMenu.PerformClick();
                Assert.False(clear.Enabled);
            }
        }

        [Fact]
        public void ConfirmInSmsMode_KeepsTheSavedProvider()
        {
            PhoneLister.FileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            // Apn and IspSelected are stored before the SMS dialog is confirmed; the next FTP
            // dialog must still show the saved APN.
            Settings.Default.Apn = "apn.example";
            Settings.Default.IspSelected = 3;
            using (var dialog = new FtpCredentialsWindow(Protocol.SMS))
            {
                dialog.Show();
                Field<TextBox>(dialog, "textBoxPhoneNumber").Text = "+38640555666";
                Click(dialog, "buttonConfirm");
            }
            using (var next = new FtpCredentialsWindow(Protocol.FTP))
            {
                next.Show();
                Assert.Equal("apn.example", Field<TextBox>(next, "textBoxApn").Text);
            }
        }

        [Fact]
        public void ServerSettings_AreKeptAndABadPortIsRefused()
        {
            Settings.Default.Protocol = (int)Protocol.USB;
            using (var window = new MainWindow())
            {
                var dialog = new ServerSettingsWindow(window);
                dialog.Show();
                Field<TextBox>(dialog, "textBoxAddress").Text = "ftp.example.org";
                // 70000 is above 65535, the largest TCP port, so accepting must show one message
                // and leave the address unsaved.
                Field<TextBox>(dialog, "textBoxPort").Text = "70000";
                string[] refused = Answering(DialogResult.OK, () => dialog.AcceptButton.PerformClick());
                Assert.Single(refused);
                Assert.NotEqual("ftp.example.org", Settings.Default.ServerAddress);

                // 2121 is accepted; Reload confirms that both address and port were saved, and
                // both are then reset to localhost and 21 and saved.
                Field<TextBox>(dialog, "textBoxPort").Text = "2121";
                Answering(DialogResult.OK, () => dialog.AcceptButton.PerformClick());
                Settings.Default.Reload();
                Assert.Equal("ftp.example.org", Settings.Default.ServerAddress);
                Assert.Equal(2121, Settings.Default.ServerPort);
                Settings.Default.ServerAddress = "localhost";
                Settings.Default.ServerPort = 21;
                Settings.Default.Save();
            }
        }

        [Fact]
        public void CheckForUpdates_ComparesVersionsAndEnablesTheWindowAgain()
        {
            // The update location is a new, empty temporary folder, so the first check finds no
            // version file.
            string location = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(location);
            Settings.Default.Protocol = (int)Protocol.USB;
            Settings.Default.UpdateLocation = location;
            var context = new ObmelorContext();
            var window = (MainWindow)context.MainForm;
            // Each check answers No to its prompts and returns the messages; the caption before
            // the first colon tells the three outcomes apart.
            Func<string[]> check = () => Answering(DialogResult.No, () => Find<ToolStripMenuItem>(window, "checkForUpdatesToolStripMenuItem").PerformClick());

            string[] missing = check();
            // Writing the running assembly's own version makes the second check find the same
            // version; 99.0 is then higher and must report an update.
            File.WriteAllText(Path.Combine(location, UpdateChecker.VersionFile), typeof(Program).Assembly.GetName().Version.ToString());
            string[] same = check();
            File.WriteAllText(Path.Combine(location, UpdateChecker.VersionFile), "99.0");
            string[] newer = check();

            Assert.Equal(Resources.Warning, missing[0].Split(':')[0]);
            Assert.Equal(Resources.SearchingForUpdatesCaption, same[0].Split(':')[0]);
            Assert.Equal(Resources.UpdateAvailableCaption, newer[0].Split(':')[0]);
            // After the three checks the main window must be enabled again.
            Assert.True(window.Enabled);
            window.Close();
            Directory.Delete(location, true);
        }
    }
}
