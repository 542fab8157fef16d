namespace Obmelor.SYLATO
{
    partial class OutputsView
    {
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutputsView));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.outputsModelViewBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.comboBoxInput2Activates = new System.Windows.Forms.ComboBox();
            this.labelInput2ActivatesOutput = new System.Windows.Forms.Label();
            this.comboBoxInput1Activates = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxUnauthorisedCall = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxGsmNetworkError = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxCallerIDActivatesOutput = new System.Windows.Forms.ComboBox();
            this.labelOutputSpecific = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.buttonOutputsSend = new System.Windows.Forms.Button();
            this.buttonOutputsRead = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.outputsModelViewBindingSource)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.comboBoxInput2Activates);
            this.groupBox1.Controls.Add(this.labelInput2ActivatesOutput);
            this.groupBox1.Controls.Add(this.comboBoxInput1Activates);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.comboBoxUnauthorisedCall);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.comboBoxGsmNetworkError);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.comboBoxCallerIDActivatesOutput);
            this.groupBox1.Controls.Add(this.labelOutputSpecific);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.outputsModelViewBindingSource, "WiegandAccessControl", true));
            this.checkBox1.ImageKey = global::Obmelor.Properties.Resources.ReadIntercomBtnDataFromRemoteDeviceSolo;
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // outputsModelViewBindingSource
            // 
            this.outputsModelViewBindingSource.DataSource = typeof(OutputsModelView);
            // 
            // comboBoxInput2Activates
            // 
            resources.ApplyResources(this.comboBoxInput2Activates, "comboBoxInput2Activates");
            this.comboBoxInput2Activates.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.outputsModelViewBindingSource, "Input2Activate", true));
            this.comboBoxInput2Activates.DisplayMember = "Description";
            this.comboBoxInput2Activates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxInput2Activates.FormattingEnabled = true;
            this.comboBoxInput2Activates.Name = "comboBoxInput2Activates";
            // 
            // labelInput2ActivatesOutput
            // 
            resources.ApplyResources(this.labelInput2ActivatesOutput, "labelInput2ActivatesOutput");
            this.labelInput2ActivatesOutput.ImageKey = global::Obmelor.Properties.Resources.ReadIntercomBtnDataFromRemoteDeviceSolo;
            this.labelInput2ActivatesOutput.Name = "labelInput2ActivatesOutput";
            // 
            // comboBoxInput1Activates
            // 
            resources.ApplyResources(this.comboBoxInput1Activates, "comboBoxInput1Activates");
            this.comboBoxInput1Activates.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.outputsModelViewBindingSource, "Input1Activate", true));
            this.comboBoxInput1Activates.DisplayMember = "Description";
            this.comboBoxInput1Activates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxInput1Activates.FormattingEnabled = true;
            this.comboBoxInput1Activates.Name = "comboBoxInput1Activates";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ImageKey = global::Obmelor.Properties.Resources.ReadIntercomBtnDataFromRemoteDeviceSolo;
            this.label3.Name = "label3";
            // 
            // comboBoxUnauthorisedCall
            // 
            resources.ApplyResources(this.comboBoxUnauthorisedCall, "comboBoxUnauthorisedCall");
            this.comboBoxUnauthorisedCall.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.outputsModelViewBindingSource, "UnauthorisedCall", true));
            this.comboBoxUnauthorisedCall.DisplayMember = "Description";
            this.comboBoxUnauthorisedCall.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUnauthorisedCall.FormattingEnabled = true;
            this.comboBoxUnauthorisedCall.Name = "comboBoxUnauthorisedCall";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ImageKey = global::Obmelor.Properties.Resources.ReadIntercomBtnDataFromRemoteDeviceSolo;
            this.label2.Name = "label2";
            // 
            // comboBoxGsmNetworkError
            // 
            resources.ApplyResources(this.comboBoxGsmNetworkError, "comboBoxGsmNetworkError");
            this.comboBoxGsmNetworkError.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.outputsModelViewBindingSource, "GsmNetworkError", true));
            this.comboBoxGsmNetworkError.DisplayMember = "Description";
            this.comboBoxGsmNetworkError.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGsmNetworkError.FormattingEnabled = true;
            this.comboBoxGsmNetworkError.Name = "comboBoxGsmNetworkError";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ImageKey = global::Obmelor.Properties.Resources.ReadIntercomBtnDataFromRemoteDeviceSolo;
            this.label1.Name = "label1";
            // 
            // comboBoxCallerIDActivatesOutput
            // 
            resources.ApplyResources(this.comboBoxCallerIDActivatesOutput, "comboBoxCallerIDActivatesOutput");
            this.comboBoxCallerIDActivatesOutput.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.outputsModelViewBindingSource, "CallerIDActivates", true));
            this.comboBoxCallerIDActivatesOutput.DisplayMember = "Description";
            this.comboBoxCallerIDActivatesOutput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCallerIDActivatesOutput.FormattingEnabled = true;
            this.comboBoxCallerIDActivatesOutput.Name = "comboBoxCallerIDActivatesOutput";
            // 
            // labelOutputSpecific
            // 
            resources.ApplyResources(this.labelOutputSpecific, "labelOutputSpecific");
            this.labelOutputSpecific.ImageKey = global::Obmelor.Properties.Resources.ReadIntercomBtnDataFromRemoteDeviceSolo;
            this.labelOutputSpecific.Name = "labelOutputSpecific";
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox2.Controls.Add(this.buttonOutputsSend);
            this.groupBox2.Controls.Add(this.buttonOutputsRead);
            this.groupBox2.Name = "groupBox2";
            this.tableLayoutPanel1.SetRowSpan(this.groupBox2, 3);
            this.groupBox2.TabStop = false;
            // 
            // buttonOutputsSend
            // 
            resources.ApplyResources(this.buttonOutputsSend, "buttonOutputsSend");
            this.buttonOutputsSend.ImageKey = global::Obmelor.Properties.Resources.ReadIntercomBtnDataFromRemoteDeviceSolo;
            this.buttonOutputsSend.Name = "buttonOutputsSend";
            this.buttonOutputsSend.UseVisualStyleBackColor = true;
            this.buttonOutputsSend.Click += new System.EventHandler(this.buttonOutputsSend_Click);
            // 
            // buttonOutputsRead
            // 
            resources.ApplyResources(this.buttonOutputsRead, "buttonOutputsRead");
            this.buttonOutputsRead.ImageKey = global::Obmelor.Properties.Resources.ReadIntercomBtnDataFromRemoteDeviceSolo;
            this.buttonOutputsRead.Name = "buttonOutputsRead";
            this.buttonOutputsRead.UseVisualStyleBackColor = true;
            this.buttonOutputsRead.Click += new System.EventHandler(this.buttonOutputsRead_Click);
            // 
            // OutputsView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "OutputsView";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.outputsModelViewBindingSource)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboBoxCallerIDActivatesOutput;
        private System.Windows.Forms.Label labelOutputSpecific;
        private System.Windows.Forms.ComboBox comboBoxInput2Activates;
        private System.Windows.Forms.Label labelInput2ActivatesOutput;
        private System.Windows.Forms.ComboBox comboBoxInput1Activates;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxUnauthorisedCall;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxGsmNetworkError;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.BindingSource outputsModelViewBindingSource;
        private System.Windows.Forms.Button buttonOutputsRead;
        private System.Windows.Forms.Button buttonOutputsSend;
        private System.Windows.Forms.GroupBox groupBox2;
    }
}
