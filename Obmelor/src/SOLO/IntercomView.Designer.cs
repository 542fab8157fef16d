namespace Obmelor.SOLO
{
    partial class IntercomView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBoxSound;
        private System.Windows.Forms.Label labelMicrophone;
        private System.Windows.Forms.NumericUpDown numericMicrophone;
        private System.Windows.Forms.Label labelSpeaker;
        private System.Windows.Forms.NumericUpDown numericSpeaker;
        private System.Windows.Forms.Label labelLineOpenTime;
        private System.Windows.Forms.NumericUpDown numericLineOpenTime;
        private System.Windows.Forms.CheckBox checkBoxMuteRinging;
        private System.Windows.Forms.CheckBox checkBoxMuteBeep;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.Button buttonImport;
        private System.Windows.Forms.Button buttonExport;
        private System.Windows.Forms.DataGridView dataGridViewGroups;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupNumberDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn callNumber1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn outputDataGridViewComboBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn lcdNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.GroupBox groupBoxLcd;
        private System.Windows.Forms.Label labelBacklight;
        private System.Windows.Forms.NumericUpDown numericBacklight;
        private System.Windows.Forms.Label labelContrast;
        private System.Windows.Forms.NumericUpDown numericContrast;
        private System.Windows.Forms.Label labelWelcomeLine1;
        private System.Windows.Forms.TextBox textBoxWelcomeLine1;
        private System.Windows.Forms.Label labelWelcomeLine2;
        private System.Windows.Forms.TextBox textBoxWelcomeLine2;
        private System.Windows.Forms.Label labelFirmwareCaption;
        private System.Windows.Forms.Label labelFirmware;
        private System.Windows.Forms.BindingSource intercomModelViewBindingSource;
        private System.Windows.Forms.BindingSource groupsBindingSource;
        private System.Windows.Forms.BindingSource lcdSettingsBindingSource;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.Panel panelRemote;
        private System.Windows.Forms.Button buttonRemoteRead;
        private System.Windows.Forms.Button buttonRemoteSend;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            _mv = null;
            _presenter = null;

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxSound = new System.Windows.Forms.GroupBox();
            this.labelMicrophone = new System.Windows.Forms.Label();
            this.numericMicrophone = new System.Windows.Forms.NumericUpDown();
            this.labelSpeaker = new System.Windows.Forms.Label();
            this.numericSpeaker = new System.Windows.Forms.NumericUpDown();
            this.labelLineOpenTime = new System.Windows.Forms.Label();
            this.numericLineOpenTime = new System.Windows.Forms.NumericUpDown();
            this.checkBoxMuteRinging = new System.Windows.Forms.CheckBox();
            this.checkBoxMuteBeep = new System.Windows.Forms.CheckBox();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.buttonImport = new System.Windows.Forms.Button();
            this.buttonExport = new System.Windows.Forms.Button();
            this.dataGridViewGroups = new System.Windows.Forms.DataGridView();
            this.groupNumberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.callNumber1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.outputDataGridViewComboBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.lcdNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxLcd = new System.Windows.Forms.GroupBox();
            this.labelBacklight = new System.Windows.Forms.Label();
            this.numericBacklight = new System.Windows.Forms.NumericUpDown();
            this.labelContrast = new System.Windows.Forms.Label();
            this.numericContrast = new System.Windows.Forms.NumericUpDown();
            this.labelWelcomeLine1 = new System.Windows.Forms.Label();
            this.textBoxWelcomeLine1 = new System.Windows.Forms.TextBox();
            this.labelWelcomeLine2 = new System.Windows.Forms.Label();
            this.textBoxWelcomeLine2 = new System.Windows.Forms.TextBox();
            this.labelFirmwareCaption = new System.Windows.Forms.Label();
            this.labelFirmware = new System.Windows.Forms.Label();
            this.intercomModelViewBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lcdSettingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.panelRemote = new System.Windows.Forms.Panel();
            this.buttonRemoteRead = new System.Windows.Forms.Button();
            this.buttonRemoteSend = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBoxSound.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericMicrophone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSpeaker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericLineOpenTime)).BeginInit();
            this.panelButtons.SuspendLayout();
            this.panelRemote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewGroups)).BeginInit();
            this.groupBoxLcd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericBacklight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericContrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intercomModelViewBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcdSettingsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 280F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tableLayoutPanel1.Controls.Add(this.groupBoxSound, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelButtons, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.dataGridViewGroups, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBoxLcd, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.panelRemote, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(880, 480);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // groupBoxSound
            // 
            this.groupBoxSound.Controls.Add(this.labelMicrophone);
            this.groupBoxSound.Controls.Add(this.numericMicrophone);
            this.groupBoxSound.Controls.Add(this.labelSpeaker);
            this.groupBoxSound.Controls.Add(this.numericSpeaker);
            this.groupBoxSound.Controls.Add(this.labelLineOpenTime);
            this.groupBoxSound.Controls.Add(this.numericLineOpenTime);
            this.groupBoxSound.Controls.Add(this.checkBoxMuteRinging);
            this.groupBoxSound.Controls.Add(this.checkBoxMuteBeep);
            this.groupBoxSound.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxSound.Name = "groupBoxSound";
            this.groupBoxSound.TabIndex = 0;
            this.groupBoxSound.TabStop = false;
            this.groupBoxSound.Text = "Sound settings";
            // 
            // labelMicrophone
            // 
            this.labelMicrophone.AutoSize = true;
            this.labelMicrophone.Location = new System.Drawing.Point(12, 26);
            this.labelMicrophone.Name = "labelMicrophone";
            this.labelMicrophone.Text = "Microphone level";
            // 
            // numericMicrophone
            // 
            this.numericMicrophone.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.intercomModelViewBindingSource, "MicrophoneLevel", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numericMicrophone.Location = new System.Drawing.Point(150, 24);
            this.numericMicrophone.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.numericMicrophone.Name = "numericMicrophone";
            this.numericMicrophone.Size = new System.Drawing.Size(70, 20);
            this.numericMicrophone.TabIndex = 1;
            // 
            // labelSpeaker
            // 
            this.labelSpeaker.AutoSize = true;
            this.labelSpeaker.Location = new System.Drawing.Point(12, 54);
            this.labelSpeaker.Name = "labelSpeaker";
            this.labelSpeaker.Text = "Speaker level";
            // 
            // numericSpeaker
            // 
            this.numericSpeaker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.intercomModelViewBindingSource, "SpeakerLevel", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numericSpeaker.Location = new System.Drawing.Point(150, 52);
            this.numericSpeaker.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericSpeaker.Name = "numericSpeaker";
            this.numericSpeaker.Size = new System.Drawing.Size(70, 20);
            this.numericSpeaker.TabIndex = 2;
            // 
            // labelLineOpenTime
            // 
            this.labelLineOpenTime.AutoSize = true;
            this.labelLineOpenTime.Location = new System.Drawing.Point(12, 82);
            this.labelLineOpenTime.Name = "labelLineOpenTime";
            this.labelLineOpenTime.Text = "Line open time (s)";
            // 
            // numericLineOpenTime
            // 
            this.numericLineOpenTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.intercomModelViewBindingSource, "LineOpenTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numericLineOpenTime.Location = new System.Drawing.Point(150, 80);
            this.numericLineOpenTime.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericLineOpenTime.Name = "numericLineOpenTime";
            this.numericLineOpenTime.Size = new System.Drawing.Size(70, 20);
            this.numericLineOpenTime.TabIndex = 3;
            // 
            // checkBoxMuteRinging
            // 
            this.checkBoxMuteRinging.AutoSize = true;
            this.checkBoxMuteRinging.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.intercomModelViewBindingSource, "MuteRinging", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxMuteRinging.Location = new System.Drawing.Point(260, 25);
            this.checkBoxMuteRinging.Name = "checkBoxMuteRinging";
            this.checkBoxMuteRinging.TabIndex = 4;
            this.checkBoxMuteRinging.Text = "Mute ringing";
            this.checkBoxMuteRinging.UseVisualStyleBackColor = true;
            // 
            // checkBoxMuteBeep
            // 
            this.checkBoxMuteBeep.AutoSize = true;
            this.checkBoxMuteBeep.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.intercomModelViewBindingSource, "MuteBeepSound", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxMuteBeep.Location = new System.Drawing.Point(260, 53);
            this.checkBoxMuteBeep.Name = "checkBoxMuteBeep";
            this.checkBoxMuteBeep.TabIndex = 5;
            this.checkBoxMuteBeep.Text = "Mute beep";
            this.checkBoxMuteBeep.UseVisualStyleBackColor = true;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.buttonImport);
            this.panelButtons.Controls.Add(this.buttonExport);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.TabIndex = 1;
            // 
            // buttonImport
            // 
            this.buttonImport.Location = new System.Drawing.Point(12, 20);
            this.buttonImport.Name = "buttonImport";
            this.buttonImport.Size = new System.Drawing.Size(160, 28);
            this.buttonImport.TabIndex = 0;
            this.buttonImport.Text = "Import";
            this.buttonImport.UseVisualStyleBackColor = true;
            this.buttonImport.Click += new System.EventHandler(this.buttonImport_Click);
            // 
            // buttonExport
            // 
            this.buttonExport.Location = new System.Drawing.Point(12, 56);
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.Size = new System.Drawing.Size(160, 28);
            this.buttonExport.TabIndex = 1;
            this.buttonExport.Text = "Export";
            this.buttonExport.UseVisualStyleBackColor = true;
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            // 
            // panelRemote
            // 
            this.panelRemote.Controls.Add(this.buttonRemoteRead);
            this.panelRemote.Controls.Add(this.buttonRemoteSend);
            this.panelRemote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRemote.Name = "panelRemote";
            this.tableLayoutPanel1.SetRowSpan(this.panelRemote, 2);
            this.panelRemote.TabIndex = 4;
            // 
            // buttonRemoteRead
            // 
            this.buttonRemoteRead.Location = new System.Drawing.Point(5, 20);
            this.buttonRemoteRead.Name = "buttonRemoteRead";
            this.buttonRemoteRead.Size = new System.Drawing.Size(140, 30);
            this.buttonRemoteRead.TabIndex = 0;
            this.buttonRemoteRead.UseVisualStyleBackColor = true;
            this.buttonRemoteRead.Click += new System.EventHandler(this.buttonRemoteRead_Click);
            // 
            // buttonRemoteSend
            // 
            this.buttonRemoteSend.Location = new System.Drawing.Point(5, 56);
            this.buttonRemoteSend.Name = "buttonRemoteSend";
            this.buttonRemoteSend.Size = new System.Drawing.Size(140, 30);
            this.buttonRemoteSend.TabIndex = 1;
            this.buttonRemoteSend.UseVisualStyleBackColor = true;
            this.buttonRemoteSend.Click += new System.EventHandler(this.buttonRemoteSend_Click);
            // 
            // dataGridViewGroups
            // 
            this.dataGridViewGroups.AllowUserToAddRows = false;
            this.dataGridViewGroups.AllowUserToDeleteRows = false;
            this.dataGridViewGroups.AllowUserToResizeRows = false;
            this.dataGridViewGroups.AutoGenerateColumns = false;
            this.dataGridViewGroups.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewGroups.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewGroups.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.groupNumberDataGridViewTextBoxColumn,
            this.callNumber1DataGridViewTextBoxColumn,
            this.outputDataGridViewComboBoxColumn,
            this.lcdNameDataGridViewTextBoxColumn});
            this.dataGridViewGroups.DataSource = this.groupsBindingSource;
            this.dataGridViewGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewGroups.Name = "dataGridViewGroups";
            this.dataGridViewGroups.RowHeadersVisible = false;
            this.dataGridViewGroups.TabIndex = 2;
            this.dataGridViewGroups.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewGroups_DataError);
            // 
            // groupNumberDataGridViewTextBoxColumn
            // 
            this.groupNumberDataGridViewTextBoxColumn.DataPropertyName = "GroupNumber";
            this.groupNumberDataGridViewTextBoxColumn.FillWeight = 40F;
            this.groupNumberDataGridViewTextBoxColumn.HeaderText = "Group";
            this.groupNumberDataGridViewTextBoxColumn.Name = "groupNumberDataGridViewTextBoxColumn";
            this.groupNumberDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // callNumber1DataGridViewTextBoxColumn
            // 
            this.callNumber1DataGridViewTextBoxColumn.DataPropertyName = "CallNumber1";
            this.callNumber1DataGridViewTextBoxColumn.HeaderText = "Phone number";
            this.callNumber1DataGridViewTextBoxColumn.MaxInputLength = 20;
            this.callNumber1DataGridViewTextBoxColumn.Name = "callNumber1DataGridViewTextBoxColumn";
            // 
            // outputDataGridViewComboBoxColumn
            // 
            this.outputDataGridViewComboBoxColumn.DataPropertyName = "Output";
            this.outputDataGridViewComboBoxColumn.FillWeight = 50F;
            this.outputDataGridViewComboBoxColumn.HeaderText = "Output";
            this.outputDataGridViewComboBoxColumn.Items.AddRange(new object[] {
            1,
            2});
            this.outputDataGridViewComboBoxColumn.Name = "outputDataGridViewComboBoxColumn";
            this.outputDataGridViewComboBoxColumn.ValueType = typeof(int);
            // 
            // lcdNameDataGridViewTextBoxColumn
            // 
            this.lcdNameDataGridViewTextBoxColumn.DataPropertyName = "LcdName";
            this.lcdNameDataGridViewTextBoxColumn.HeaderText = "Name";
            this.lcdNameDataGridViewTextBoxColumn.MaxInputLength = 16;
            this.lcdNameDataGridViewTextBoxColumn.Name = "lcdNameDataGridViewTextBoxColumn";
            // 
            // groupBoxLcd
            // 
            this.groupBoxLcd.Controls.Add(this.labelBacklight);
            this.groupBoxLcd.Controls.Add(this.numericBacklight);
            this.groupBoxLcd.Controls.Add(this.labelContrast);
            this.groupBoxLcd.Controls.Add(this.numericContrast);
            this.groupBoxLcd.Controls.Add(this.labelWelcomeLine1);
            this.groupBoxLcd.Controls.Add(this.textBoxWelcomeLine1);
            this.groupBoxLcd.Controls.Add(this.labelWelcomeLine2);
            this.groupBoxLcd.Controls.Add(this.textBoxWelcomeLine2);
            this.groupBoxLcd.Controls.Add(this.labelFirmwareCaption);
            this.groupBoxLcd.Controls.Add(this.labelFirmware);
            this.groupBoxLcd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxLcd.Name = "groupBoxLcd";
            this.groupBoxLcd.TabIndex = 3;
            this.groupBoxLcd.TabStop = false;
            this.groupBoxLcd.Text = "LCD";
            // 
            // labelBacklight
            // 
            this.labelBacklight.AutoSize = true;
            this.labelBacklight.Location = new System.Drawing.Point(12, 26);
            this.labelBacklight.Name = "labelBacklight";
            this.labelBacklight.Text = "Backlight";
            // 
            // numericBacklight
            // 
            this.numericBacklight.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.lcdSettingsBindingSource, "Backlight", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numericBacklight.Location = new System.Drawing.Point(120, 24);
            this.numericBacklight.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericBacklight.Name = "numericBacklight";
            this.numericBacklight.Size = new System.Drawing.Size(70, 20);
            this.numericBacklight.TabIndex = 0;
            // 
            // labelContrast
            // 
            this.labelContrast.AutoSize = true;
            this.labelContrast.Location = new System.Drawing.Point(12, 54);
            this.labelContrast.Name = "labelContrast";
            this.labelContrast.Text = "Contrast";
            // 
            // numericContrast
            // 
            this.numericContrast.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.lcdSettingsBindingSource, "Contrast", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numericContrast.Location = new System.Drawing.Point(120, 52);
            this.numericContrast.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericContrast.Name = "numericContrast";
            this.numericContrast.Size = new System.Drawing.Size(70, 20);
            this.numericContrast.TabIndex = 1;
            // 
            // labelWelcomeLine1
            // 
            this.labelWelcomeLine1.AutoSize = true;
            this.labelWelcomeLine1.Location = new System.Drawing.Point(12, 82);
            this.labelWelcomeLine1.Name = "labelWelcomeLine1";
            this.labelWelcomeLine1.Text = "Welcome line 1";
            // 
            // textBoxWelcomeLine1
            // 
            this.textBoxWelcomeLine1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lcdSettingsBindingSource, "WelcomeLine1", true));
            this.textBoxWelcomeLine1.Location = new System.Drawing.Point(120, 80);
            this.textBoxWelcomeLine1.MaxLength = 16;
            this.textBoxWelcomeLine1.Name = "textBoxWelcomeLine1";
            this.textBoxWelcomeLine1.Size = new System.Drawing.Size(140, 20);
            this.textBoxWelcomeLine1.TabIndex = 2;
            // 
            // labelWelcomeLine2
            // 
            this.labelWelcomeLine2.AutoSize = true;
            this.labelWelcomeLine2.Location = new System.Drawing.Point(12, 110);
            this.labelWelcomeLine2.Name = "labelWelcomeLine2";
            this.labelWelcomeLine2.Text = "Welcome line 2";
            // 
            // textBoxWelcomeLine2
            // 
            this.textBoxWelcomeLine2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lcdSettingsBindingSource, "WelcomeLine2", true));
            this.textBoxWelcomeLine2.Location = new System.Drawing.Point(120, 108);
            this.textBoxWelcomeLine2.MaxLength = 16;
            this.textBoxWelcomeLine2.Name = "textBoxWelcomeLine2";
            this.textBoxWelcomeLine2.Size = new System.Drawing.Size(140, 20);
            this.textBoxWelcomeLine2.TabIndex = 3;
            // 
            // labelFirmwareCaption
            // 
            this.labelFirmwareCaption.AutoSize = true;
            this.labelFirmwareCaption.Location = new System.Drawing.Point(12, 138);
            this.labelFirmwareCaption.Name = "labelFirmwareCaption";
            this.labelFirmwareCaption.Text = "LCD firmware";
            // 
            // labelFirmware
            // 
            this.labelFirmware.AutoSize = true;
            this.labelFirmware.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lcdSettingsBindingSource, "Firmware", true));
            this.labelFirmware.Location = new System.Drawing.Point(120, 138);
            this.labelFirmware.Name = "labelFirmware";
            // 
            // intercomModelViewBindingSource
            // 
            this.intercomModelViewBindingSource.DataSource = typeof(Obmelor.SOLO.IntercomModelViewKeypad);
            // 
            // groupsBindingSource
            // 
            this.groupsBindingSource.AllowNew = false;
            this.groupsBindingSource.DataSource = typeof(Obmelor.SOLO.IntercomKeypadGroup);
            // 
            // lcdSettingsBindingSource
            // 
            this.lcdSettingsBindingSource.DataSource = typeof(Obmelor.SOLO.LcdSettingsData);
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "xlsx";
            this.openFileDialog.Filter = "Excel (*.xlsx)|*.xlsx";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "xlsx";
            this.saveFileDialog.Filter = "Excel (*.xlsx)|*.xlsx";
            // 
            // IntercomView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "IntercomView";
            this.Size = new System.Drawing.Size(880, 480);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBoxSound.ResumeLayout(false);
            this.groupBoxSound.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericMicrophone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSpeaker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericLineOpenTime)).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.panelRemote.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewGroups)).EndInit();
            this.groupBoxLcd.ResumeLayout(false);
            this.groupBoxLcd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericBacklight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericContrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intercomModelViewBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcdSettingsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
