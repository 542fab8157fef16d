/*
 * Provides the outputs tab: one grid row for each output entry OUT<n>, with the output's mode
 * (sent as the text after the name) and its time in seconds (the value). The entries are created
 * by an OutputsModelView through a plain ConfigurationPresenter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Obmelor.Properties;
using Obmelor.SYLATO;

namespace Obmelor.SOLO
{
    public class OutputsView : EntriesGridView
    {
        private readonly int _outputs;

        public override string TabName
        {
            get { return Resources.Outputs; }
        }

        /// <summary>
        /// outputs is the number of outputs, numbered from 1.
        /// </summary>
        public OutputsView(DeviceConfiguration model, int outputs)
            : base(Resources.OutputNumber, "NameSuffix", OutputsModelView.OutputModes, Resources.OutputMode, "Value", Resources.TimeDelay, "OUT")
        {
            _outputs = outputs;
            new ConfigurationPresenter(model, this);
            if (MainController.Instance.RemoteModeEnabled)
            {
                OutputsAppereance.RemoteWindow(table);
            }
            else
            {
                OutputsAppereance.LocalWindow(table);
            }
        }

        public override ConfigurationModelView CreateModelView(IList<ConfigurationData> model)
        {
            var mv = new OutputsModelView(model, _outputs);
            entriesBindingSource.DataSource = mv.Outputs;
            return mv;
        }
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
