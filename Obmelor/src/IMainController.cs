using System.Collections.Generic;
using System.ComponentModel;
using DeviceConnector;

namespace Obmelor
{
    /// <summary>
    /// What the views call on the main controller
    /// </summary>
    public interface IMainController : INotifyPropertyChanged
    {
        Protocol ConnectionProtocol { get; }
        bool RemoteModeEnabled { get; }
        Connector Connector { get; }

        void Connect(string portName, Protocol protocol);
        void Disconnect();
        void ReadConfiguration(bool readLcd);
        void ReadConfiguration(SmsReadOperation operation);
        void SendConfiguration();
        void SendConfiguration(IEnumerable<string> names, bool sendAll);
        void LoadConfiguration(string fileName);
        void SaveConfiguration(string fileName);
        void ApplyConfiguration();
        void DeviceOperationCancel();
        void COMPortsAvailable(bool available);
        void DeviceTypeChanged(string typeName, string portName, string phoneNumber, bool connected);
        void ExitApplication();
        void ReadLocalInfo();
        void ResetSMSCounter();
        bool CheckOperationInProgress();
        void ReadDeviceInfo(bool showProgress);
        void RebootSystem();
        void ClearDeviceSD();
        void CheckConfigurationSaveStatus();
    }
}
