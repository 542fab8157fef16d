namespace Obmelor.SOLO
{
    partial class AdministrationView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panelRemote;
        private System.Windows.Forms.Button buttonRemoteRead;
        private System.Windows.Forms.Button buttonRemoteSend;
        private System.Windows.Forms.DataGridView dataGridViewAdministrators;
        private System.Windows.Forms.DataGridViewTextBoxColumn numberDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn administratorNumberDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn activityInput1DataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn activityInput2DataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn activityInput3DataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn activityInput4DataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn periodicTestDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn lowCreditAlertDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn notAuthorisedCallDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn fullLogDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn pinCodeNotificationDataGridViewCheckBoxColumn;
        private System.Windows.Forms.BindingSource administratorsBindingSource;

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
            this.panelRemote = new System.Windows.Forms.Panel();
            this.buttonRemoteRead = new System.Windows.Forms.Button();
            this.buttonRemoteSend = new System.Windows.Forms.Button();
            this.dataGridViewAdministrators = new System.Windows.Forms.DataGridView();
            this.numberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.administratorNumberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.activityInput1DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.activityInput2DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.activityInput3DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.activityInput4DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.periodicTestDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.lowCreditAlertDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.notAuthorisedCallDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.fullLogDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pinCodeNotificationDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.administratorsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.panelRemote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAdministrators)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.administratorsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tableLayoutPanel1.Controls.Add(this.dataGridViewAdministrators, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelRemote, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(880, 480);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panelRemote
            // 
            this.panelRemote.Controls.Add(this.buttonRemoteRead);
            this.panelRemote.Controls.Add(this.buttonRemoteSend);
            this.panelRemote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRemote.Name = "panelRemote";
            this.panelRemote.TabIndex = 1;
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
            // dataGridViewAdministrators
            // 
            this.dataGridViewAdministrators.AllowUserToAddRows = false;
            this.dataGridViewAdministrators.AllowUserToDeleteRows = false;
            this.dataGridViewAdministrators.AllowUserToResizeRows = false;
            this.dataGridViewAdministrators.AutoGenerateColumns = false;
            this.dataGridViewAdministrators.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewAdministrators.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewAdministrators.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.numberDataGridViewTextBoxColumn,
            this.administratorNumberDataGridViewTextBoxColumn,
            this.activityInput1DataGridViewCheckBoxColumn,
            this.activityInput2DataGridViewCheckBoxColumn,
            this.activityInput3DataGridViewCheckBoxColumn,
            this.activityInput4DataGridViewCheckBoxColumn,
            this.periodicTestDataGridViewCheckBoxColumn,
            this.lowCreditAlertDataGridViewCheckBoxColumn,
            this.notAuthorisedCallDataGridViewCheckBoxColumn,
            this.fullLogDataGridViewCheckBoxColumn,
            this.pinCodeNotificationDataGridViewCheckBoxColumn});
            this.dataGridViewAdministrators.DataSource = this.administratorsBindingSource;
            this.dataGridViewAdministrators.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewAdministrators.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewAdministrators.Name = "dataGridViewAdministrators";
            this.dataGridViewAdministrators.RowHeadersVisible = false;
            this.dataGridViewAdministrators.Size = new System.Drawing.Size(880, 480);
            this.dataGridViewAdministrators.TabIndex = 0;
            this.dataGridViewAdministrators.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridViewAdministrators_CurrentCellDirtyStateChanged);
            // 
            // numberDataGridViewTextBoxColumn
            // 
            this.numberDataGridViewTextBoxColumn.DataPropertyName = "Number";
            this.numberDataGridViewTextBoxColumn.FillWeight = 50F;
            this.numberDataGridViewTextBoxColumn.HeaderText = "Administrator";
            this.numberDataGridViewTextBoxColumn.Name = "numberDataGridViewTextBoxColumn";
            this.numberDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // administratorNumberDataGridViewTextBoxColumn
            // 
            this.administratorNumberDataGridViewTextBoxColumn.DataPropertyName = "AdministratorNumber";
            this.administratorNumberDataGridViewTextBoxColumn.FillWeight = 120F;
            this.administratorNumberDataGridViewTextBoxColumn.HeaderText = "Phone number";
            this.administratorNumberDataGridViewTextBoxColumn.MaxInputLength = 20;
            this.administratorNumberDataGridViewTextBoxColumn.Name = "administratorNumberDataGridViewTextBoxColumn";
            // 
            // activityInput1DataGridViewCheckBoxColumn
            // 
            this.activityInput1DataGridViewCheckBoxColumn.DataPropertyName = "ActivityInput1";
            this.activityInput1DataGridViewCheckBoxColumn.FillWeight = 50F;
            this.activityInput1DataGridViewCheckBoxColumn.HeaderText = "Input 1";
            this.activityInput1DataGridViewCheckBoxColumn.Name = "activityInput1DataGridViewCheckBoxColumn";
            // 
            // activityInput2DataGridViewCheckBoxColumn
            // 
            this.activityInput2DataGridViewCheckBoxColumn.DataPropertyName = "ActivityInput2";
            this.activityInput2DataGridViewCheckBoxColumn.FillWeight = 50F;
            this.activityInput2DataGridViewCheckBoxColumn.HeaderText = "Input 2";
            this.activityInput2DataGridViewCheckBoxColumn.Name = "activityInput2DataGridViewCheckBoxColumn";
            // 
            // activityInput3DataGridViewCheckBoxColumn
            // 
            this.activityInput3DataGridViewCheckBoxColumn.DataPropertyName = "ActivityInput3";
            this.activityInput3DataGridViewCheckBoxColumn.FillWeight = 50F;
            this.activityInput3DataGridViewCheckBoxColumn.HeaderText = "Input 3";
            this.activityInput3DataGridViewCheckBoxColumn.Name = "activityInput3DataGridViewCheckBoxColumn";
            // 
            // activityInput4DataGridViewCheckBoxColumn
            // 
            this.activityInput4DataGridViewCheckBoxColumn.DataPropertyName = "ActivityInput4";
            this.activityInput4DataGridViewCheckBoxColumn.FillWeight = 50F;
            this.activityInput4DataGridViewCheckBoxColumn.HeaderText = "Input 4";
            this.activityInput4DataGridViewCheckBoxColumn.Name = "activityInput4DataGridViewCheckBoxColumn";
            // 
            // periodicTestDataGridViewCheckBoxColumn
            // 
            this.periodicTestDataGridViewCheckBoxColumn.DataPropertyName = "PeriodicTest";
            this.periodicTestDataGridViewCheckBoxColumn.FillWeight = 50F;
            this.periodicTestDataGridViewCheckBoxColumn.HeaderText = "Periodic test";
            this.periodicTestDataGridViewCheckBoxColumn.Name = "periodicTestDataGridViewCheckBoxColumn";
            // 
            // lowCreditAlertDataGridViewCheckBoxColumn
            // 
            this.lowCreditAlertDataGridViewCheckBoxColumn.DataPropertyName = "LowCreditAlert";
            this.lowCreditAlertDataGridViewCheckBoxColumn.FillWeight = 50F;
            this.lowCreditAlertDataGridViewCheckBoxColumn.HeaderText = "Low credit";
            this.lowCreditAlertDataGridViewCheckBoxColumn.Name = "lowCreditAlertDataGridViewCheckBoxColumn";
            // 
            // notAuthorisedCallDataGridViewCheckBoxColumn
            // 
            this.notAuthorisedCallDataGridViewCheckBoxColumn.DataPropertyName = "NotAuthorisedCall";
            this.notAuthorisedCallDataGridViewCheckBoxColumn.FillWeight = 50F;
            this.notAuthorisedCallDataGridViewCheckBoxColumn.HeaderText = "Not authorised call";
            this.notAuthorisedCallDataGridViewCheckBoxColumn.Name = "notAuthorisedCallDataGridViewCheckBoxColumn";
            // 
            // fullLogDataGridViewCheckBoxColumn
            // 
            this.fullLogDataGridViewCheckBoxColumn.DataPropertyName = "FullLog";
            this.fullLogDataGridViewCheckBoxColumn.FillWeight = 50F;
            this.fullLogDataGridViewCheckBoxColumn.HeaderText = "Full log";
            this.fullLogDataGridViewCheckBoxColumn.Name = "fullLogDataGridViewCheckBoxColumn";
            // 
            // pinCodeNotificationDataGridViewCheckBoxColumn
            // 
            this.pinCodeNotificationDataGridViewCheckBoxColumn.DataPropertyName = "PinCodeNotification";
            this.pinCodeNotificationDataGridViewCheckBoxColumn.FillWeight = 50F;
            this.pinCodeNotificationDataGridViewCheckBoxColumn.HeaderText = "PIN code";
            this.pinCodeNotificationDataGridViewCheckBoxColumn.Name = "pinCodeNotificationDataGridViewCheckBoxColumn";
            // 
            // administratorsBindingSource
            // 
            this.administratorsBindingSource.AllowNew = false;
            this.administratorsBindingSource.DataSource = typeof(Obmelor.SOLO.AdministratorData);
            // 
            // AdministrationView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "AdministrationView";
            this.Size = new System.Drawing.Size(880, 480);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panelRemote.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAdministrators)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.administratorsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
