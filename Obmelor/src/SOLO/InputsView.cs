/*
 * Provides the inputs tab: one grid row for each input entry IN<n>, with the input's mode (sent
 * as the text after the name) and its delay in seconds (sent after the '='). The entries are
 * created by an InputsModelView through a plain ConfigurationPresenter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Obmelor.Properties;
using Obmelor.SYLATO;

namespace Obmelor.SOLO
{
    public class InputsView : EntriesGridView
    {
        /// <summary>
        /// The device itself has two inputs; an extension module adds more, up to four in all.
        /// </summary>
        private const int BaseInputs = 2;
        private const int MaximumInputs = 4;

        private readonly int _inputs;

        public override string TabName
        {
            get { return Resources.Inputs; }
        }

        /// <summary>
        /// extensionInputs are the inputs of an extension module, numbered after the device's own.
        /// showTimeDelay shows the delay column; without it the delay read from the device is kept
        /// (a new input sends 1).
        /// </summary>
        public InputsView(DeviceConfiguration model, int extensionInputs, bool showTimeDelay)
            : base(Resources.InputNumber, "Value", InputsModelView.InputModes, Resources.InputMode, "NumberValue", Resources.InputTimeDelay, "IN")
        {
            _inputs = Math.Min(BaseInputs + extensionInputs, MaximumInputs);
            valueColumn.Visible = showTimeDelay;
            new ConfigurationPresenter(model, this);
            if (MainController.Instance.RemoteModeEnabled)
            {
                InputsAppereance.RemoteWindow(table, table.ColumnCount - 1);
            }
            else
            {
                InputsAppereance.LocalWindow(table, table.ColumnCount - 1);
            }
        }

        public override ConfigurationModelView CreateModelView(IList<ConfigurationData> model)
        {
            var mv = new InputsModelView(model, _inputs);
            entriesBindingSource.DataSource = mv.Inputs;
            return mv;
        }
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
