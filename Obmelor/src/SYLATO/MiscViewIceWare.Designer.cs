namespace Obmelor.SYLATO
{
    partial class MiscViewIceWare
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MiscViewIceWare));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBoxSmsTextLanguage = new System.Windows.Forms.ComboBox();
            this.miscModelViewBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDownAutoGsmReboot = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.textBoxValue = new System.Windows.Forms.TextBox();
            this.textBoxCurrencyCode = new System.Windows.Forms.TextBox();
            this.textBoxCallingCode = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.comboBoxProviders = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBoxUDC = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxPhoneNumber = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.buttonMiscRead = new System.Windows.Forms.Button();
            this.buttonMicsSend = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.miscModelViewBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAutoGsmReboot)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBoxUDC.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.groupBoxUDC, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox3, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.comboBoxSmsTextLanguage);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.numericUpDownAutoGsmReboot);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // comboBoxSmsTextLanguage
            // 
            resources.ApplyResources(this.comboBoxSmsTextLanguage, "comboBoxSmsTextLanguage");
            this.comboBoxSmsTextLanguage.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.miscModelViewBindingSource, "SmsTextLanguage", true));
            this.comboBoxSmsTextLanguage.DisplayMember = "Description";
            this.comboBoxSmsTextLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSmsTextLanguage.FormattingEnabled = true;
            this.comboBoxSmsTextLanguage.Name = "comboBoxSmsTextLanguage";
            // 
            // miscModelViewBindingSource
            // 
            this.miscModelViewBindingSource.DataSource = typeof(MiscModelView);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ImageKey = Obmelor.Properties.Resources.ReadIntercomBtnDataFromRemoteDeviceSolo;
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ImageKey = Obmelor.Properties.Resources.ReadIntercomBtnDataFromRemoteDeviceSolo;
            this.label3.Name = "label3";
            // 
            // numericUpDownAutoGsmReboot
            // 
            resources.ApplyResources(this.numericUpDownAutoGsmReboot, "numericUpDownAutoGsmReboot");
            this.numericUpDownAutoGsmReboot.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.miscModelViewBindingSource, "AutoGsmReboot", true));
            this.numericUpDownAutoGsmReboot.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownAutoGsmReboot.Name = "numericUpDownAutoGsmReboot";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ImageKey = Obmelor.Properties.Resources.ReadIntercomBtnDataFromRemoteDeviceSolo;
            this.label1.Name = "label1";
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.panel3);
            this.groupBox2.Controls.Add(this.panel1);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.textBox5);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.textBox4);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Name = "panel3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ImageKey = Obmelor.Properties.Resources.ReadIntercomBtnDataFromRemoteDeviceSolo;
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ImageKey = Obmelor.Properties.Resources.ReadIntercomBtnDataFromRemoteDeviceSolo;
            this.label5.Name = "label5";
            // 
            // textBox5
            // 
            resources.ApplyResources(this.textBox5, "textBox5");
            this.textBox5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.miscModelViewBindingSource, "SimCardValidity", true));
            this.textBox5.Name = "textBox5";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.ImageKey = Obmelor.Properties.Resources.ReadIntercomBtnDataFromRemoteDeviceSolo;
            this.label7.Name = "label7";
            // 
            // textBox4
            // 
            resources.ApplyResources(this.textBox4, "textBox4");
            this.textBox4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.miscModelViewBindingSource, "LowCreditAlert", true));
            this.textBox4.Name = "textBox4";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ImageKey = Obmelor.Properties.Resources.ReadIntercomBtnDataFromRemoteDeviceSolo;
            this.label6.Name = "label6";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.textBoxValue);
            this.panel1.Controls.Add(this.textBoxCurrencyCode);
            this.panel1.Controls.Add(this.textBoxCallingCode);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.comboBoxProviders);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Name = "panel1";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.ForeColor = System.Drawing.Color.Maroon;
            this.label13.ImageKey = Obmelor.Properties.Resources.ReadIntercomBtnDataFromRemoteDeviceSolo;
            this.label13.Name = "label13";
            // 
            // textBoxValue
            // 
            resources.ApplyResources(this.textBoxValue, "textBoxValue");
            this.textBoxValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.miscModelViewBindingSource, "ProviderCref", true));
            this.textBoxValue.Name = "textBoxValue";
            // 
            // textBoxCurrencyCode
            // 
            resources.ApplyResources(this.textBoxCurrencyCode, "textBoxCurrencyCode");
            this.textBoxCurrencyCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.miscModelViewBindingSource, "ProviderCrefAppendix", true));
            this.textBoxCurrencyCode.Name = "textBoxCurrencyCode";
            // 
            // textBoxCallingCode
            // 
            resources.ApplyResources(this.textBoxCallingCode, "textBoxCallingCode");
            this.textBoxCallingCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.miscModelViewBindingSource, "ProviderCallingCode", true));
            this.textBoxCallingCode.Name = "textBoxCallingCode";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.ImageKey = Obmelor.Properties.Resources.ReadIntercomBtnDataFromRemoteDeviceSolo;
            this.label12.Name = "label12";
            // 
            // comboBoxProviders
            // 
            resources.ApplyResources(this.comboBoxProviders, "comboBoxProviders");
            this.comboBoxProviders.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.miscModelViewBindingSource, "Provider", true));
            this.comboBoxProviders.DisplayMember = "ProviderName";
            this.comboBoxProviders.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxProviders.FormattingEnabled = true;
            this.comboBoxProviders.Name = "comboBoxProviders";
            this.comboBoxProviders.SelectionChangeCommitted += new System.EventHandler(this.comboBoxProviders_SelectionChangeCommitted);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.ImageKey = Obmelor.Properties.Resources.ReadIntercomBtnDataFromRemoteDeviceSolo;
            this.label10.Name = "label10";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.ImageKey = Obmelor.Properties.Resources.ReadIntercomBtnDataFromRemoteDeviceSolo;
            this.label9.Name = "label9";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.ImageKey = Obmelor.Properties.Resources.ReadIntercomBtnDataFromRemoteDeviceSolo;
            this.label8.Name = "label8";
            // 
            // groupBoxUDC
            // 
            resources.ApplyResources(this.groupBoxUDC, "groupBoxUDC");
            this.groupBoxUDC.Controls.Add(this.label11);
            this.groupBoxUDC.Controls.Add(this.textBoxPhoneNumber);
            this.groupBoxUDC.Name = "groupBoxUDC";
            this.groupBoxUDC.TabStop = false;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.ImageKey = Obmelor.Properties.Resources.ReadIntercomBtnDataFromRemoteDeviceSolo;
            this.label11.Name = "label11";
            // 
            // textBoxPhoneNumber
            // 
            resources.ApplyResources(this.textBoxPhoneNumber, "textBoxPhoneNumber");
            this.textBoxPhoneNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.miscModelViewBindingSource, "SelfUpdatingClockNumber", true));
            this.textBoxPhoneNumber.Name = "textBoxPhoneNumber";
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.buttonMiscRead);
            this.groupBox3.Controls.Add(this.buttonMicsSend);
            this.groupBox3.Name = "groupBox3";
            this.tableLayoutPanel1.SetRowSpan(this.groupBox3, 3);
            this.groupBox3.TabStop = false;
            // 
            // buttonMiscRead
            // 
            resources.ApplyResources(this.buttonMiscRead, "buttonMiscRead");
            this.buttonMiscRead.ImageKey = Obmelor.Properties.Resources.ReadIntercomBtnDataFromRemoteDeviceSolo;
            this.buttonMiscRead.Name = "buttonMiscRead";
            this.buttonMiscRead.UseVisualStyleBackColor = true;
            this.buttonMiscRead.Click += new System.EventHandler(this.buttonMiscRead_Click);
            // 
            // buttonMicsSend
            // 
            resources.ApplyResources(this.buttonMicsSend, "buttonMicsSend");
            this.buttonMicsSend.ImageKey = Obmelor.Properties.Resources.ReadIntercomBtnDataFromRemoteDeviceSolo;
            this.buttonMicsSend.Name = "buttonMicsSend";
            this.buttonMicsSend.UseVisualStyleBackColor = true;
            this.buttonMicsSend.Click += new System.EventHandler(this.buttonMicsSend_Click);
            // 
            // MiscViewIceWare
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "MiscViewIceWare";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.miscModelViewBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAutoGsmReboot)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBoxUDC.ResumeLayout(false);
            this.groupBoxUDC.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboBoxSmsTextLanguage;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericUpDownAutoGsmReboot;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBoxValue;
        private System.Windows.Forms.TextBox textBoxCurrencyCode;
        private System.Windows.Forms.TextBox textBoxCallingCode;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox comboBoxProviders;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBoxUDC;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBoxPhoneNumber;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button buttonMiscRead;
        private System.Windows.Forms.Button buttonMicsSend;
        private System.Windows.Forms.BindingSource miscModelViewBindingSource;
    }
}
