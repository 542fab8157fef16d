namespace Obmelor
{
    partial class MainWindow
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, the call comes from the finalizer, and managed components
            // must not be touched.
            if (disposing && (components != null))
            {
                // The container owns the refresh timer and the binding source, so disposing it
                // also stops the timer.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWindow));
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBoxSignalStrength = new System.Windows.Forms.GroupBox();
            this.labelSigStrengthExt = new System.Windows.Forms.Label();
            this.iDeviceModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.signalStrengthControl1 = new Obmelor.Utilities.SignalStrengthControl();
            this.groupBoxDevice = new System.Windows.Forms.GroupBox();
            this.labelDeviceName = new System.Windows.Forms.Label();
            this.labelFirmware = new System.Windows.Forms.Label();
            this.labelDeviceStatus = new System.Windows.Forms.Label();
            this.labelDeviceImeiLocal = new System.Windows.Forms.Label();
            this.labelDeviceTime = new System.Windows.Forms.Label();
            this.labelFWDate = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelDeviceNameRem = new System.Windows.Forms.Label();
            this.labelDeviceFWRem = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.labelDeviceImeiRemote = new System.Windows.Forms.Label();
            this.labelDeviceTimeRem = new System.Windows.Forms.Label();
            this.labelFWDateRem = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBoxSignalRemote = new System.Windows.Forms.GroupBox();
            this.labelSigStrengthRemoteExt = new System.Windows.Forms.Label();
            this.signalStrengthControl2 = new Obmelor.Utilities.SignalStrengthControl();
            this.statusStripDeviceOperation = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelSpring = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelOperation = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPageHome = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxDeviceConnection = new System.Windows.Forms.GroupBox();
            this.buttonCheckPorts = new System.Windows.Forms.Button();
            this.buttonDeviceDisconnect = new System.Windows.Forms.Button();
            this.buttonDeviceConnect = new System.Windows.Forms.Button();
            this.labelSelConnPort = new System.Windows.Forms.Label();
            this.comboBoxConnPort = new System.Windows.Forms.ComboBox();
            this.groupBoxDeviceOperation = new System.Windows.Forms.GroupBox();
            this.buttonDeviceOperationCancel = new System.Windows.Forms.Button();
            this.buttonConfigurationSend = new System.Windows.Forms.Button();
            this.buttonConfigurationRead = new System.Windows.Forms.Button();
            this.groupBoxDeviceType = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelDeviceType = new System.Windows.Forms.Label();
            this.comboBoxDeviceType = new System.Windows.Forms.ComboBox();
            this.groupBoxConfiguration = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.labelReadBeforeSend = new System.Windows.Forms.Label();
            this.labelConfigSource = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.buttonSaveCfgFile = new System.Windows.Forms.Button();
            this.buttonLoadCfgFile = new System.Windows.Forms.Button();
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeLanguageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectionProtocolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.clearPhoneListHistoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sMSDailyCounterResetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.updateServerSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rebootGSMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.factoryDefaultsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.pINCodeReaderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.showDiagnosticsWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.checkForUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.timerReadDeviceInfo = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBoxSignalStrength.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iDeviceModelBindingSource)).BeginInit();
            this.groupBoxDevice.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBoxSignalRemote.SuspendLayout();
            this.statusStripDeviceOperation.SuspendLayout();
            this.tabControlMain.SuspendLayout();
            this.tabPageHome.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBoxDeviceConnection.SuspendLayout();
            this.groupBoxDeviceOperation.SuspendLayout();
            this.groupBoxDeviceType.SuspendLayout();
            this.groupBoxConfiguration.SuspendLayout();
            this.menuStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerMain
            // 
            resources.ApplyResources(this.splitContainerMain, "splitContainerMain");
            this.splitContainerMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerMain.Name = "splitContainerMain";
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.Controls.Add(this.tableLayoutPanel1);
            // 
            // splitContainerMain.Panel2
            // 
            this.splitContainerMain.Panel2.Controls.Add(this.tabControlMain);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.statusStripDeviceOperation, 0, 1);
            this.tableLayoutPanel1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.AddColumns;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBoxSignalStrength);
            this.panel1.Controls.Add(this.groupBoxDevice);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // groupBoxSignalStrength
            // 
            resources.ApplyResources(this.groupBoxSignalStrength, "groupBoxSignalStrength");
            this.groupBoxSignalStrength.Controls.Add(this.labelSigStrengthExt);
            this.groupBoxSignalStrength.Controls.Add(this.signalStrengthControl1);
            this.groupBoxSignalStrength.Name = "groupBoxSignalStrength";
            this.groupBoxSignalStrength.TabStop = false;
            // 
            // labelSigStrengthExt
            // 
            resources.ApplyResources(this.labelSigStrengthExt, "labelSigStrengthExt");
            this.labelSigStrengthExt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.iDeviceModelBindingSource, "SignalStrengthDetailed", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.labelSigStrengthExt.Name = "labelSigStrengthExt";
            // 
            // iDeviceModelBindingSource
            // 
            this.iDeviceModelBindingSource.DataSource = typeof(Obmelor.IDeviceModel);
            // 
            // signalStrengthControl1
            // 
            this.signalStrengthControl1.DataBindings.Add(new System.Windows.Forms.Binding("SignalStrength", this.iDeviceModelBindingSource, "SignalStrength", true));
            resources.ApplyResources(this.signalStrengthControl1, "signalStrengthControl1");
            this.signalStrengthControl1.Name = "signalStrengthControl1";
            this.signalStrengthControl1.SignalStrength = ((byte)(0));
            // 
            // groupBoxDevice
            // 
            resources.ApplyResources(this.groupBoxDevice, "groupBoxDevice");
            this.groupBoxDevice.Controls.Add(this.labelDeviceName);
            this.groupBoxDevice.Controls.Add(this.labelFirmware);
            this.groupBoxDevice.Controls.Add(this.labelDeviceStatus);
            this.groupBoxDevice.Controls.Add(this.labelDeviceImeiLocal);
            this.groupBoxDevice.Controls.Add(this.labelDeviceTime);
            this.groupBoxDevice.Controls.Add(this.labelFWDate);
            this.groupBoxDevice.Controls.Add(this.label5);
            this.groupBoxDevice.Controls.Add(this.label8);
            this.groupBoxDevice.Controls.Add(this.label4);
            this.groupBoxDevice.Controls.Add(this.label3);
            this.groupBoxDevice.Controls.Add(this.label2);
            this.groupBoxDevice.Controls.Add(this.label1);
            this.groupBoxDevice.Name = "groupBoxDevice";
            this.groupBoxDevice.TabStop = false;
            // 
            // labelDeviceName
            // 
            resources.ApplyResources(this.labelDeviceName, "labelDeviceName");
            this.labelDeviceName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.iDeviceModelBindingSource, "Name", true));
            this.labelDeviceName.Name = "labelDeviceName";
            // 
            // labelFirmware
            // 
            resources.ApplyResources(this.labelFirmware, "labelFirmware");
            this.labelFirmware.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.iDeviceModelBindingSource, "Firmware", true));
            this.labelFirmware.Name = "labelFirmware";
            // 
            // labelDeviceStatus
            // 
            resources.ApplyResources(this.labelDeviceStatus, "labelDeviceStatus");
            this.labelDeviceStatus.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.iDeviceModelBindingSource, "Status", true));
            this.labelDeviceStatus.ForeColor = System.Drawing.Color.Green;
            this.labelDeviceStatus.Name = "labelDeviceStatus";
            // 
            // labelDeviceImeiLocal
            // 
            resources.ApplyResources(this.labelDeviceImeiLocal, "labelDeviceImeiLocal");
            this.labelDeviceImeiLocal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.iDeviceModelBindingSource, "DeviceImei", true));
            this.labelDeviceImeiLocal.Name = "labelDeviceImeiLocal";
            // 
            // labelDeviceTime
            // 
            resources.ApplyResources(this.labelDeviceTime, "labelDeviceTime");
            this.labelDeviceTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.iDeviceModelBindingSource, "DeviceTime", true));
            this.labelDeviceTime.Name = "labelDeviceTime";
            // 
            // labelFWDate
            // 
            resources.ApplyResources(this.labelFWDate, "labelFWDate");
            this.labelFWDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.iDeviceModelBindingSource, "FWReleaseDate", true));
            this.labelFWDate.Name = "labelFWDate";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBox3);
            this.panel2.Controls.Add(this.groupBoxSignalRemote);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.labelDeviceNameRem);
            this.groupBox3.Controls.Add(this.labelDeviceFWRem);
            this.groupBox3.Controls.Add(this.statusStrip1);
            this.groupBox3.Controls.Add(this.labelDeviceImeiRemote);
            this.groupBox3.Controls.Add(this.labelDeviceTimeRem);
            this.groupBox3.Controls.Add(this.labelFWDateRem);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // labelDeviceNameRem
            // 
            resources.ApplyResources(this.labelDeviceNameRem, "labelDeviceNameRem");
            this.labelDeviceNameRem.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.iDeviceModelBindingSource, "NameRemote", true));
            this.labelDeviceNameRem.Name = "labelDeviceNameRem";
            // 
            // labelDeviceFWRem
            // 
            resources.ApplyResources(this.labelDeviceFWRem, "labelDeviceFWRem");
            this.labelDeviceFWRem.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.iDeviceModelBindingSource, "FirmwareRemote", true));
            this.labelDeviceFWRem.Name = "labelDeviceFWRem";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripProgressBar1});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            this.toolStripStatusLabel1.Spring = true;
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            resources.ApplyResources(this.toolStripStatusLabel2, "toolStripStatusLabel2");
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            resources.ApplyResources(this.toolStripProgressBar1, "toolStripProgressBar1");
            // 
            // labelDeviceImeiRemote
            // 
            resources.ApplyResources(this.labelDeviceImeiRemote, "labelDeviceImeiRemote");
            this.labelDeviceImeiRemote.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.iDeviceModelBindingSource, "DeviceImeiRemote", true));
            this.labelDeviceImeiRemote.Name = "labelDeviceImeiRemote";
            // 
            // labelDeviceTimeRem
            // 
            resources.ApplyResources(this.labelDeviceTimeRem, "labelDeviceTimeRem");
            this.labelDeviceTimeRem.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.iDeviceModelBindingSource, "DeviceTimeRemote", true));
            this.labelDeviceTimeRem.Name = "labelDeviceTimeRem";
            // 
            // labelFWDateRem
            // 
            resources.ApplyResources(this.labelFWDateRem, "labelFWDateRem");
            this.labelFWDateRem.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.iDeviceModelBindingSource, "FwReleaseDateRemote", true));
            this.labelFWDateRem.Name = "labelFWDateRem";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // groupBoxSignalRemote
            // 
            resources.ApplyResources(this.groupBoxSignalRemote, "groupBoxSignalRemote");
            this.groupBoxSignalRemote.Controls.Add(this.labelSigStrengthRemoteExt);
            this.groupBoxSignalRemote.Controls.Add(this.signalStrengthControl2);
            this.groupBoxSignalRemote.Name = "groupBoxSignalRemote";
            this.groupBoxSignalRemote.TabStop = false;
            // 
            // labelSigStrengthRemoteExt
            // 
            resources.ApplyResources(this.labelSigStrengthRemoteExt, "labelSigStrengthRemoteExt");
            this.labelSigStrengthRemoteExt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.iDeviceModelBindingSource, "SignalStrengthRemoteDetailed", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.labelSigStrengthRemoteExt.Name = "labelSigStrengthRemoteExt";
            // 
            // signalStrengthControl2
            // 
            this.signalStrengthControl2.DataBindings.Add(new System.Windows.Forms.Binding("SignalStrength", this.iDeviceModelBindingSource, "SignalStrengthRemote", true));
            resources.ApplyResources(this.signalStrengthControl2, "signalStrengthControl2");
            this.signalStrengthControl2.Name = "signalStrengthControl2";
            this.signalStrengthControl2.SignalStrength = ((byte)(0));
            // 
            // statusStripDeviceOperation
            // 
            resources.ApplyResources(this.statusStripDeviceOperation, "statusStripDeviceOperation");
            this.statusStripDeviceOperation.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.statusStripDeviceOperation.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelSpring,
            this.toolStripStatusLabelOperation,
            this.toolStripProgressBar});
            this.statusStripDeviceOperation.Name = "statusStripDeviceOperation";
            this.statusStripDeviceOperation.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tableLayoutPanel1.SetRowSpan(this.statusStripDeviceOperation, 2);
            // 
            // toolStripStatusLabelSpring
            // 
            this.toolStripStatusLabelSpring.Name = "toolStripStatusLabelSpring";
            resources.ApplyResources(this.toolStripStatusLabelSpring, "toolStripStatusLabelSpring");
            this.toolStripStatusLabelSpring.Spring = true;
            // 
            // toolStripStatusLabelOperation
            // 
            resources.ApplyResources(this.toolStripStatusLabelOperation, "toolStripStatusLabelOperation");
            this.toolStripStatusLabelOperation.Name = "toolStripStatusLabelOperation";
            // 
            // toolStripProgressBar
            // 
            this.toolStripProgressBar.Name = "toolStripProgressBar";
            resources.ApplyResources(this.toolStripProgressBar, "toolStripProgressBar");
            this.toolStripProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPageHome);
            resources.ApplyResources(this.tabControlMain, "tabControlMain");
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControlMain_Selecting);
            // 
            // tabPageHome
            // 
            this.tabPageHome.AllowDrop = true;
            resources.ApplyResources(this.tabPageHome, "tabPageHome");
            this.tabPageHome.Controls.Add(this.tableLayoutPanel2);
            this.tabPageHome.Name = "tabPageHome";
            this.tabPageHome.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.groupBoxDeviceConnection, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.groupBoxDeviceOperation, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.groupBoxDeviceType, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.groupBoxConfiguration, 0, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // groupBoxDeviceConnection
            // 
            this.groupBoxDeviceConnection.Controls.Add(this.buttonCheckPorts);
            this.groupBoxDeviceConnection.Controls.Add(this.buttonDeviceDisconnect);
            this.groupBoxDeviceConnection.Controls.Add(this.buttonDeviceConnect);
            this.groupBoxDeviceConnection.Controls.Add(this.labelSelConnPort);
            this.groupBoxDeviceConnection.Controls.Add(this.comboBoxConnPort);
            resources.ApplyResources(this.groupBoxDeviceConnection, "groupBoxDeviceConnection");
            this.groupBoxDeviceConnection.Name = "groupBoxDeviceConnection";
            this.groupBoxDeviceConnection.TabStop = false;
            // 
            // buttonCheckPorts
            // 
            resources.ApplyResources(this.buttonCheckPorts, "buttonCheckPorts");
            this.buttonCheckPorts.Name = "buttonCheckPorts";
            this.buttonCheckPorts.UseVisualStyleBackColor = true;
            this.buttonCheckPorts.Click += new System.EventHandler(this.refreshConnectionPorts_Click);
            // 
            // buttonDeviceDisconnect
            // 
            resources.ApplyResources(this.buttonDeviceDisconnect, "buttonDeviceDisconnect");
            this.buttonDeviceDisconnect.Name = "buttonDeviceDisconnect";
            this.buttonDeviceDisconnect.UseVisualStyleBackColor = true;
            this.buttonDeviceDisconnect.Click += new System.EventHandler(this.buttonDeviceDisconnect_Click);
            // 
            // buttonDeviceConnect
            // 
            resources.ApplyResources(this.buttonDeviceConnect, "buttonDeviceConnect");
            this.buttonDeviceConnect.Name = "buttonDeviceConnect";
            this.buttonDeviceConnect.UseVisualStyleBackColor = true;
            this.buttonDeviceConnect.Click += new System.EventHandler(this.buttonDeviceConnect_Click);
            // 
            // labelSelConnPort
            // 
            resources.ApplyResources(this.labelSelConnPort, "labelSelConnPort");
            this.labelSelConnPort.Name = "labelSelConnPort";
            // 
            // comboBoxConnPort
            // 
            this.comboBoxConnPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxConnPort.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxConnPort, "comboBoxConnPort");
            this.comboBoxConnPort.Name = "comboBoxConnPort";
            this.comboBoxConnPort.Click += new System.EventHandler(this.refreshConnectionPorts_Click);
            // 
            // groupBoxDeviceOperation
            // 
            this.groupBoxDeviceOperation.Controls.Add(this.buttonDeviceOperationCancel);
            this.groupBoxDeviceOperation.Controls.Add(this.buttonConfigurationSend);
            this.groupBoxDeviceOperation.Controls.Add(this.buttonConfigurationRead);
            resources.ApplyResources(this.groupBoxDeviceOperation, "groupBoxDeviceOperation");
            this.groupBoxDeviceOperation.Name = "groupBoxDeviceOperation";
            this.groupBoxDeviceOperation.TabStop = false;
            // 
            // buttonDeviceOperationCancel
            // 
            resources.ApplyResources(this.buttonDeviceOperationCancel, "buttonDeviceOperationCancel");
            this.buttonDeviceOperationCancel.Name = "buttonDeviceOperationCancel";
            this.buttonDeviceOperationCancel.UseVisualStyleBackColor = true;
            this.buttonDeviceOperationCancel.Click += new System.EventHandler(this.buttonDeviceOperationCancel_Click);
            // 
            // buttonConfigurationSend
            // 
            resources.ApplyResources(this.buttonConfigurationSend, "buttonConfigurationSend");
            this.buttonConfigurationSend.Name = "buttonConfigurationSend";
            this.buttonConfigurationSend.UseVisualStyleBackColor = true;
            this.buttonConfigurationSend.Click += new System.EventHandler(this.buttonConfigurationSend_Click);
            // 
            // buttonConfigurationRead
            // 
            resources.ApplyResources(this.buttonConfigurationRead, "buttonConfigurationRead");
            this.buttonConfigurationRead.Name = "buttonConfigurationRead";
            this.buttonConfigurationRead.UseVisualStyleBackColor = true;
            this.buttonConfigurationRead.Click += new System.EventHandler(this.buttonConfigurationRead_Click);
            // 
            // groupBoxDeviceType
            // 
            this.groupBoxDeviceType.Controls.Add(this.groupBox1);
            this.groupBoxDeviceType.Controls.Add(this.labelDeviceType);
            this.groupBoxDeviceType.Controls.Add(this.comboBoxDeviceType);
            resources.ApplyResources(this.groupBoxDeviceType, "groupBoxDeviceType");
            this.groupBoxDeviceType.Name = "groupBoxDeviceType";
            this.groupBoxDeviceType.TabStop = false;
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // labelDeviceType
            // 
            resources.ApplyResources(this.labelDeviceType, "labelDeviceType");
            this.labelDeviceType.Name = "labelDeviceType";
            // 
            // comboBoxDeviceType
            // 
            this.comboBoxDeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDeviceType.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxDeviceType, "comboBoxDeviceType");
            this.comboBoxDeviceType.Name = "comboBoxDeviceType";
            this.comboBoxDeviceType.SelectedIndexChanged += new System.EventHandler(this.comboBoxConfigurationType_SelectedIndexChanged);
            // 
            // groupBoxConfiguration
            // 
            resources.ApplyResources(this.groupBoxConfiguration, "groupBoxConfiguration");
            this.groupBoxConfiguration.Controls.Add(this.label7);
            this.groupBoxConfiguration.Controls.Add(this.labelReadBeforeSend);
            this.groupBoxConfiguration.Controls.Add(this.labelConfigSource);
            this.groupBoxConfiguration.Controls.Add(this.label6);
            this.groupBoxConfiguration.Controls.Add(this.buttonSaveCfgFile);
            this.groupBoxConfiguration.Controls.Add(this.buttonLoadCfgFile);
            this.groupBoxConfiguration.Name = "groupBoxConfiguration";
            this.groupBoxConfiguration.TabStop = false;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.ForeColor = System.Drawing.Color.Maroon;
            this.label7.Name = "label7";
            // 
            // labelReadBeforeSend
            // 
            resources.ApplyResources(this.labelReadBeforeSend, "labelReadBeforeSend");
            this.labelReadBeforeSend.BackColor = System.Drawing.Color.Transparent;
            this.labelReadBeforeSend.ForeColor = System.Drawing.Color.Red;
            this.labelReadBeforeSend.Name = "labelReadBeforeSend";
            // 
            // labelConfigSource
            // 
            resources.ApplyResources(this.labelConfigSource, "labelConfigSource");
            this.labelConfigSource.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.iDeviceModelBindingSource, "ConfigurationSource", true));
            this.labelConfigSource.Name = "labelConfigSource";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // buttonSaveCfgFile
            // 
            resources.ApplyResources(this.buttonSaveCfgFile, "buttonSaveCfgFile");
            this.buttonSaveCfgFile.Name = "buttonSaveCfgFile";
            this.buttonSaveCfgFile.UseVisualStyleBackColor = true;
            this.buttonSaveCfgFile.Click += new System.EventHandler(this.buttonSaveCfgFile_Click);
            // 
            // buttonLoadCfgFile
            // 
            resources.ApplyResources(this.buttonLoadCfgFile, "buttonLoadCfgFile");
            this.buttonLoadCfgFile.Name = "buttonLoadCfgFile";
            this.buttonLoadCfgFile.UseVisualStyleBackColor = true;
            this.buttonLoadCfgFile.Click += new System.EventHandler(this.buttonLoadCfgFile_Click);
            // 
            // menuStripMain
            // 
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.settingsToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.toolStripMenuItem2,
            this.helpToolStripMenuItem});
            resources.ApplyResources(this.menuStripMain, "menuStripMain");
            this.menuStripMain.Name = "menuStripMain";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = global::Obmelor.Properties.Resources.Close_icon;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.changeLanguageToolStripMenuItem,
            this.connectionProtocolToolStripMenuItem,
            this.toolStripSeparator1,
            this.clearPhoneListHistoryToolStripMenuItem,
            this.sMSDailyCounterResetToolStripMenuItem,
            this.toolStripSeparator2,
            this.updateServerSettingsToolStripMenuItem});
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            resources.ApplyResources(this.settingsToolStripMenuItem, "settingsToolStripMenuItem");
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
            // 
            // changeLanguageToolStripMenuItem
            // 
            this.changeLanguageToolStripMenuItem.Name = "changeLanguageToolStripMenuItem";
            resources.ApplyResources(this.changeLanguageToolStripMenuItem, "changeLanguageToolStripMenuItem");
            this.changeLanguageToolStripMenuItem.Click += new System.EventHandler(this.changeLanguageToolStripMenuItem_Click);
            // 
            // connectionProtocolToolStripMenuItem
            // 
            this.connectionProtocolToolStripMenuItem.Name = "connectionProtocolToolStripMenuItem";
            resources.ApplyResources(this.connectionProtocolToolStripMenuItem, "connectionProtocolToolStripMenuItem");
            this.connectionProtocolToolStripMenuItem.Click += new System.EventHandler(this.connectionProtocolToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // clearPhoneListHistoryToolStripMenuItem
            // 
            this.clearPhoneListHistoryToolStripMenuItem.Name = "clearPhoneListHistoryToolStripMenuItem";
            resources.ApplyResources(this.clearPhoneListHistoryToolStripMenuItem, "clearPhoneListHistoryToolStripMenuItem");
            this.clearPhoneListHistoryToolStripMenuItem.Click += new System.EventHandler(this.clearPhoneListHistoryToolStripMenuItem_Click);
            // 
            // sMSDailyCounterResetToolStripMenuItem
            // 
            resources.ApplyResources(this.sMSDailyCounterResetToolStripMenuItem, "sMSDailyCounterResetToolStripMenuItem");
            this.sMSDailyCounterResetToolStripMenuItem.Name = "sMSDailyCounterResetToolStripMenuItem";
            this.sMSDailyCounterResetToolStripMenuItem.Click += new System.EventHandler(this.sMSDailyCounterResetToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // updateServerSettingsToolStripMenuItem
            // 
            this.updateServerSettingsToolStripMenuItem.Name = "updateServerSettingsToolStripMenuItem";
            resources.ApplyResources(this.updateServerSettingsToolStripMenuItem, "updateServerSettingsToolStripMenuItem");
            this.updateServerSettingsToolStripMenuItem.Click += new System.EventHandler(this.updateServerSettingsToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rebootGSMToolStripMenuItem,
            this.factoryDefaultsToolStripMenuItem,
            this.toolStripSeparator4,
            this.pINCodeReaderToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            resources.ApplyResources(this.toolsToolStripMenuItem, "toolsToolStripMenuItem");
            // 
            // rebootGSMToolStripMenuItem
            // 
            this.rebootGSMToolStripMenuItem.Name = "rebootGSMToolStripMenuItem";
            resources.ApplyResources(this.rebootGSMToolStripMenuItem, "rebootGSMToolStripMenuItem");
            this.rebootGSMToolStripMenuItem.Click += new System.EventHandler(this.rebootGSMToolStripMenuItem_Click);
            // 
            // factoryDefaultsToolStripMenuItem
            // 
            this.factoryDefaultsToolStripMenuItem.Name = "factoryDefaultsToolStripMenuItem";
            resources.ApplyResources(this.factoryDefaultsToolStripMenuItem, "factoryDefaultsToolStripMenuItem");
            this.factoryDefaultsToolStripMenuItem.Click += new System.EventHandler(this.factoryDefaultsToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // pINCodeReaderToolStripMenuItem
            // 
            resources.ApplyResources(this.pINCodeReaderToolStripMenuItem, "pINCodeReaderToolStripMenuItem");
            this.pINCodeReaderToolStripMenuItem.Name = "pINCodeReaderToolStripMenuItem";
            this.pINCodeReaderToolStripMenuItem.Click += new System.EventHandler(this.pINCodeReaderToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.CheckOnClick = true;
            this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showDiagnosticsWindowToolStripMenuItem});
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // showDiagnosticsWindowToolStripMenuItem
            // 
            this.showDiagnosticsWindowToolStripMenuItem.Checked = true;
            this.showDiagnosticsWindowToolStripMenuItem.CheckOnClick = true;
            this.showDiagnosticsWindowToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showDiagnosticsWindowToolStripMenuItem.Name = "showDiagnosticsWindowToolStripMenuItem";
            resources.ApplyResources(this.showDiagnosticsWindowToolStripMenuItem, "showDiagnosticsWindowToolStripMenuItem");
            this.showDiagnosticsWindowToolStripMenuItem.CheckedChanged += new System.EventHandler(this.showDiagnosticsWindowToolStripMenuItem_CheckedChanged);
            this.showDiagnosticsWindowToolStripMenuItem.Click += new System.EventHandler(this.showDiagnosticsWindowToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem,
            this.toolStripSeparator3,
            this.checkForUpdatesToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // checkForUpdatesToolStripMenuItem
            // 
            this.checkForUpdatesToolStripMenuItem.Name = "checkForUpdatesToolStripMenuItem";
            resources.ApplyResources(this.checkForUpdatesToolStripMenuItem, "checkForUpdatesToolStripMenuItem");
            this.checkForUpdatesToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdatesToolStripMenuItem_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "xml";
            this.openFileDialog.FileName = "SYLATODeviceConfig.xml";
            resources.ApplyResources(this.openFileDialog, "openFileDialog");
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "xml";
            this.saveFileDialog.FileName = "SYLATODeviceConfig.xml";
            resources.ApplyResources(this.saveFileDialog, "saveFileDialog");
            // 
            // timerReadDeviceInfo
            // 
            this.timerReadDeviceInfo.Interval = 300000;
            this.timerReadDeviceInfo.Tick += new System.EventHandler(this.timerReadDeviceInfo_Tick);
            // 
            // MainWindow
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerMain);
            this.Controls.Add(this.menuStripMain);
            this.MainMenuStrip = this.menuStripMain;
            this.Name = "MainWindow";
            this.Shown += new System.EventHandler(this.MainWindow_Shown);
            this.LocationChanged += new System.EventHandler(this.MainWindow_LocationChanged);
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel1.PerformLayout();
            this.splitContainerMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
            this.splitContainerMain.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBoxSignalStrength.ResumeLayout(false);
            this.groupBoxSignalStrength.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iDeviceModelBindingSource)).EndInit();
            this.groupBoxDevice.ResumeLayout(false);
            this.groupBoxDevice.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBoxSignalRemote.ResumeLayout(false);
            this.groupBoxSignalRemote.PerformLayout();
            this.statusStripDeviceOperation.ResumeLayout(false);
            this.statusStripDeviceOperation.PerformLayout();
            this.tabControlMain.ResumeLayout(false);
            this.tabPageHome.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupBoxDeviceConnection.ResumeLayout(false);
            this.groupBoxDeviceConnection.PerformLayout();
            this.groupBoxDeviceOperation.ResumeLayout(false);
            this.groupBoxDeviceType.ResumeLayout(false);
            this.groupBoxDeviceType.PerformLayout();
            this.groupBoxConfiguration.ResumeLayout(false);
            this.groupBoxConfiguration.PerformLayout();
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.SplitContainer splitContainerMain;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBoxSignalStrength;
        private System.Windows.Forms.GroupBox groupBoxDevice;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelDeviceName;
        private System.Windows.Forms.Label labelFirmware;
        private System.Windows.Forms.Label labelDeviceStatus;
        private System.Windows.Forms.Label labelDeviceTime;
        private System.Windows.Forms.Label labelFWDate;
        private System.Windows.Forms.Label labelConfigSource;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        /// <summary>
        /// Labels bind to model properties by name strings such as "SignalStrengthDetailed".
        /// Renaming a model property breaks its binding without a compile error. ShowModel swaps
        /// the data source for the live model.
        /// </summary>
        private System.Windows.Forms.BindingSource iDeviceModelBindingSource;
        /// <summary>
        /// Model tab pages are added after the home page and removed before the model replaces
        /// them.
        /// </summary>
        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabPageHome;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.GroupBox groupBoxDeviceConnection;
        private System.Windows.Forms.Button buttonDeviceDisconnect;
        private System.Windows.Forms.Button buttonDeviceConnect;
        private System.Windows.Forms.Label labelSelConnPort;
        /// <summary>
        /// Items come from the model's connection options, or one placeholder text when the list is
        /// empty. For USB, the port name is taken from the selected text as the first
        /// "COM&lt;digits&gt;" match.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxConnPort;
        /// <summary>
        /// Cross-thread status calls check InvokeRequired on this strip before marshalling to the
        /// UI thread.
        /// </summary>
        private System.Windows.Forms.StatusStrip statusStripDeviceOperation;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelSpring;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelOperation;
        /// <summary>
        /// Marquee by default. It switches to Blocks only for ReadConfiguration, where the model's
        /// OperationProgress drives the value.
        /// </summary>
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar;
        private System.Windows.Forms.GroupBox groupBoxConfiguration;
        private System.Windows.Forms.Button buttonSaveCfgFile;
        private System.Windows.Forms.Button buttonLoadCfgFile;
        private System.Windows.Forms.Label labelDeviceType;
        /// <summary>
        /// When the model changes DeviceType, its handler is detached while the selection is set.
        /// Otherwise the controller would be told of a type change it caused.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxDeviceType;
        private System.Windows.Forms.GroupBox groupBoxDeviceType;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.Button buttonCheckPorts;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.Label labelReadBeforeSend;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label labelDeviceNameRem;
        private System.Windows.Forms.Label labelDeviceFWRem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.Label labelDeviceTimeRem;
        private System.Windows.Forms.Label labelFWDateRem;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.GroupBox groupBoxSignalRemote;
        private Obmelor.Utilities.SignalStrengthControl signalStrengthControlRemote;
        private System.Windows.Forms.GroupBox groupBoxDeviceOperation;
        private System.Windows.Forms.Button buttonDeviceOperationCancel;
        private System.Windows.Forms.Button buttonConfigurationSend;
        private System.Windows.Forms.Button buttonConfigurationRead;
        private System.Windows.Forms.ToolStripMenuItem changeLanguageToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem sMSDailyCounterResetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        /// <summary>
        /// Checked by default. CheckedChanged saves the choice, and Click shows or hides the
        /// terminal.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem showDiagnosticsWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearPhoneListHistoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem updateServerSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem checkForUpdatesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem connectionProtocolToolStripMenuItem;
        /// <summary>
        /// Interval is 300000 ms, which is 5 minutes. Ticks only query the device over USB, and
        /// other protocols stop this timer when they connect.
        /// </summary>
        private System.Windows.Forms.Timer timerReadDeviceInfo;
        private System.Windows.Forms.Label label7;
        private Obmelor.Utilities.SignalStrengthControl signalStrengthControl1;
        private Obmelor.Utilities.SignalStrengthControl signalStrengthControl2;
        private System.Windows.Forms.Label labelSigStrengthExt;
        private System.Windows.Forms.Label labelSigStrengthRemoteExt;
        private System.Windows.Forms.Label labelDeviceImeiRemote;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label labelDeviceImeiLocal;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rebootGSMToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem factoryDefaultsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pINCodeReaderToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
    }
}
