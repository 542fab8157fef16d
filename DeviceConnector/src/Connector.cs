using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;

namespace DeviceConnector
{
    /// <summary>
    /// Link to the device over a serial port. Commands are written as text; the answer of each
    /// write is collected until it holds the operation's end flag.
    /// </summary>
    public class Connector : IDisposable
    {
        /// <summary>
        /// Longest text written in one piece; the device takes its commands in packets.
        /// </summary>
        public const int MaxPacketLength = 200;

        private SerialPort _port;
        private Thread _readThread;
        private readonly StringBuilder _received = new StringBuilder();
        private readonly object _sync = new object();
        protected volatile bool _cancel;

        public bool InitSmsSent { get; set; }
        public int? SentMessages { get; protected set; }
        public int? ReceivedMessages { get; protected set; }
        public int Timeout { get; set; }

        /// <summary>
        /// The type of the operation that runs
        /// </summary>
        protected DeviceOperation OperationType { get; private set; }

        public virtual bool IsOpen
        {
            get { return _port != null && _port.IsOpen; }
        }

        /// <summary>
        /// Raised with each piece of text written to the device
        /// </summary>
        public event EventHandler<SerialDataEventArgs> DataSent;

        /// <summary>
        /// Raised with each piece of text read from the device
        /// </summary>
        public event EventHandler<SerialDataEventArgs> DataReceived;

        public event EventHandler<CommandsUploadedEventArgs> CommandsUploaded;

        public Connector()
        {
            Timeout = 5000;
        }

        /// <summary>
        /// Opens the port; throws when it can't be opened
        /// </summary>
        public virtual void Open(string portName)
        {
            Close();
            _port = new SerialPort(portName, 115200, Parity.None, 8, StopBits.One);
            _port.Encoding = Encoding.ASCII;
            _port.Open();
            _readThread = new Thread(ReadLoop) { IsBackground = true };
            _readThread.Start();
        }

        public virtual void Close()
        {
            SerialPort port = _port;
            _port = null;
            if (port != null)
            {
                try
                {
                    port.Close();
                }
                catch (Exception)
                {
                }
            }
            if (_readThread != null && _readThread != Thread.CurrentThread)
            {
                _readThread.Join(1000);
            }
            _readThread = null;
        }

        public void Dispose()
        {
            Close();
        }

        /// <summary>
        /// Stops the running operation, or the next one when it has not started yet
        /// </summary>
        public void Cancel()
        {
            _cancel = true;
        }

        /// <summary>
        /// Sends the operation's commands (each SendAlone command in a packet of its own, SendLast
        /// ones after the rest) and returns all that the device answered. Returns null when the
        /// operation is cancelled; throws TimeoutException when the device does not answer.
        /// </summary>
        public string Execute(SendOperation operation, Action<int> progress = null)
        {
            OperationType = operation.Type;
            try
            {
                return Send(operation, progress);
            }
            finally
            {
                _cancel = false;
            }
        }

        private string Send(SendOperation operation, Action<int> progress)
        {
            var response = new StringBuilder();
            List<string> packets = GetPackets(operation.Commands);
            for (int i = 0; i < packets.Count; i++)
            {
                string answer = Exchange(packets[i], operation.EndFlag);
                if (answer == null)
                {
                    return null;
                }
                response.Append(answer);
                if (progress != null)
                {
                    progress((i + 1) * 100 / packets.Count);
                }
            }
            operation.Response = response.ToString();
            return operation.Response;
        }

        /// <summary>
        /// Groups the commands into the texts written in one piece
        /// </summary>
        public static List<string> GetPackets(IEnumerable<ConfigurationCommand> commands)
        {
            var packets = new List<string>();
            var packet = new StringBuilder();
            var ordered = commands.Where(x => !x.SendLast).Concat(commands.Where(x => x.SendLast));
            foreach (ConfigurationCommand command in ordered)
            {
                if (command.SendAlone)
                {
                    if (packet.Length > 0)
                    {
                        packets.Add(packet.ToString());
                        packet.Clear();
                    }
                    packets.Add(command.Command);
                    continue;
                }
                if (packet.Length > 0 && packet.Length + command.Command.Length > MaxPacketLength)
                {
                    packets.Add(packet.ToString());
                    packet.Clear();
                }
                packet.Append(command.Command);
            }
            if (packet.Length > 0)
            {
                packets.Add(packet.ToString());
            }
            return packets;
        }

        /// <summary>
        /// Writes one packet and returns the answer up to the end flag; null when cancelled
        /// </summary>
        protected virtual string Exchange(string text, string endFlag)
        {
            lock (_sync)
            {
                _received.Clear();
            }
            Write(text);
            DateTime deadline = DateTime.Now.AddMilliseconds(Timeout);
            while (DateTime.Now < deadline)
            {
                if (_cancel)
                {
                    return null;
                }
                lock (_sync)
                {
                    string answer = _received.ToString();
                    int end = answer.IndexOf(endFlag, StringComparison.Ordinal);
                    if (end >= 0)
                    {
                        _received.Remove(0, end + endFlag.Length);
                        return answer.Substring(0, end);
                    }
                }
                Thread.Sleep(20);
            }
            throw new TimeoutException();
        }

        protected void Write(string text)
        {
            SerialPort port = _port;
            if (port == null)
            {
                throw new InvalidOperationException();
            }
            port.Write(text);
            OnDataSent(text);
        }

        private void ReadLoop()
        {
            while (true)
            {
                SerialPort port = _port;
                if (port == null || !port.IsOpen)
                {
                    return;
                }
                string text;
                try
                {
                    text = port.BytesToRead > 0 ? port.ReadExisting() : "";
                }
                catch (Exception)
                {
                    return;
                }
                if (text.Length > 0)
                {
                    lock (_sync)
                    {
                        _received.Append(text);
                    }
                    OnDataReceived(text);
                }
                else
                {
                    Thread.Sleep(20);
                }
            }
        }

        protected void OnDataSent(string text)
        {
            var handler = DataSent;
            if (handler != null)
                handler(this, new SerialDataEventArgs(text));
        }

        protected void OnDataReceived(string text)
        {
            var handler = DataReceived;
            if (handler != null)
                handler(this, new SerialDataEventArgs(text));
        }

        protected void OnCommandsUploaded(string initMessage, string phoneNumber)
        {
            var handler = CommandsUploaded;
            if (handler != null)
                handler(this, new CommandsUploadedEventArgs(initMessage, phoneNumber));
        }
    }
}
