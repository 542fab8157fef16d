using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO.Ports;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DeviceConnector;
using Obmelor.Properties;

namespace Obmelor
{
    /// <summary>
    /// The device types, the selected configuration and what the connected device reports
    /// </summary>
    public class DeviceModel : IDeviceModel
    {
        private readonly List<DeviceConfiguration> _configurations;
        private DeviceConfiguration _configuration;
        private int _operationProgress;
        private bool _connected;
        private bool _operationInProgress;
        private DeviceOperation _currentOperation;
        private string _configurationSource = "";
        private SignalStrength _signal = new SignalStrength(0, 0);
        private SignalStrength _signalRemote = new SignalStrength(0, 0);
        private readonly Dictionary<string, string> _info = new Dictionary<string, string>();

        public event PropertyChangedEventHandler PropertyChanged;
        public event PropertyChangingEventHandler PropertyChanging;

        public DeviceModel(Connector connector, params DeviceConfiguration[] configurations)
        {
            Connector = connector;
            _configurations = configurations.ToList();
            _configuration = _configurations[0];
        }

        public Connector Connector { get; private set; }

        public IList<string> DeviceTypes
        {
            get { return _configurations.Select(x => x.TypeName).ToList(); }
        }

        public DeviceConfiguration Configuration
        {
            get { return _configuration; }
        }

        public string DeviceTypeName
        {
            get { return _configuration.TypeName; }
        }

        /// <summary>
        /// Selects another device type; the tabs change with it
        /// </summary>
        public bool SelectDeviceType(string typeName)
        {
            DeviceConfiguration configuration = _configurations.FirstOrDefault(x => x.TypeName == typeName);
            if (configuration == null || configuration == _configuration)
            {
                return false;
            }
            OnPropertyChanging("Tabs");
            _configuration = configuration;
            ConfigResponse = null;
            OnPropertyChanged("Tabs");
            OnPropertyChanged("DeviceType");
            return true;
        }

        public ReadOnlyCollection<TabPage> Tabs
        {
            get { return _configuration.Tabs; }
        }

        /// <summary>
        /// The serial ports; a port shown without a COM name gets the COM name of its number
        /// </summary>
        public object[] ConnectionOptions
        {
            get
            {
                return SerialPort.GetPortNames().OrderBy(x => x).Select(x => Regex.IsMatch(x, "COM\\d+")
                    ? x : string.Format("{0} (COM{1})", x, Regex.Match(x, "\\d+$").Value)).ToArray<object>();
            }
        }

        public string ConfigResponse { get; set; }

        public int OperationProgress
        {
            get { return _operationProgress; }
            set { _operationProgress = value; OnPropertyChanged(); }
        }

        public bool Connected
        {
            get { return _connected; }
            set { _connected = value; OnPropertyChanged(); }
        }

        public bool OperationInProgress
        {
            get { return _operationInProgress; }
            set { _operationInProgress = value; OnPropertyChanged(); }
        }

        public DeviceOperation CurrentOperation
        {
            get { return _currentOperation; }
            set { _currentOperation = value; OnPropertyChanged(); }
        }

        public string ConfigurationSource
        {
            get { return _configurationSource; }
            set { _configurationSource = value; OnPropertyChanged(); }
        }

        /// <summary>
        /// Takes the device's info answer (;NAME=..;FW=..;FWD=..;IMEI=..;TIME=..;STAT=..;SIG=..;);
        /// an empty answer clears the labels.
        /// </summary>
        public void SetDeviceInfo(string answer, bool remote)
        {
            string suffix = remote ? "Remote" : "";
            foreach (string key in new[] { "NAME", "FW", "FWD", "IMEI", "TIME", "STAT" })
            {
                _info[key + suffix] = Regex.Match(answer, "(?<=;" + key + "=)[^;]*").Value;
            }
            int signal;
            int.TryParse(Regex.Match(answer, "(?<=;SIG=)\\d+").Value, out signal);
            var strength = new SignalStrength(signal == 0 ? 0 : signal * 5 / 31 + 1, signal);
            if (remote)
                _signalRemote = strength;
            else
                _signal = strength;
            foreach (string name in new[] { "Name", "Firmware", "FWReleaseDate", "DeviceImei", "DeviceTime", "Status", "SignalStrength", "SignalStrengthDetailed" })
            {
                OnPropertyChanged(remote ? name.Replace("FWRelease", "FwRelease") + "Remote" : name);
            }
        }

        private string Info(string key)
        {
            string value;
            return _info.TryGetValue(key, out value) ? value : "";
        }

        public byte SignalStrength { get { return (byte)_signal.Basic; } }
        public byte SignalStrengthRemote { get { return (byte)_signalRemote.Basic; } }
        public string SignalStrengthDetailed { get { return _signal.Detailed; } }
        public string SignalStrengthRemoteDetailed { get { return _signalRemote.Detailed; } }
        public string Name { get { return Info("NAME"); } }
        public string NameRemote { get { return Info("NAMERemote"); } }
        public string Firmware { get { return Info("FW"); } }
        public string FirmwareRemote { get { return Info("FWRemote"); } }
        public string FWReleaseDate { get { return Info("FWD"); } }
        public string FwReleaseDateRemote { get { return Info("FWDRemote"); } }
        public string DeviceImei { get { return Info("IMEI"); } }
        public string DeviceImeiRemote { get { return Info("IMEIRemote"); } }
        public string DeviceTime { get { return Info("TIME"); } }
        public string DeviceTimeRemote { get { return Info("TIMERemote"); } }
        public string Status { get { return Info("STAT"); } }

        public void OnPropertyChanged([CallerMemberName] string name = null)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(name));
        }

        private void OnPropertyChanging(string name)
        {
            var handler = PropertyChanging;
            if (handler != null)
                handler(this, new PropertyChangingEventArgs(name));
        }
    }
}
