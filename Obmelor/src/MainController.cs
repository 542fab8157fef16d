using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using DeviceConnector;
using Obmelor.Properties;
using Obmelor.SYLATO;

namespace Obmelor
{
    /// <summary>
    /// Runs the device operations the main window and the tabs ask for
    /// </summary>
    public class MainController : IMainController
    {
        /// <summary>
        /// Text that ends every answer of the device
        /// </summary>
        public const string END_FLAG = "\r\nOK\r\n";

        private readonly IMainWindow _view;
        private readonly DeviceModel _model;
        private readonly Connector _connector;
        private readonly SynchronizationContext _ui;
        private Dictionary<string, string> _deviceValues;
        private Dictionary<string, string> _savedValues;
        private bool _operationsEnabled = true;
        private bool _remoteTimedOut;

        public static IMainController Instance { get; private set; }

        /// <summary>
        /// True while a device operation runs; the tabs may not be switched then
        /// </summary>
        public static bool PreventPageSwitchError { get; private set; }

        public event PropertyChangedEventHandler PropertyChanged;

        public MainController(IMainWindow view)
        {
            Instance = this;
            _view = view;
            _ui = SynchronizationContext.Current ?? new SynchronizationContext();
            ConnectionProtocol = (Protocol)Settings.Default.Protocol;
            DeviceConfiguration.RemoteMode = ConnectionProtocol != Protocol.USB;
            _connector = ConnectionProtocol == Protocol.FTP ? new FtpConnector() : ConnectionProtocol == Protocol.SMS ? new SmsConnector() : new Connector();

            var ftp = _connector as FtpConnector;
            if (ftp != null)
            {
                ftp.CommandsUploaded += (s, e) => _view.ShowInitSmsMessage(_connector, e.InitMessage, e.PhoneNumber);
                ftp.StateChanged += state => _ui.Post(x => _view.ToolStripText((FtpOperationState)state), null);
            }
            var counters = _connector as INotifyPropertyChanged;
            if (counters != null)
            {
                counters.PropertyChanged += (s, e) => _ui.Post(x => _model.OnPropertyChanged(e.PropertyName), null);
            }
            _connector.DataSent += (s, e) => _ui.Post(x => _view.PrintToTerminal(e.Data, true), null);
            _connector.DataReceived += (s, e) => _ui.Post(x => _view.PrintToTerminal(e.Data, false), null);

            _model = new DeviceModel(_connector, new SoloKcDeviceConfiguration(), new SylatoDeviceConfiguration(), new ZeusDeviceConfiguration(), new BrilelinLcdDeviceConfiguration());
            _view.EnableConnectionOptions(_view.ShowModel(_model) || ftp != null);
            _view.ChangeConnectivity(true);
            _savedValues = Values();
        }

        public Protocol ConnectionProtocol { get; private set; }

        public bool RemoteModeEnabled
        {
            get { return ConnectionProtocol == Protocol.SMS; }
        }

        public Connector Connector
        {
            get { return _connector; }
        }

        public IDeviceModel Model
        {
            get { return _model; }
        }

        public bool OperationsEnabled
        {
            get { return _operationsEnabled; }
            private set
            {
                _operationsEnabled = value;
                OnPropertyChanged("OperationsEnabled");
            }
        }

        #region Connection

        public void Connect(string portName, Protocol protocol)
        {
            var ftp = _connector as FtpConnector;
            var sms = _connector as SmsConnector;
            if (sms != null)
            {
                sms.PhoneNumber = Settings.Default.RemotePhoneNumber;
            }
            try
            {
                if (ftp != null)
                {
                    Settings s = Settings.Default;
                    ftp.SetLogins(s.ServerAddress, s.ServerPort, s.FtpUser, s.FtpPass, s.Apn, s.IspUser, s.IspPass, s.RemotePhoneNumber);
                }
                _connector.Open(portName);
            }
            catch (Exception)
            {
                _view.ErrorMessage = ftp != null ? Resources.FtpLoginFailed : Resources.FailedToOpenPort;
                return;
            }

            Run(Resources.Connecting, DeviceOperation.ReadDeviceInfo, Commands("INFO;"), true,
                response =>
                {
                    _model.SetDeviceInfo(response, RemoteModeEnabled);
                    if (ftp != null)
                    {
                        // The device left its whole configuration: the read prompt applies it
                        _model.ConfigResponse = response;
                    }
                    _model.Connected = true;
                    _view.ChangeConnectivity(false);
                    if (RemoteModeEnabled)
                        _view.ChangeRemoteOptions(true);
                    else
                        _view.ShowReadConfigPrompt();
                },
                () =>
                {
                    _connector.Close();
                    _view.ChangeConnectivity(true);
                    _view.ErrorMessage = Failure(Resources.ConnectingToDeviceFailed, Resources.NoResponseFromRemoteDevice);
                });
        }

        public void Disconnect()
        {
            DeviceOperationCancel();
            _connector.Close();
            _model.Connected = false;
            _model.ConfigResponse = null;
            _model.SetDeviceInfo("", false);
            _model.SetDeviceInfo("", true);
            _view.ChangeConnectivity(true);
        }

        public void ExitApplication()
        {
            DeviceOperationCancel();
            _connector.Close();
        }

        public void COMPortsAvailable(bool available)
        {
            _view.EnableConnectionOptions(available || _connector is FtpConnector);
        }

        public void DeviceTypeChanged(string typeName, string portName, string phoneNumber, bool connected)
        {
            if (_model.SelectDeviceType(typeName))
            {
                _deviceValues = null;
                _savedValues = Values();
            }
        }

        #endregion

        #region Device operations

        public void ReadDeviceInfo(bool showProgress)
        {
            if (!_connector.IsOpen || _model.OperationInProgress)
            {
                return;
            }
            Run(Resources.CheckDeviceConnectivity, DeviceOperation.ReadDeviceInfo, Commands("INFO;"), showProgress,
                response => _model.SetDeviceInfo(response, false),
                () => _model.SetDeviceInfo("", false));
        }

        public void ReadLocalInfo()
        {
            ReadDeviceInfo(true);
        }

        public void ReadConfiguration(bool readLcd)
        {
            var commands = Commands("PALL;", "PLOG;");
            if (readLcd)
            {
                commands.Add(new ConfigurationCommand("NAME=RD;", true));
            }
            Run(readLcd ? Resources.ReadingLCDParametersFromDevice : Resources.ReadingConfigurationFromDevice,
                DeviceOperation.ReadConfiguration, commands, true,
                response =>
                {
                    _model.ConfigResponse = response;
                    ApplyConfiguration();
                    _view.EnableRefreshTimer(true);
                },
                () => _view.ErrorMessage = Resources.ReadingOfConfigurationDataFromDeviceFailed);
        }

        public void ReadConfiguration(SmsReadOperation operation)
        {
            Run(Resources.ReadingConfigurationFromDevice, DeviceOperation.ReadConfiguration,
                operation.CommandsMessage.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(x => new ConfigurationCommand(x + ";")).ToList(), true,
                response => _model.Configuration.ParseConfiguration(response),
                () => _view.ErrorMessage = Failure(Resources.ReadingOfConfigurationDataFromDeviceFailed, Resources.ReadingFromRemoteTimedOut));
        }

        /// <summary>
        /// Applies the configuration last read from the device
        /// </summary>
        public void ApplyConfiguration()
        {
            _model.Configuration.ParseConfiguration(_model.ConfigResponse);
            _deviceValues = Values();
            _savedValues = _deviceValues;
            _model.ConfigurationSource = Resources.FromDevice;
            OnPropertyChanged("ConfigResponse");
        }

        /// <summary>
        /// Sends all entries, or with the users tab's "changed only" choice those changed since the
        /// last read
        /// </summary>
        public void SendConfiguration()
        {
            SendConfiguration(null, Settings.Default.UserClipsSendAll);
        }

        public void SendConfiguration(IEnumerable<string> names, bool sendAll)
        {
            _model.Configuration.OnDataEndEdit();
            if (!sendAll && _deviceValues != null)
            {
                var changed = Values().Where(x => !_deviceValues.ContainsKey(x.Key) || _deviceValues[x.Key] != x.Value).Select(x => x.Key);
                names = names == null ? changed.ToList() : names.Intersect(changed).ToList();
            }
            var commands = _model.Configuration.GetCommands(names);
            if (commands.Count == 0)
            {
                _view.InfoMessage = Tuple.Create(Resources.SendConfigurationComplete, Resources.SendConfigurationCaption);
                return;
            }
            Run(Resources.SendingConfigurationToDevice, DeviceOperation.SendConfiguration, commands, true,
                response =>
                {
                    _deviceValues = Values();
                    _view.InfoMessage = Tuple.Create(Resources.SendConfigurationComplete, Resources.SendConfigurationCaption);
                },
                () => _view.ErrorMessage = Failure(Resources.SendingOfCommandsToDeviceFailed, Resources.NoResponseFromRemoteDevice));
        }

        public void DeviceOperationCancel()
        {
            if (_model.OperationInProgress && (!RemoteModeEnabled
                || _view.QuestionMessage(null, Resources.TerminateSmsTransfer, Resources.TerminateSmsTransferCaption) == DialogResult.Yes))
            {
                _connector.Cancel();
            }
        }

        public bool CheckOperationInProgress()
        {
            return _model.OperationInProgress;
        }

        public void ResetSMSCounter()
        {
            Run(Resources.ResetDailySMSCounterCaption, DeviceOperation.Command, Commands("SMSRST;"), true,
                response => { }, () => _view.ErrorMessage = Resources.SendingOfCommandsToDeviceFailed);
        }

        public void RebootSystem()
        {
            Run(Resources.SendingRebootCommandToSystem, DeviceOperation.Command, Commands("REBOOT;"), true,
                response => { }, () => _view.ErrorMessage = Failure(Resources.SendingOfCommandsToDeviceFailed, Resources.NoResponseFromRemoteDevice));
        }

        public void ClearDeviceSD()
        {
            Run(Resources.SendingConfigurationToDevice, DeviceOperation.Command, Commands("SDCLR;"), true,
                response => _view.InfoMessage = Tuple.Create(Resources.SDCLRCommandHasBeenSent, Resources.Warning),
                () => _view.ErrorMessage = Resources.SendingOfCommandsToDeviceFailed);
        }

        public void ReadLogInfo(IOperationRequester requester)
        {
            Run(Resources.ReadLog, DeviceOperation.ReadLog, Commands("PLOG;"), false,
                requester.OperationResponseLogInfo, () => _view.ErrorMessage = Resources.LogReadError);
        }

        public void ReadLogEvents(IOperationRequester requester, int[] fromTo)
        {
            Run(Resources.ReadLog, DeviceOperation.ReadLog, Commands(string.Format("PLOG={0},{1};", fromTo[0], fromTo[1])), false,
                requester.OperationResponse, () => _view.ErrorMessage = Resources.LogReadError);
        }

        public void ReadLogInfoRemote(IOperationRequester requester)
        {
            Run(Resources.ReadLog, DeviceOperation.ReadLog, Commands("PLOG;"), false,
                requester.OperationResponseLogInfoRemote, () => _view.ErrorMessage = Failure(Resources.LogReadError, Resources.ReadingFromRemoteTimedOut));
        }

        public void ReadLogEventsRemote(IOperationRequester requester, SmsReadOperation operation)
        {
            Run(Resources.ReadLog, DeviceOperation.ReadLog, Commands(operation.CommandsMessage), false,
                requester.OperationResponse, () => _view.ErrorMessage = Failure(Resources.LogReadError, Resources.ReadingFromRemoteTimedOut));
        }

        /// <summary>
        /// The message of a failed operation; in SMS mode a remote device that did not answer in
        /// time has a message of its own
        /// </summary>
        private string Failure(string message, string remoteTimeoutMessage)
        {
            return _remoteTimedOut ? remoteTimeoutMessage : message;
        }

        private static List<ConfigurationCommand> Commands(params string[] commands)
        {
            return commands.Select(x => new ConfigurationCommand(x, true)).ToList();
        }

        /// <summary>
        /// Runs the commands on a worker thread; the answer or the failure comes back on the
        /// window's thread
        /// </summary>
        private void Run(string label, DeviceOperation type, List<ConfigurationCommand> commands, bool showProgress,
            Action<string> done, Action failed)
        {
            if (_model.OperationInProgress)
            {
                _view.ErrorMessage = Resources.ApplicationBusy;
                return;
            }
            _model.OperationInProgress = true;
            PreventPageSwitchError = true;
            _model.CurrentOperation = type;
            _model.OperationProgress = 0;
            OperationsEnabled = false;
            if (showProgress)
            {
                _view.DisableDeviceOperations(label);
            }

            var operation = new SendOperation { Commands = commands, Type = type, EndFlag = END_FLAG, StopDeviceRefreshDuringOperation = showProgress };
            ThreadPool.QueueUserWorkItem(state =>
            {
                string response = null;
                bool error = false, timedOut = false;
                try
                {
                    response = _connector.Execute(operation, progress => _ui.Post(x => _model.OperationProgress = progress, null));
                }
                catch (Exception e)
                {
                    error = true;
                    timedOut = e is TimeoutException && RemoteModeEnabled;
                }
                _ui.Post(x =>
                {
                    _model.OperationInProgress = false;
                    PreventPageSwitchError = false;
                    _model.CurrentOperation = DeviceOperation.None;
                    OperationsEnabled = true;
                    if (showProgress)
                    {
                        _view.EnableDeviceOperations();
                    }
                    _remoteTimedOut = timedOut;
                    if (error)
                    {
                        failed();
                    }
                    else if (response == null)
                    {
                        if (!_model.Connected)
                        {
                            _connector.Close();
                            _view.ChangeConnectivity(true);
                        }
                        _view.InfoMessage = Tuple.Create(Resources.OperationCancelledCaption, Resources.OperationCancelledCaption);
                    }
                    else
                    {
                        done(response);
                    }
                }, null);
            });
        }

        #endregion

        #region Configuration files

        private Dictionary<string, string> Values()
        {
            var values = new Dictionary<string, string>();
            foreach (ConfigurationData data in _model.Configuration.Data)
            {
                ConfigurationCommand command = data.GetCommand();
                values[data.Name] = string.Join("\n", data.Value, data.Description, command == null ? "" : command.Command);
            }
            return values;
        }

        public void SaveConfiguration(string fileName)
        {
            _model.Configuration.OnDataEndEdit();
            try
            {
                var file = new ConfigurationFile { DeviceType = _model.DeviceTypeName, Data = _model.Configuration.Data.ToList() };
                using (var stream = File.Create(fileName))
                {
                    new XmlSerializer(typeof(ConfigurationFile)).Serialize(stream, file);
                }
                _savedValues = Values();
            }
            catch (Exception)
            {
                _view.ErrorMessage = Resources.FailedToSaveConfigurationFile;
            }
        }

        public void LoadConfiguration(string fileName)
        {
            ConfigurationFile file;
            try
            {
                using (var stream = File.OpenRead(fileName))
                {
                    file = (ConfigurationFile)new XmlSerializer(typeof(ConfigurationFile)).Deserialize(stream);
                }
            }
            catch (Exception)
            {
                _view.ErrorMessage = Resources.FailedToLoadConfigurationFile;
                return;
            }
            if (file.DeviceType != _model.DeviceTypeName || file.Data == null)
            {
                _view.InfoMessage = Tuple.Create(Resources.CantLoadConfigurationForWrongDeviceType, Resources.WrongConfigurationFileForDevice);
                return;
            }
            _model.Configuration.CopyConfiguration(file.Data);
            _savedValues = Values();
            _model.ConfigurationSource = Path.GetFileName(fileName);
        }

        /// <summary>
        /// Before the configuration is overwritten: offers to save it when it was changed and not
        /// saved
        /// </summary>
        public void CheckConfigurationSaveStatus()
        {
            _model.Configuration.OnDataEndEdit();
            if (Values().Any(x => !_savedValues.ContainsKey(x.Key) || _savedValues[x.Key] != x.Value)
                && _view.QuestionMessage(null, Resources.CurrentConfigurationIsNotSaved, Resources.ConfigurationNotSaved) == DialogResult.Yes)
            {
                _view.SaveConfigurationPrompt();
            }
        }

        #endregion

        private void OnPropertyChanged(string name)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(name));
        }
    }
}
