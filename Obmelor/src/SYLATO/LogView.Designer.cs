namespace Obmelor.SYLATO
{
    partial class LogView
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            if (disposing && _mainController != null)
            {
                _mainController.PropertyChanged -= MainController_PropertyChanged;
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Creates and places the controls. The texts come from the application resources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.logModelViewBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelMain = new System.Windows.Forms.Panel();
            this.textBoxLog = new System.Windows.Forms.TextBox();
            this.groupBoxRead = new System.Windows.Forms.GroupBox();
            this.flowLayoutRead = new System.Windows.Forms.FlowLayoutPanel();
            this.labelLastEvents = new System.Windows.Forms.Label();
            this.numericLastEvents = new System.Windows.Forms.NumericUpDown();
            this.buttonReadLast = new System.Windows.Forms.Button();
            this.labelFrom = new System.Windows.Forms.Label();
            this.numericFrom = new System.Windows.Forms.NumericUpDown();
            this.labelTo = new System.Windows.Forms.Label();
            this.numericTo = new System.Windows.Forms.NumericUpDown();
            this.buttonReadFromTo = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.groupBoxSettings = new System.Windows.Forms.GroupBox();
            this.flowLayoutSettings = new System.Windows.Forms.FlowLayoutPanel();
            this.labelLogMode = new System.Windows.Forms.Label();
            this.comboBoxLogMode = new System.Windows.Forms.ComboBox();
            this.checkBoxAutoClear = new System.Windows.Forms.CheckBox();
            this.checkBoxPinCode = new System.Windows.Forms.CheckBox();
            this.checkBoxClip = new System.Windows.Forms.CheckBox();
            this.checkBoxIntercom = new System.Windows.Forms.CheckBox();
            this.buttonSend = new System.Windows.Forms.Button();
            this.groupBoxRemote = new System.Windows.Forms.GroupBox();
            this.flowLayoutRemote = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonRemoteInfo = new System.Windows.Forms.Button();
            this.labelRemoteEvents = new System.Windows.Forms.Label();
            this.labelRemoteCount = new System.Windows.Forms.Label();
            this.numericRemoteFrom = new System.Windows.Forms.NumericUpDown();
            this.numericRemoteTo = new System.Windows.Forms.NumericUpDown();
            this.buttonRemoteRead = new System.Windows.Forms.Button();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.logModelViewBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericLastEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRemoteFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRemoteTo)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.groupBoxRead.SuspendLayout();
            this.flowLayoutRead.SuspendLayout();
            this.groupBoxSettings.SuspendLayout();
            this.flowLayoutSettings.SuspendLayout();
            this.groupBoxRemote.SuspendLayout();
            this.flowLayoutRemote.SuspendLayout();
            this.SuspendLayout();
            //
            // logModelViewBindingSource
            //
            this.logModelViewBindingSource.DataSource = typeof(Obmelor.SYLATO.LogModelView);
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panelMain, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBoxRemote, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            //
            // panelMain
            //
            this.panelMain.Controls.Add(this.textBoxLog);
            this.panelMain.Controls.Add(this.groupBoxRead);
            this.panelMain.Controls.Add(this.groupBoxSettings);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Name = "panelMain";
            //
            // textBoxLog
            //
            this.textBoxLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxLog.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 8.25F);
            this.textBoxLog.Multiline = true;
            this.textBoxLog.Name = "textBoxLog";
            this.textBoxLog.ReadOnly = true;
            this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxLog.WordWrap = false;
            //
            // groupBoxRead
            //
            this.groupBoxRead.Controls.Add(this.flowLayoutRead);
            this.groupBoxRead.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxRead.Height = 90;
            this.groupBoxRead.Name = "groupBoxRead";
            this.groupBoxRead.TabStop = false;
            this.groupBoxRead.Text = Obmelor.Properties.Resources.ReadLog;
            //
            // flowLayoutRead
            //
            this.flowLayoutRead.Controls.Add(this.labelLastEvents);
            this.flowLayoutRead.Controls.Add(this.numericLastEvents);
            this.flowLayoutRead.Controls.Add(this.buttonReadLast);
            this.flowLayoutRead.Controls.Add(this.labelFrom);
            this.flowLayoutRead.Controls.Add(this.numericFrom);
            this.flowLayoutRead.Controls.Add(this.labelTo);
            this.flowLayoutRead.Controls.Add(this.numericTo);
            this.flowLayoutRead.Controls.Add(this.buttonReadFromTo);
            this.flowLayoutRead.Controls.Add(this.buttonCancel);
            this.flowLayoutRead.Controls.Add(this.buttonSave);
            this.flowLayoutRead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutRead.Name = "flowLayoutRead";
            this.flowLayoutRead.SetFlowBreak(this.buttonReadLast, true);
            //
            // labelLastEvents
            //
            this.labelLastEvents.AutoSize = true;
            this.labelLastEvents.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.labelLastEvents.Name = "labelLastEvents";
            this.labelLastEvents.Text = Obmelor.Properties.Resources.NumberOfLogEvents;
            //
            // numericLastEvents
            //
            this.numericLastEvents.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.logModelViewBindingSource, "LastEvents", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numericLastEvents.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.numericLastEvents.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numericLastEvents.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericLastEvents.Name = "numericLastEvents";
            this.numericLastEvents.Width = 70;
            //
            // buttonReadLast
            //
            this.buttonReadLast.AutoSize = true;
            this.buttonReadLast.Name = "buttonReadLast";
            this.buttonReadLast.Text = Obmelor.Properties.Resources.ButtonRead;
            this.buttonReadLast.UseVisualStyleBackColor = true;
            this.buttonReadLast.Click += new System.EventHandler(this.buttonReadLast_Click);
            //
            // labelFrom
            //
            this.labelFrom.AutoSize = true;
            this.labelFrom.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.labelFrom.Name = "labelFrom";
            this.labelFrom.Text = "From";
            //
            // numericFrom
            //
            this.numericFrom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.numericFrom.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numericFrom.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericFrom.Name = "numericFrom";
            this.numericFrom.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericFrom.Width = 70;
            this.numericFrom.ValueChanged += new System.EventHandler(this.numericFrom_ValueChanged);
            //
            // labelTo
            //
            this.labelTo.AutoSize = true;
            this.labelTo.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.labelTo.Name = "labelTo";
            this.labelTo.Text = "To";
            //
            // numericTo
            //
            this.numericTo.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.numericTo.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numericTo.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericTo.Name = "numericTo";
            this.numericTo.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericTo.Width = 70;
            this.numericTo.ValueChanged += new System.EventHandler(this.numericTo_ValueChanged);
            //
            // buttonReadFromTo
            //
            this.buttonReadFromTo.AutoSize = true;
            this.buttonReadFromTo.Name = "buttonReadFromTo";
            this.buttonReadFromTo.Text = Obmelor.Properties.Resources.ButtonRead;
            this.buttonReadFromTo.UseVisualStyleBackColor = true;
            this.buttonReadFromTo.Click += new System.EventHandler(this.buttonReadFromTo_Click);
            //
            // buttonCancel
            //
            this.buttonCancel.AutoSize = true;
            this.buttonCancel.Enabled = false;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            //
            // buttonSave
            //
            this.buttonSave.AutoSize = true;
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Text = Obmelor.Properties.Resources.ExportToFile;
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            //
            // groupBoxSettings
            //
            this.groupBoxSettings.Controls.Add(this.flowLayoutSettings);
            this.groupBoxSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxSettings.Height = 90;
            this.groupBoxSettings.Name = "groupBoxSettings";
            this.groupBoxSettings.TabStop = false;
            this.groupBoxSettings.Text = Obmelor.Properties.Resources.Log;
            //
            // flowLayoutSettings
            //
            this.flowLayoutSettings.Controls.Add(this.labelLogMode);
            this.flowLayoutSettings.Controls.Add(this.comboBoxLogMode);
            this.flowLayoutSettings.Controls.Add(this.checkBoxAutoClear);
            this.flowLayoutSettings.Controls.Add(this.buttonSend);
            this.flowLayoutSettings.Controls.Add(this.checkBoxPinCode);
            this.flowLayoutSettings.Controls.Add(this.checkBoxClip);
            this.flowLayoutSettings.Controls.Add(this.checkBoxIntercom);
            this.flowLayoutSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutSettings.Name = "flowLayoutSettings";
            this.flowLayoutSettings.SetFlowBreak(this.buttonSend, true);
            //
            // labelLogMode
            //
            this.labelLogMode.AutoSize = true;
            this.labelLogMode.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.labelLogMode.Name = "labelLogMode";
            this.labelLogMode.Text = Obmelor.Properties.Resources.Mode;
            //
            // comboBoxLogMode
            //
            this.comboBoxLogMode.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.logModelViewBindingSource, "LogMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboBoxLogMode.DisplayMember = "Description";
            this.comboBoxLogMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLogMode.FormattingEnabled = true;
            this.comboBoxLogMode.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.comboBoxLogMode.Name = "comboBoxLogMode";
            this.comboBoxLogMode.Width = 160;
            //
            // checkBoxAutoClear
            //
            this.checkBoxAutoClear.AutoSize = true;
            this.checkBoxAutoClear.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.logModelViewBindingSource, "AutoLogClear", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxAutoClear.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.checkBoxAutoClear.Name = "checkBoxAutoClear";
            this.checkBoxAutoClear.Text = "Auto clear";
            this.checkBoxAutoClear.UseVisualStyleBackColor = true;
            //
            // buttonSend
            //
            this.buttonSend.AutoSize = true;
            this.buttonSend.Name = "buttonSend";
            this.buttonSend.Text = Obmelor.Properties.Resources.SendLog;
            this.buttonSend.UseVisualStyleBackColor = true;
            this.buttonSend.Click += new System.EventHandler(this.buttonSend_Click);
            //
            // checkBoxPinCode
            //
            this.checkBoxPinCode.AutoSize = true;
            this.checkBoxPinCode.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.checkBoxPinCode.Name = "checkBoxPinCode";
            this.checkBoxPinCode.Text = Obmelor.Properties.Resources.PinCode;
            this.checkBoxPinCode.UseVisualStyleBackColor = true;
            //
            // checkBoxClip
            //
            this.checkBoxClip.AutoSize = true;
            this.checkBoxClip.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.checkBoxClip.Name = "checkBoxClip";
            this.checkBoxClip.Text = Obmelor.Properties.Resources.UserClips;
            this.checkBoxClip.UseVisualStyleBackColor = true;
            //
            // checkBoxIntercom
            //
            this.checkBoxIntercom.AutoSize = true;
            this.checkBoxIntercom.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.checkBoxIntercom.Name = "checkBoxIntercom";
            this.checkBoxIntercom.Text = Obmelor.Properties.Resources.Intercom;
            this.checkBoxIntercom.UseVisualStyleBackColor = true;
            //
            // groupBoxRemote
            //
            this.groupBoxRemote.Controls.Add(this.flowLayoutRemote);
            this.groupBoxRemote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxRemote.Name = "groupBoxRemote";
            this.groupBoxRemote.TabStop = false;
            this.groupBoxRemote.Text = Obmelor.Properties.Resources.ReadLog;
            //
            // flowLayoutRemote
            //
            this.flowLayoutRemote.Controls.Add(this.buttonRemoteInfo);
            this.flowLayoutRemote.Controls.Add(this.labelRemoteEvents);
            this.flowLayoutRemote.Controls.Add(this.labelRemoteCount);
            this.flowLayoutRemote.Controls.Add(this.numericRemoteFrom);
            this.flowLayoutRemote.Controls.Add(this.numericRemoteTo);
            this.flowLayoutRemote.Controls.Add(this.buttonRemoteRead);
            this.flowLayoutRemote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutRemote.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutRemote.Name = "flowLayoutRemote";
            this.flowLayoutRemote.WrapContents = false;
            //
            // buttonRemoteInfo
            //
            this.buttonRemoteInfo.Name = "buttonRemoteInfo";
            this.buttonRemoteInfo.Text = Obmelor.Properties.Resources.ReadLog;
            this.buttonRemoteInfo.UseVisualStyleBackColor = true;
            this.buttonRemoteInfo.Width = 140;
            this.buttonRemoteInfo.Click += new System.EventHandler(this.buttonRemoteInfo_Click);
            //
            // labelRemoteEvents
            //
            this.labelRemoteEvents.AutoSize = true;
            this.labelRemoteEvents.MaximumSize = new System.Drawing.Size(140, 0);
            this.labelRemoteEvents.Name = "labelRemoteEvents";
            this.labelRemoteEvents.Text = Obmelor.Properties.Resources.NumberOfLOGEventsOnRemoteDevice;
            //
            // labelRemoteCount
            //
            this.labelRemoteCount.AutoSize = true;
            this.labelRemoteCount.Name = "labelRemoteCount";
            this.labelRemoteCount.Text = "-";
            //
            // numericRemoteFrom
            //
            this.numericRemoteFrom.Enabled = false;
            this.numericRemoteFrom.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericRemoteFrom.Name = "numericRemoteFrom";
            this.numericRemoteFrom.Width = 70;
            //
            // numericRemoteTo
            //
            this.numericRemoteTo.Enabled = false;
            this.numericRemoteTo.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericRemoteTo.Name = "numericRemoteTo";
            this.numericRemoteTo.Width = 70;
            //
            // buttonRemoteRead
            //
            this.buttonRemoteRead.Enabled = false;
            this.buttonRemoteRead.Name = "buttonRemoteRead";
            this.buttonRemoteRead.Text = Obmelor.Properties.Resources.ButtonRead;
            this.buttonRemoteRead.UseVisualStyleBackColor = true;
            this.buttonRemoteRead.Width = 140;
            this.buttonRemoteRead.Click += new System.EventHandler(this.buttonRemoteRead_Click);
            //
            // saveFileDialog
            //
            this.saveFileDialog.DefaultExt = "txt";
            this.saveFileDialog.Filter = "Text (*.txt)|*.txt";
            //
            // LogView
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "LogView";
            this.Size = new System.Drawing.Size(640, 480);
            ((System.ComponentModel.ISupportInitialize)(this.logModelViewBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericLastEvents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRemoteFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRemoteTo)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.groupBoxRead.ResumeLayout(false);
            this.flowLayoutRead.ResumeLayout(false);
            this.flowLayoutRead.PerformLayout();
            this.groupBoxSettings.ResumeLayout(false);
            this.flowLayoutSettings.ResumeLayout(false);
            this.flowLayoutSettings.PerformLayout();
            this.groupBoxRemote.ResumeLayout(false);
            this.flowLayoutRemote.ResumeLayout(false);
            this.flowLayoutRemote.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource logModelViewBindingSource;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.TextBox textBoxLog;
        private System.Windows.Forms.GroupBox groupBoxRead;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutRead;
        private System.Windows.Forms.Label labelLastEvents;
        private System.Windows.Forms.NumericUpDown numericLastEvents;
        private System.Windows.Forms.Button buttonReadLast;
        private System.Windows.Forms.Label labelFrom;
        private System.Windows.Forms.NumericUpDown numericFrom;
        private System.Windows.Forms.Label labelTo;
        private System.Windows.Forms.NumericUpDown numericTo;
        private System.Windows.Forms.Button buttonReadFromTo;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.GroupBox groupBoxSettings;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutSettings;
        private System.Windows.Forms.Label labelLogMode;
        private System.Windows.Forms.ComboBox comboBoxLogMode;
        private System.Windows.Forms.CheckBox checkBoxAutoClear;
        private System.Windows.Forms.CheckBox checkBoxPinCode;
        private System.Windows.Forms.CheckBox checkBoxClip;
        private System.Windows.Forms.CheckBox checkBoxIntercom;
        private System.Windows.Forms.Button buttonSend;
        private System.Windows.Forms.GroupBox groupBoxRemote;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutRemote;
        private System.Windows.Forms.Button buttonRemoteInfo;
        private System.Windows.Forms.Label labelRemoteEvents;
        private System.Windows.Forms.Label labelRemoteCount;
        private System.Windows.Forms.NumericUpDown numericRemoteFrom;
        private System.Windows.Forms.NumericUpDown numericRemoteTo;
        private System.Windows.Forms.Button buttonRemoteRead;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
    }
}
