/*
 * Runs FTP mode end to end against two python3 processes: a pyftpdlib server on a free loopback
 * port with a fresh folder, and ftpdevice.py. The program produces an FTP SMS, which ftpdevice.py
 * receives along with a state file that the test reads. WithServer sets up the server and the FTP
 * settings, opens the main window and hands the test its window, controller and folder. Afterwards
 * it stops the server, restores USB and the clip setting, saves the settings and deletes the
 * folder. Run answers dialogs with Yes and waits until no operation is in progress, so each step
 * ends before the next starts.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DeviceConnector;
using Obmelor.Properties;
using Xunit;
using static Obmelor.Tests.Support;

namespace Obmelor.Tests
{
    /// <summary>
    /// FTP mode through the main window and its controller, against a local FTP server
    /// (pyftpdlib) and the device's FTP stand-in (stubs/ftpdevice.py)
    /// </summary>
    public class FtpTests
    {
        /// <summary>
        /// Credentials given to the server and expected back in the SMS.
        /// </summary>
        private const string User = "dev", Password = "secret";

        private static Process Start(string arguments)
        {
            // Standard error is redirected and drained asynchronously, so the process cannot block
            // on a full pipe.
            var process = Process.Start(new ProcessStartInfo("python3", arguments) { UseShellExecute = false, RedirectStandardError = true });
            process.BeginErrorReadLine();
            return process;
        }

        private static void Stop(Process process)
        {
            // Kills only a process that is still running, then waits at most 2000 ms for it to
            // end.
            if (!process.HasExited)
            {
                process.Kill();
            }
            process.WaitForExit(2000);
        }

        private static ConfigurationData Mic(IDeviceModel model)
        {
            return model.Configuration.Data.First(x => x.Name == "MIC");
        }

        /// <summary>
        /// Starts the server on a free port in a folder of its own, sets the settings for it and
        /// opens the main window in FTP mode
        /// </summary>
        private static void WithServer(Action<MainWindow, MainController, string> test)
        {
            string folder = Path.Combine(Path.GetTempPath(), "obmelor-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // Binding to port 0 lets the system choose a free port; the listener is stopped at
            // once so the server can take that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            // -w allows uploads and -d sets the served folder; the quotes keep a path with spaces
            // whole.
            Process server = Start(string.Format("-m pyftpdlib -i {0} -p {1} -u {2} -P {3} -w -d \"{4}\"", IPAddress.Loopback, port, User, Password, folder));
            try
            {
                // Polls until a TCP connection succeeds; if the server has exited, the test fails
                // at once with a hint.
                WaitFor(() =>
                {
                    Assert.False(server.HasExited, "python3 -m pyftpdlib did not start (package python3-pyftpdlib)");
                    try { new TcpClient(IPAddress.Loopback.ToString(), port).Close(); return true; }
                    catch (SocketException) { return false; }
                });
                Settings s = Settings.Default;
                s.Protocol = (int)Protocol.FTP;
                s.ServerAddress = IPAddress.Loopback.ToString();
                s.ServerPort = port;
                s.FtpUser = User;
                s.FtpPass = Password;
                s.Apn = "internet";
                // An empty provider login gives the APN part of the SMS two empty fields.
                s.IspUser = s.IspPass = "";
                // Turned off here and set back to true in finally.
                s.UserClipsSendAll = false;
                using (var window = new MainWindow())
                {
                    window.Show();
                    var controller = (MainController)MainController.Instance;
                    // A connector timeout of 3000 keeps the failing steps short.
                    controller.Connector.Timeout = 3000;
                    test(window, controller, folder);
                }
            }
            finally
            {
                // Runs whatever the test did, and Save stores the restored settings so later runs
                // start from USB.
                Stop(server);
                Settings.Default.Protocol = (int)Protocol.USB;
                Settings.Default.UserClipsSendAll = true;
                Settings.Default.Save();
                Directory.Delete(folder, true);
            }
        }

        private static void Run(MainController controller, Action operation)
        {
            Answering(DialogResult.Yes, () =>
            {
                operation();
                // The wait runs inside Answering, so dialogs that come while the operation is
                // still running are answered too.
                WaitFor(() => !controller.Model.OperationInProgress);
            });
        }

        [Fact]
        public void ConnectReadSendAndVerify()
        {
            WithServer((window, controller, folder) =>
            {
                var model = controller.Model;
                var states = new List<string>();
                // Records each text the status bar shows, so the phases passed can be checked
                // below.
                Find<ToolStripStatusLabel>(window, "toolStripStatusLabelOperation").TextChanged += (s, e) => states.Add(((ToolStripItem)s).Text);
                // The state file lies beside the served folder, not in it, so it is deleted
                // separately.
                string stateFile = folder + "-device.json";

                // Connecting produces the SMS for the device; its FTP=... part is cut out of the
                // dialog texts.
                string sms = Regex.Match(string.Join(" ", Answering(DialogResult.OK, () => controller.Connect("", Protocol.FTP))), "FTP=\\S+").Value;
                Assert.True(controller.Connector.InitSmsSent);
                // The SMS carries address, port, user and password, then the APN with an empty
                // login and password.
                Assert.Equal(string.Format("FTP={0},{1},{2},{3};APN=internet,,;", IPAddress.Loopback, Settings.Default.ServerPort, User, Password), sms);
                Process device = Start(string.Format("\"{0}\" --state \"{1}\" \"{2}\"", Path.Combine(RepositoryRoot, "stubs", "ftpdevice.py"), stateFile, sms));
                try
                {
                    // Waits until the device has connected and the first read from it has
                    // finished.
                    Run(controller, () => WaitFor(() => model.Connected && !model.OperationInProgress));
                    Assert.Equal("SOLO KC", model.Name);
                    Assert.Equal("15", Mic(model).Value);
                    Assert.Equal(Resources.FromDevice, model.ConfigurationSource);

                    Mic(model).Value = "22";
                    Run(controller, controller.SendConfiguration);
                    Assert.Contains("\"MIC\": \"22\"", File.ReadAllText(stateFile));
                    // MIC is changed locally and then read again, so the value 22 can only come
                    // from the device.
                    Mic(model).Value = "1";
                    Run(controller, () => controller.ReadConfiguration(false));
                    Assert.Equal("22", Mic(model).Value);
                    // Subset allows other texts in between; each of these four phases must have
                    // appeared at least once.
                    Assert.Subset(new HashSet<string>(states), new HashSet<string> { Resources.WaitingForDeviceConnection,
                        Resources.ReceivingDataFromDevice, Resources.SendingAndStoringDataOnDevice, Resources.VerifyingAllDeviceParameters });
                    controller.Disconnect();
                }
                finally
                {
                    Stop(device);
                    File.Delete(stateFile);
                }
            });
        }

        [Fact]
        public void WrongPasswordOrNoDevice_EndInAMessage()
        {
            WithServer((window, controller, folder) =>
            {
                // A wrong password makes the connection fail with exactly one message.
                Settings.Default.FtpPass = "wrong";
                string[] refused = Answering(DialogResult.OK, () => controller.Connect("", Protocol.FTP));
                Settings.Default.FtpPass = Password;
                // With the right password but no device running, connecting ends in two messages
                // once the operation stops.
                string[] noDevice = Answering(DialogResult.OK, () =>
                {
                    controller.Connect("", Protocol.FTP);
                    WaitFor(() => !controller.Model.OperationInProgress);
                });

                Assert.Single(refused);
                Assert.Equal(2, noDevice.Length);
                Assert.False(controller.Model.Connected);
                // After both failures the connect button and the window can be used again.
                Assert.True(Find<Button>(window, "buttonDeviceConnect").Enabled);
                Assert.True(window.Enabled);
            });
        }
    }
}
