/*
 * Provides the users tab, which has a grid of caller-number slots bound to a UsersModelView, two
 * combo boxes for security and output mode, and two slot-range spinners that drive reads and
 * sends. The constructor connects the tab to the shared main controller and hands the device model
 * to a UsersPresenter. CreateModelView then builds the model view and binds the grid and the
 * combos to it. Read and send requests go straight to the main controller for the chosen slot
 * range, while import, export and default reset go through the presenter. Remote mode is tracked
 * through the controller's property-change events and switches the layout and locks the send
 * option.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using Obmelor.Utilities;
using Obmelor.Properties;

namespace Obmelor.SYLATO
{
    public partial class UsersView : UserControl, IConfigurationControl
    {
        #region Private fields
        UsersPresenter _presenter;
        UsersModelView mv;
        /// <summary>
        /// Total slot count of the device. It becomes the upper bound of both range spinners and is
        /// passed to every UsersModelView built here.
        /// </summary>
        private int _userSlots;
        private int _outputs;
        /// <summary>
        /// Set after the remote-mode welcome box has been shown once, so later repaints of this
        /// view do not show it again.
        /// </summary>
        private bool _confirmed;
        #endregion

        #region Public fields
        public static bool remoteEnabled;
        #endregion

        #region Properties
        public string TabName
        {
            get { return Resources.Users; }
        }

        /// <summary>
        /// Field initialisers run before the constructor body, so the controller is already set
        /// when the presenter is created and its event is subscribed.
        /// </summary>
        IMainController _mainController = MainController.Instance;

        private List<BindingSource> _bindings=new List<BindingSource>();

        /// <summary>
        /// Read-only view of the two binding sources the constructor registers: the grid source and
        /// the model-view source.
        /// </summary>
        public IList<BindingSource> Bindings
        {
            get { return _bindings.AsReadOnly(); }
        }

        #endregion


        #region Constructors
        public UsersView(DeviceConfiguration model, int userSlots,int outputs)
        {
            InitializeComponent();

            _bindings.Add(this.configurationDataBindingSource);
            _bindings.Add(this.usersModelViewBindingSource);

            _userSlots = userSlots;
            _outputs = outputs;

            _presenter=new UsersPresenter(model, _mainController, this);

            // Dispose removes this handler again, so the controller stops calling back into a
            // disposed view.
            _mainController.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(MainController_PropertyChanged);

            this.populateNumeric();
            WindowStyle();

            SetControlsText();
            //set send options
             EnableSendOptions(Settings.Default.UserClipsSendAll);

             // The Description column is hidden when the configured language has the two-letter
             // code da.
             if (System.Globalization.CultureInfo.GetCultureInfo(Settings.Default.Language).TwoLetterISOLanguageName == "da")
            {
                descriptionDataGridViewTextBoxColumn.Visible = false;
            }
        }


        #endregion

        #region Private methods

        /// <summary>
        /// Restores the saved send choice. Setting Checked raises the CheckedChanged handlers,
        /// which store and save the choice again.
        /// </summary>
        private void EnableSendOptions(bool sendAll)
        {
            this.rbSendAll.Checked = sendAll;
            this.rbSendChanged.Checked = !sendAll;
        }

        private void SetControlsText()
        {
           rbSendAll.Text =Resources.SendClipsAll;
           rbSendChanged.Text =Resources.SendChangedOnly;
        }

        private void WindowStyle()
        {
            // Choosing between all and changed clips is only possible in local mode. In remote
            // mode the panel is disabled but keeps its last selection.
            panelSendOption.Enabled = !_mainController.RemoteModeEnabled;

                  
            if (_mainController.RemoteModeEnabled)
            {
                UsersAppereance.RemoteWindow(this.tableLayoutPanel3);                
            }
            else
            {
                UsersAppereance.LocalWindow(this.tableLayoutPanel3);
            }
        }


        /// <summary>
        /// Lets the spinners cover 1 up to the device's slot count and preselects at most the first
        /// 20 slots. For example, 200 slots gives 1 to 20 and 8 slots gives 1 to 8.
        /// </summary>
        void populateNumeric()
        {
            int maxUsers = _userSlots;

            this.numericMaxSlot.Maximum = maxUsers;
            this.numericMinSlot.Maximum = maxUsers;
            this.numericMinSlot.Minimum = 1;
            this.numericMinSlot.Value = 1;
            this.numericMaxSlot.Minimum = 1;
            this.numericMaxSlot.Value = (maxUsers >= 20) ? 20 : maxUsers;
            this.numericMaxSlot.Maximum = _userSlots;
        }

        #endregion

        #region EventHandlers


        private void buttonDefaultConfiguration_Click(object sender, EventArgs e)
        {       
            _presenter.ResetToDefaultData();
        }

        #endregion



        #region IConfigurationControl Members

        public void RefreshView()
        {
            // When called off the UI thread, Refresh is marshalled through Invoke, which waits
            // until it has run.
            if (InvokeRequired)
            {
               Invoke(new MethodInvoker(() => { Refresh(); }));
            }
            else
            {
                Refresh();
            }
           
        }

        public ConfigurationModelView CreateModelView(IList<ConfigurationData> model)
        {
            // Each call replaces the model view and repoints the grid, the output-mode list and
            // the SelectedItem bindings at the new instance. The security modes come from a static
            // list shared by all instances.
            mv = new UsersModelView(model, _userSlots,_outputs);         
            comboBoxClipSecMode.DataSource = UsersModelView.ClipSecurityModes;
            comboBoxClipOutput.DataSource = mv.ClipOutputModes;   
            configurationDataBindingSource.DataSource = mv.ClipList;
            usersModelViewBindingSource.DataSource = mv;
            return mv;
        }      
       
        #endregion

        private void buttonUserviewRead_Click(object sender, EventArgs e)
        {
            int minSlot = (int)this.numericMinSlot.Value;
            int maxSlot = (int)this.numericMaxSlot.Value;
            // For slots 1 to 20 this gives ;PCLP=1,20; and the check parameter CLP20, which is
            // named after the highest requested slot.
            string clpRange = string.Format(";PCLP={0},{1};", minSlot, maxSlot);
            string checkParam = "CLP" + maxSlot.ToString();

            // Nothing is requested unless the user confirms the range.
            if (MessageBoxHelper.ConfirmRemoteRead(minSlot,maxSlot))
            {
                _mainController.ReadConfiguration(new DeviceConnector.SmsReadOperation(string.Empty, clpRange, checkParam));
            }           
          
        }

        private void buttonUserViewSend_Click(object sender, EventArgs e)
        {
            int minSlot = (int)this.numericMinSlot.Value;
            int maxSlot = (int)this.numericMaxSlot.Value;


            if (MessageBoxHelper.ConfirmRemoteSend(minSlot, maxSlot))
            {
               // The model view collects only the parameter names belonging to slots minSlot
               // through maxSlot, so clips outside the range are not sent.
               IEnumerable<string> names = mv.GetConfigParameterNames(minSlot, maxSlot);

               _mainController.SendConfiguration(names,false);              
            }           

        }

        private void numericMinSlot_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the range at most 20 slots wide by moving the upper spinner: setting min to 5
            // with max at 30 sets max to 24. If min passes max, max is raised to match, so a
            // one-slot range is allowed.
            if ((this.numericMaxSlot.Value - this.numericMinSlot.Value) > 19)
            {               
                this.numericMaxSlot.Value = this.numericMinSlot.Value + 19;                
            }
            else if ((this.numericMaxSlot.Value - this.numericMinSlot.Value) < 1)
            {               
                this.numericMaxSlot.Value = this.numericMinSlot.Value;                
            }
        }

        private void numericMaxSlot_ValueChanged(object sender, EventArgs e)
        {
            // Same rule when the upper bound moves: raising max to 45 with min at 1 pulls min up
            // to 26, and lowering max below min puts max back at min. Either assignment fires the
            // other spinner's handler, which then finds the span within limits.
            if ((this.numericMaxSlot.Value - this.numericMinSlot.Value) > 19)
            {
                this.numericMinSlot.Value = this.numericMaxSlot.Value - 19;
            }
            else if ((this.numericMaxSlot.Value - this.numericMinSlot.Value) < 1)
            {
                this.numericMaxSlot.Value = this.numericMinSlot.Value;
            }
        }

        private void UsersView_Paint(object sender, PaintEventArgs e)
        {
            // Paint runs repeatedly, also while the box is open, so the flag is set before it is
            // shown: the remote welcome box comes once, on the first paint in remote mode.
            if (_mainController.RemoteModeEnabled && !_confirmed)
            {
                _confirmed = true;
                MessageBox.Show(Resources.RemoteUsersWelcomeMessage, Resources.UsersLimit, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void MainController_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only remote-mode changes matter here. WindowStyle reapplies the layout and the
            // send-option lock.
            if(e.PropertyName.Equals("RemoteModeEnabled"))
            {
                WindowStyle();
               
            }
        }

        private void buttonExport_Click(object sender, EventArgs e)
        {
            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {             
                // Exports every clip, not only the slot range selected in the spinners.
                _presenter.SaveUserClipsToFile(saveFileDialog.FileName);
            }
        }

        private void buttonImport_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                _presenter.LoadUserClipsDataFromFile(openFileDialog1.FileName);
            }
        }
        
        private void rbSendChanged_CheckedChanged(object sender, EventArgs e)
        {
            // Each choice is saved immediately, so the next UsersView starts with it through
            // EnableSendOptions.
            Settings.Default.UserClipsSendAll = false;
            Settings.Default.Save();
        }

        private void rbSendAll_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.UserClipsSendAll = true;          
            Settings.Default.Save();
        }
    }
}
