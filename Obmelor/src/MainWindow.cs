using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DeviceConnector;
using Obmelor.Utilities;

namespace Obmelor
{
    public partial class MainWindow : Form, IMainWindow
    {
        #region Members
        
        private IMainController _mainController;
        private IDeviceModel _modelDevice;
        private TerminalView _terminalView;
        private CodeReaderDialog _codeReaderView;
        private Protocol _connectionProtocol;
        
        private Action<IWin32Window, string> _errorMessage = (mainView, errorMessage) =>
        {
            MessageBox.Show(mainView, errorMessage, Properties.Resources.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        };

        private Action<IWin32Window, string, string> _infoMessage = (mainView, infoMessage, messageTitle) =>
        {
            MessageBox.Show(mainView, infoMessage, messageTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        };

        private Func<IWin32Window, string, string, DialogResult> _questionMessage = (mainView, text, caption) =>
        {
            return MessageBox.Show(mainView, text, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        };

        #endregion
        #region IView interface implementation

        /// <summary>
        /// Public property to be written by Main Controller to provide error message text
        /// </summary>
        public string ErrorMessage
        {
            set
            {
                _errorMessage(this, value);
            }
        }

        /// <summary>
        /// Public property to be written by Main Controller to provide information with a message
        /// </summary>
        public Tuple<string, string> InfoMessage
        {
            set
            {
                _infoMessage(this, value.Item1, value.Item2);
            }
        }

        /// <summary>
        /// Public property to be used by Main Controller when user input is needed
        /// </summary>
        public Func<IWin32Window, string, string, DialogResult> QuestionMessage
        {
            get { return _questionMessage; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();

            _connectionProtocol = (Protocol)Properties.Settings.Default.Protocol;
            _mainController = new MainController(this);
            comboBoxDeviceType.DataSource = _modelDevice.DeviceTypes;
            SetMainViewControls();
            SetIceWareControls();
        }
        
        private void _terminalView_FormClosed(object sender, FormClosedEventArgs e)
        {
            showDiagnosticsWindowToolStripMenuItem.Checked = false;
            ObmelorContext.SaveTerminalWindowSettings(false);
        }

        #endregion

        public event EventHandler ApplicationUpdateRequest;
        public event Action ConnectionProtocolChanged;
        
        #region Control Events

        /// <summary>
        /// Request connection
        /// </summary>
        /// <param name="sender">Reference to the send that raised the event</param>
        /// <param name="e">Arguments associated with the event</param>
        private void buttonDeviceConnect_Click(object sender, EventArgs e)
        {
            if(_codeReaderView != null)
            {
                _codeReaderView.Close();
            }

            Regex reg = new Regex("(?<=.*)COM[\\d]+(?=.*)");
            if (_connectionProtocol == Protocol.USB)
            {
                _mainController.Connect(reg.Match(comboBoxConnPort.SelectedItem.ToString()).Value, _connectionProtocol);
            }
            else
            {
                Form dialog = null;
                if (_connectionProtocol == Protocol.SMS)
                {
                    dialog = new DevicePhoneNumberWindow();
                }
                else
                {
                    dialog = new FtpCredentialsWindow(_connectionProtocol);
                }
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                	timerReadDeviceInfo.Stop();
                	_terminalView.EnableCounters(true);
                    _mainController.Connect(reg.Match(comboBoxConnPort.SelectedItem.ToString()).Value, _connectionProtocol);
                }
                dialog.Dispose();
            }
        }

        /// <summary>
        /// Disconnect device
        /// </summary>
        /// <param name="sender">Reference to the send that raised the event</param>
        /// <param name="e">Arguments associated with the event</param>
        private void buttonDeviceDisconnect_Click(object sender, EventArgs e)
        {
            if (_codeReaderView != null)
            {
                _codeReaderView.Close();
            }

            _mainController.Disconnect();
            if (_mainController.ConnectionProtocol == Protocol.SMS)
            {
                comboBoxDeviceType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Request read configuration
        /// </summary>
        /// <param name="sender">Reference to the send that raised the event</param>
        /// <param name="e">Arguments associated with the event</param>
        private void buttonConfigurationRead_Click(object sender, EventArgs e)
        {
            if (_codeReaderView != null)
            {
                _codeReaderView.Close();
            }

            _mainController.ReadConfiguration(false);
        }

        /// <summary>
        /// Request send configuration
        /// </summary>
        /// <param name="sender">Reference to the send that raised the event</param>
        /// <param name="e">Arguments associated with the event</param>
        private void buttonConfigurationSend_Click(object sender, EventArgs e)
        {
            if (_codeReaderView != null)
            {
                _codeReaderView.Close();
            }

            _mainController.SendConfiguration();
        }
        
        private void buttonLoadCfgFile_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                _mainController.LoadConfiguration(openFileDialog.FileName);                
            }
        }

        private void buttonSaveCfgFile_Click(object sender, EventArgs e)
        {
            SaveConfigurationPrompt();
        }

        private void buttonDeviceOperationCancel_Click(object sender, EventArgs e)
        {
            _mainController.DeviceOperationCancel();
        }

        private void modelDevice_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IDeviceModel model = sender as IDeviceModel;
            iDeviceModelBindingSource.ResetBindings(false);
            if (string.Equals(e.PropertyName, "OperationProgress"))
            {                
                toolStripProgressBar.Value = _modelDevice.OperationProgress;
            }
            else if (string.Equals(e.PropertyName, "Tabs"))
            {
                AddModelTabPages(_modelDevice.Tabs);
            }
            else if (string.Equals(e.PropertyName, "DeviceType"))
            {
                comboBoxDeviceType.SelectedIndexChanged -= new EventHandler(comboBoxConfigurationType_SelectedIndexChanged);
                comboBoxDeviceType.SelectedItem = _modelDevice.DeviceTypeName;
                comboBoxDeviceType.SelectedIndexChanged += new EventHandler(comboBoxConfigurationType_SelectedIndexChanged);
            }
            else if(e.PropertyName.Equals("Connected"))
            {
                if (_connectionProtocol == Protocol.USB) return;
                if(_modelDevice.Connected)
                    timerReadDeviceInfo.Start();
                else
                    timerReadDeviceInfo.Stop();
            }
            else if (e.PropertyName.Equals("CurrentOperation"))
            {
                this.toolStripProgressBar.Style = ProgressBarStyle.Marquee;

                if(this._modelDevice.CurrentOperation == DeviceOperation.ReadConfiguration)
                {
                    this.toolStripProgressBar.Style = ProgressBarStyle.Blocks;
                }
            }
            else if(e.PropertyName.Equals("SentMessages"))
            {
                if (this._terminalView != null)
                {
                    this._terminalView.SetMessagesSentText(model.Connector.SentMessages);
                }
            }
            else if(e.PropertyName.Equals("ReceivedMessages"))
            {
                if (this._terminalView != null)
                {
                    this._terminalView.SetMessagesReceivedText(model.Connector.ReceivedMessages);
                }
            }
        }

        private void modelDevice_PropertyChanging(object sender, PropertyChangingEventArgs e)
        {
            if (string.Equals(e.PropertyName, "Tabs"))
            {
                RemoveModelTabPages(_modelDevice.Tabs);
            }
        }

        private void refreshConnectionPorts_Click(object sender, EventArgs e)
        {
            _mainController.COMPortsAvailable(UpdateConnectionOptions(_modelDevice));
        }

        private void comboBoxConfigurationType_SelectedIndexChanged(object sender, EventArgs e)
        {
            _mainController.DeviceTypeChanged(this.comboBoxDeviceType.SelectedItem as string, null, null, false);
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this._mainController.ExitApplication();
            this.Close();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #if NOLOGO
                        CreateNoLogoAboutBox();
            #endif

            #if TEST
                         CreateTestAboutBox();
            #endif

            #if MARSLOGO
                        CreateMarsAboutBox();
            #endif

            #if ARNOLDLOGO
                        CreateElrotraAboutBox();
            #endif
            #if INDEXALOGO
                        CreateGarberoAboutBox();
            #endif
            #if SMARTACCESS
                        CreateNortatoAboutBox();
            #endif
            #if GALVEREN
                        CreateGalverenAboutBox();
            #endif
            #if LDA
                        CreateLdaAboutBox();
            #endif
            #if ICEWARE
                        CreateTransmitterAboutBox();
            #endif
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            this._mainController.ReadLocalInfo();
        }

        private void sMSDailyCounterResetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var dialogResult = MessageBox.Show(Obmelor.Properties.Resources.ResetDailySMSCounter,
                                               Obmelor.Properties.Resources.ResetDailySMSCounterCaption,
                                               MessageBoxButtons.YesNo,
                                               MessageBoxIcon.Question,
                                               MessageBoxDefaultButton.Button2);
            if (dialogResult == DialogResult.Yes)
            {
                this._mainController.ResetSMSCounter();
            }
        }

        private void changeLanguageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SettingsWindow settingsWindow = new SettingsWindow();
            settingsWindow.ShowDialog();
            if (DialogResult.OK == settingsWindow.DialogResult)
            {
                this.OnInputLanguageChanged(new InputLanguageChangedEventArgs(System.Globalization.CultureInfo.CurrentCulture, 0));
            }
        }

        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.clearPhoneListHistoryToolStripMenuItem.Enabled = PhoneLister.FileExists;
        }

        private void connectionProtocolToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FirstLaunchWindow protocolWindow = new FirstLaunchWindow(true);
            if (protocolWindow.ShowDialog() == DialogResult.OK)
            {
                _mainController.ExitApplication();
                _terminalView.FormClosed -= _terminalView_FormClosed;
                _terminalView.Close();
                if (ConnectionProtocolChanged != null)
                    ConnectionProtocolChanged();
            }
        }

        private void tabControlMain_Selecting(object sender, TabControlCancelEventArgs e)
        {
            e.Cancel = MainController.PreventPageSwitchError;
        }

        private void updateServerSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ServerSettingsWindow serverSettingsWindow = new ServerSettingsWindow(this);
            serverSettingsWindow.ShowDialog();
        }

        private void checkForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!_mainController.CheckOperationInProgress())
            {
                this.UpdateInProgress = true;
                OnApplicationUpdateRequest(null, EventArgs.Empty);
            }
            else        // Communication with the device is in progress...
            {
                _errorMessage(this, Obmelor.Properties.Resources.ApplicationBusy);
            }
        }

        private void showDiagnosticsWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowTerminalView(this.showDiagnosticsWindowToolStripMenuItem.Checked);
        }

        private void clearPhoneListHistoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PhoneLister.Delete();
        }

        #endregion

        private void timerReadDeviceInfo_Tick(object sender, EventArgs e)
        {
            if (_connectionProtocol == Protocol.USB)
            {
                this._mainController.ReadDeviceInfo(false);
            }
        }

        private void OnApplicationUpdateRequest(object sender, EventArgs e)
        {
            var applicationUpdateRequest = this.ApplicationUpdateRequest;
            if (applicationUpdateRequest != null)
            {
                applicationUpdateRequest(sender, e);
            }
        }
        
        #region IMainView interface

        public void WindowStyle(bool smsMode)
        {
            if (!smsMode)
            {
                MainAppereance.LocalWindow(this.tableLayoutPanel1, this.splitContainerMain);
            }
            else
            {
                MainAppereance.RemoteWindow(this.tableLayoutPanel1, this.splitContainerMain);
            }
        }

        public void CheckLogVisible(bool enabled)
        {
            this.showDiagnosticsWindowToolStripMenuItem.Checked = enabled;
        }

        public void ChangeConnectivity(bool enable)
        {
            groupBoxDeviceType.Enabled = enable;
            labelSelConnPort.Enabled = enable;
            comboBoxConnPort.Enabled = enable;
            labelDeviceType.Enabled = enable;
            comboBoxDeviceType.Enabled = enable;
            buttonDeviceConnect.Enabled = enable;

            buttonDeviceDisconnect.Enabled = !enable;
            buttonConfigurationSend.Enabled = !enable;

            rebootGSMToolStripMenuItem.Enabled = false;
            factoryDefaultsToolStripMenuItem.Enabled = !enable;
            pINCodeReaderToolStripMenuItem.Enabled = !enable && _modelDevice.Connected && _mainController.ConnectionProtocol == Protocol.USB;

            buttonConfigurationRead.Enabled = !enable;

            this.statusStripDeviceOperation.Visible = false;
            this.sMSDailyCounterResetToolStripMenuItem.Enabled = !enable;

            if (enable)
            {
                timerReadDeviceInfo.Stop();
            }
        }

        public void ShowWarning(string text)
        {
            if(text == "TimersValidity")
            {
                MessageBox.Show(Obmelor.Properties.Resources.DateTimeValueNotValid,
                                Obmelor.Properties.Resources.DateTimeValueNotValidCaption,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
            }
        }

        public void ChangeRemoteOptions(bool enabled)
        {
            buttonConfigurationRead.Enabled = !enabled;
            buttonConfigurationSend.Enabled = !enabled;

            rebootGSMToolStripMenuItem.Enabled = enabled;
            if (_connectionProtocol == Protocol.SMS)
                factoryDefaultsToolStripMenuItem.Enabled = rebootGSMToolStripMenuItem.Enabled;
            else
                factoryDefaultsToolStripMenuItem.Enabled = !enabled;


            if (enabled || _connectionProtocol != Protocol.USB)
            {
                timerReadDeviceInfo.Stop();
            }
        }

        public void EnableDeviceOperations()
        {            
            this.groupBoxDeviceConnection.Enabled = true;

            this.pINCodeReaderToolStripMenuItem.Enabled = _modelDevice.Connected && _mainController.ConnectionProtocol == Protocol.USB;
            this.buttonConfigurationRead.Enabled = !_mainController.RemoteModeEnabled;
            this.buttonConfigurationSend.Enabled = !_mainController.RemoteModeEnabled;
            this.rebootGSMToolStripMenuItem.Enabled = _mainController.RemoteModeEnabled;
            this.factoryDefaultsToolStripMenuItem.Enabled = true;
            this.buttonDeviceOperationCancel.Visible = false;
            this.statusStripDeviceOperation.Visible = false;            
            this.buttonSaveCfgFile.Enabled = true;
            this.buttonLoadCfgFile.Enabled = true;
        }

        public void ToolStripText(FtpOperationState state)
        {
            string ssLblText = "";
            this.Invoke(new MethodInvoker(() => {
                if (state == FtpOperationState.WaitForConnection)
                {
                    ssLblText = Obmelor.Properties.Resources.WaitingForDeviceConnection;
                }
                else if (state == FtpOperationState.Receiving)
                {
                    ssLblText = Obmelor.Properties.Resources.ReceivingDataFromDevice;
                }
                else if (state == FtpOperationState.Sending)
                {
                    ssLblText = Obmelor.Properties.Resources.SendingAndStoringDataOnDevice;
                }
                else if (state == FtpOperationState.Verify)
                {
                    ssLblText = Obmelor.Properties.Resources.VerifyingAllDeviceParameters;
                }

                this.toolStripStatusLabelOperation.Text = ssLblText;
            }));
            
        }

        public void ToolStripText(string labelMessage)
        {
            if (this.statusStripDeviceOperation.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(ToolStripText);
                this.Invoke(d, new object[] { labelMessage });
            }
            else
            {
                this.toolStripStatusLabel1.Text = labelMessage;
                this.toolStripStatusLabelOperation.Text = labelMessage;
            }
        }

        public void StatusStripShow(bool enable)
        {
            if (this.statusStripDeviceOperation.InvokeRequired)
            {
                SetBoolCallback d = new SetBoolCallback(StatusStripShow);
                this.Invoke(d, new object[] { enable });
            }
            else
            {
                this.statusStripDeviceOperation.Visible = enable;
            }
        }


        public void DisableDeviceOperations(string labelMessage)
        {
            this.groupBoxDeviceConnection.Enabled = false;
            this.groupBoxDeviceType.Enabled = false;
            this.buttonConfigurationRead.Enabled = false;
            this.buttonConfigurationSend.Enabled = false;
            this.rebootGSMToolStripMenuItem.Enabled = false;
            this.factoryDefaultsToolStripMenuItem.Enabled = false;
            this.toolStripStatusLabelOperation.Text = labelMessage;
            this.buttonDeviceOperationCancel.Visible = true;
            this.statusStripDeviceOperation.Visible = true;
            this.buttonSaveCfgFile.Enabled = false;
            this.buttonLoadCfgFile.Enabled = false;
            this.pINCodeReaderToolStripMenuItem.Enabled = false;
        }

        public void DisableDeviceOperations()
        {
            this.groupBoxDeviceConnection.Enabled = false;
            this.buttonConfigurationRead.Enabled = false;
            this.buttonConfigurationSend.Enabled = false;
            this.groupBoxDeviceType.Enabled = false;
            this.rebootGSMToolStripMenuItem.Enabled = false;
            this.factoryDefaultsToolStripMenuItem.Enabled = false;
            this.buttonSaveCfgFile.Enabled = false;
            this.buttonLoadCfgFile.Enabled = false;
        }

        public void EnableConnectionOptions(bool available)
        {
            buttonDeviceConnect.Enabled = available;
            this.buttonCheckPorts.Visible = false;
            this.comboBoxConnPort.Enabled = available;
        }

        public bool ShowModel(IDeviceModel modelDevice)
        {            
            _modelDevice = modelDevice;
            
            iDeviceModelBindingSource.DataSource = modelDevice;            
            AddModelTabPages(modelDevice.Tabs);

            modelDevice.PropertyChanged += new PropertyChangedEventHandler(modelDevice_PropertyChanged);
            modelDevice.PropertyChanging += new PropertyChangingEventHandler(modelDevice_PropertyChanging);

            return UpdateConnectionOptions(modelDevice);
        }

        public void SaveConfigurationPrompt()
        {
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {                
                _mainController.SaveConfiguration(saveFileDialog.FileName);                
            }
        }

        public void DisableAllControls(bool disable)
        {            
            this.Enabled = !disable;
        }
        
        public void ShowSmsWarningDialog(MethodInvoker d)
        {
            if(this.InvokeRequired)
            {
                this.Invoke(d);
            }
            else
            {
                d.Invoke();
            }
        }

        public void MainFocus()
        {
            this.tabControlMain.SelectedTab = this.tabControlMain.TabPages[0];
        }

        #endregion

        #region private methods
        
        
        public bool UpdateInProgress { set { DisableAllControls(value); } }

        private void ShowTerminalView(bool visible)
        {
            if (this._terminalView == null || this._terminalView.IsDisposed)
            {
                this._terminalView = new TerminalView();
                IntPtr handle = _terminalView.Handle;   //  This is to ensure creation of the window handle. It is required to do appending from another thread.
                this._terminalView.FormClosed += new FormClosedEventHandler(_terminalView_FormClosed);
            }

            SetTerminalViewPosition();
            _terminalView.Visible = visible;            
        }

        private void AddModelTabPages(ReadOnlyCollection<TabPage> tabs)
        {
            this.tabControlMain.Visible = false;
            this.tabControlMain.TabPages.AddRange(tabs.ToArray());
            this.tabControlMain.Visible = true;
        }

        private void RemoveModelTabPages(ReadOnlyCollection<TabPage> tabs)
        {
            this.tabControlMain.Visible = false;
            foreach (var page in tabs)
            {
                this.tabControlMain.TabPages.Remove(page);
            }
            this.tabControlMain.Visible = true;
        }

        private bool UpdateConnectionOptions(IDeviceModel device)
        {
            this.comboBoxConnPort.Items.Clear();
            this.comboBoxConnPort.Items.AddRange(device.ConnectionOptions);
            if (this.comboBoxConnPort.Items.Count == 0)
            {
                this.comboBoxConnPort.Items.Add(Obmelor.Properties.Resources.NoConnectionPortsFound);
                this.comboBoxConnPort.SelectedIndex = 0;
                return false;
            }
            else
            {
                this.comboBoxConnPort.SelectedIndex = 0;
                return true;
            }
        }

        private void SetTerminalViewPosition()
        {
            if (_terminalView != null)
            {
                _terminalView.StartPosition = FormStartPosition.Manual;
                _terminalView.Location = new System.Drawing.Point(this.Right + 5, this.Top + 5);
            }
        }

        private void MainWindow_LocationChanged(object sender, EventArgs e)
        {
            SetTerminalViewPosition();
        }

        private void SetMainViewControls()
        {
            string modeNameAppendix = "";

            if (_connectionProtocol == Protocol.SMS)
            {
                modeNameAppendix = Obmelor.Properties.Resources.SMSAppendix;
            }

            this.Text += modeNameAppendix;
            WindowStyle(_connectionProtocol == Protocol.SMS);

            buttonConfigurationRead.Text = Obmelor.Properties.Resources.ReadConfiguration;
            buttonConfigurationRead.Font = new System.Drawing.Font("sans", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            buttonConfigurationRead.Size = new System.Drawing.Size(288, 47);
            buttonConfigurationRead.Location = new System.Drawing.Point(11, 40);

            buttonConfigurationSend.Text = Obmelor.Properties.Resources.SendConfiguration;
            buttonConfigurationSend.Font = new System.Drawing.Font("sans", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            buttonConfigurationSend.Size = new System.Drawing.Size(288, 47);
            buttonConfigurationSend.Location = new System.Drawing.Point(308, 40);

            this.buttonDeviceOperationCancel.Location = new System.Drawing.Point(612, 64);
            this.buttonDeviceOperationCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;

            this.tableLayoutPanel2.RowStyles[4].Height = 100;
        }

        #endregion

        #region conditional compilaton dependent methods

        [System.Diagnostics.Conditional("NOLOGO")]
        private void CreateNoLogoAboutBox()
        {
            var noLogo = new AboutBoxFree();
            noLogo.ShowDialog();
        }

        [System.Diagnostics.Conditional("TEST")]
        private void CreateTestAboutBox()
        {
            var aboutBox = new AboutBoxTesting();
            aboutBox.ShowDialog();
        }

        [System.Diagnostics.Conditional("MARSLOGO")]
        private void CreateMarsAboutBox()
        {
            var aboutBox = new AboutBox();
            aboutBox.ShowDialog();
        }

        [System.Diagnostics.Conditional("ARNOLDLOGO")]
        private void CreateElrotraAboutBox()
        {
            var aboutBox = new AboutBoxElrotra();
            aboutBox.ShowDialog();
        }

        [System.Diagnostics.Conditional("INDEXALOGO")]
        private void CreateGarberoAboutBox()
        {
            var aboutBox = new AboutBoxGarbero();
            aboutBox.ShowDialog();
        }

        [System.Diagnostics.Conditional("SMARTACCESS")]
        private void CreateNortatoAboutBox()
        {
            var aboutBox = new AboutBoxNortato();
            aboutBox.ShowDialog();
        }

        [System.Diagnostics.Conditional("GALVEREN")]
        private void CreateGalverenAboutBox()
        {
            var aboutBox = new AboutBoxGalveren();
            aboutBox.ShowDialog();
        }

        [System.Diagnostics.Conditional("LDA")]
        private void CreateLdaAboutBox()
        {
            var aboutBox = new AboutBoxLda();
            aboutBox.ShowDialog();
        }

        [System.Diagnostics.Conditional("ICEWARE")]
        private void CreateTransmitterAboutBox()
        {
            var aboutBox = new AboutBoxTransmitter();
            aboutBox.ShowDialog();
        }

        [System.Diagnostics.Conditional("GALVEREN"),
        System.Diagnostics.Conditional("LDA")]
        private void SetGalverenTitle()
        {
            this.Text = "CX500";
        }

        [System.Diagnostics.Conditional("ICEWARE")]
        private void SetIceWareControls()
        {
            this.Text = "BRILELIN-WARE";
            this.Icon = Obmelor.Properties.Resources.iceWareIcon;
            this.buttonConfigurationRead.Text = Obmelor.Properties.Resources.ReadConfigIceUnit;
            this.buttonConfigurationSend.Text = Obmelor.Properties.Resources.SendConfigIceUnit;
            this.labelReadBeforeSend.Text = Obmelor.Properties.Resources.ReadBeforeSendIceWare;
        }

        #endregion

        public void ShowInitSmsMessage(Connector connector, string initMessage, string phoneNumber)
        {
            this.Invoke(new MethodInvoker(() => {
                ManualSMSWindow manualSMSWindow = new ManualSMSWindow(initMessage, phoneNumber);

                if (manualSMSWindow.ShowDialog() == DialogResult.OK)
                {
                    connector.InitSmsSent = true;
                }
            }));
        }

        #region event handlers

        public void ShowReadConfigPrompt()
        {            
            if (MessageBox.Show(Obmelor.Properties.Resources.ReadDataFromDevice, Obmelor.Properties.Resources.ReadConfigurationCaption, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (this._modelDevice.DeviceTypeName.Equals(DeviceConfiguration.BRILELIN_LCD))
                {
                    _mainController.ReadConfiguration(true);
                }
                else
                {
                    if (!string.IsNullOrEmpty(_modelDevice.ConfigResponse))
                    {
                        _mainController.ApplyConfiguration();
                    }
                    else
                    {
                        _mainController.ReadConfiguration(false);
                    }
                }
            }
            if(_connectionProtocol == Protocol.USB && !_modelDevice.OperationInProgress)
            {
                timerReadDeviceInfo.Enabled = true;
                EnableDeviceOperations();
            }
        }

        #endregion


        public void PrintToTerminal(string text, bool sent)
        {
            _terminalView.AppendText(text, sent);
        }

        private void showDiagnosticsWindowToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            var menu = sender as ToolStripMenuItem;
            ObmelorContext.SaveTerminalWindowSettings(menu.Checked);
        }

        public void PrintToTerminal(String text)
        {
            _terminalView.AppendText(text, false);
        }

        public void EnableRefreshTimer(bool enabled)
        {
            if (enabled)
            {
                this.timerReadDeviceInfo.Start();
            }
            else
            {
                this.timerReadDeviceInfo.Stop();
            }
        }

        private void MainWindow_Shown(object sender, EventArgs e)
        {
            ShowTerminalView(this.showDiagnosticsWindowToolStripMenuItem.Checked);
        }
 
        private delegate void SetTextCallback(string text);
        private delegate void SetBoolCallback(bool enable);

        private void registerToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void rebootGSMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_mainController.RemoteModeEnabled && _questionMessage(this, Obmelor.Properties.Resources.SendRebootToRemote,
                Obmelor.Properties.Resources.RebootToRemoteCaption) != DialogResult.Yes)
            {
                return;
            }
            _mainController.RebootSystem();
        }

        private void factoryDefaultsToolStripMenuItem_Click(object sender, EventArgs e)
        {   
            if (MessageBox.Show(Obmelor.Properties.Resources.YouAreAboutToEraseAllDataOnDevice, Obmelor.Properties.Resources.Warning, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
            {
                return;
            }
            FtpCredentialsWindow dialog = new FtpCredentialsWindow(_connectionProtocol);
            
            _mainController.ClearDeviceSD();
        }

        private void pINCodeReaderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(this._modelDevice.Configuration.CodeReaderPresenter == null)
            {
                return;
            }            
            EnableRefreshTimer(false);
            
            _codeReaderView = CodeReaderDialog.Instance(_mainController.Connector, this._modelDevice.Configuration);            
            _codeReaderView.FormClosed += _codeReaderView_FormClosed;            
            _codeReaderView.Show();            
        }
        
        private void _codeReaderView_FormClosed(object sender, FormClosedEventArgs e)
        {
            _codeReaderView.FormClosed -= _codeReaderView_FormClosed;
            _codeReaderView.Dispose();
            EnableRefreshTimer(true);
        }
    }    
}
