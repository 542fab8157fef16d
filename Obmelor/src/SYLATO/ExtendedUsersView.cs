/*
 * Edits the per-user clip entries of a device configuration in a grid, with the security and
 * output-mode combo boxes above it and slot-range buttons for remote read and send.
 * userClipsBindingSource takes its rows from the model view's ClipList, while the combo boxes bind
 * to the model view itself. The constructor sets up localization, bindings, the presenter and the
 * remote-mode layout. CreateModelView must run before any button or grid handler, because those
 * handlers dereference _mv. The two slot numerics limit every remote read or send to a window of
 * at most 20 slots, and the send-all choice is saved in application settings.
 */
using System;
using System.Windows.Forms;
using Obmelor.Utilities;
using System.Collections.Generic;
using Obmelor.Properties;
using System.Globalization;

namespace Obmelor.SYLATO
{
    public partial class ExtendedUsersView : UserControl, IConfigurationControl
    {
        ExtendedUsersPresenter _presenter;
        ExtendedUsersModelView _mv;
        /// <summary>
        /// Upper bound for both slot numerics; it is also passed to the model view as the number of
        /// clip rows to build.
        /// </summary>
        private readonly int _userSlots;
        private readonly int _outputs;
        /// <summary>
        /// Handed unchanged to the settings window opened from each row's button cell.
        /// </summary>
        private readonly string[] _connectedModules;
        /// <summary>
        /// Set once by the Paint handler and never reset here, so the remote notice appears only
        /// once per view instance.
        /// </summary>
        private bool _confirmed = false;
        private readonly IMainController _mainController = MainController.Instance;

        /// <summary>
        /// Exposed read-only through Bindings, with the clip-list source first and the model-view
        /// source second.
        /// </summary>
        List<BindingSource> _bindings = new List<BindingSource>();

        public string TabName
        {
            get { return Resources.Users; }
        }

        public IList<BindingSource> Bindings
        {
            get { return _bindings.AsReadOnly(); }
        }

        /// <summary>
        /// InitializeComponent must run first, because the localization, binding and slot steps
        /// that follow use the designer fields it creates.
        /// </summary>
        public ExtendedUsersView(DeviceConfiguration model, int userSlots, int outputs, string[] connectedModules)
        {

            InitializeComponent();
            PerformLocalization();

            _bindings.Add(userClipsBindingSource);
            _bindings.Add(usersModelViewBindingSource);

            _userSlots = userSlots;
            _outputs = outputs;
            _connectedModules = connectedModules;

            _presenter = new ExtendedUsersPresenter(model, _mainController, this);

            WindowStyle();
            _mainController.PropertyChanged += MainController_PropertyChanged;
            populateNumeric();
            // Sets the radio buttons from the stored setting; their CheckedChanged handlers may
            // then save that setting again.
            EnableSendOptions(Settings.Default.UserClipsSendAll);

        }



        /// <summary>
        /// Builds the model view for the configured slot and output counts, then binds the combo
        /// lists, the grid rows and the form controls to it.
        /// </summary>
        public ConfigurationModelView CreateModelView(IList<ConfigurationData> model)
        {
            _mv = new ExtendedUsersModelView(model, _userSlots, _outputs);
            comboBoxClipSecMode.DataSource = ExtendedUsersModelView.ClipSecurityModes;
            comboBoxClipOutput.DataSource = _mv.ClipOutputModes;
            userClipsBindingSource.DataSource = _mv.ClipList;
            usersModelViewBindingSource.DataSource = _mv;
            // The enabled state is set here after binding because the bound SelectedItem may
            // differ from the state the SelectedIndexChanged handler last saw; index 2 is the only
            // mode that enables output selection.
            OutputModesEnabled(comboBoxClipSecMode.SelectedIndex == 2);
            // With a Danish language setting ("da") the user-name column is hidden.
            var lang = CultureInfo.GetCultureInfo(Settings.Default.Language).TwoLetterISOLanguageName;
            if (lang == "da")
                userNameDataGridViewTextBoxColumn.Visible = false;
            return _mv;
        }

        /// <summary>
        /// Uses Invoke, which blocks until the repaint finishes, when the caller is not on the UI
        /// thread.
        /// </summary>
        public void RefreshView()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => { this.Refresh(); }));
            }
            else this.Refresh();
        }

        /// <summary>
        /// Runs at construction and again on every RemoteModeEnabled change; in remote mode the
        /// send options are disabled and the remote layout is applied.
        /// </summary>
        void WindowStyle()
        {
            panelSendOption.Enabled = !_mainController.RemoteModeEnabled;
            if (_mainController.RemoteModeEnabled)
                UsersAppereance.RemoteWindow(tableLayoutPanel3);
            else
                UsersAppereance.LocalWindow(tableLayoutPanel3);
        }

        void EnableSendOptions(bool sendAll)
        {
            rbSendAll.Checked = sendAll;
            rbSendChanged.Checked = !sendAll;
        }


        /// <summary>
        /// Example: with 100 slots the window starts at 1..20, and with 8 slots it starts at 1..8.
        /// </summary>
        void populateNumeric()
        {
            int usersEnds = _userSlots;
            numericMaxSlot.Maximum = usersEnds;
            numericMinSlot.Maximum = usersEnds;

            numericMinSlot.Minimum = 1;
            numericMinSlot.Value = 1;

            numericMaxSlot.Minimum = 1;

            numericMaxSlot.Value = (usersEnds >= 20) ? 20 : usersEnds;
            numericMaxSlot.Maximum = _userSlots;
        }
        /// <summary>
        /// Any other property change is ignored.
        /// </summary>
        private void MainController_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("RemoteModeEnabled"))
                WindowStyle();
        }



        /// <summary>
        /// Example: min 3 and max 22 give ";PCLP=3,22;", and the reply expected is "CLP22". Nothing
        /// is read unless the user confirms.
        /// </summary>
        private void buttonUserviewRead_Click(object sender, EventArgs e)
        {
            int min = (int)numericMinSlot.Value;
            int max = (int)numericMaxSlot.Value;


            var range = string.Format(";PCLP={0},{1};", min, max);

            string responseExpected = "CLP" + max.ToString();
            if (MessageBoxHelper.ConfirmRemoteRead(min, max))
                _mainController.ReadConfiguration(new DeviceConnector.SmsReadOperation("", range, responseExpected));
        }

        private void buttonUserViewSend_Click(object sender, EventArgs e)
        {
            int min = (int)numericMinSlot.Value;
            int max = (int)numericMaxSlot.Value;
            if (MessageBoxHelper.ConfirmRemoteSend(min, max))
            {
                // The model view turns the slot range into parameter names, and only those names
                // are sent.
                var pars = _mv.GetConfigParameterNames(min, max);
                _mainController.SendConfiguration(pars, false);
            }
        }

        /// <summary>
        /// Keeps max at or above min and the window at no more than 20 slots. Example: with max 40,
        /// raising min to 10 gives 40 − 10 = 30 &gt; 19, so max becomes 29; raising min to 50 gives
        /// a negative difference, so max becomes 50. Changing max here raises that control's
        /// handler, which finds the pair already valid.
        /// </summary>
        private void numericMinSlot_ValueChanged(object sender, EventArgs e)
        {
            if (numericMaxSlot.Value - numericMinSlot.Value > 19)
            {
                numericMaxSlot.Value = numericMinSlot.Value + 19;
            }
            else if(numericMaxSlot.Value - numericMinSlot.Value < 1)
            {
                numericMaxSlot.Value = numericMinSlot.Value;
            }
        }

        /// <summary>
        /// Example: with min 1, raising max to 40 pulls min up to 21. Lowering max below min sets
        /// max back to min, so max cannot drop under min.
        /// </summary>
        private void numericMaxSlot_ValueChanged(object sender, EventArgs e)
        {
            if (numericMaxSlot.Value - numericMinSlot.Value > 19)
            {
                numericMinSlot.Value = numericMaxSlot.Value - 19;
            }
            else if (numericMaxSlot.Value - numericMinSlot.Value < 1)
            {
                numericMaxSlot.Value = numericMinSlot.Value;
            }
        }

        private void buttonExport_Click(object sender, EventArgs e)
        {
            // The designer sets DefaultExt to "xlsx", so a name typed without an extension gets
            // that one.
            var result = saveFileDialog.ShowDialog();

            if (result == DialogResult.OK)
            {
                _presenter.SaveUserClipsToFile(saveFileDialog.FileName);
            }
        }

        private void buttonImport_Click(object sender, EventArgs e)
        {
            var result = openFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                _presenter.LoadUserClipsDataFromFile(openFileDialog1.FileName);
            }
        }

        /// <summary>
        /// CheckedChanged fires on both checking and unchecking, and neither handler reads Checked,
        /// so the value saved is the one written by whichever handler runs last.
        /// </summary>
        private void rbSendChanged_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.UserClipsSendAll = false;
            Settings.Default.Save();
        }

        private void rbSendAll_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.UserClipsSendAll = true;
            Settings.Default.Save();
        }

        private void ExtendedUsersView_Paint(object sender, PaintEventArgs e)
        {
            // Paint runs often, also while the notice is open, so the flag is set before it is
            // shown: the remote-mode notice appears once per view instance.
            if (_mainController.RemoteModeEnabled && !_confirmed)
            {
                _confirmed = true;
                MessageBox.Show(Obmelor.Properties.Resources.RemoteUsersWelcomeMessage, Obmelor.Properties.Resources.UsersLimit
                        , MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The designer attaches two handlers to CellContentClick; this one acts only on the button
        /// column and ignores header rows, whose index is negative.
        /// </summary>
        private void dataGridViewClip_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            var senderGrid = sender as DataGridView;

            if (senderGrid.Columns[e.ColumnIndex] is DataGridViewButtonColumn &&
                e.RowIndex >= 0)
            {
                // Slot numbers are 1-based: the row at index 0 opens slot 1. The window is modal
                // and is disposed once it closes.
                var win = new ExtendedModulesWindow(_presenter.ModelData, "CLP", e.RowIndex + 1, _connectedModules);
                win.ShowDialog();
                win.Dispose();
            }
        }

        private void buttonDefaultConfiguration_Click(object sender, EventArgs e)
        {
            // Overwrites all clip data with the defaults, then repaints so the grid shows them.
            _mv.ResetToDefaultData();
            RefreshView();
        }

        private void dataGridViewClip_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex >= 3 && e.ColumnIndex <= 7)
            {
                // Only the five check-box columns react; Cancel changes nothing, Yes ticks every
                // row and any other result clears every row.
                var w = new CheckUncheckMessageBox((sender as DataGridView).Columns[e.ColumnIndex].HeaderText);
                w.ShowDialog();
                if (w.DialogResult == DialogResult.Cancel) return;

                bool newState = w.DialogResult == DialogResult.Yes;
                // Refusals are gathered across the loop so the limit message appears at most once.
                // Clearing a box is never refused.
                bool showNoGoMessage = false;
                foreach (var clip in _mv.ClipList)
                {
                    switch (e.ColumnIndex)
                    {
                        // Column indexes match the Designer order of the grid columns. An output is
                        // not added to a clip that already has as many outputs as it may.
                        case 3:
                            if (newState && !clip.Output1 && !clip.CanSelect) showNoGoMessage = true;
                            else clip.Output1 = newState;
                            break;
                        case 4:
                            if (newState && !clip.Output2 && !clip.CanSelect) showNoGoMessage = true;
                            else clip.Output2 = newState;
                            break;
                        case 5:
                            clip.NotificationEnabled = newState;
                            break;
                        case 6:
                            clip.ClipEnabled = newState;
                            break;
                        case 7:
                            clip.SmsPermissionEnabled = newState;
                            break;
                    }
                }
                // The clip objects are changed directly, so the grid is repainted to show the new
                // values.
                RefreshView();
                if (showNoGoMessage) MessageBox.Show(Resources.OutputsNotChangedLimitiation);
            }
        }

        private void dataGridViewClip_CheckBoxContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Column order is fixed by the Designer: 3 and 4 are the output columns, 5
                // notification, 6 clip enabled, 7 SMS control. At a content click the box has
                // toggled, and EditedFormattedValue holds its state before it is committed to the row.
                if (e.ColumnIndex >= 3 && e.ColumnIndex <= 7)
                    if (Convert.ToBoolean(dataGridViewClip.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue) == true)
                    {
                        // Only the output columns check CanSelect; a refused tick is cancelled
                        // before the message is shown, so leaving the cell commits nothing.
                        if (e.ColumnIndex == 3 || e.ColumnIndex == 4)
                            if (!_mv.ClipList[e.RowIndex].CanSelect)
                            {
                                dataGridViewClip.CancelEdit();
                                MessageBox.Show(Resources.MaxAllowedOutputs);
                            }
                    }
            }
            catch (Exception ex)
            {
                // An exception here, for example from a negative row index, is not rethrown; only
                // its stack trace goes to debug output.
                System.Diagnostics.Debug.WriteLine(ex.StackTrace);
            }

        }


        void OutputModesEnabled(bool enabled)
        {
            comboBoxClipOutput.Enabled = enabled;
        }

        private void comboBoxClipSecMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The same index-2 rule used in CreateModelView, applied again whenever the user
            // changes the security mode.
            bool enabled = (sender as ComboBox).SelectedIndex == 2;
            OutputModesEnabled(enabled);
        }

        /// <summary>
        /// The name column gets an empty header. The output and clip-enabled columns keep the
        /// header texts from the designer resources.
        /// </summary>
        private void PerformLocalization()
        {
            nameDataGridViewTextBoxColumn.HeaderText = "";
            phoneNumberDataGridViewTextBoxColumn.HeaderText = Resources.PhoneNumber;
            userNameDataGridViewTextBoxColumn.HeaderText = Resources.UserName;
            notificationEnabledDataGridViewCheckBoxColumn.HeaderText = Resources.AdminNotification;
            smsPermissionEnabledDataGridViewCheckBoxColumn.HeaderText = Resources.SmsOutputControl;
            ExternalModuleColumn.HeaderText = Resources.OutputSettings;
            rbSendAll.Text = Resources.SendAll;
            rbSendChanged.Text = Resources.SendChanged;
            buttonDefaultConfiguration.Text = Resources.DefaultConfiguration;
            buttonExport.Text = Resources.ExportToFile;
            buttonImport.Text = Resources.ImporFromFile;
            labelApproved.Text = Resources.ApprovedCIDUsers;
        }

    }
}
