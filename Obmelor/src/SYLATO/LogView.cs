using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Obmelor.Properties;
using Obmelor.Utilities;

namespace Obmelor.SYLATO
{
    /// <summary>
    /// The event log tab: log settings, reading the last N events or a from/to range, saving the
    /// text to a file and, in remote mode, reading the log by SMS.
    /// </summary>
    public partial class LogView : UserControl, IConfigurationControl
    {
        #region Fields

        private readonly LogPresenter _presenter;
        private LogModelView _mv;
        private readonly MainController _mainController = MainController.Instance as MainController;
        private readonly List<BindingSource> _bindings = new List<BindingSource>();

        private readonly bool _showPinCodeActivate;
        private readonly bool _showClipEnable;
        private readonly bool _showIntercomEnable;

        #endregion


        #region Properties

        /// <summary>
        /// Title of the tab
        /// </summary>
        public string TabName
        {
            get { return Resources.Log; }
        }

        /// <summary>
        /// The binding source of the log model view
        /// </summary>
        public IList<BindingSource> Bindings
        {
            get { return _bindings.AsReadOnly(); }
        }

        #endregion


        #region Constructors

        /// <summary>
        /// Create the tab
        /// </summary>
        /// <param name="model">The device configuration</param>
        /// <param name="showPinCodeActivate">Show the PIN code event switch (EVPIN)</param>
        /// <param name="showClipEnable">Show the caller-ID event switch (EVCN)</param>
        /// <param name="showIntercomEnable">Show the intercom event switch (EVDIN)</param>
        public LogView(DeviceConfiguration model, bool showPinCodeActivate, bool showClipEnable, bool showIntercomEnable)
        {
            InitializeComponent();

            _showPinCodeActivate = showPinCodeActivate;
            _showClipEnable = showClipEnable;
            _showIntercomEnable = showIntercomEnable;

            // The event switches are bound only when their entries exist in the model view.
            checkBoxPinCode.Visible = showPinCodeActivate;
            checkBoxClip.Visible = showClipEnable;
            checkBoxIntercom.Visible = showIntercomEnable;
            BindEventSwitch(checkBoxPinCode, showPinCodeActivate, "PinCodeActivate");
            BindEventSwitch(checkBoxClip, showClipEnable, "ClipModeEnable");
            BindEventSwitch(checkBoxIntercom, showIntercomEnable, "IntercomUseEnable");

            _bindings.Add(logModelViewBindingSource);

            _presenter = new LogPresenter(model, this);
            // Mono's ComboBox never tells its SelectedItem binding of a pick, so the pick is written here.
            comboBoxLogMode.SelectedIndexChanged += (sender, e) => comboBoxLogMode.DataBindings["SelectedItem"].WriteValue();

            WindowStyle();
            _mainController.PropertyChanged += MainController_PropertyChanged;
        }

        #endregion


        #region IConfigurationControl Members

        /// <summary>
        /// Repaint the tab, from any thread
        /// </summary>
        public void RefreshView()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => { Refresh(); }));
            }
            else
            {
                Refresh();
            }
        }

        /// <summary>
        /// Create the log model view and bind the controls to it
        /// </summary>
        /// <param name="model">The configuration data</param>
        /// <returns>The new model view</returns>
        public ConfigurationModelView CreateModelView(IList<ConfigurationData> model)
        {
            _mv = new LogModelView(model, _showPinCodeActivate, _showClipEnable, _showIntercomEnable);
            comboBoxLogMode.DataSource = _mv.LogModes;
            logModelViewBindingSource.DataSource = _mv;
            return _mv;
        }

        #endregion


        #region Public members

        /// <summary>
        /// Enable the device operations of the tab; the cancel button is enabled while they are not
        /// </summary>
        /// <param name="enabled">True when no device operation runs</param>
        public void EnableOperations(bool enabled)
        {
            buttonReadLast.Enabled = enabled;
            buttonReadFromTo.Enabled = enabled && numericFrom.Enabled;
            buttonSend.Enabled = enabled;
            buttonRemoteInfo.Enabled = enabled;
            buttonCancel.Enabled = !enabled;
            if (enabled)
            {
                comboBoxLogMode.Enabled = true;
            }
        }

        /// <summary>
        /// Enable the cancel button
        /// </summary>
        /// <param name="enabled">True to enable</param>
        public void EnableOperationCancel(bool enabled)
        {
            buttonCancel.Enabled = enabled;
        }

        /// <summary>
        /// Enable the log mode selection
        /// </summary>
        /// <param name="enabled">True to enable</param>
        public void EnableLogModeSelect(bool enabled)
        {
            comboBoxLogMode.Enabled = enabled;
        }

        /// <summary>
        /// Enable reading events from the remote device
        /// </summary>
        /// <param name="enabled">True to enable</param>
        public void EnableRemoteLogRead(bool enabled)
        {
            numericRemoteFrom.Enabled = enabled;
            numericRemoteTo.Enabled = enabled;
            buttonRemoteRead.Enabled = enabled;
        }

        /// <summary>
        /// Enable reading a from/to range
        /// </summary>
        /// <param name="enabled">True to enable</param>
        public void EnableFromToRead(bool enabled)
        {
            numericFrom.Enabled = enabled;
            numericTo.Enabled = enabled;
            buttonReadFromTo.Enabled = enabled;
        }

        /// <summary>
        /// Show the log text
        /// </summary>
        /// <param name="text">Events, one a line</param>
        public void SetText(string text)
        {
            textBoxLog.Text = (text ?? string.Empty).Replace("\r\n", "\n").Replace("\n", "\r\n");
        }

        /// <summary>
        /// Show the number of events on the remote device and offer them for reading
        /// </summary>
        /// <param name="count">Number of events</param>
        public void NotifyRemoteLogInfo(int count)
        {
            labelRemoteCount.Text = count.ToString();
            if (count > 0)
            {
                numericRemoteFrom.Maximum = count;
                numericRemoteTo.Maximum = count;
                numericRemoteTo.Value = count;
                numericRemoteFrom.Value = Math.Max(1, count - 9);
            }
            EnableRemoteLogRead(count > 0);
        }

        /// <summary>
        /// Limit the from/to range to the number of events on the device
        /// </summary>
        /// <param name="count">Number of events</param>
        public void SetMaxEvents(int count)
        {
            if (count > 0)
            {
                numericFrom.Maximum = count;
                numericTo.Maximum = count;
                numericTo.Value = count;
                numericFrom.Value = Math.Max(1, Math.Min(_mv.FromEvents, count));
            }
        }

        #endregion


        #region Private members

        private void BindEventSwitch(CheckBox checkBox, bool show, string propertyName)
        {
            if (show)
            {
                checkBox.DataBindings.Add(new Binding("Checked", logModelViewBindingSource, propertyName,
                    true, DataSourceUpdateMode.OnPropertyChanged));
            }
        }

        private void WindowStyle()
        {
            if (_mainController.RemoteModeEnabled)
            {
                LogAppereance.RemoteWindow(tableLayoutPanel1);
            }
            else
            {
                LogAppereance.LocalWindow(tableLayoutPanel1);
            }
        }

        /// <summary>
        /// Marks the start of a read started from this tab
        /// </summary>
        private void ReadStarted()
        {
            EnableLogModeSelect(false);
            EnableOperationCancel(true);
        }

        #endregion


        #region Event handlers

        private void MainController_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("RemoteModeEnabled"))
            {
                WindowStyle();
            }
            else if (e.PropertyName.Equals("ConfigResponse"))
            {
                _presenter.NotifyReadConfigFinished(_mainController.Model.ConfigResponse);
            }
        }

        private void buttonReadLast_Click(object sender, EventArgs e)
        {
            ReadStarted();
            _presenter.ReadLog((int)numericLastEvents.Value);
        }

        private void buttonReadFromTo_Click(object sender, EventArgs e)
        {
            ReadStarted();
            _presenter.ReadLog((int)numericFrom.Value, (int)numericTo.Value);
        }

        private void numericFrom_ValueChanged(object sender, EventArgs e)
        {
            // The range never runs backwards: raising from past to raises to as well.
            if (numericTo.Value < numericFrom.Value)
            {
                numericTo.Value = Math.Min(numericFrom.Value, numericTo.Maximum);
            }
        }

        private void numericTo_ValueChanged(object sender, EventArgs e)
        {
            if (numericFrom.Value > numericTo.Value)
            {
                numericFrom.Value = numericTo.Value;
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            _presenter.CancelLogRead();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                _presenter.SaveToFile(saveFileDialog.FileName, textBoxLog.Text);
            }
        }

        private void buttonSend_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Resources.SendLogSettingsQuestion, Resources.SendConfigurationCaption,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                _presenter.SendLogConfig();
            }
        }

        private void buttonRemoteInfo_Click(object sender, EventArgs e)
        {
            if (MessageBoxHelper.ConfirmRemoteRead())
            {
                _presenter.ReadLogInfoSms();
            }
        }

        private void buttonRemoteRead_Click(object sender, EventArgs e)
        {
            int from = (int)numericRemoteFrom.Value;
            int to = (int)Math.Max(numericRemoteFrom.Value, numericRemoteTo.Value);

            if (MessageBoxHelper.ConfirmRemoteRead(from, to))
            {
                ReadStarted();
                _presenter.ReadLogEventsSms(new DeviceConnector.SmsReadOperation("",
                    string.Format("PLOG={0},{1};", from, to), "EVN"));
            }
        }

        #endregion
    }
}
