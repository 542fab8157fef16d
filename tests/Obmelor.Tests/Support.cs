using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Obmelor.Tests
{
    /// <summary>
    /// Starts the device stand-in (stubs/device.py, or another script of stubs/ such as modem.py)
    /// on a pseudo-terminal linked as ./COM7 (or the port given) in a folder of its own, which
    /// becomes the current folder while it runs
    /// </summary>
    public sealed class DeviceStandIn : IDisposable
    {
        private readonly Process _process;
        private readonly string _previousDirectory = Environment.CurrentDirectory;

        public string Folder { get; private set; }
        public string Keypad { get; private set; }

        public DeviceStandIn(params string[] options) : this("device.py", "COM7", options)
        {
        }

        public DeviceStandIn(string script, string port, params string[] options)
        {
            Folder = Path.Combine(Path.GetTempPath(), "obmelor-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            Keypad = Path.Combine(Folder, "keypad");
            string control = script == "device.py" ? string.Format("--control \"{0}\"", Keypad) : "";
            _process = Process.Start(new ProcessStartInfo("python3",
                string.Format("\"{0}\" --link \"{1}\" {2} {3}", Path.Combine(Support.RepositoryRoot, "stubs", script), Path.Combine(Folder, port), control, string.Join(" ", options)))
            {
                UseShellExecute = false
            });
            Support.WaitFor(() => File.Exists(Path.Combine(Folder, port)) && (control == "" || File.Exists(Keypad)));
            Environment.CurrentDirectory = Folder;
        }

        /// <summary>
        /// A line for the stand-in's control FIFO, e.g. "code 1234" (opened without appending: a
        /// FIFO can't seek to its end)
        /// </summary>
        public void Control(string line)
        {
            using (var writer = new StreamWriter(new FileStream(Keypad, FileMode.Open, FileAccess.Write)))
            {
                writer.Write(line + "\n");
            }
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = _previousDirectory;
            if (!_process.HasExited)
            {
                _process.Kill();
            }
            _process.WaitForExit(2000);
            try
            {
                Directory.Delete(Folder, true);
            }
            catch (IOException)
            {
            }
        }
    }

    public static class Support
    {
        public static string RepositoryRoot
        {
            get
            {
                string folder = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(folder, "Obmelor.sln")))
                {
                    folder = Path.GetDirectoryName(folder.TrimEnd(Path.DirectorySeparatorChar));
                }
                return folder;
            }
        }

        /// <summary>
        /// A control or menu item of the main window, by its field name
        /// </summary>
        public static T Find<T>(Form form, string name) where T : class
        {
            return typeof(MainWindow).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form) as T;
        }

        /// <summary>
        /// Runs the window messages until the condition holds; fails after the timeout
        /// </summary>
        public static void WaitFor(Func<bool> condition, int timeout = 10000)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < timeout, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Answers each modal dialog (message boxes included) that opens while the action runs,
        /// and returns the texts that they showed
        /// </summary>
        public static string[] Answering(DialogResult answer, Action action)
        {
            var texts = new System.Collections.Generic.List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToList())
                {
                    texts.Add(form.Text + ": " + string.Join(" ", form.Controls.Cast<Control>().Select(x => x.Text)));
                    form.DialogResult = answer;
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return texts.ToArray();
        }
    }
}
