namespace Obmelor.SYLATO
{
    partial class ExtendedUsersView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExtendedUsersView));
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelSendOption = new System.Windows.Forms.Panel();
            this.rbSendChanged = new System.Windows.Forms.RadioButton();
            this.rbSendAll = new System.Windows.Forms.RadioButton();
            this.labelApproved = new System.Windows.Forms.Label();
            this.comboBoxClipOutput = new System.Windows.Forms.ComboBox();
            this.usersModelViewBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.comboBoxClipSecMode = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dataGridViewClip = new System.Windows.Forms.DataGridView();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phoneNumberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.output1DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.output2DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.notificationEnabledDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clipEnabledDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.smsPermissionEnabledDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ExternalModuleColumn = new System.Windows.Forms.DataGridViewButtonColumn();
            this.userClipsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.buttonExport = new System.Windows.Forms.Button();
            this.buttonImport = new System.Windows.Forms.Button();
            this.buttonDefaultConfiguration = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonUserviewRead = new System.Windows.Forms.Button();
            this.numericMaxSlot = new System.Windows.Forms.NumericUpDown();
            this.buttonUserViewSend = new System.Windows.Forms.Button();
            this.numericMinSlot = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelSendOption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.usersModelViewBindingSource)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewClip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userClipsBindingSource)).BeginInit();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMinSlot)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.panel3, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.groupBox1, 1, 1);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panelSendOption);
            this.panel1.Controls.Add(this.labelApproved);
            this.panel1.Controls.Add(this.comboBoxClipOutput);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.comboBoxClipSecMode);
            this.panel1.Controls.Add(this.label7);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // panelSendOption
            // 
            resources.ApplyResources(this.panelSendOption, "panelSendOption");
            this.panelSendOption.Controls.Add(this.rbSendChanged);
            this.panelSendOption.Controls.Add(this.rbSendAll);
            this.panelSendOption.Name = "panelSendOption";
            // 
            // rbSendChanged
            // 
            resources.ApplyResources(this.rbSendChanged, "rbSendChanged");
            this.rbSendChanged.Name = "rbSendChanged";
            this.rbSendChanged.TabStop = true;
            this.rbSendChanged.UseVisualStyleBackColor = true;
            this.rbSendChanged.CheckedChanged += new System.EventHandler(this.rbSendChanged_CheckedChanged);
            // 
            // rbSendAll
            // 
            resources.ApplyResources(this.rbSendAll, "rbSendAll");
            this.rbSendAll.Name = "rbSendAll";
            this.rbSendAll.TabStop = true;
            this.rbSendAll.UseVisualStyleBackColor = true;
            this.rbSendAll.CheckedChanged += new System.EventHandler(this.rbSendAll_CheckedChanged);
            // 
            // labelApproved
            // 
            resources.ApplyResources(this.labelApproved, "labelApproved");
            this.labelApproved.Name = "labelApproved";
            // 
            // comboBoxClipOutput
            // 
            this.comboBoxClipOutput.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.usersModelViewBindingSource, "ClipOutputMode", true));
            this.comboBoxClipOutput.DisplayMember = "Description";
            this.comboBoxClipOutput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxClipOutput.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxClipOutput, "comboBoxClipOutput");
            this.comboBoxClipOutput.Name = "comboBoxClipOutput";
            // 
            // usersModelViewBindingSource
            // 
            this.usersModelViewBindingSource.DataSource = typeof(ExtendedUsersModelView);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // comboBoxClipSecMode
            // 
            this.comboBoxClipSecMode.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.usersModelViewBindingSource, "ClipSecurityMode", true));
            this.comboBoxClipSecMode.DisplayMember = "Description";
            this.comboBoxClipSecMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxClipSecMode.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxClipSecMode, "comboBoxClipSecMode");
            this.comboBoxClipSecMode.Name = "comboBoxClipSecMode";
            this.comboBoxClipSecMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxClipSecMode_SelectedIndexChanged);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dataGridViewClip);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // dataGridViewClip
            // 
            this.dataGridViewClip.AllowUserToAddRows = false;
            this.dataGridViewClip.AllowUserToDeleteRows = false;
            this.dataGridViewClip.AllowUserToResizeColumns = false;
            this.dataGridViewClip.AllowUserToResizeRows = false;
            this.dataGridViewClip.AutoGenerateColumns = false;
            this.dataGridViewClip.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewClip.ColumnHeadersDefaultCellStyle = headerCellStyle;
            resources.ApplyResources(this.dataGridViewClip, "dataGridViewClip");
            this.dataGridViewClip.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewClip.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameDataGridViewTextBoxColumn,
            this.phoneNumberDataGridViewTextBoxColumn,
            this.userNameDataGridViewTextBoxColumn,
            this.output1DataGridViewCheckBoxColumn,
            this.output2DataGridViewCheckBoxColumn,
            this.notificationEnabledDataGridViewCheckBoxColumn,
            this.clipEnabledDataGridViewCheckBoxColumn,
            this.smsPermissionEnabledDataGridViewCheckBoxColumn,
            this.ExternalModuleColumn});
            this.dataGridViewClip.Cursor = System.Windows.Forms.Cursors.Default;
            this.dataGridViewClip.DataSource = this.userClipsBindingSource;
            this.dataGridViewClip.MultiSelect = false;
            this.dataGridViewClip.Name = "dataGridViewClip";
            this.dataGridViewClip.RowHeadersVisible = false;
            this.dataGridViewClip.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewClip_CellContentClick);
            this.dataGridViewClip.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewClip_CheckBoxContentClick);
            this.dataGridViewClip.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewClip_ColumnHeaderMouseClick);
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.FillWeight = 50F;
            resources.ApplyResources(this.nameDataGridViewTextBoxColumn, "nameDataGridViewTextBoxColumn");
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // phoneNumberDataGridViewTextBoxColumn
            // 
            this.phoneNumberDataGridViewTextBoxColumn.DataPropertyName = "PhoneNumber";
            resources.ApplyResources(this.phoneNumberDataGridViewTextBoxColumn, "phoneNumberDataGridViewTextBoxColumn");
            this.phoneNumberDataGridViewTextBoxColumn.Name = "phoneNumberDataGridViewTextBoxColumn";
            // 
            // userNameDataGridViewTextBoxColumn
            // 
            this.userNameDataGridViewTextBoxColumn.DataPropertyName = "UserName";
            resources.ApplyResources(this.userNameDataGridViewTextBoxColumn, "userNameDataGridViewTextBoxColumn");
            this.userNameDataGridViewTextBoxColumn.Name = "userNameDataGridViewTextBoxColumn";
            // 
            // output1DataGridViewCheckBoxColumn
            // 
            this.output1DataGridViewCheckBoxColumn.DataPropertyName = "Output1";
            this.output1DataGridViewCheckBoxColumn.FillWeight = 80F;
            resources.ApplyResources(this.output1DataGridViewCheckBoxColumn, "output1DataGridViewCheckBoxColumn");
            this.output1DataGridViewCheckBoxColumn.Name = "output1DataGridViewCheckBoxColumn";
            this.output1DataGridViewCheckBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // output2DataGridViewCheckBoxColumn
            // 
            this.output2DataGridViewCheckBoxColumn.DataPropertyName = "Output2";
            this.output2DataGridViewCheckBoxColumn.FillWeight = 80F;
            resources.ApplyResources(this.output2DataGridViewCheckBoxColumn, "output2DataGridViewCheckBoxColumn");
            this.output2DataGridViewCheckBoxColumn.Name = "output2DataGridViewCheckBoxColumn";
            this.output2DataGridViewCheckBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // notificationEnabledDataGridViewCheckBoxColumn
            // 
            this.notificationEnabledDataGridViewCheckBoxColumn.DataPropertyName = "NotificationEnabled";
            this.notificationEnabledDataGridViewCheckBoxColumn.FillWeight = 70F;
            resources.ApplyResources(this.notificationEnabledDataGridViewCheckBoxColumn, "notificationEnabledDataGridViewCheckBoxColumn");
            this.notificationEnabledDataGridViewCheckBoxColumn.Name = "notificationEnabledDataGridViewCheckBoxColumn";
            this.notificationEnabledDataGridViewCheckBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // clipEnabledDataGridViewCheckBoxColumn
            // 
            this.clipEnabledDataGridViewCheckBoxColumn.DataPropertyName = "ClipEnabled";
            this.clipEnabledDataGridViewCheckBoxColumn.FillWeight = 70F;
            resources.ApplyResources(this.clipEnabledDataGridViewCheckBoxColumn, "clipEnabledDataGridViewCheckBoxColumn");
            this.clipEnabledDataGridViewCheckBoxColumn.Name = "clipEnabledDataGridViewCheckBoxColumn";
            this.clipEnabledDataGridViewCheckBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // smsPermissionEnabledDataGridViewCheckBoxColumn
            // 
            this.smsPermissionEnabledDataGridViewCheckBoxColumn.DataPropertyName = "SmsPermissionEnabled";
            this.smsPermissionEnabledDataGridViewCheckBoxColumn.FillWeight = 70F;
            resources.ApplyResources(this.smsPermissionEnabledDataGridViewCheckBoxColumn, "smsPermissionEnabledDataGridViewCheckBoxColumn");
            this.smsPermissionEnabledDataGridViewCheckBoxColumn.Name = "smsPermissionEnabledDataGridViewCheckBoxColumn";
            this.smsPermissionEnabledDataGridViewCheckBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // ExternalModuleColumn
            // 
            this.ExternalModuleColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.ExternalModuleColumn.FillWeight = 50F;
            resources.ApplyResources(this.ExternalModuleColumn, "ExternalModuleColumn");
            this.ExternalModuleColumn.Name = "ExternalModuleColumn";
            this.ExternalModuleColumn.Text = "Settings";
            this.ExternalModuleColumn.UseColumnTextForButtonValue = true;
            // 
            // userClipsBindingSource
            // 
            this.userClipsBindingSource.DataMember = "ClipList";
            this.userClipsBindingSource.DataSource = this.usersModelViewBindingSource;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.Control;
            this.panel3.Controls.Add(this.buttonExport);
            this.panel3.Controls.Add(this.buttonImport);
            this.panel3.Controls.Add(this.buttonDefaultConfiguration);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            this.tableLayoutPanel3.SetRowSpan(this.panel3, 2);
            // 
            // buttonExport
            // 
            resources.ApplyResources(this.buttonExport, "buttonExport");
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.UseVisualStyleBackColor = true;
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            // 
            // buttonImport
            // 
            resources.ApplyResources(this.buttonImport, "buttonImport");
            this.buttonImport.Name = "buttonImport";
            this.buttonImport.UseVisualStyleBackColor = true;
            this.buttonImport.Click += new System.EventHandler(this.buttonImport_Click);
            // 
            // buttonDefaultConfiguration
            // 
            resources.ApplyResources(this.buttonDefaultConfiguration, "buttonDefaultConfiguration");
            this.buttonDefaultConfiguration.Name = "buttonDefaultConfiguration";
            this.buttonDefaultConfiguration.UseVisualStyleBackColor = true;
            this.buttonDefaultConfiguration.Click += new System.EventHandler(this.buttonDefaultConfiguration_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.buttonUserviewRead);
            this.groupBox1.Controls.Add(this.numericMaxSlot);
            this.groupBox1.Controls.Add(this.buttonUserViewSend);
            this.groupBox1.Controls.Add(this.numericMinSlot);
            this.groupBox1.Controls.Add(this.label2);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // buttonUserviewRead
            // 
            resources.ApplyResources(this.buttonUserviewRead, "buttonUserviewRead");
            this.buttonUserviewRead.Name = "buttonUserviewRead";
            this.buttonUserviewRead.UseVisualStyleBackColor = true;
            this.buttonUserviewRead.Click += new System.EventHandler(this.buttonUserviewRead_Click);
            // 
            // numericMaxSlot
            // 
            resources.ApplyResources(this.numericMaxSlot, "numericMaxSlot");
            this.numericMaxSlot.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericMaxSlot.Name = "numericMaxSlot";
            this.numericMaxSlot.ValueChanged += new System.EventHandler(this.numericMaxSlot_ValueChanged);
            // 
            // buttonUserViewSend
            // 
            resources.ApplyResources(this.buttonUserViewSend, "buttonUserViewSend");
            this.buttonUserViewSend.Name = "buttonUserViewSend";
            this.buttonUserViewSend.UseVisualStyleBackColor = true;
            this.buttonUserViewSend.Click += new System.EventHandler(this.buttonUserViewSend_Click);
            // 
            // numericMinSlot
            // 
            resources.ApplyResources(this.numericMinSlot, "numericMinSlot");
            this.numericMinSlot.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericMinSlot.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericMinSlot.Name = "numericMinSlot";
            this.numericMinSlot.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericMinSlot.ValueChanged += new System.EventHandler(this.numericMinSlot_ValueChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "xlsx";
            resources.ApplyResources(this.saveFileDialog, "saveFileDialog");
            // 
            // ExtendedUsersView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel3);
            this.Name = "ExtendedUsersView";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ExtendedUsersView_Paint);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelSendOption.ResumeLayout(false);
            this.panelSendOption.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.usersModelViewBindingSource)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewClip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userClipsBindingSource)).EndInit();
            this.panel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMinSlot)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelSendOption;
        private System.Windows.Forms.RadioButton rbSendChanged;
        private System.Windows.Forms.RadioButton rbSendAll;
        private System.Windows.Forms.Label labelApproved;
        private System.Windows.Forms.ComboBox comboBoxClipOutput;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comboBoxClipSecMode;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView dataGridViewClip;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button buttonExport;
        private System.Windows.Forms.Button buttonImport;
        private System.Windows.Forms.Button buttonDefaultConfiguration;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button buttonUserviewRead;
        private System.Windows.Forms.NumericUpDown numericMaxSlot;
        private System.Windows.Forms.Button buttonUserViewSend;
        private System.Windows.Forms.NumericUpDown numericMinSlot;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.BindingSource userClipsBindingSource;
        private System.Windows.Forms.BindingSource usersModelViewBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn numberDataGridViewTextBoxColumn;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn phoneNumberDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn userNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn output1DataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn output2DataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn notificationEnabledDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn clipEnabledDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn smsPermissionEnabledDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewButtonColumn ExternalModuleColumn;
    }
}
