/*
 * Provides the intercom tab: the sound settings (microphone and speaker level, line open time,
 * mute ringing, mute beep), a grid of the keypad groups with spreadsheet import and export, and,
 * when the keypad is reached over USB, its LCD settings. The model view is an
 * IntercomModelViewKeypad created through the IntercomKeypadPresenter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DeviceConnector;
using Obmelor.Properties;
using Obmelor.SYLATO;
using Obmelor.Utilities;

namespace Obmelor.SOLO
{
    public partial class IntercomView : UserControl, IConfigurationControl
    {
        #region Private fields
        /// <summary>
        /// True on the keypad type with an LCD: the groups carry a display name.
        /// </summary>
        private bool LcdSupport { get; }

        private IntercomKeypadPresenter _presenter;
        private IntercomModelViewKeypad _mv;
        private int _groups;
        private List<BindingSource> _bindings = new List<BindingSource>();
        #endregion

        #region Properties
        public string TabName
        {
            get { return Resources.Intercom; }
        }

        public IList<BindingSource> Bindings
        {
            get { return _bindings.AsReadOnly(); }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// groups is the number of keypad groups, numbered from 1. It is stored before the
        /// presenter is created, because the presenter calls CreateModelView.
        /// </summary>
        public IntercomView(DeviceConfiguration model, int groups)
        {
            InitializeComponent();
            BindingContext = new BindingContext();

            _bindings.Add(intercomModelViewBindingSource);
            _bindings.Add(groupsBindingSource);
            _bindings.Add(lcdSettingsBindingSource);

            _groups = groups;
            LcdSupport = model.TypeName == DeviceConfiguration.BRILELIN_LCD;

            _presenter = new IntercomKeypadPresenter(model, MainController.Instance, this);

            SetControlsText();
            if (MainController.Instance.RemoteModeEnabled)
            {
                IntercomAppereance.RemoteWindow(tableLayoutPanel1);
            }
            else
            {
                IntercomAppereance.LocalWindow(tableLayoutPanel1);
            }
        }
        #endregion

        #region Private methods
        private void SetControlsText()
        {
            groupBoxSound.Text = Resources.SoundSettings;
            buttonImport.Text = Resources.ImporFromFile;
            buttonExport.Text = Resources.ExportToFile;
            buttonRemoteRead.Text = Resources.ReadConfiguration;
            buttonRemoteSend.Text = Resources.SendConfiguration;
            groupNumberDataGridViewTextBoxColumn.HeaderText = Resources.GroupNumber;
            callNumber1DataGridViewTextBoxColumn.HeaderText = Resources.PhoneNumber;
            outputDataGridViewComboBoxColumn.HeaderText = Resources.OutputNumber;
            lcdNameDataGridViewTextBoxColumn.HeaderText = Resources.Name;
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

            // An import writes the entries directly, so the bound controls are told to read again.
            foreach (BindingSource binding in _bindings)
            {
                binding.ResetBindings(false);
            }
            Refresh();
        }

        public ConfigurationModelView CreateModelView(IList<ConfigurationData> model)
        {
            // The LCD registers are only reachable over USB, so a remote connection has no
            // LcdSettingsData and the LCD box is hidden.
            _mv = new IntercomModelViewKeypad(model, _groups, LcdSupport, !DeviceConfiguration.RemoteMode);
            intercomModelViewBindingSource.DataSource = _mv;
            groupsBindingSource.DataSource = _mv.Groups;
            if (_mv.LcdSettingsData != null)
            {
                lcdSettingsBindingSource.DataSource = _mv.LcdSettingsData;
            }
            groupBoxLcd.Visible = _mv.LcdSettingsData != null;
            lcdNameDataGridViewTextBoxColumn.Visible = LcdSupport;
            return _mv;
        }

        #endregion

        #region EventHandlers

        private void buttonImport_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                _presenter.LoadIntercomGroupsDataFromFile(openFileDialog.FileName, LcdSupport);
            }
        }

        private void buttonExport_Click(object sender, EventArgs e)
        {
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                _presenter.SaveIntercomGroupsToFile(saveFileDialog.FileName);
            }
        }

        private void buttonRemoteRead_Click(object sender, EventArgs e)
        {
            if (MessageBoxHelper.ConfirmRemoteRead())
            {
                MainController.Instance.ReadConfiguration(new SmsReadOperation("", ";PMIC;PSPK;PLOT;PMUT;PBUZ;PKPA;PKPO;PKPN;", "MIC"));
            }
        }

        private void buttonRemoteSend_Click(object sender, EventArgs e)
        {
            if (MessageBoxHelper.ConfirmRemoteSend())
            {
                MainController.Instance.SendConfiguration(_mv.GetConfigParameterNames(1, _groups), false);
            }
        }

        /// <summary>
        /// A value the cells can't show (e.g. an output number out of range) leaves the cell
        /// empty instead of raising the grid's error dialog.
        /// </summary>
        private void dataGridViewGroups_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
        }

        #endregion
    }
}
