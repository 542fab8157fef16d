using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace DeviceConnector
{
    /// <summary>
    /// Link to a remote device by SMS through a GSM modem on a serial port, in the modem's text
    /// mode. Each packet goes to PhoneNumber in texts of at most 160 characters (AT+CMGS); the
    /// device answers each text as over USB, ending with the end flag, in one or more SMS that the
    /// modem announces (+CMTI) and that are read (AT+CMGR) and deleted (AT+CMGD).
    /// </summary>
    public class SmsConnector : Connector, INotifyPropertyChanged
    {
        public const int SmsLength = 160;
        private const int CommandTimeout = 5000;

        private readonly StringBuilder _modem = new StringBuilder();
        private readonly Queue<int> _incoming = new Queue<int>();

        /// <summary>
        /// Raised on the worker thread when SentMessages or ReceivedMessages change
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        public string PhoneNumber { get; set; }

        public SmsConnector()
        {
            Timeout = 60000;
            DataReceived += (s, e) =>
            {
                lock (_modem)
                {
                    _modem.Append(e.Data);
                }
            };
        }

        /// <summary>
        /// Opens the modem's port and sets the text mode; throws IOException when no modem answers
        /// </summary>
        public override void Open(string portName)
        {
            base.Open(portName);
            lock (_modem)
            {
                _modem.Clear();
                _incoming.Clear();
            }
            try
            {
                foreach (string command in new[] { "ATE0", "AT+CMGF=1", "AT+CSDH=1", "AT+CNMI=2,1,0,0,0" })
                {
                    Command(command + "\r", "OK\r\n", CommandTimeout);
                }
            }
            catch (Exception e)
            {
                Close();
                throw new IOException("The modem does not answer", e);
            }
            SentMessages = 0;
            ReceivedMessages = 0;
            OnPropertyChanged("SentMessages");
            OnPropertyChanged("ReceivedMessages");
        }

        protected override string Exchange(string text, string endFlag)
        {
            var answer = new StringBuilder();
            var part = new StringBuilder();
            foreach (string command in Regex.Split(text, "(?<=;)"))
            {
                if (part.Length > 0 && part.Length + command.Length > SmsLength)
                {
                    if (!Send(part.ToString(), endFlag, answer))
                        return null;
                    part.Clear();
                }
                part.Append(command);
            }
            if (part.Length > 0 && !Send(part.ToString(), endFlag, answer))
                return null;
            return answer.ToString();
        }

        /// <summary>
        /// Sends one SMS and appends the texts of the SMS that answer it up to the end flag; false
        /// when cancelled, TimeoutException when no answer comes within Timeout
        /// </summary>
        private bool Send(string text, string endFlag, StringBuilder answer)
        {
            // Messages left from an earlier, unanswered text would be taken as this text's answer
            foreach (int index in Incoming())
            {
                Command(string.Format("AT+CMGD={0}\r", index), "OK\r\n", CommandTimeout);
            }
            Command(string.Format("AT+CMGS=\"{0}\"\r", PhoneNumber), "> ", CommandTimeout);
            Command(text + "\x1A", "OK\r\n", Timeout);
            SentMessages++;
            OnPropertyChanged("SentMessages");

            var reply = new StringBuilder();
            DateTime deadline = DateTime.Now.AddMilliseconds(Timeout);
            while (true)
            {
                if (_cancel)
                {
                    return false;
                }
                foreach (int index in Incoming())
                {
                    string message = Command(string.Format("AT+CMGR={0}\r", index), "\r\nOK\r\n", CommandTimeout);
                    Command(string.Format("AT+CMGD={0}\r", index), "OK\r\n", CommandTimeout);
                    Match header = Header(message);
                    reply.Append(message.Substring(header.Index + header.Length, int.Parse(header.Groups[1].Value)));
                    ReceivedMessages++;
                    OnPropertyChanged("ReceivedMessages");
                    deadline = DateTime.Now.AddMilliseconds(Timeout);
                }
                int end = reply.ToString().IndexOf(endFlag, StringComparison.Ordinal);
                if (end >= 0)
                {
                    answer.Append(reply.ToString(0, end));
                    return true;
                }
                if (DateTime.Now > deadline)
                {
                    throw new TimeoutException();
                }
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Writes a command line (or an SMS text) and returns the modem's answer up to the
        /// expected text; throws IOException when the modem answers an error
        /// </summary>
        private string Command(string text, string expected, int timeout)
        {
            Write(text);
            DateTime deadline = DateTime.Now.AddMilliseconds(timeout);
            while (DateTime.Now < deadline)
            {
                lock (_modem)
                {
                    TakeIndications();
                    string answer = _modem.ToString();
                    // A read message's text may hold anything: the result comes after its length
                    Match header = Header(answer);
                    int from = header.Success ? header.Index + header.Length + int.Parse(header.Groups[1].Value) : 0;
                    int end = from <= answer.Length ? answer.IndexOf(expected, from, StringComparison.Ordinal) : -1;
                    int error = from <= answer.Length ? answer.IndexOf("ERROR", from, StringComparison.Ordinal) : -1;
                    if (error >= 0 && (end < 0 || error < end) && answer.IndexOf("\r\n", error, StringComparison.Ordinal) > 0)
                    {
                        _modem.Clear();
                        throw new IOException(answer.Trim());
                    }
                    if (end >= 0)
                    {
                        _modem.Remove(0, end + expected.Length);
                        return answer.Substring(0, end + expected.Length);
                    }
                }
                Thread.Sleep(20);
            }
            throw new TimeoutException();
        }

        /// <summary>
        /// The header of a message read in text mode; its last value is the length of the text
        /// </summary>
        private static Match Header(string answer)
        {
            return Regex.Match(answer, "\\+CMGR:.*,(\\d+)\r\n");
        }

        /// <summary>
        /// Moves the new-message indications out of the modem's answers
        /// </summary>
        private void TakeIndications()
        {
            string text = _modem.ToString();
            var indication = new Regex("(\r\n)?\\+CMTI: \"\\w*\",(\\d+)\r\n");
            foreach (Match m in indication.Matches(text))
            {
                _incoming.Enqueue(int.Parse(m.Groups[2].Value));
            }
            _modem.Clear().Append(indication.Replace(text, ""));
        }

        /// <summary>
        /// The indexes of the messages announced so far
        /// </summary>
        private List<int> Incoming()
        {
            lock (_modem)
            {
                TakeIndications();
                var indexes = new List<int>(_incoming);
                _incoming.Clear();
                return indexes;
            }
        }

        private void OnPropertyChanged(string name)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(name));
        }
    }
}
