/*
 * Provides the outputs tab: one grid row for each output entry OUT<n>, with the output's mode
 * (sent as the text after the name) and its time in seconds (the value). The entries are created
 * by an OutputsModelView through a plain ConfigurationPresenter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DeviceConnector;
using Obmelor.Properties;
using Obmelor.SYLATO;
using Obmelor.Utilities;

namespace Obmelor.SOLO
{
    public partial class OutputsView : UserControl, IConfigurationControl
    {
        #region Private fields
        private ConfigurationPresenter _presenter;
        private OutputsModelView _mv;
        private int _outputs;
        private List<BindingSource> _bindings = new List<BindingSource>();
        #endregion

        #region Properties
        public string TabName
        {
            get { return Resources.Outputs; }
        }

        public IList<BindingSource> Bindings
        {
            get { return _bindings.AsReadOnly(); }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// outputs is the number of outputs, numbered from 1.
        /// </summary>
        public OutputsView(DeviceConfiguration model, int outputs)
        {
            InitializeComponent();

            _bindings.Add(outputsBindingSource);

            _outputs = outputs;
            modeDataGridViewComboBoxColumn.DataSource = OutputsModelView.OutputModes;

            _presenter = new ConfigurationPresenter(model, this);

            SetControlsText();
            if (MainController.Instance.RemoteModeEnabled)
            {
                RemoteButtonsAppereance.RemoteWindow(this, buttonRemoteRead_Click, buttonRemoteSend_Click);
            }
        }
        #endregion

        #region Private methods
        private void SetControlsText()
        {
            nameDataGridViewTextBoxColumn.HeaderText = Resources.OutputNumber;
            modeDataGridViewComboBoxColumn.HeaderText = Resources.OutputMode;
            valueDataGridViewTextBoxColumn.HeaderText = Resources.TimeDelay;
        }
        #endregion

        #region IConfigurationControl Members

        public void RefreshView()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(RefreshView));
                return;
            }
            outputsBindingSource.ResetBindings(false);
            Refresh();
        }

        public ConfigurationModelView CreateModelView(IList<ConfigurationData> model)
        {
            _mv = new OutputsModelView(model, _outputs);
            outputsBindingSource.DataSource = _mv.Outputs;
            return _mv;
        }

        #endregion

        #region EventHandlers

        /// <summary>
        /// A mode the list doesn't know leaves the cell empty instead of raising the grid's error
        /// dialog.
        /// </summary>
        private void dataGridViewOutputs_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
        }

        private void buttonRemoteRead_Click(object sender, EventArgs e)
        {
            if (MessageBoxHelper.ConfirmRemoteRead())
            {
                MainController.Instance.ReadConfiguration(new SmsReadOperation("", ";POUT;", "OUT1"));
            }
        }

        private void buttonRemoteSend_Click(object sender, EventArgs e)
        {
            if (MessageBoxHelper.ConfirmRemoteSend())
            {
                MainController.Instance.SendConfiguration(_mv.Outputs.Select(x => x.Name).ToList(), false);
            }
        }

        #endregion
    }

    /// <summary>
    /// The output entries OUT1..OUT&lt;outputs&gt;
    /// </summary>
    public class OutputsModelView : ConfigurationModelView
    {
        private static readonly List<SimpleConfigurationData> _outputModes = new List<SimpleConfigurationData>
        {
            new SimpleConfigurationData("OUT", "", Resources.TimedPulse),
            new SimpleConfigurationData("OUT", "L", Resources.Latching)
        };

        /// <summary>
        /// The modes an output can take: Value is the suffix after the entry name, so a pulse of 2
        /// seconds is "OUT1=2;" and a latching output "OUT1L=0;".
        /// </summary>
        public static IList<SimpleConfigurationData> OutputModes
        {
            get { return _outputModes.AsReadOnly(); }
        }

        public BindingList<OutputModeConfigurationData> Outputs { get; private set; }

        public OutputsModelView(IList<ConfigurationData> modelData, int outputs) : base(modelData, outputs)
        {
        }

        public override void ResetToDefaultData()
        {
            foreach (OutputModeConfigurationData output in Outputs)
            {
                output.NameSuffix = "";
                output.Value = "2";
            }
        }

        protected override void CreateData(params object[] args)
        {
            int outputs = (int)args[0];
            OutputModeConfigurationData output;

            Outputs = new BindingList<OutputModeConfigurationData>();
            for (int i = 1; i <= outputs; i++)
            {
                CreateAndAddConfigurationEntry(out output, string.Format("OUT{0}", i), "2", "");
                Outputs.Add(output);
            }
        }
    }
}
