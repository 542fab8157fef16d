using System;
using System.Windows.Forms;
using DeviceConnector;

namespace Obmelor
{
    /// <summary>
    /// What the main controller calls on the main window
    /// </summary>
    public interface IMainWindow
    {
        string ErrorMessage { set; }
        Tuple<string, string> InfoMessage { set; }
        Func<IWin32Window, string, string, DialogResult> QuestionMessage { get; }
        bool UpdateInProgress { set; }

        event EventHandler ApplicationUpdateRequest;
        event Action ConnectionProtocolChanged;

        void WindowStyle(bool smsMode);
        void CheckLogVisible(bool enabled);
        void ChangeConnectivity(bool enable);
        void ShowWarning(string text);
        void ChangeRemoteOptions(bool enabled);
        void EnableDeviceOperations();
        void ToolStripText(FtpOperationState state);
        void ToolStripText(string labelMessage);
        void StatusStripShow(bool enable);
        void DisableDeviceOperations();
        void DisableDeviceOperations(string labelMessage);
        void EnableConnectionOptions(bool available);
        bool ShowModel(IDeviceModel modelDevice);
        void SaveConfigurationPrompt();
        void DisableAllControls(bool disable);
        void ShowSmsWarningDialog(MethodInvoker d);
        void MainFocus();
        void ShowInitSmsMessage(Connector connector, string initMessage, string phoneNumber);
        void ShowReadConfigPrompt();
        void PrintToTerminal(string text, bool sent);
        void EnableRefreshTimer(bool enabled);
    }
}
