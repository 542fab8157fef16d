using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace DeviceConnector
{
    /// <summary>
    /// Link to a device through an FTP server. Open tells the device the server in an init SMS
    /// that the user sends; the device then logs in there with the same login, and both exchange
    /// text files in the login's folder. A file is complete when it holds the end flag; its reader
    /// deletes it. On arrival the device leaves cfg.txt, its answers to INFO; and PALL;, which
    /// answers the first packet after Open; later each packet is left as cmd.txt and the device's
    /// answer comes back as ans.txt.
    /// </summary>
    public class FtpConnector : Connector
    {
        public const string ConfigurationFile = "cfg.txt";
        public const string CommandsFile = "cmd.txt";
        public const string AnswerFile = "ans.txt";

        /// <summary>
        /// The values of StateChanged, in the order of the program's FtpOperationState
        /// </summary>
        public const int WaitForConnection = 0, Receiving = 1, Sending = 2, Verify = 3;

        private string _host, _user, _password, _apn, _ispUser, _ispPassword, _phoneNumber;
        private int _port;
        private bool _open, _arrived;

        /// <summary>
        /// Raised on the worker thread with each step of an exchange
        /// </summary>
        public event Action<int> StateChanged;

        public FtpConnector()
        {
            Timeout = 60000;
        }

        public override bool IsOpen
        {
            get { return _open; }
        }

        /// <summary>
        /// The text that tells the device the server, its login and the APN and ISP login of the
        /// cellular data
        /// </summary>
        public string InitMessage
        {
            get { return string.Format("FTP={0},{1},{2},{3};APN={4},{5},{6};", _host, _port, _user, _password, _apn, _ispUser, _ispPassword); }
        }

        /// <summary>
        /// The server the device is told to reach (the program reaches it at the same address),
        /// its login, the device's cellular data settings and its phone number
        /// </summary>
        public void SetLogins(string host, int port, string user, string password, string apn, string ispUser, string ispPassword, string phoneNumber)
        {
            _host = host;
            _port = port;
            _user = user;
            _password = password;
            _apn = apn;
            _ispUser = ispUser;
            _ispPassword = ispPassword;
            _phoneNumber = phoneNumber;
        }

        /// <summary>
        /// Logs in (WebException when the server refuses), deletes files left from before and
        /// raises CommandsUploaded with the init SMS; unless InitSmsSent is then set, the next
        /// operation is cancelled. The port name is not used.
        /// </summary>
        public override void Open(string portName)
        {
            Close();
            foreach (string name in Request(WebRequestMethods.Ftp.ListDirectory, "", null).Split('\r', '\n'))
            {
                if (name == ConfigurationFile || name == CommandsFile || name == AnswerFile)
                {
                    Request(WebRequestMethods.Ftp.DeleteFile, name, null);
                }
            }
            _open = true;
            InitSmsSent = false;
            OnCommandsUploaded(InitMessage, _phoneNumber);
            _cancel = !InitSmsSent;
        }

        public override void Close()
        {
            _open = false;
            _arrived = false;
            base.Close();
        }

        /// <summary>
        /// Leaves the packet for the device and waits for its answer; the answer to a write batch
        /// must hold no ERROR
        /// </summary>
        protected override string Exchange(string text, string endFlag)
        {
            bool write = OperationType == DeviceOperation.SendConfiguration || OperationType == DeviceOperation.Command;
            string file = _arrived ? AnswerFile : ConfigurationFile;
            OnStateChanged(write ? Sending : WaitForConnection);
            if (_arrived)
            {
                Request(WebRequestMethods.Ftp.UploadFile, CommandsFile, text + endFlag);
                OnDataSent(text);
            }
            DateTime deadline = DateTime.Now.AddMilliseconds(Timeout);
            while (!_cancel && DateTime.Now < deadline)
            {
                string answer = Download(file);
                int end = answer == null ? -1 : answer.IndexOf(endFlag, StringComparison.Ordinal);
                if (end >= 0)
                {
                    _arrived = true;
                    OnStateChanged(write ? Verify : Receiving);
                    Request(WebRequestMethods.Ftp.DeleteFile, file, null);
                    OnDataReceived(answer);
                    if (write && answer.Contains("ERROR"))
                    {
                        throw new InvalidDataException(answer);
                    }
                    return answer.Substring(0, end);
                }
                Thread.Sleep(300);
            }
            // Takes back the commands that the device has not taken
            if (_arrived && Download(CommandsFile) != null)
            {
                Request(WebRequestMethods.Ftp.DeleteFile, CommandsFile, null);
            }
            if (_cancel)
            {
                return null;
            }
            throw new TimeoutException();
        }

        /// <summary>
        /// The file's text; null when there is no such file
        /// </summary>
        private string Download(string file)
        {
            try
            {
                return Request(WebRequestMethods.Ftp.DownloadFile, file, null);
            }
            catch (WebException e)
            {
                var response = e.Response as FtpWebResponse;
                if (response != null && response.StatusCode == FtpStatusCode.ActionNotTakenFileUnavailable)
                {
                    return null;
                }
                throw;
            }
        }

        private string Request(string method, string file, string upload)
        {
            var request = (FtpWebRequest)WebRequest.Create(new UriBuilder("ftp", _host, _port, file).Uri);
            request.Method = method;
            request.Credentials = new NetworkCredential(_user, _password);
            request.KeepAlive = false;
            request.Timeout = 15000;
            if (upload != null)
            {
                byte[] data = Encoding.ASCII.GetBytes(upload);
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(data, 0, data.Length);
                }
            }
            using (WebResponse response = request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.ASCII))
            {
                return reader.ReadToEnd();
            }
        }

        private void OnStateChanged(int state)
        {
            var handler = StateChanged;
            if (handler != null)
                handler(state);
        }
    }
}
