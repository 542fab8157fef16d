/*
 * Edits one numbered output entry. CreateModelView builds the model view for that number and
 * points the single BindingSource at its Output entry, so the mode list and time box show nothing
 * until it runs. The mode list writes the entry's NameSuffix and the time box its Value; only that
 * entry's name is given for sending.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Obmelor.Properties;
using Obmelor.SYLATO;

namespace Obmelor.ModelViewPresenter
{
    /// <summary>
    /// One output of the outputs page: its mode (pulse or latching, the text after the name) and
    /// its time in seconds, in the entry OD&lt;n&gt;
    /// </summary>
    public class SingleOutputView : UserControl, IConfigurationControl
    {
        private readonly int _outputNumber;
        private readonly BindingSource _output = new BindingSource();

        public SingleOutputView(DeviceConfiguration model, int outputNumber, string title)
        {
            _outputNumber = outputNumber;
            TabName = title + " " + outputNumber;
            Presenter = new ConfigurationPresenter(model, this);

            var mode = new ComboBox { DataSource = SOLO.OutputsModelView.OutputModes, DisplayMember = "Description", ValueMember = "Value", DropDownStyle = ComboBoxStyle.DropDownList };
            // Formatting on and OnPropertyChanged push a new selection into NameSuffix at once,
            // while the text box below keeps the default mode and updates Value only when it is
            // validated.
            mode.DataBindings.Add("SelectedValue", _output, "NameSuffix", true, DataSourceUpdateMode.OnPropertyChanged);
            var time = new TextBox();
            time.DataBindings.Add("Text", _output, "Value");
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill };
            panel.Controls.AddRange(new Control[] { new Label { Text = Resources.OutputMode, AutoSize = true }, mode, new Label { Text = Resources.TimeDelay, AutoSize = true }, time });
            var group = new GroupBox { Text = TabName, Dock = DockStyle.Fill };
            group.Controls.Add(panel);
            Controls.Add(group);
        }

        public ConfigurationPresenter Presenter { get; private set; }

        public string TabName { get; private set; }

        public IList<BindingSource> Bindings
        {
            get { return new[] { _output }; }
        }

        public void RefreshView()
        {
            // false: the entry's properties stay the same, so only their values are read again.
            _output.ResetBindings(false);
        }

        public ConfigurationModelView CreateModelView(IList<ConfigurationData> model)
        {
            var mv = new SingleOutputModelView(model, _outputNumber);
            // Both controls bind to _output, so setting its source here is what links them to the
            // entry.
            _output.DataSource = mv.Output;
            return mv;
        }
    }

    /// <summary>
    /// The entry OD&lt;n&gt; of one output, a pulse of 2 seconds by default
    /// </summary>
    public class SingleOutputModelView : ConfigurationModelView
    {
        public SingleOutputModelView(IList<ConfigurationData> modelData, int outputNumber)
            : base(modelData, outputNumber)
        {
        }

        public OutputModeConfigurationData Output { get; private set; }

        public override void ResetToDefaultData()
        {
            Output.NameSuffix = "";
            Output.Value = "2";
        }

        public override IEnumerable<string> GetConfigParameterNames(params object[] args)
        {
            return new[] { Output.Name };
        }

        protected override void CreateData(params object[] args)
        {
            OutputModeConfigurationData output;
            // The output number from the constructor arrives as args[0], e.g. 3 gives the entry
            // name OD3; the "2" is the same time ResetToDefaultData sets.
            CreateAndAddConfigurationEntry(out output, "OD" + args[0], "2");
            // Output stays null until this runs, and the other overrides read it.
            Output = output;
        }
    }
}
