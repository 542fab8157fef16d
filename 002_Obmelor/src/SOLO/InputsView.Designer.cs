namespace Obmelor.SOLO
{
    partial class InputsView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dataGridViewInputs;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn modeDataGridViewComboBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn numberValueDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource inputsBindingSource;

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
            this.dataGridViewInputs = new System.Windows.Forms.DataGridView();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modeDataGridViewComboBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.numberValueDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inputsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewInputs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewInputs
            // 
            this.dataGridViewInputs.AllowUserToAddRows = false;
            this.dataGridViewInputs.AllowUserToDeleteRows = false;
            this.dataGridViewInputs.AllowUserToResizeRows = false;
            this.dataGridViewInputs.AutoGenerateColumns = false;
            this.dataGridViewInputs.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewInputs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewInputs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameDataGridViewTextBoxColumn,
            this.modeDataGridViewComboBoxColumn,
            this.numberValueDataGridViewTextBoxColumn});
            this.dataGridViewInputs.DataSource = this.inputsBindingSource;
            this.dataGridViewInputs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewInputs.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewInputs.Name = "dataGridViewInputs";
            this.dataGridViewInputs.RowHeadersVisible = false;
            this.dataGridViewInputs.Size = new System.Drawing.Size(880, 480);
            this.dataGridViewInputs.TabIndex = 0;
            this.dataGridViewInputs.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewInputs_DataError);
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.FillWeight = 40F;
            this.nameDataGridViewTextBoxColumn.HeaderText = "Input";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // modeDataGridViewComboBoxColumn
            // 
            this.modeDataGridViewComboBoxColumn.DataPropertyName = "Value";
            this.modeDataGridViewComboBoxColumn.DisplayMember = "Description";
            this.modeDataGridViewComboBoxColumn.HeaderText = "Mode";
            this.modeDataGridViewComboBoxColumn.Name = "modeDataGridViewComboBoxColumn";
            this.modeDataGridViewComboBoxColumn.ValueMember = "Value";
            // 
            // numberValueDataGridViewTextBoxColumn
            // 
            this.numberValueDataGridViewTextBoxColumn.DataPropertyName = "NumberValue";
            this.numberValueDataGridViewTextBoxColumn.FillWeight = 50F;
            this.numberValueDataGridViewTextBoxColumn.HeaderText = "Delay (s)";
            this.numberValueDataGridViewTextBoxColumn.MaxInputLength = 5;
            this.numberValueDataGridViewTextBoxColumn.Name = "numberValueDataGridViewTextBoxColumn";
            // 
            // inputsBindingSource
            // 
            this.inputsBindingSource.AllowNew = false;
            this.inputsBindingSource.DataSource = typeof(Obmelor.InputsConfigurationData);
            // 
            // InputsView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridViewInputs);
            this.Name = "InputsView";
            this.Size = new System.Drawing.Size(880, 480);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewInputs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
