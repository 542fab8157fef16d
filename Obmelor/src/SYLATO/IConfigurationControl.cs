using System.Collections.Generic;
using System.Windows.Forms;

namespace Obmelor.SYLATO
{
    /// <summary>
    /// A view of part of the configuration, shown as a tab
    /// </summary>
    public interface IConfigurationControl
    {
        string TabName { get; }
        IList<BindingSource> Bindings { get; }
        void RefreshView();
        ConfigurationModelView CreateModelView(IList<ConfigurationData> model);
    }

    /// <summary>
    /// A PIN table that the PIN code reader fills
    /// </summary>
    public interface ICodeReaderPresenter
    {
        List<IEnumerable<ConfigurationData>> PinCodes { get; }
        void RefreshView();
        void LoadPinCodeDataFromFile(string fileName);
        void SavePinCodesToFile(string fileName);
        void SetPinCode(ConfigurationData entry, string code);
    }

    /// <summary>
    /// Receives the answers of the device operations it asked for
    /// </summary>
    public interface IOperationRequester
    {
        void OperationResponse(string response);
        void OperationResponseLogInfo(string response);
        void OperationResponseLogInfoRemote(string response);
    }
}
