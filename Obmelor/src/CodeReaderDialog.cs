using System;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DeviceConnector;
using Obmelor.Properties;

namespace Obmelor
{
    /// <summary>
    /// While open, each code entered at the device's keypad (;CODE=n;) goes into the first empty
    /// entry of the device type's PIN table ("0" is the stored form of no code), set as typing it
    /// into the table sets it
    /// </summary>
    public class CodeReaderDialog : Form
    {
        private static CodeReaderDialog _instance;
        private readonly Connector _connector;
        private readonly DeviceConfiguration _configuration;
        private readonly ListBox listBoxCodes;
        private string _received = "";

        private CodeReaderDialog(Connector connector, DeviceConfiguration configuration)
        {
            _connector = connector;
            _configuration = configuration;
            listBoxCodes = new ListBox { Dock = DockStyle.Fill };
            Controls.Add(listBoxCodes);
            Text = Resources.PinCode;
            ClientSize = new Size(240, 200);
            StartPosition = FormStartPosition.CenterParent;
            _connector.DataReceived += connector_DataReceived;
            FormClosed += (s, e) => _connector.DataReceived -= connector_DataReceived;
        }

        public static CodeReaderDialog Instance(Connector connector, DeviceConfiguration configuration)
        {
            if (_instance == null || _instance.IsDisposed)
            {
                _instance = new CodeReaderDialog(connector, configuration);
            }
            return _instance;
        }

        private void connector_DataReceived(object sender, SerialDataEventArgs e)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                _received += e.Data;
                int used = 0;
                foreach (Match match in Regex.Matches(_received, "(?<=;CODE=)\\d+;"))
                {
                    AddCode(match.Value.TrimEnd(';'));
                    used = match.Index + match.Length;
                }
                _received = _received.Substring(used);
            }));
        }

        private void AddCode(string code)
        {
            var presenter = _configuration.CodeReaderPresenter;
            ConfigurationData empty = presenter.PinCodes.SelectMany(x => x).FirstOrDefault(x => string.IsNullOrEmpty(x.Value) || x.Value == "0");
            if (empty != null)
            {
                presenter.SetPinCode(empty, code);
                presenter.RefreshView();
            }
            listBoxCodes.Items.Add(code);
        }
    }
}
