/*
 * Drives SMS-mode jobs of the main window's controller end to end against the modem.py script,
 * which DeviceStandIn starts on COM8. Each test checks the controller's model, the window's
 * controls and the JSON state file that the script writes. Every test goes through Remote, which
 * makes a fresh state file path, starts the script, switches the saved settings to SMS with the
 * test number, opens the window, connects unless told not to, runs the test body and then
 * disconnects. Run wraps each job in Answering, so modal dialogs get Yes and their texts come back
 * for assertions.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DeviceConnector;
using Obmelor.Properties;
using Xunit;
using static Obmelor.Tests.Support;

namespace Obmelor.Tests
{
    /// <summary>
    /// The SMS jobs through the main window's controller and the SMS connector, against the modem
    /// stand-in (stubs/modem.py) and the remote device behind it
    /// </summary>
    public class SmsTests
    {
        /// <summary>
        /// Remote stores this number in the settings, and the connect test expects it inside the
        /// AT+CMGS command that the terminal shows.
        /// </summary>
        private const string Number = "+38640123456";

        /// <summary>
        /// Reads a private instance field by reflection on the owner's runtime type; the as cast
        /// yields null for a field of another type, while a missing field throws because GetField
        /// returns null.
        /// </summary>
        private static T Field<T>(object owner, string name) where T : class
        {
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner) as T;
        }

        /// <summary>
        /// Takes the first control of every tab page; exactly one of them must be a T, otherwise
        /// Single throws.
        /// </summary>
        private static T Tab<T>(MainController controller) where T : Control
        {
            return controller.Model.Tabs.Select(x => x.Controls[0]).OfType<T>().Single();
        }

        private static string Value(MainController controller, string name)
        {
            return controller.Model.Configuration.Data.First(x => x.Name == name).Value;
        }

        /// <summary>
        /// Runs the operation to its end, answering Yes to its dialogs, and returns their texts
        /// </summary>
        private static string[] Run(MainController controller, Action operation)
        {
            // The wait allows 20000 ms, twice WaitFor's default. WaitFor's Application.DoEvents
            // calls let the Answering timer tick, so dialogs that open at the end of the job are
            // answered too.
            return Answering(DialogResult.Yes, () =>
            {
                operation();
                WaitFor(() => !controller.Model.OperationInProgress, 20000);
            });
        }

        /// <summary>
        /// Starts the modem stand-in (the remote device keeping its state in the file passed to the
        /// test) and the main window in SMS mode, connects unless told not to and runs the test
        /// </summary>
        private static void Remote(Action<MainController, MainWindow, string> test, bool connect = true, string option = "")
        {
            // A new file name per run keeps one test's remote state out of the next; the test body
            // gets this path so it can read what the remote stored.
            string state = Path.Combine(Path.GetTempPath(), "obmelor-remote-" + Guid.NewGuid().ToString("N") + ".json");
            // The path is quoted and the caller's option, such as --silent-remote, is appended;
            // disposing DeviceStandIn kills the script and deletes its folder.
            using (new DeviceStandIn("modem.py", "COM8", "--delay 0.05 --state \"" + state + "\" " + option))
            {
                // Set before the window is constructed, and undone in the finally block below.
                Settings.Default.Protocol = (int)Protocol.SMS;
                Settings.Default.RemotePhoneNumber = Number;
                try
                {
                    using (var window = new MainWindow())
                    {
                        window.Show();
                        var controller = (MainController)MainController.Instance;
                        // Connector timeout of 3000 ms for the remote's answers; the silent-remote
                        // test lowers it to 1000 ms.
                        controller.Connector.Timeout = 3000;
                        if (connect)
                        {
                            // Connecting must open no dialog: Run returns the texts of the dialogs
                            // it answered, and Assert.Empty requires there to be none.
                            Assert.Empty(Run(controller, () => controller.Connect("COM8", Protocol.SMS)));
                        }
                        test(controller, window, state);
                        // Runs only if the test body returns without throwing; a failed assertion
                        // goes straight to the window's Dispose and the finally block.
                        controller.Disconnect();
                    }
                }
                finally
                {
                    // Put back to USB and saved even when the test fails, so the next test does
                    // not start from SMS in the saved settings.
                    Settings.Default.Protocol = (int)Protocol.USB;
                    Settings.Default.Save();
                    File.Delete(state);
                }
            }
        }

        [Fact]
        public void Connect_SendsInfoToTheNumberShowsTheRemoteDeviceAndCountsTheMessages()
        {
            Remote((controller, window, state) =>
            {
                var terminal = Find<TerminalView>(window, "_terminalView");
                // Joins the text of the terminal's child controls and of their own children into
                // one string, which is searched for the counters and the logged command.
                Func<string> texts = () => string.Join("\n", terminal.Controls.Cast<Control>()
                    .SelectMany(x => new[] { x.Text }.Concat(x.Controls.Cast<Control>().Select(y => y.Text))));
                // Waits for one received message, the remote's answer, before the model is
                // checked.
                WaitFor(() => texts().Contains("Received: 1"));

                Assert.True(controller.Model.Connected);
                Assert.Equal("SOLO KC", controller.Model.NameRemote);
                Assert.Equal("356938035643809", controller.Model.DeviceImeiRemote);
                Assert.Contains("AT+CMGS=\"" + Number + "\"", texts());
                Assert.Contains("Sent: 1", texts());
                // In SMS mode the GSM reboot item is enabled, while the configuration read button
                // is not.
                Assert.True(Find<ToolStripMenuItem>(window, "rebootGSMToolStripMenuItem").Enabled);
                Assert.False(Find<Button>(window, "buttonConfigurationRead").Enabled);
            });
        }

        [Fact]
        public void ReadUsers_Slots1To20_TakesTheRemoteValues()
        {
            Remote((controller, window, state) =>
            {
                // The request ";PCLP=1,20;" covers slots 1 to 20; slots 1 and 3 must then hold the
                // remote's numbers, with no dialog on the way.
                Assert.Empty(Run(controller, () => controller.ReadConfiguration(new SmsReadOperation("", ";PCLP=1,20;", "CLP20"))));

                Assert.Equal("+38641555666", Value(controller, "CLP1"));
                Assert.Equal("+38631999000", Value(controller, "CLP3"));
            });
        }

        [Fact]
        public void SendAdministration_TheRemoteStoresTheChangedNumberAndGetsNothingElse()
        {
            Remote((controller, window, state) =>
            {
                var sent = new System.Collections.Generic.List<string>();
                // Every string the connector sends is collected so that the test can check
                // afterwards that no entry from other tabs went out.
                controller.Connector.DataSent += (s, e) => sent.Add(e.Data);
                controller.Model.Configuration.Data.First(x => x.Name == "TN1").Value = "+38640999888";
                // The names come from the administration tab's private _mv model view, so the send
                // is limited to that tab's entries, TN1 among them.
                var names = Field<SYLATO.ConfigurationModelView>(Tab<SOLO.AdministrationView>(controller), "_mv").GetConfigParameterNames();

                Run(controller, () => controller.SendConfiguration(names, false));

                Assert.Contains("\"TN1\": \"+38640999888\"", File.ReadAllText(state));
                // Neither MIC from the intercom tab nor CLP1 from the users tab may appear in any
                // sent message.
                Assert.DoesNotContain(sent, x => x.Contains("MIC=") || x.Contains("CLP1="));
            });
        }

        [Fact]
        public void IntercomTabRemoteReadAndSend_TakesTheRemoteLevelsAndStoresTheEditedOne()
        {
            Remote((controller, window, state) =>
            {
                var intercom = Tab<SOLO.IntercomView>(controller);
                // Calls Button's protected OnClick by reflection on the named private button of
                // the intercom tab, so the button's click handlers run.
                Action<string> click = name => typeof(Button).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(Field<Button>(intercom, name), new object[] { EventArgs.Empty });
                // MIC is set to 30 first, so the remote read can be seen replacing it with the
                // remote's 15.
                controller.Model.Configuration.Data.First(x => x.Name == "MIC").Value = "30";
                Run(controller, () => click("buttonRemoteRead"));
                Assert.Equal("15", Value(controller, "MIC"));

                // Only SPK is edited; the state file must then hold SPK 12 along with the MIC 15
                // that it already had.
                controller.Model.Configuration.Data.First(x => x.Name == "SPK").Value = "12";
                Run(controller, () => click("buttonRemoteSend"));

                string stored = File.ReadAllText(state);
                Assert.Contains("\"SPK\": \"12\"", stored);
                Assert.Contains("\"MIC\": \"15\"", stored);
            });
        }

        [Fact]
        public void ReadRemoteLog_ShowsTheCountThenTheEventsFromSeveralMessages()
        {
            Remote((controller, window, state) =>
            {
                var log = Tab<SYLATO.LogView>(controller);
                // The log tab's private presenter is handed to the controller's remote log jobs,
                // whose results show in that tab's label and text box.
                var presenter = Field<SYLATO.LogPresenter>(log, "_presenter");

                Run(controller, () => controller.ReadLogInfoRemote(presenter));
                Assert.Equal("7", Field<Label>(log, "labelRemoteCount").Text);
                Run(controller, () => controller.ReadLogEventsRemote(presenter, new SmsReadOperation("", "PLOG=1,7;", "EVN")));

                string text = Field<TextBox>(log, "textBoxLog").Text;
                Assert.Contains(",POWER ON;", text);
                Assert.Contains(";EVN7,", text);
                // More messages received than sent means the seven events came back over several
                // messages.
                Assert.True(controller.Connector.ReceivedMessages > controller.Connector.SentMessages);
            });
        }

        [Fact]
        public void Reboot_ReachesTheRemoteDevice()
        {
            Remote((controller, window, state) =>
            {
                // The RebootSystem method group serves as Run's Action; the reboot must open no
                // dialog.
                Assert.Empty(Run(controller, controller.RebootSystem));

                Assert.Contains("\"REBOOT\"", File.ReadAllText(state));
            });
        }

        [Fact]
        public void SilentRemote_ConnectEndsInTheTimeoutMessageWithTheWindowUsable()
        {
            Remote((controller, window, state) =>
            {
                // connect is false below, so Remote skips its own connect; this connect runs with
                // a 1000 ms timeout against a script started with --silent-remote.
                controller.Connector.Timeout = 1000;
                string error = null;
                // Swaps MainWindow's private _errorMessage delegate for one that captures the text
                // instead of showing it.
                typeof(MainWindow).GetField("_errorMessage", BindingFlags.NonPublic | BindingFlags.Instance)
                    .SetValue(window, new Action<IWin32Window, string>((owner, text) => error = text));

                Run(controller, () => controller.Connect("COM8", Protocol.SMS));

                Assert.Equal(Resources.NoResponseFromRemoteDevice, error);
                Assert.False(controller.Model.Connected);
                Assert.False(controller.Connector.IsOpen);
                // After the failed connect the port is closed, and both the connect button and the
                // window are enabled again.
                Assert.True(Find<Button>(window, "buttonDeviceConnect").Enabled);
                Assert.True(window.Enabled);
            }, false, "--silent-remote");
        }
    }
}
