namespace Obmelor.SOLO
{
    partial class OutputsView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dataGridViewOutputs;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn modeDataGridViewComboBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn valueDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource outputsBindingSource;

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
            this.dataGridViewOutputs = new System.Windows.Forms.DataGridView();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modeDataGridViewComboBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.valueDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.outputsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewOutputs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewOutputs
            // 
            this.dataGridViewOutputs.AllowUserToAddRows = false;
            this.dataGridViewOutputs.AllowUserToDeleteRows = false;
            this.dataGridViewOutputs.AllowUserToResizeRows = false;
            this.dataGridViewOutputs.AutoGenerateColumns = false;
            this.dataGridViewOutputs.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewOutputs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewOutputs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameDataGridViewTextBoxColumn,
            this.modeDataGridViewComboBoxColumn,
            this.valueDataGridViewTextBoxColumn});
            this.dataGridViewOutputs.DataSource = this.outputsBindingSource;
            this.dataGridViewOutputs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewOutputs.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewOutputs.Name = "dataGridViewOutputs";
            this.dataGridViewOutputs.RowHeadersVisible = false;
            this.dataGridViewOutputs.Size = new System.Drawing.Size(880, 480);
            this.dataGridViewOutputs.TabIndex = 0;
            this.dataGridViewOutputs.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewOutputs_DataError);
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.FillWeight = 40F;
            this.nameDataGridViewTextBoxColumn.HeaderText = "Output";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // modeDataGridViewComboBoxColumn
            // 
            this.modeDataGridViewComboBoxColumn.DataPropertyName = "NameSuffix";
            this.modeDataGridViewComboBoxColumn.DisplayMember = "Description";
            this.modeDataGridViewComboBoxColumn.HeaderText = "Mode";
            this.modeDataGridViewComboBoxColumn.Name = "modeDataGridViewComboBoxColumn";
            this.modeDataGridViewComboBoxColumn.ValueMember = "Value";
            // 
            // valueDataGridViewTextBoxColumn
            // 
            this.valueDataGridViewTextBoxColumn.DataPropertyName = "Value";
            this.valueDataGridViewTextBoxColumn.FillWeight = 50F;
            this.valueDataGridViewTextBoxColumn.HeaderText = "Time (s)";
            this.valueDataGridViewTextBoxColumn.MaxInputLength = 5;
            this.valueDataGridViewTextBoxColumn.Name = "valueDataGridViewTextBoxColumn";
            // 
            // outputsBindingSource
            // 
            this.outputsBindingSource.AllowNew = false;
            this.outputsBindingSource.DataSource = typeof(Obmelor.OutputModeConfigurationData);
            // 
            // OutputsView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridViewOutputs);
            this.Name = "OutputsView";
            this.Size = new System.Drawing.Size(880, 480);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewOutputs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
