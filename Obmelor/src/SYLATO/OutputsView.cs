/*
 * Windows Forms tab for the relay outputs. It adds one SingleOutputView, or two when showOutput2
 * is set, binds its combo boxes to an OutputsModelView created in CreateModelView, and sends or
 * reads settings through the shared MainController after the user confirms. It restyles its layout
 * whenever MainController reports a RemoteModeEnabled change, and it unsubscribes from that event
 * on disposal.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using Obmelor.ModelViewPresenter;
using DeviceConnector;
using Obmelor.Properties;
using Obmelor.Utilities;

namespace Obmelor.SYLATO
{
    public partial class OutputsView : UserControl, IConfigurationControl
    {
        private OutputsModelView mv = null;
        private ConfigurationPresenter _presenter;
        private bool _showOutput2;
        
        /// <summary>
        /// This control subscribes to the controller's PropertyChanged in its constructor and
        /// removes the handler in Dispose.
        /// </summary>
        private MainController _mainController = MainController.Instance as MainController;

        List<SingleOutputView> _singleViews = new List<SingleOutputView>();
        private List<BindingSource> _bindings = new List<BindingSource>();
        /// <summary>
        /// mv stays null until CreateModelView runs, and the send button and GetOutputClips both
        /// use it.
        /// </summary>
        public OutputsView(DeviceConfiguration model, bool showOutput2)
        {
            InitializeComponent();
            
            SingleOutputView o1 = new SingleOutputView(model, 1, Resources.Relay) { Dock = DockStyle.Fill };
            _singleViews.Add(o1);
            tableLayoutPanel1.Controls.Add(o1, 0, 0);
            
            if (showOutput2)
            {
                SingleOutputView o2 = new SingleOutputView(model, 2, Resources.Relay) { Dock = DockStyle.Fill };
                _singleViews.Add(o2);
                tableLayoutPanel1.Controls.Add(o2, 0, 1);
            }
            else
                comboBoxInput2Activates.DataBindings.Clear();
            
            _showOutput2 = showOutput2;
            labelInput2ActivatesOutput.Visible = showOutput2;
            comboBoxInput2Activates.Visible = showOutput2;
            checkBox1.Visible = _showOutput2;

            // Exposed through Bindings so callers can reach the binding source that the designer
            // bound the controls to.
            _bindings.Add(outputsModelViewBindingSource);

            _presenter = new ConfigurationPresenter(model, this);
            _mainController.PropertyChanged += new PropertyChangedEventHandler(MainController_PropertyChanged);
            WindowStyle();
        }

        public string TabName
        {
            get { return Resources.Outputs; }
        }

        public void RefreshView()
        {
            this.Refresh();
        }

        public IList<BindingSource> Bindings
        {
            get
            {
                // Read-only wrapper over the live list, so callers cannot add or remove binding
                // sources.
                return _bindings.AsReadOnly();
            }
        }

        private void WindowStyle()
        {
            if (_mainController.RemoteModeEnabled)
            {
                OutputsAppereance.RemoteWindow(tableLayoutPanel1);
            }
            else
            {
                OutputsAppereance.LocalWindow(tableLayoutPanel1);
            }
        }

        public ConfigurationModelView CreateModelView(IList<ConfigurationData> model)
        {
            this.mv = new OutputsModelView(model, _showOutput2);

            // The combo boxes get their item list before the binding source is pointed at mv,
            // which their SelectedItem bindings read.
            comboBoxCallerIDActivatesOutput.DataSource = mv.CommonOutputModes;
            comboBoxGsmNetworkError.DataSource = mv.CommonOutputModes;
            comboBoxUnauthorisedCall.DataSource = mv.CommonOutputModes;
            comboBoxInput1Activates.DataSource = mv.CommonOutputModes;
            comboBoxInput2Activates.DataSource = mv.CommonOutputModes;
            outputsModelViewBindingSource.DataSource = mv;
            return mv;
        }
        private IEnumerable<ConfigurationData> GetOutputClips()
        {
            IList<ConfigurationData> list = new List<ConfigurationData>();
            // Null clips are dropped, so the result holds only real entries.
            foreach (var item in mv.GetClips())
            {
                if (item != null)
                    list.Add(item);
            }
            return list;
        }
        private void buttonOutputsSend_Click(object sender, System.EventArgs e)
        {
            if (MessageBoxHelper.ConfirmRemoteSend())
            {
                IEnumerable<string> viewOutputParams = mv.GetConfigParameterNames();
                // Each single output adds its own names, and Union joins them with this view's
                // names and drops duplicates.
                var singleOutputParams = _singleViews.SelectMany(x => x.Presenter.GetConfigParameterNames());

                _mainController.SendConfiguration(viewOutputParams.Union(singleOutputParams), false);
            }
        }

        private void MainController_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("RemoteModeEnabled"))
            {
                WindowStyle();               
            }
        }
        private void buttonOutputsRead_Click(object sender, System.EventArgs e)
        {
            if (MessageBoxHelper.ConfirmRemoteRead())
            {
                string expectedParameter = "OS";
                // One read request with a fixed parameter list and the output tag "OS".
                _mainController.ReadConfiguration(new SmsReadOperation("", ";PPA;PWG;POD;POS;", expectedParameter));
            }            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The controller outlives this control, so without this line it would keep the control
            // reachable and keep calling WindowStyle on it; a new delegate works for removal
            // because delegates compare by target and method.
            _mainController.PropertyChanged -= new PropertyChangedEventHandler(MainController_PropertyChanged);
            mv = null;
            _presenter = null;
            base.Dispose(disposing);
        }
    }
}
