/*
 * Provides the inputs tab: one grid row for each input entry IN<n>, with the input's mode (sent
 * as the text after the name) and its delay in seconds (sent after the '='). The entries are
 * created by an InputsModelView through a plain ConfigurationPresenter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Obmelor.Properties;
using Obmelor.SYLATO;

namespace Obmelor.SOLO
{
    public partial class InputsView : UserControl, IConfigurationControl
    {
        #region Private fields
        /// <summary>
        /// The device itself has two inputs; an extension module adds more, up to four in all.
        /// </summary>
        private const int BaseInputs = 2;
        private const int MaximumInputs = 4;

        private ConfigurationPresenter _presenter;
        private InputsModelView _mv;
        private int _inputs;
        private List<BindingSource> _bindings = new List<BindingSource>();
        #endregion

        #region Properties
        public string TabName
        {
            get { return Resources.Inputs; }
        }

        public IList<BindingSource> Bindings
        {
            get { return _bindings.AsReadOnly(); }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// extensionInputs are the inputs of an extension module, numbered after the device's own.
        /// showTimeDelay shows the delay column; without it the delay read from the device is kept
        /// (a new input sends 1).
        /// </summary>
        public InputsView(DeviceConfiguration model, int extensionInputs, bool showTimeDelay)
        {
            InitializeComponent();

            _bindings.Add(inputsBindingSource);

            _inputs = Math.Min(BaseInputs + extensionInputs, MaximumInputs);
            modeDataGridViewComboBoxColumn.DataSource = InputsModelView.InputModes;
            numberValueDataGridViewTextBoxColumn.Visible = showTimeDelay;

            _presenter = new ConfigurationPresenter(model, this);

            SetControlsText();
        }
        #endregion

        #region Private methods
        private void SetControlsText()
        {
            nameDataGridViewTextBoxColumn.HeaderText = Resources.InputNumber;
            modeDataGridViewComboBoxColumn.HeaderText = Resources.InputMode;
            numberValueDataGridViewTextBoxColumn.HeaderText = Resources.InputTimeDelay;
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
            inputsBindingSource.ResetBindings(false);
            Refresh();
        }

        public ConfigurationModelView CreateModelView(IList<ConfigurationData> model)
        {
            _mv = new InputsModelView(model, _inputs);
            inputsBindingSource.DataSource = _mv.Inputs;
            return _mv;
        }

        #endregion

        #region EventHandlers

        /// <summary>
        /// A mode the list doesn't know (e.g. from another firmware) leaves the cell empty instead
        /// of raising the grid's error dialog.
        /// </summary>
        private void dataGridViewInputs_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
        }

        #endregion
    }

    /// <summary>
    /// The input entries IN1..IN&lt;inputs&gt;
    /// </summary>
    public class InputsModelView : ConfigurationModelView
    {
        private static readonly List<SimpleConfigurationData> _inputModes = new List<SimpleConfigurationData>
        {
            new SimpleConfigurationData("IN", "", Resources.InputDisable),
            new SimpleConfigurationData("IN", "LOW", Resources.NormalOpenTriggerNegative),
            new SimpleConfigurationData("IN", "HIGH", Resources.NormalOpenTriggerPositive)
        };

        /// <summary>
        /// The modes an input can take: Value is what follows the entry name, e.g. "IN1LOW=3;".
        /// An empty value turns the input off ("IN1=;").
        /// </summary>
        public static IList<SimpleConfigurationData> InputModes
        {
            get { return _inputModes.AsReadOnly(); }
        }

        public BindingList<InputsConfigurationData> Inputs { get; private set; }

        public InputsModelView(IList<ConfigurationData> modelData, int inputs) : base(modelData, inputs)
        {
        }

        public override void ResetToDefaultData()
        {
            foreach (InputsConfigurationData input in Inputs)
            {
                input.Value = "";
                input.NumberValue = "";
            }
        }

        protected override void CreateData(params object[] args)
        {
            int inputs = (int)args[0];
            InputsConfigurationData input;

            Inputs = new BindingList<InputsConfigurationData>();
            for (int i = 1; i <= inputs; i++)
            {
                CreateAndAddConfigurationEntry(out input, string.Format("IN{0}", i), "", "");
                Inputs.Add(input);
            }
        }
    }
}
