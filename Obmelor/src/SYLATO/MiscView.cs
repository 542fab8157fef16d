/*
 * Hosts the miscellaneous settings tab. It builds its model view on request, binds the language
 * and provider lists to it, and reads or sends these settings through the shared main controller
 * after the user confirms. It listens to the controller for remote-mode changes to restyle itself,
 * and it unsubscribes on dispose. The provider is kept in step both ways: a user pick is written
 * to the model and resets the provider defaults, and a model-side change moves the combo box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Obmelor.Properties;
using System.ComponentModel;
using DeviceConnector;

namespace Obmelor.SYLATO
{
    public partial class MiscView : UserControl, IConfigurationControl
    {
        MainController _mainController = MainController.Instance as MainController;
        List<BindingSource> _bindings = new List<BindingSource>();
        private ConfigurationPresenter _presenter;
        MiscModelView mv;
        /// <summary>
        /// Stored before the presenter is created, so any later CreateModelView call sees it.
        /// </summary>
        private bool _isSoloType;

        public MiscView(DeviceConfiguration model, bool isSoloType)
        {
            InitializeComponent();
            _isSoloType = isSoloType;
            _bindings.Add(miscModelViewBindingSource);

            _presenter = new MiscViewPresenter(model, this);
            _mainController.PropertyChanged += new PropertyChangedEventHandler(MainController_PropertyChanged);
            WindowStyle(false);
        }

        #region IConfigurationControl implementation

        public string TabName
        {
            get { return Resources.Misc; }
        }

        public IList<BindingSource> Bindings
        {
            get { return _bindings.AsReadOnly(); }
        }

        public void RefreshView()
        {
            Refresh();
        }

        public ConfigurationModelView CreateModelView(IList<ConfigurationData> model)
        {
            // The item lists are assigned before the binding source receives the model view, so
            // the SelectedItem bindings find their items when they first read.
            mv = new MiscModelView(model, _isSoloType);
            comboBoxSmsTextLanguage.DataSource = mv.SmsTextLanguages;
            comboBoxProviders.DataSource = mv.Providers;
            miscModelViewBindingSource.DataSource = mv;
            return mv;
        }

        #endregion

        #region Event Handlers

        private void buttonMiscRead_Click(object sender, EventArgs e)
        {
            if (Obmelor.Utilities.MessageBoxHelper.ConfirmRemoteRead())
            {
                string expectedParameter = "CC3";
                _mainController.ReadConfiguration(new SmsReadOperation(String.Empty, ";PPA;PCREF;PCN;", expectedParameter));
            }
        }

        private void buttonMicsSend_Click(object sender, EventArgs e)
        {
            if (Obmelor.Utilities.MessageBoxHelper.ConfirmRemoteSend())
            {
                // mv is set only by CreateModelView, so sending before that call throws
                // NullReferenceException.
                IEnumerable<string> cmds = mv.GetConfigParameterNames();

                _mainController.SendConfiguration(cmds, false);
            }
        }

        /// <summary>
        /// The argument is not used; the style follows the controller's current RemoteModeEnabled
        /// value.
        /// </summary>
        private void WindowStyle(bool enable)
        {
            if (_mainController.RemoteModeEnabled)
            {
                UsersAppereance.RemoteWindow(tableLayoutPanel1);
            }
            else
            {
                UsersAppereance.LocalWindow(tableLayoutPanel1);
            }
        }

        private void MainController_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("RemoteModeEnabled"))
            {
                WindowStyle((sender as MainController).RemoteModeEnabled);
            }
        }

        /// <summary>
        /// The index is set only when it differs, which avoids another round of selection events;
        /// ResetBindings(false) rereads every value without rebuilding the binding metadata.
        /// </summary>
        public void NotifyChangedProperties(string propName)
        {
            if (propName.Equals("SelectedProvider"))
            {
                int index = mv.GetProviderIndex();
                if (index != comboBoxProviders.SelectedIndex)
                {
                    comboBoxProviders.SelectedIndex = index;
                }
                miscModelViewBindingSource.ResetBindings(false);
            }
        }

        /// <summary>
        /// SelectionChangeCommitted fires only for user changes. The pick is written to the model
        /// before SetDefaults runs, and nothing happens when the provider is unchanged.
        /// </summary>
        private void comboBoxProviders_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox cmb = sender as ComboBox;
            if (mv.GetProviderIndex() != cmb.SelectedIndex)
            {
                cmb.DataBindings[0].WriteValue();

                mv.SetDefaults();
                miscModelViewBindingSource.ResetBindings(false);
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Removing a fresh delegate works because delegates compare by target and method; this
            // stops the singleton controller from holding and restyling a disposed control.
            _mainController.PropertyChanged -= new PropertyChangedEventHandler(MainController_PropertyChanged);

            mv = null;

            _presenter = null;
            base.Dispose(disposing);
        }
    }
}
