/*
 * Runs the USB jobs through the main window's controller against the device.py script on COM7,
 * which DeviceStandIn starts. The jobs covered are connect, read, send and read back, reconnect, a
 * send of changed entries only, SMS counter reset and SD clear, cancel, failed connects and the
 * LCD type read. Connected turns on USB mode with send-all, shows a window and connects, returning
 * once the model reports Connected and a configuration answer; the caller disposes the window. Run
 * answers Yes to each dialog while it waits for the operation flag to drop.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Obmelor.Properties;
using Xunit;
using static Obmelor.Tests.Support;

namespace Obmelor.Tests
{
    /// <summary>
    /// The USB jobs through the main window and its controller, against the device stand-in
    /// </summary>
    public class UsbTests
    {
        /// <summary>
        /// First throws if no configuration entry has the name.
        /// </summary>
        private static string Value(IDeviceModel model, string name)
        {
            return model.Configuration.Data.First(x => x.Name == name).Value;
        }

        private static void Run(MainController controller, Action operation)
        {
            Answering(DialogResult.Yes, () =>
            {
                operation();
                WaitFor(() => !controller.Model.OperationInProgress);
            });
        }

        private static MainWindow Connected(out MainController controller)
        {
            Settings.Default.Protocol = (int)Protocol.USB;
            // Send-all is on, so sends in these tests carry every entry; SendChangedOnly turns it
            // off for its own send.
            Settings.Default.UserClipsSendAll = true;
            var window = new MainWindow();
            window.Show();
            controller = (MainController)MainController.Instance;
            var model = controller.Model;
            // An out parameter can't be captured in a lambda, so the controller is copied to c,
            // and the model is taken out before Run.
            MainController c = controller;
            Run(controller, () =>
            {
                c.Connect("COM7", Protocol.USB);
                // Connected alone is not enough: the wait also needs ConfigResponse, set by the
                // configuration read that follows the connect.
                WaitFor(() => model.Connected && model.ConfigResponse != null);
            });
            return window;
        }

        [Fact]
        public void ConnectReadSendAndReadBack()
        {
            using (new DeviceStandIn())
            {
                MainController controller;
                using (Connected(out controller))
                {
                    var model = controller.Model;
                    Assert.Equal("SOLO KC", model.Name);
                    Assert.Equal("356938035643809", model.DeviceImei);
                    Assert.Equal("+38641555666", Value(model, "CLP1"));
                    Assert.Equal("15", Value(model, "MIC"));
                    // Right after connecting, the model reports the FromDevice resource as the
                    // configuration's source.
                    Assert.Equal(Resources.FromDevice, model.ConfigurationSource);

                    model.Configuration.Data.First(x => x.Name == "MIC").Value = "22";
                    model.Configuration.Data.First(x => x.Name == "CLP4").Value = "+38640999888";
                    Run(controller, controller.SendConfiguration);
                    // MIC is set to 1 before reading back, so the 22 checked below has to come
                    // from the device.
                    model.Configuration.Data.First(x => x.Name == "MIC").Value = "1";
                    Run(controller, () => controller.ReadConfiguration(false));

                    Assert.Equal("22", Value(model, "MIC"));
                    Assert.Equal("+38640999888", Value(model, "CLP4"));
                    controller.Disconnect();
                    Assert.False(model.Connected);
                }
            }
        }

        [Fact]
        public void Reconnect_ReadsTheDeviceAgainInsteadOfApplyingTheLastConnectionsAnswer()
        {
            using (new DeviceStandIn())
            {
                MainController controller;
                using (Connected(out controller))
                {
                    var model = controller.Model;
                    model.Configuration.Data.First(x => x.Name == "MIC").Value = "22";
                    Run(controller, controller.SendConfiguration);
                    controller.Disconnect();

                    // The new connection reads the device again; the MIC of 22 sent before the
                    // disconnect must show up in the model.
                    Run(controller, () =>
                    {
                        controller.Connect("COM7", Protocol.USB);
                        WaitFor(() => model.Connected && model.ConfigResponse != null);
                    });

                    Assert.Equal("22", Value(model, "MIC"));
                    controller.Disconnect();
                }
            }
        }

        [Fact]
        public void SendChangedOnly_SendsOnlyTheEntriesChangedSinceTheRead()
        {
            using (var device = new DeviceStandIn())
            {
                MainController controller;
                using (Connected(out controller))
                {
                    // With send-all off after the connect's read, only SPK is changed, so exactly
                    // one message, "SPK=7;", must go out.
                    Settings.Default.UserClipsSendAll = false;
                    var model = controller.Model;
                    var sent = new System.Collections.Generic.List<string>();
                    controller.Connector.DataSent += (s, e) => sent.Add(e.Data);
                    model.Configuration.Data.First(x => x.Name == "SPK").Value = "7";

                    Run(controller, controller.SendConfiguration);

                    Assert.Equal(new[] { "SPK=7;" }, sent);
                    Settings.Default.UserClipsSendAll = true;
                }
            }
        }

        [Fact]
        public void SmsCounterResetAndFactoryDefaults_ReachTheDevice()
        {
            string state = System.IO.Path.GetTempFileName();
            // The created temp file is deleted at once, so the script starts with no state file at
            // this path, and the file read below is one that the script wrote.
            System.IO.File.Delete(state);
            using (new DeviceStandIn("--state " + state))
            {
                MainController controller;
                using (Connected(out controller))
                {
                    Run(controller, controller.ResetSMSCounter);
                    // The reset must show in the state file as SMSC set to "0".
                    Assert.Contains("\"SMSC\": \"0\"", System.IO.File.ReadAllText(state));

                    Run(controller, controller.ClearDeviceSD);
                    // After ClearDeviceSD, a fresh read must bring CLP1 back empty.
                    Run(controller, () => controller.ReadConfiguration(false));

                    Assert.Equal("", Value(controller.Model, "CLP1"));
                }
            }
        }

        [Fact]
        public void Cancel_StopsARead()
        {
            using (new DeviceStandIn("--silent"))
            {
                Settings.Default.Protocol = (int)Protocol.USB;
                using (var window = new MainWindow())
                {
                    window.Show();
                    var controller = (MainController)MainController.Instance;
                    // The port is opened directly, without Connect, so ReadConfiguration starts at
                    // once on an open connector.
                    controller.Connector.Open("COM7");
                    var watch = System.Diagnostics.Stopwatch.StartNew();

                    Run(controller, () =>
                    {
                        controller.ReadConfiguration(false);
                        // Cancel follows the read immediately. The elapsed time must stay below
                        // the connector's timeout, so the read was ended by the cancel and not by
                        // a timeout, and it left no configuration answer.
                        controller.DeviceOperationCancel();
                    });

                    Assert.True(watch.ElapsedMilliseconds < controller.Connector.Timeout);
                    Assert.Null(controller.Model.ConfigResponse);
                    controller.Connector.Close();
                }
            }
        }

        [Fact]
        public void ConnectFailures_LeaveTheWindowUsable()
        {
            using (new DeviceStandIn("--silent"))
            {
                Settings.Default.Protocol = (int)Protocol.USB;
                using (var window = new MainWindow())
                {
                    window.Show();
                    var controller = (MainController)MainController.Instance;

                    // A port name that the script never linked must fail with exactly one dialog,
                    // answered OK.
                    string[] noPort = Answering(DialogResult.OK, () => controller.Connect("COM99", Protocol.USB));
                    string[] noAnswer = Answering(DialogResult.OK, () =>
                    {
                        // The --silent device lets the connect run until it ends with one dialog;
                        // the window must be usable afterwards.
                        controller.Connect("COM7", Protocol.USB);
                        WaitFor(() => !controller.Model.OperationInProgress);
                    });

                    Assert.Single(noPort);
                    Assert.Single(noAnswer);
                    Assert.False(controller.Model.Connected);
                    Assert.False(controller.Connector.IsOpen);
                    Assert.True(Find<Button>(window, "buttonDeviceConnect").Enabled);
                    Assert.True(window.Enabled);
                }
            }
        }

        [Fact]
        public void LcdKeypadType_ReadPromptAlsoReadsTheLcdRegisters()
        {
            using (new DeviceStandIn("--name BRILELIN-LCD"))
            {
                Settings.Default.Protocol = (int)Protocol.USB;
                using (var window = new MainWindow())
                {
                    window.Show();
                    var controller = (MainController)MainController.Instance;
                    // The LCD keypad type is chosen in the window's device type combo before
                    // connecting, so the connect's read covers the LCD entry.
                    Find<ComboBox>(window, "comboBoxDeviceType").SelectedItem = DeviceConfiguration.BRILELIN_LCD;
                    Run(controller, () =>
                    {
                        controller.Connect("COM7", Protocol.USB);
                        WaitFor(() => controller.Model.Connected && controller.Model.ConfigResponse != null);
                    });

                    // The display firmware comes only in the answer to NAME=RD;
                    Assert.Equal("2.1", controller.Model.Configuration.Data.OfType<LcdInfoData>().Single().FwRevision);
                }
            }
        }
    }
}
