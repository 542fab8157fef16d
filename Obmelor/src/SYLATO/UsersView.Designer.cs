namespace Obmelor.SYLATO
{
    partial class UsersView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox comboBoxClipOutput;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comboBoxClipSecMode;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button buttonDefaultConfiguration;
        private System.Windows.Forms.DataGridView dataGridViewClip;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.BindingSource configurationDataBindingSource;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.BindingSource usersModelViewBindingSource;
        private System.Windows.Forms.Button buttonUserViewSend;
        private System.Windows.Forms.Button buttonUserviewRead;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericMaxSlot;
        private System.Windows.Forms.NumericUpDown numericMinSlot;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn valueDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descriptionDataGridViewTextBoxColumn;
        private System.Windows.Forms.Button buttonExport;
        private System.Windows.Forms.Button buttonImport;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.Panel panelSendOption;
        private System.Windows.Forms.RadioButton rbSendChanged;
        private System.Windows.Forms.RadioButton rbSendAll;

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

            _mainController.PropertyChanged -= MainController_PropertyChanged;

            mv = null;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UsersView));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelSendOption = new System.Windows.Forms.Panel();
            this.rbSendChanged = new System.Windows.Forms.RadioButton();
            this.rbSendAll = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxClipOutput = new System.Windows.Forms.ComboBox();
            this.usersModelViewBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.comboBoxClipSecMode = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dataGridViewClip = new System.Windows.Forms.DataGridView();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valueDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descriptionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.configurationDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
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
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelSendOption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.usersModelViewBindingSource)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewClip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.configurationDataBindingSource)).BeginInit();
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
            this.panel1.Controls.Add(this.label1);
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
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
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
            this.usersModelViewBindingSource.DataSource = typeof(Obmelor.SYLATO.UsersModelView);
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
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewClip.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewClip.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewClip.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameDataGridViewTextBoxColumn,
            this.valueDataGridViewTextBoxColumn,
            this.descriptionDataGridViewTextBoxColumn});
            this.dataGridViewClip.DataSource = this.configurationDataBindingSource;
            resources.ApplyResources(this.dataGridViewClip, "dataGridViewClip");
            this.dataGridViewClip.Name = "dataGridViewClip";
            this.dataGridViewClip.RowHeadersVisible = false;
            this.dataGridViewClip.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            resources.ApplyResources(this.nameDataGridViewTextBoxColumn, "nameDataGridViewTextBoxColumn");
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // valueDataGridViewTextBoxColumn
            // 
            this.valueDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.valueDataGridViewTextBoxColumn.DataPropertyName = "Value";
            this.valueDataGridViewTextBoxColumn.FillWeight = 53.22581F;
            resources.ApplyResources(this.valueDataGridViewTextBoxColumn, "valueDataGridViewTextBoxColumn");
            this.valueDataGridViewTextBoxColumn.MaxInputLength = 15;
            this.valueDataGridViewTextBoxColumn.Name = "valueDataGridViewTextBoxColumn";
            // 
            // descriptionDataGridViewTextBoxColumn
            // 
            this.descriptionDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descriptionDataGridViewTextBoxColumn.DataPropertyName = "Description";
            this.descriptionDataGridViewTextBoxColumn.FillWeight = 53.22581F;
            resources.ApplyResources(this.descriptionDataGridViewTextBoxColumn, "descriptionDataGridViewTextBoxColumn");
            this.descriptionDataGridViewTextBoxColumn.Name = "descriptionDataGridViewTextBoxColumn";
            // 
            // configurationDataBindingSource
            // 
            this.configurationDataBindingSource.AllowNew = false;
            this.configurationDataBindingSource.DataSource = typeof(Obmelor.ConfigurationData);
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
            this.toolTip1.SetToolTip(this.buttonDefaultConfiguration, resources.GetString("buttonDefaultConfiguration.ToolTip"));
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
            this.toolTip1.SetToolTip(this.buttonUserviewRead, resources.GetString("buttonUserviewRead.ToolTip"));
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
            this.toolTip1.SetToolTip(this.buttonUserViewSend, resources.GetString("buttonUserViewSend.ToolTip"));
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
            // UsersView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel3);
            this.Name = "UsersView";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.UsersView_Paint);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelSendOption.ResumeLayout(false);
            this.panelSendOption.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.usersModelViewBindingSource)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewClip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.configurationDataBindingSource)).EndInit();
            this.panel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMinSlot)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
