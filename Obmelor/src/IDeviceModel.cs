using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DeviceConnector;

namespace Obmelor
{
    /// <summary>
    /// The device as the main window shows it
    /// </summary>
    public interface IDeviceModel : INotifyPropertyChanged, INotifyPropertyChanging
    {
        int OperationProgress { get; }
        ReadOnlyCollection<TabPage> Tabs { get; }
        string DeviceTypeName { get; }
        IList<string> DeviceTypes { get; }
        bool Connected { get; }
        DeviceOperation CurrentOperation { get; }
        Connector Connector { get; }
        object[] ConnectionOptions { get; }
        string ConfigResponse { get; }
        bool OperationInProgress { get; }
        DeviceConfiguration Configuration { get; }

        byte SignalStrength { get; }
        byte SignalStrengthRemote { get; }
        string SignalStrengthDetailed { get; }
        string SignalStrengthRemoteDetailed { get; }
        string ConfigurationSource { get; }
        string DeviceImei { get; }
        string DeviceImeiRemote { get; }
        string DeviceTime { get; }
        string DeviceTimeRemote { get; }
        string Firmware { get; }
        string FirmwareRemote { get; }
        string FWReleaseDate { get; }
        string FwReleaseDateRemote { get; }
        string Name { get; }
        string NameRemote { get; }
        string Status { get; }
    }
}
