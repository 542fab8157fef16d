namespace Obmelor.SYLATO
{
    partial class AdministrationView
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
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdministrationView));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.administratorsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.administrationModelViewBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonReadAdmin = new System.Windows.Forms.Button();
            this.buttonSendAdmin = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxSendSmsHour = new System.Windows.Forms.TextBox();
            this.trackBarSendSmsHour = new System.Windows.Forms.TrackBar();
            this.label6 = new System.Windows.Forms.Label();
            this.numericUpDownAutoTest = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownAutoCall = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxRemoteProgram = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dataGridViewAdministrators = new System.Windows.Forms.DataGridView();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.numberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.adminNumberCfgDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.administratorNumberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.activityInput1DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.activityInput2DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.periodicTestDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.lowCreditAlertDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.notAuthorisedCallDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.fullLogDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clipNotificationDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pinCodeNotificationDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.administratorsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.administrationModelViewBindingSource)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSendSmsHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAutoTest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAutoCall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAdministrators)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // administratorsBindingSource
            // 
            this.administratorsBindingSource.DataMember = "Administrators";
            this.administratorsBindingSource.DataSource = this.administrationModelViewBindingSource;
            // 
            // administrationModelViewBindingSource
            // 
            this.administrationModelViewBindingSource.DataSource = typeof(Obmelor.SYLATO.AdministrationModelView);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonReadAdmin);
            this.groupBox1.Controls.Add(this.buttonSendAdmin);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // buttonReadAdmin
            // 
            resources.ApplyResources(this.buttonReadAdmin, "buttonReadAdmin");
            this.buttonReadAdmin.Name = "buttonReadAdmin";
            this.buttonReadAdmin.UseVisualStyleBackColor = true;
            this.buttonReadAdmin.Click += new System.EventHandler(this.buttonReadAdmin_Click);
            // 
            // buttonSendAdmin
            // 
            resources.ApplyResources(this.buttonSendAdmin, "buttonSendAdmin");
            this.buttonSendAdmin.Name = "buttonSendAdmin";
            this.buttonSendAdmin.UseVisualStyleBackColor = true;
            this.buttonSendAdmin.Click += new System.EventHandler(this.buttonSendAdmin_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.textBoxSendSmsHour);
            this.panel1.Controls.Add(this.trackBarSendSmsHour);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.numericUpDownAutoTest);
            this.panel1.Controls.Add(this.numericUpDownAutoCall);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.comboBoxRemoteProgram);
            this.panel1.Controls.Add(this.label1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // textBoxSendSmsHour
            // 
            this.textBoxSendSmsHour.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.administrationModelViewBindingSource, "TestSmsSendingTime", true));
            resources.ApplyResources(this.textBoxSendSmsHour, "textBoxSendSmsHour");
            this.textBoxSendSmsHour.Name = "textBoxSendSmsHour";
            this.textBoxSendSmsHour.ReadOnly = true;
            // 
            // trackBarSendSmsHour
            // 
            this.trackBarSendSmsHour.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.administrationModelViewBindingSource, "TestSmsSendingTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.trackBarSendSmsHour, "trackBarSendSmsHour");
            this.trackBarSendSmsHour.Maximum = 24;
            this.trackBarSendSmsHour.Name = "trackBarSendSmsHour";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // numericUpDownAutoTest
            // 
            this.numericUpDownAutoTest.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.administrationModelViewBindingSource, "AutoTest", true));
            resources.ApplyResources(this.numericUpDownAutoTest, "numericUpDownAutoTest");
            this.numericUpDownAutoTest.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownAutoTest.Name = "numericUpDownAutoTest";
            // 
            // numericUpDownAutoCall
            // 
            this.numericUpDownAutoCall.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.administrationModelViewBindingSource, "AutoCall", true));
            resources.ApplyResources(this.numericUpDownAutoCall, "numericUpDownAutoCall");
            this.numericUpDownAutoCall.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownAutoCall.Name = "numericUpDownAutoCall";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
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
            // comboBoxRemoteProgram
            // 
            resources.ApplyResources(this.comboBoxRemoteProgram, "comboBoxRemoteProgram");
            this.comboBoxRemoteProgram.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.administrationModelViewBindingSource, "RemoteProgramOption", true));
            this.comboBoxRemoteProgram.DisplayMember = "Description";
            this.comboBoxRemoteProgram.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRemoteProgram.FormattingEnabled = true;
            this.comboBoxRemoteProgram.Name = "comboBoxRemoteProgram";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // dataGridViewAdministrators
            // 
            this.dataGridViewAdministrators.AllowUserToAddRows = false;
            this.dataGridViewAdministrators.AllowUserToDeleteRows = false;
            this.dataGridViewAdministrators.AllowUserToResizeColumns = false;
            this.dataGridViewAdministrators.AllowUserToResizeRows = false;
            this.dataGridViewAdministrators.AutoGenerateColumns = false;
            this.dataGridViewAdministrators.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewAdministrators.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewAdministrators.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewAdministrators.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.numberDataGridViewTextBoxColumn,
            this.adminNumberCfgDataGridViewTextBoxColumn,
            this.administratorNumberDataGridViewTextBoxColumn,
            this.activityInput1DataGridViewCheckBoxColumn,
            this.activityInput2DataGridViewCheckBoxColumn,
            this.periodicTestDataGridViewCheckBoxColumn,
            this.lowCreditAlertDataGridViewCheckBoxColumn,
            this.notAuthorisedCallDataGridViewCheckBoxColumn,
            this.fullLogDataGridViewCheckBoxColumn,
            this.clipNotificationDataGridViewCheckBoxColumn,
            this.pinCodeNotificationDataGridViewCheckBoxColumn});
            this.dataGridViewAdministrators.DataSource = this.administratorsBindingSource;
            resources.ApplyResources(this.dataGridViewAdministrators, "dataGridViewAdministrators");
            this.dataGridViewAdministrators.Name = "dataGridViewAdministrators";
            this.dataGridViewAdministrators.RowHeadersVisible = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.dataGridViewAdministrators, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // numberDataGridViewTextBoxColumn
            // 
            this.numberDataGridViewTextBoxColumn.DataPropertyName = "Number";
            resources.ApplyResources(this.numberDataGridViewTextBoxColumn, "numberDataGridViewTextBoxColumn");
            this.numberDataGridViewTextBoxColumn.Name = "numberDataGridViewTextBoxColumn";
            this.numberDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // adminNumberCfgDataGridViewTextBoxColumn
            // 
            this.adminNumberCfgDataGridViewTextBoxColumn.DataPropertyName = "AdminNumberCfg";
            resources.ApplyResources(this.adminNumberCfgDataGridViewTextBoxColumn, "adminNumberCfgDataGridViewTextBoxColumn");
            this.adminNumberCfgDataGridViewTextBoxColumn.Name = "adminNumberCfgDataGridViewTextBoxColumn";
            this.adminNumberCfgDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // administratorNumberDataGridViewTextBoxColumn
            // 
            this.administratorNumberDataGridViewTextBoxColumn.DataPropertyName = "AdministratorNumber";
            this.administratorNumberDataGridViewTextBoxColumn.FillWeight = 200F;
            resources.ApplyResources(this.administratorNumberDataGridViewTextBoxColumn, "administratorNumberDataGridViewTextBoxColumn");
            this.administratorNumberDataGridViewTextBoxColumn.Name = "administratorNumberDataGridViewTextBoxColumn";
            // 
            // activityInput1DataGridViewCheckBoxColumn
            // 
            this.activityInput1DataGridViewCheckBoxColumn.DataPropertyName = "ActivityInput1";
            resources.ApplyResources(this.activityInput1DataGridViewCheckBoxColumn, "activityInput1DataGridViewCheckBoxColumn");
            this.activityInput1DataGridViewCheckBoxColumn.Name = "activityInput1DataGridViewCheckBoxColumn";
            // 
            // activityInput2DataGridViewCheckBoxColumn
            // 
            this.activityInput2DataGridViewCheckBoxColumn.DataPropertyName = "ActivityInput2";
            resources.ApplyResources(this.activityInput2DataGridViewCheckBoxColumn, "activityInput2DataGridViewCheckBoxColumn");
            this.activityInput2DataGridViewCheckBoxColumn.Name = "activityInput2DataGridViewCheckBoxColumn";
            // 
            // periodicTestDataGridViewCheckBoxColumn
            // 
            this.periodicTestDataGridViewCheckBoxColumn.DataPropertyName = "PeriodicTest";
            resources.ApplyResources(this.periodicTestDataGridViewCheckBoxColumn, "periodicTestDataGridViewCheckBoxColumn");
            this.periodicTestDataGridViewCheckBoxColumn.Name = "periodicTestDataGridViewCheckBoxColumn";
            // 
            // lowCreditAlertDataGridViewCheckBoxColumn
            // 
            this.lowCreditAlertDataGridViewCheckBoxColumn.DataPropertyName = "LowCreditAlert";
            resources.ApplyResources(this.lowCreditAlertDataGridViewCheckBoxColumn, "lowCreditAlertDataGridViewCheckBoxColumn");
            this.lowCreditAlertDataGridViewCheckBoxColumn.Name = "lowCreditAlertDataGridViewCheckBoxColumn";
            // 
            // notAuthorisedCallDataGridViewCheckBoxColumn
            // 
            this.notAuthorisedCallDataGridViewCheckBoxColumn.DataPropertyName = "NotAuthorisedCall";
            resources.ApplyResources(this.notAuthorisedCallDataGridViewCheckBoxColumn, "notAuthorisedCallDataGridViewCheckBoxColumn");
            this.notAuthorisedCallDataGridViewCheckBoxColumn.Name = "notAuthorisedCallDataGridViewCheckBoxColumn";
            // 
            // fullLogDataGridViewCheckBoxColumn
            // 
            this.fullLogDataGridViewCheckBoxColumn.DataPropertyName = "FullLog";
            resources.ApplyResources(this.fullLogDataGridViewCheckBoxColumn, "fullLogDataGridViewCheckBoxColumn");
            this.fullLogDataGridViewCheckBoxColumn.Name = "fullLogDataGridViewCheckBoxColumn";
            // 
            // clipNotificationDataGridViewCheckBoxColumn
            // 
            this.clipNotificationDataGridViewCheckBoxColumn.DataPropertyName = "ClipNotification";
            resources.ApplyResources(this.clipNotificationDataGridViewCheckBoxColumn, "clipNotificationDataGridViewCheckBoxColumn");
            this.clipNotificationDataGridViewCheckBoxColumn.Name = "clipNotificationDataGridViewCheckBoxColumn";
            // 
            // pinCodeNotificationDataGridViewCheckBoxColumn
            // 
            this.pinCodeNotificationDataGridViewCheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.pinCodeNotificationDataGridViewCheckBoxColumn.DataPropertyName = "PinCodeNotification";
            resources.ApplyResources(this.pinCodeNotificationDataGridViewCheckBoxColumn, "pinCodeNotificationDataGridViewCheckBoxColumn");
            this.pinCodeNotificationDataGridViewCheckBoxColumn.Name = "pinCodeNotificationDataGridViewCheckBoxColumn";
            // 
            // AdministrationView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "AdministrationView";
            ((System.ComponentModel.ISupportInitialize)(this.administratorsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.administrationModelViewBindingSource)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSendSmsHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAutoTest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAutoCall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAdministrators)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource administrationModelViewBindingSource;
        private System.Windows.Forms.BindingSource administratorsBindingSource;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonReadAdmin;
        private System.Windows.Forms.Button buttonSendAdmin;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxSendSmsHour;
        private System.Windows.Forms.TrackBar trackBarSendSmsHour;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numericUpDownAutoTest;
        private System.Windows.Forms.NumericUpDown numericUpDownAutoCall;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxRemoteProgram;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dataGridViewAdministrators;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn numberDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn adminNumberCfgDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn administratorNumberDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn activityInput1DataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn activityInput2DataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn periodicTestDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn lowCreditAlertDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn notAuthorisedCallDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn fullLogDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn clipNotificationDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn pinCodeNotificationDataGridViewCheckBoxColumn;
    }
}
