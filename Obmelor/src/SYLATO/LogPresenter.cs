/*
 * Drives the event-log tab. It asks the controller for the device's entry count, turns the range
 * the user picked into a concrete from/to pair, and asks the controller for those events, passing
 * itself as the requester each time. The chosen range is kept in _logRange from ReadLog until
 * OperationResponseLogInfo runs, so a ReadLog overload must be called first. OperationResponse
 * copies the event lines from a reply into the view and re-enables the view's controls. Other
 * methods save the text to a file, send the log settings and relay SMS reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.ComponentModel;
using DeviceConnector;
using Obmelor.Properties;
using System.IO;
using System.Windows.Forms;

namespace Obmelor.SYLATO
{
    public class LogPresenter : ConfigurationPresenter, IOperationRequester
    {
        #region Properties

        /// <summary>
        /// Captures the digits after "Entries:" only when a non-digit follows them, so
        /// "Entries:42;" gives 42, but a reply ending in "Entries:42" does not match and the count
        /// stays zero.
        /// </summary>
        private const string EVENTS_COUNT_PATTERN = @"(?<=Entries:)[\d]+(?=[^\d])";
        private MainController _controller;
        /// <summary>
        /// Casts the shared model view; the result is null if that model
        /// view is not a LogModelView.
        /// </summary>
        private LogModelView LogModel
        {
            get { return _modelView as LogModelView; }
        }
        private LogView _logView;
        /// <summary>
        /// Set by the ReadLog overloads; a minimum of 0 marks a "last N events" request, and any
        /// other minimum marks an explicit from/to request.
        /// </summary>
        private IEnumerable<int> _logRange;

        #endregion

        public LogPresenter(DeviceConfiguration model, LogView view)
            :base(model, view)
        {
            _controller = MainController.Instance as MainController;
            _controller.PropertyChanged += new PropertyChangedEventHandler(controller_PropertyChanged);

            _logView = view;
        }

        #region Public members

        public MainController Controller
        {
            get
            {
                return _controller;
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Forwards only the OperationsEnabled flag, and only while remote mode is off; every other
        /// property change is ignored.
        /// </summary>
        private void controller_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (String.Equals(e.PropertyName, "OperationsEnabled") && !_controller.RemoteModeEnabled)
            {
                _logView.EnableOperations(_controller.OperationsEnabled);
            }
        }

        #endregion

        #region IOperationRequester impl

        /// <summary>
        /// Parses the entry count from the reply and clamps the stored range to it before
        /// requesting events. A "NO LOG Entries" reply is shown through OperationResponse instead,
        /// and a count of zero requests nothing and leaves the view as it was.
        /// </summary>
        public void OperationResponseLogInfo(string response)
        {
            int newEventsCount = 0;

            Regex entriesReg = new Regex(EVENTS_COUNT_PATTERN, RegexOptions.IgnoreCase);
            Regex noLogReg = new Regex(@"(?<=.*)NO LOG Entries(?=.*)", RegexOptions.IgnoreCase);

            Match matchEntries = entriesReg.Match(response);
            Match matchNoLog = noLogReg.Match(response);

            if (matchEntries.Success)
            {
                Int32.TryParse(matchEntries.Value, out newEventsCount);
            }
            else if (matchNoLog.Success)
            {
                // The no-log text holds no ";EVN" line, so OperationResponse shows the empty-log
                // message.
                OperationResponse(matchNoLog.Value);
                return;
            }

            int from = _logRange.Min();
            int to = _logRange.Max();

            if (newEventsCount != 0)
            {
                // Last-N mode: ReadLog(10) stores 0..10. For 25 entries, from = 25 - 10 + 1 = 16
                // and to = 25; for 7 entries the read is 1..7.
                if (from == 0)
                {
                    if (newEventsCount <= to)
                    {
                        to = newEventsCount;
                        from = 1;
                    }
                    else
                    {
                        from = newEventsCount - to + 1;
                        to = newEventsCount;
                    }
                }
                else if (newEventsCount <= to)
                {
                    // Explicit range: ReadLog(5, 20) stores 5..20, and to is cut down to the
                    // count when the log is shorter, while from is kept as given.
                    to = newEventsCount;
                }

                Controller.ReadLogEvents(this, new int[] { from, to });
            }
        }

        /// <summary>
        /// Keeps each ";EVN" match on its own output line; without Singleline a match runs only to
        /// the end of its line. A null, empty or event-free reply shows the empty-log resource text
        /// instead.
        /// </summary>
        public void OperationResponse(string response)
        {
            StringBuilder sb = new StringBuilder();
            if (String.IsNullOrEmpty(response))
            {
                sb.Append(Resources.EventLogEmpty);
            }
            else
            {
                Regex r = new Regex(@";EVN.*");
                foreach (Match m in r.Matches(response))
                    sb.Append(m.Value + "\n");

                if (sb.Length == 0)
                    sb.Append(Resources.EventLogEmpty);
            }

            string text = sb.ToString();

            // The empty state is detected from the text itself, so remote and from/to reads stay
            // disabled until a reply with events arrives.
            bool logEmpty = text.Contains(Resources.EventLogEmpty);

            _logView.EnableOperationCancel(false);
            _logView.EnableLogModeSelect(true);
            _logView.EnableRemoteLogRead(!logEmpty);
            _logView.EnableFromToRead(!logEmpty);
            _logView.EnableOperations(true);

            _logView.SetText(text);
        }

        /// <summary>
        /// Reports the parsed entry count to the view, or zero when the reply holds no count.
        /// </summary>
        public void OperationResponseLogInfoRemote(string response)
        {
            int newEventsCount = 0;

            Regex entriesReg = new Regex(EVENTS_COUNT_PATTERN, RegexOptions.IgnoreCase);

            Match matchEntries = entriesReg.Match(response);

            if (matchEntries.Success)
            {
                Int32.TryParse(matchEntries.Value, out newEventsCount);
            }
            
            _logView.NotifyRemoteLogInfo(newEventsCount);
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Sends only the names the log model view returns, which are its log mode and auto-clear
        /// entries.
        /// </summary>
        internal void SendLogConfig()
        {
            IEnumerable<string> cmds = _modelView.GetConfigParameterNames();

            _controller.SendConfiguration(cmds, false);
        }

        internal void ReadLogEntries(int from, int to)
        {
            List<ConfigurationCommand> cmdList = new List<ConfigurationCommand>();
            cmdList.Add(new ConfigurationCommand(String.Format("PLOG={0},{1};", from, to), true));

            _logView.EnableOperationCancel(true);
        }

        internal void CancelLogRead()
        {
            _controller.DeviceOperationCancel();
        }

        internal void SaveToFile(string fileName, string text)
        {
            if (!String.IsNullOrEmpty(text))
            {
                // CRLF is first reduced to LF so the second pass does not double it: "a\r\nb\nc"
                // becomes "a\r\nb\r\nc".
                text = text.Replace("\r\n", "\n");
                text = text.Replace("\n", "\r\n");
            }

            // FileMode.Create overwrites an existing file; StreamWriter writes UTF-8, and a null
            // or empty text leaves an empty file.
            using (FileStream fs = File.Open(fileName, FileMode.Create, FileAccess.Write))
            {
                using (TextWriter tw = new StreamWriter(fs))
                {
                    if (fs.CanWrite)
                    {
                        tw.Write(text);
                        tw.Flush();
                    }
                    else
                        MessageBox.Show(String.Format(Resources.WriteToFileFailed, fileName));
                }
            }
        }

        public void ReadLog(int lastEvents)
        {
            // Range(0, n + 1) yields 0..n, so the minimum 0 selects last-N mode and the maximum is
            // n.
            _logRange = Enumerable.Range(0, lastEvents+1);

            ReadLogInfo();
        }

        public void ReadLog(int from, int to)
        {
            _logRange = Enumerable.Range(from, to - from + 1);

            ReadLogInfo();
        }

        public void ReadLogInfoSms()
        {
            _controller.ReadLogInfoRemote(this);
        }

        public void ReadLogEventsSms(SmsReadOperation op)
        {
            _controller.ReadLogEventsRemote(this, op);
        }

        private void ReadLogInfo()
        {
            _controller.ReadLogInfo(this);
        }

        #endregion

        /// <summary>
        /// Unlike the other parsers this uses Int32.Parse, so a digit run too large for int throws
        /// OverflowException. No match leaves the count at zero, and both the model and the view
        /// receive the result.
        /// </summary>
        public void NotifyReadConfigFinished(string response)
        {
            int eventsCount = 0;

            var match = Regex.Match(response, EVENTS_COUNT_PATTERN, RegexOptions.IgnoreCase);

            if (match.Success)
            {
                eventsCount = Int32.Parse(match.Value);
            }

            LogModel.SetEventsCount(eventsCount);
            _logView.SetMaxEvents(eventsCount);
        }
    }
}
