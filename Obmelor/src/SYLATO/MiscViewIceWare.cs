/*
 * Hosts the misc settings page, a user control whose designer controls bind through
 * miscModelViewBindingSource to a MiscModelViewIceWare created in CreateModelView. The read and
 * send buttons sit in the second layout column. That column is 150 wide only while the main
 * controller's remote mode is on. A provider choice in the combo box flows into the model's
 * Provider property. It comes back through NotifyChangedProperties, which syncs the combo and
 * makes the provider fields read-only for every provider except the first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DeviceConnector;

using Obmelor.Utilities;

namespace Obmelor.SYLATO
{
    public partial class MiscViewIceWare : UserControl, IConfigurationControl
    {
        ConfigurationPresenter _presenter;
        /// <summary>
        /// Null until CreateModelView runs; NotifyChangedProperties and the combo and send handlers
        /// depend on it.
        /// </summary>
        MiscModelViewIceWare mv;

        public string TabName
        {
            get { return Properties.Resources.Misc; }
        }

        /// <summary>
        /// Field initializers run before the constructor body, so the controller is available
        /// there; the as cast yields null if Instance is not a MainController.
        /// </summary>
        MainController _mainController = MainController.Instance as MainController;

        List<BindingSource> _bindings = new List<BindingSource>();
        public IList<BindingSource> Bindings
        {
            get { return _bindings.AsReadOnly(); }
        }

        public MiscViewIceWare(DeviceConfiguration model)
        {
            InitializeComponent();

            // Column 1 holds the group box with the read and send buttons; a width of 0 hides it
            // outside remote mode.
            tableLayoutPanel1.ColumnStyles[1].Width = _mainController.RemoteModeEnabled ? 150 : 0;

            _bindings.Add(miscModelViewBindingSource);
            _presenter = new MiscViewIceWarePresenter(model, this);

            _mainController.PropertyChanged += MainController_PropertyChanged;
        }

        public void RefreshView()
        {
            this.Refresh();
        }

        public ConfigurationModelView CreateModelView(IList<ConfigurationData> model)
        {
            mv = new MiscModelViewIceWare(model);

            comboBoxSmsTextLanguage.DataSource = MiscModelViewIceWare.SmsTextLanguages;
            comboBoxProviders.DataSource = mv.Providers;
            miscModelViewBindingSource.DataSource = mv;
            return mv;
        }

        private void MainController_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if(e.PropertyName.Equals("RemoteModeEnabled"))
            {
                tableLayoutPanel1.ColumnStyles[1].Width = _mainController.RemoteModeEnabled ? 150 : 0;
            }
        }

        void TextFieldsDisable(bool enable)
        {
            // A true argument disables the three provider fields and the low credit and SIM
            // validity boxes.
            textBoxCallingCode.Enabled = !enable;
            textBoxCurrencyCode.Enabled = !enable;
            textBoxValue.Enabled = !enable;

            textBox4.Enabled = !enable;
            textBox5.Enabled = !enable;
        }

        void TextFieldsToReadOnly(bool readOnly)
        {
            textBoxCallingCode.ReadOnly = readOnly;
            textBoxCurrencyCode.ReadOnly = readOnly;
            textBoxValue.ReadOnly = readOnly;
        }

        private void SetControls(int index)
        {
            // Only the first provider (index 0, created as Custom) leaves the fields editable; an
            // index of -1 also makes them read-only.
            TextFieldsToReadOnly(index != 0);
        }

        public void NotifyChangedProperties(string propName)
        {
            if (propName.Equals("SelectedProvider"))
            {
                int index = mv.GetProviderIndex();
                // SelectedIndex is assigned only when it differs, which keeps the combo on the
                // model's provider.
                if (index != comboBoxProviders.SelectedIndex)
                {
                    comboBoxProviders.SelectedIndex = index;
                }

                SetControls(index);
            }
        }

        private void comboBoxProviders_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;

            // DataBindings[0] is the SelectedItem-to-Provider binding from the designer. It is
            // written first so the model switches provider before SetDefaults resets the
            // now-current one. ResetBindings then re-reads the pass-through provider properties,
            // which raise no notifications.
            if (mv.GetProviderIndex() != cb.SelectedIndex)
            {
                cb.DataBindings[0].WriteValue();
                mv.SetDefaults();
                miscModelViewBindingSource.ResetBindings(false);
            }
        }

        private void buttonMiscRead_Click(object sender, EventArgs e)
        {
            if (MessageBoxHelper.ConfirmRemoteRead())
            {
                // CC3 is passed as the parameter expected in the reply; the request string is
                // passed unchanged.
                string expectedParameter = "CC3";
                _mainController.ReadConfiguration(new SmsReadOperation("", ";PPA;PCREF;PCN;", expectedParameter));
            }
        }

        private void buttonMicsSend_Click(object sender, EventArgs e)
        {
            if (MessageBoxHelper.ConfirmRemoteSend())
            {
                // Sends every parameter name the model lists, with false as the second argument.
                IEnumerable<string> names = mv.GetConfigParameterNames();
                _mainController.SendConfiguration(names, false);
            }
        }
    }
}
