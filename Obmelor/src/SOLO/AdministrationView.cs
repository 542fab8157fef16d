/*
 * Provides the administration tab: one grid row for each administrator, with its phone number
 * (TN<n>) and a check box for each alert it gets. An alert entry LN<k> is shared by all rows and
 * holds the numbers of the administrators that get the alert, e.g. "12".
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
    public partial class AdministrationView : UserControl, IConfigurationControl
    {
        #region Private fields
        private ConfigurationPresenter _presenter;
        private AdministrationModelView _mv;
        private int _administrators;
        private bool _pinCodeNotification;
        private List<BindingSource> _bindings = new List<BindingSource>();
        #endregion

        #region Properties
        public string TabName
        {
            get { return Resources.Administration; }
        }

        public IList<BindingSource> Bindings
        {
            get { return _bindings.AsReadOnly(); }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// administrators is the number of administrators, numbered from 1. pinCodeNotification
        /// adds the alert for PIN codes (entry LNN) and its column.
        /// </summary>
        public AdministrationView(DeviceConfiguration model, int administrators, bool pinCodeNotification)
        {
            InitializeComponent();

            _bindings.Add(administratorsBindingSource);

            _administrators = administrators;
            _pinCodeNotification = pinCodeNotification;
            pinCodeNotificationDataGridViewCheckBoxColumn.Visible = pinCodeNotification;

            _presenter = new ConfigurationPresenter(model, this);

            SetControlsText();
            if (MainController.Instance.RemoteModeEnabled)
            {
                AdministrationAppereance.RemoteWindow(tableLayoutPanel1);
            }
            else
            {
                AdministrationAppereance.LocalWindow(tableLayoutPanel1);
            }
        }
        #endregion

        #region Private methods
        private void SetControlsText()
        {
            numberDataGridViewTextBoxColumn.HeaderText = Resources.Administrator;
            administratorNumberDataGridViewTextBoxColumn.HeaderText = Resources.PhoneNumber;
            activityInput1DataGridViewCheckBoxColumn.HeaderText = Resources.Input1;
            activityInput2DataGridViewCheckBoxColumn.HeaderText = Resources.Input2;
            pinCodeNotificationDataGridViewCheckBoxColumn.HeaderText = Resources.AdminNotification;
            buttonRemoteRead.Text = Resources.ReadConfiguration;
            buttonRemoteSend.Text = Resources.SendConfiguration;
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
            administratorsBindingSource.ResetBindings(false);
            Refresh();
        }

        public ConfigurationModelView CreateModelView(IList<ConfigurationData> model)
        {
            _mv = new AdministrationModelView(model, _administrators, _pinCodeNotification);
            administratorsBindingSource.DataSource = _mv.Administrators;
            return _mv;
        }

        #endregion

        #region EventHandlers

        /// <summary>
        /// Commits a check box click at once, so the shared alert entry changes on the click
        /// rather than when the cell loses focus.
        /// </summary>
        private void dataGridViewAdministrators_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dataGridViewAdministrators.IsCurrentCellDirty)
            {
                dataGridViewAdministrators.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }


        private void buttonRemoteRead_Click(object sender, EventArgs e)
        {
            if (MessageBoxHelper.ConfirmRemoteRead())
            {
                MainController.Instance.ReadConfiguration(new SmsReadOperation("", ";PTN;PLN;", "TN1"));
            }
        }

        private void buttonRemoteSend_Click(object sender, EventArgs e)
        {
            if (MessageBoxHelper.ConfirmRemoteSend())
            {
                MainController.Instance.SendConfiguration(_mv.GetConfigParameterNames(), false);
            }
        }

        #endregion
    }

    /// <summary>
    /// The administrators and the alert entries they share: LN1..LN4 activity of inputs 1 to 4,
    /// LN5 periodic test, LN6 low credit, LN7 not authorised call, LN8 full log and, with PIN
    /// code notification, LNN
    /// </summary>
    public class AdministrationModelView : ConfigurationModelView
    {
        private List<SimpleConfigurationData> _lnParameters;

        public BindingList<AdministratorData> Administrators { get; private set; }

        public AdministrationModelView(IList<ConfigurationData> modelData, int administrators, bool pinCodeNotification)
            : base(modelData, administrators, pinCodeNotification)
        {
        }

        public override IEnumerable<string> GetConfigParameterNames(params object[] args)
        {
            return Administrators.Select(x => x.AdminNumberCfg.Name).Concat(_lnParameters.Select(x => x.Name)).ToList();
        }

        public override void ResetToDefaultData()
        {
            foreach (SimpleConfigurationData ln in _lnParameters)
            {
                ln.Value = "";
            }
            foreach (AdministratorData administrator in Administrators)
            {
                administrator.ResetToDefaultData();
            }
        }

        /// <summary>
        /// Args are (administrators, pinCodeNotification). The list is filled in the order
        /// AdministratorData expects: LN1..LN8, then LNN.
        /// </summary>
        protected override void CreateData(params object[] args)
        {
            int administrators = (int)args[0];
            bool pinCodeNotification = (bool)args[1];
            SimpleConfigurationData ln;

            _lnParameters = new List<SimpleConfigurationData>();
            for (int i = 1; i <= 8; i++)
            {
                CreateAndAddConfigurationEntry(out ln, string.Format("LN{0}", i), "", "");
                _lnParameters.Add(ln);
            }
            if (pinCodeNotification)
            {
                CreateAndAddConfigurationEntry(out ln, "LNN", "", "");
                _lnParameters.Add(ln);
            }

            Administrators = new BindingList<AdministratorData>();
            for (int i = 1; i <= administrators; i++)
            {
                Administrators.Add(new AdministratorData(i, _lnParameters, _modelData));
            }
        }
    }
}
