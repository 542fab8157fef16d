/*
 * Edits two kinds of device configuration: per-administrator settings, and which outputs a SPIN
 * code drives on the main unit and on connected modules. AdministratorData creates its own
 * phone-number entry named TN plus its number. It takes its flag entries by position from a list
 * handed in by the caller and indexes each one by its Number. ExioSpinCodeOuputsView is a dialog
 * whose grid binds to the OutputLinks rows of an ExioSpinCodeOutputModelView, and each row is a
 * SingleExioSpinCodeOutputModelView that reads and rewrites element 2 of the SPIN entry it looks
 * up. Checkbox edits are committed at once, so each click updates that stored string immediately.
 * A click that pushes the total above four checked outputs is reverted, and Cancel restores the
 * snapshot taken when the rows were built.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Obmelor.SYLATO;

namespace Obmelor.SOLO
{
    public class AdministratorData : ConfigurationModelView
    {
        private PhoneNumberConfigurationData _adminNumber;
        /// <summary>
        /// Flag entries are taken by position from the caller's list in CreateData; none of them is
        /// created here.
        /// </summary>
        private ConfigurationData _activityInput1;
        private ConfigurationData _activityInput2;
        private ConfigurationData _activityInput3;
        private ConfigurationData _activityInput4;
        private ConfigurationData _periodicTest;
        private ConfigurationData _lowCreditAlert;
        private ConfigurationData _notAuthorisedCall;
        private ConfigurationData _fullLog;
        private ConfigurationData _pinCodeNotification;

        /// <summary>
        /// Set once in CreateData from the constructor's number. It names the TN entry and is the
        /// index passed to every shared flag helper.
        /// </summary>
        public int Number { get; private set; }
        public SimpleConfigurationData AdminNumberCfg { get { return _adminNumber; } }
        public string AdministratorNumber
        {
            // Reads the TN entry's Value directly. Writes go through the base helper with the
            // property name, the same way every flag setter here does.
            get { return _adminNumber.Value; }
            set { SetPhoneNumberStringProperty("AdministratorNumber", _adminNumber, value); }
        }

        /// <summary>
        /// Number tells the shared helper which administrator's part of the entry to read or write.
        /// </summary>
        public bool ActivityInput1
        {
            get { return GetSharedBoolProperty(_activityInput1, Number); }
            set { SetSharedBoolProperty("ActivityInput1", _activityInput1, Number, value); }
        }
        public bool ActivityInput2
        {
            get { return GetSharedBoolProperty(_activityInput2, Number); }
            set { SetSharedBoolProperty("ActivityInput2", _activityInput2, Number, value); }
        }
        public bool ActivityInput3
        {
            get { return GetSharedBoolProperty(_activityInput3, Number); }
            set { SetSharedBoolProperty("ActivityInput3", _activityInput3, Number, value); }
        }
        public bool ActivityInput4
        {
            get { return GetSharedBoolProperty(_activityInput4, Number); }
            set { SetSharedBoolProperty("ActivityInput4", _activityInput4, Number, value); }
        }
        public bool PeriodicTest
        {
            get { return GetSharedBoolProperty(_periodicTest, Number); }
            set { SetSharedBoolProperty("PeriodicTest", _periodicTest, Number, value); }
        }
        public bool LowCreditAlert
        {
            get { return GetSharedBoolProperty(_lowCreditAlert, Number); }
            set { SetSharedBoolProperty("LowCreditAlert", _lowCreditAlert, Number, value); }
        }
        public bool NotAuthorisedCall
        {
            get { return GetSharedBoolProperty(_notAuthorisedCall, Number); }
            set { SetSharedBoolProperty("NotAuthorisedCall", _notAuthorisedCall, Number, value); }
        }
        public bool FullLog
        {
            get { return GetSharedBoolProperty(_fullLog, Number); }
            set { SetSharedBoolProperty("FullLog", _fullLog, Number, value); }
        }
        public bool PinCodeNotification
        {
            // The ninth list entry is optional, so without it this flag reads as false instead of
            // calling the helper with null.
            get { return _pinCodeNotification != null && GetSharedBoolProperty(_pinCodeNotification, Number); }
            set { SetSharedBoolProperty("PinCodeNotification", _pinCodeNotification, Number, value); }
        }

        /// <summary>
        /// Passes number and lnParameters on to the base, and CreateData reads them back as args[0]
        /// and args[1] in that order, so the two must stay in step.
        /// </summary>
        public AdministratorData(int number, List<SimpleConfigurationData> lnParameters, IList<ConfigurationData> modelData)
            : base(modelData, number, lnParameters)
        { }

        /// <summary>
        /// Clears only this slot's number and description; the flag entries come from the caller's
        /// list and are left as they are.
        /// </summary>
        public override void ResetToDefaultData()
        {
            _adminNumber.Value = "";
            _adminNumber.Description = "";
        }

        protected override void CreateData(params object[] args)
        {
            int number = (int)args[0];
            List<SimpleConfigurationData> lnParameters = args[1] as List<SimpleConfigurationData>;

            // Example: number 3 gives the entry name TN3, created with an empty value and
            // description.
            string cfgName = string.Format("TN{0}", number);
            CreateAndAddConfigurationEntry(out _adminNumber, cfgName, "", "");
            Number = number;
            // The list is positional: indexes 0 to 7 must hold the eight flags in this order, and
            // a list shorter than eight throws at the first missing index.
            _activityInput1 = lnParameters[0];
            _activityInput2 = lnParameters[1];
            _activityInput3 = lnParameters[2];
            _activityInput4 = lnParameters[3];
            _periodicTest = lnParameters[4];
            _lowCreditAlert = lnParameters[5];
            _notAuthorisedCall = lnParameters[6];
            _fullLog = lnParameters[7];
            // Only a list of exactly nine entries sets the PIN notification flag; any other length
            // leaves it null, which the getter treats as false.
            if (lnParameters.Count == 9)
            {
                _pinCodeNotification = lnParameters[8];
            }
        }
    }

    /// <summary>
    /// Modal dialog for one SPIN code, with one grid row for the main unit and one per connected
    /// module, each with four output checkboxes. Main-unit outputs 3 and 4 are null in the model,
    /// and the grid handlers below paint them blank, grey them out and refuse edits on them.
    /// </summary>
    public class ExioSpinCodeOuputsView : Form, IConfigurationControl
    {
        ConfigurationPresenter _presenter;
        /// <summary>
        /// Set in CreateModelView; the click check and the Cancel handler both use it.
        /// </summary>
        ExioSpinCodeOutputModelView _mv;

        private List<BindingSource> _bindings = new List<BindingSource>();

        public IList<BindingSource> Bindings
        {
            get { return _bindings.AsReadOnly(); }
        }

        private int _codeNumber;
        private string[] _connectedModules;

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel1;
        private CheckBox checkBoxApplyToAll;
        private Button buttonCancel;
        private Button buttonOk;
        private Panel panel3;
        private DataGridView dataGridViewClip;
        private BindingSource bindingSource1;
        private DataGridViewTextBoxColumn moduleNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn checkedOutputsDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn output1DataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn output2DataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn output3DataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn output4DataGridViewTextBoxColumn;

        public ExioSpinCodeOuputsView(DeviceConfiguration model, int codeNumber, string[] connectedModules)
        {
            InitializeComponent();

            PerformLocalization();

            // Example: code 2 gives the title SPIN2, the same name the model views look up.
            Text = "SPIN" + codeNumber;

            // Both fields are assigned before the presenter is built because CreateModelView reads
            // them, so they are ready if the presenter calls it.
            _codeNumber = codeNumber;
            _connectedModules = connectedModules;
            _presenter = new ConfigurationPresenter(model, this);
        }
        /// <summary>
        /// Tab views should return Tab name
        /// </summary>
        public string TabName
        {
            get { return ""; }
        }

        /// <summary>
        /// Builds the model view from the stored code number and modules, then points the binding
        /// source at its OutputLinks. This replaces the design-time type binding, so the grid shows
        /// one row per link.
        /// </summary>
        public ConfigurationModelView CreateModelView(IList<ConfigurationData> model)
        {
            _mv = new ExioSpinCodeOutputModelView(model, _codeNumber, _connectedModules);
            bindingSource1.DataSource = _mv.OutputLinks;
            return _mv;
        }

        public void RefreshView()
        {
            Refresh();
        }


        /// <summary>
        /// Checkbox cells whose value is null get only their background painted. Setting Handled
        /// stops the default painting, so no box is drawn at all.
        /// </summary>
        private void dataGridViewClip_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex > -1 && e.RowIndex > -1 &&
                dataGridViewClip.Columns[e.ColumnIndex] as DataGridViewCheckBoxColumn != null &&
                e.Value == null)
            {
                e.PaintBackground(e.CellBounds, true);
                e.CellStyle.ForeColor = Color.DarkGray;
                e.Handled = true;
            }
        }

        private void dataGridViewClip_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // A null value means the output does not exist for that row, so the edit is cancelled
            // and a click cannot toggle it.
            if (dataGridViewClip.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
            {
                object val = dataGridViewClip[e.ColumnIndex, e.RowIndex].Value;
                e.Cancel = val == null;
            }
        }


        /// <summary>
        /// Disabled cells are made read-only, flat and grey; enabling restores the owning column's
        /// default colours. Passing readonlyCell keeps an enabled-looking cell read-only.
        /// </summary>
        private void EnableCell(DataGridViewCell dc, bool enabled, bool readonlyCell = false)
        {
            dc.ReadOnly = readonlyCell || !enabled;
            if (enabled)
            {
                if (dc as DataGridViewCheckBoxCell != null)
                {
                    (dc as DataGridViewCheckBoxCell).FlatStyle = FlatStyle.Standard;
                }
                dc.Style.BackColor = dc.OwningColumn.DefaultCellStyle.BackColor;
                dc.Style.ForeColor = dc.OwningColumn.DefaultCellStyle.ForeColor;
            }
            else
            {
                if (dc as DataGridViewCheckBoxCell != null)
                {
                    (dc as DataGridViewCheckBoxCell).FlatStyle = FlatStyle.Flat;
                }
                dc.Style.BackColor = SystemColors.ControlLight;
                dc.Style.ForeColor = Color.DarkGray;
            }
        }

        private void dataGridViewClip_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Only the first row is scanned: it is the main-unit row, which CreateData adds first
            // with no module.
            foreach (var cell in dataGridViewClip.Rows[0].Cells)
            {
                if (cell is DataGridViewCheckBoxCell && (cell as DataGridViewCheckBoxCell).Value == null)
                {
                    EnableCell(cell as DataGridViewCell, false);
                }
            }
        }

        private void dataGridViewClip_SelectionChanged(object sender, EventArgs e)
        {
            // Clearing every selection keeps the full-row highlight off, so rows never look
            // selected.
            dataGridViewClip.ClearSelection();
        }

        private void dataGridViewClip_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Committing on the dirty flag pushes a checkbox change into the bound setter right
            // away instead of when the cell loses focus. The stored SPIN string and CheckedOutputs
            // therefore change on each click.
            if (dataGridViewClip.IsCurrentCellDirty)
            {
                dataGridViewClip.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Only a click that checks a box is tested. The box has toggled before the content click
        /// is raised (under Mono not yet at mouse up, and without the dirty state), and EndEdit
        /// commits it, so CheckedOutputsCount already includes the new check, and a count above
        /// MaxAllowedOutputs means this click broke the limit. Writing false through the cell
        /// pushes the uncheck back into the model.
        /// </summary>
        private void dataGridViewClip_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            dataGridViewClip.EndEdit();
            // Example: with main outputs 1 and 2 and module A outputs 1 and 2 checked, the count
            // is 4; checking A3 makes it 5, which is above the limit of 4, so the cell is set back
            // to false.
            if (e.RowIndex > -1 && e.ColumnIndex > -1 &&
                dataGridViewClip.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn &&
                Convert.ToBoolean(dataGridViewClip.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue) &&
                _mv.CheckedOutputsCount > _mv.MaxAllowedOutputs)
            {
                dataGridViewClip.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = false;
                MessageBox.Show(Properties.Resources.MaxAllowedOutputs);
            }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog with OK. Nothing more is saved here
            // because each checkbox has already written into the SPIN entry.
            DialogResult = DialogResult.OK;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // The button's DialogResult is Cancel, so the dialog closes anyway. This handler first
            // writes the snapshot taken when the rows were built back into the SPIN entry.
            _mv.UndoChanges();
        }

        private void PerformLocalization()
        {
            // Runs after InitializeComponent has created the columns. The Output resource is a
            // format string that is given the output number 1 to 4.
            moduleNameDataGridViewTextBoxColumn.HeaderText = Properties.Resources.Modules;
            output1DataGridViewTextBoxColumn.HeaderText = string.Format(Properties.Resources.Output, 1);
            output2DataGridViewTextBoxColumn.HeaderText = string.Format(Properties.Resources.Output, 2);
            output3DataGridViewTextBoxColumn.HeaderText = string.Format(Properties.Resources.Output, 3);
            output4DataGridViewTextBoxColumn.HeaderText = string.Format(Properties.Resources.Output, 4);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the grid does not generate its own columns. It binds through
        /// bindingSource1 to ModuleName, CheckedOutputs and Output1 to Output4 by DataPropertyName,
        /// with the two text columns read-only, and every grid handler above is wired up here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExioSpinCodeOuputsView));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkBoxApplyToAll = new System.Windows.Forms.CheckBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dataGridViewClip = new System.Windows.Forms.DataGridView();
            this.moduleNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkedOutputsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.output1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.output2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.output3DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.output4DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewClip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.checkBoxApplyToAll);
            this.panel1.Controls.Add(this.buttonCancel);
            this.panel1.Controls.Add(this.buttonOk);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // checkBoxApplyToAll
            // 
            resources.ApplyResources(this.checkBoxApplyToAll, "checkBoxApplyToAll");
            this.checkBoxApplyToAll.Name = "checkBoxApplyToAll";
            this.checkBoxApplyToAll.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOk
            // 
            resources.ApplyResources(this.buttonOk, "buttonOk");
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.dataGridViewClip);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // dataGridViewClip
            // 
            this.dataGridViewClip.AllowUserToAddRows = false;
            this.dataGridViewClip.AllowUserToDeleteRows = false;
            this.dataGridViewClip.AllowUserToResizeColumns = false;
            this.dataGridViewClip.AllowUserToResizeRows = false;
            this.dataGridViewClip.AutoGenerateColumns = false;
            this.dataGridViewClip.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewClip.CausesValidation = false;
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
            this.moduleNameDataGridViewTextBoxColumn,
            this.checkedOutputsDataGridViewTextBoxColumn,
            this.output1DataGridViewTextBoxColumn,
            this.output2DataGridViewTextBoxColumn,
            this.output3DataGridViewTextBoxColumn,
            this.output4DataGridViewTextBoxColumn});
            this.dataGridViewClip.DataSource = this.bindingSource1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewClip.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.dataGridViewClip, "dataGridViewClip");
            this.dataGridViewClip.MultiSelect = false;
            this.dataGridViewClip.Name = "dataGridViewClip";
            this.dataGridViewClip.RowHeadersVisible = false;
            this.dataGridViewClip.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewClip.RowTemplate.Height = 27;
            this.dataGridViewClip.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewClip.ShowCellErrors = false;
            this.dataGridViewClip.ShowCellToolTips = false;
            this.dataGridViewClip.ShowEditingIcon = false;
            this.dataGridViewClip.ShowRowErrors = false;
            this.dataGridViewClip.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridViewClip_CellBeginEdit);
            this.dataGridViewClip.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewClip_CellContentClick);
            this.dataGridViewClip.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridViewClip_CellPainting);
            this.dataGridViewClip.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridViewClip_CurrentCellDirtyStateChanged);
            this.dataGridViewClip.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridViewClip_DataBindingComplete);
            this.dataGridViewClip.SelectionChanged += new System.EventHandler(this.dataGridViewClip_SelectionChanged);
            // 
            // moduleNameDataGridViewTextBoxColumn
            // 
            this.moduleNameDataGridViewTextBoxColumn.DataPropertyName = "ModuleName";
            resources.ApplyResources(this.moduleNameDataGridViewTextBoxColumn, "moduleNameDataGridViewTextBoxColumn");
            this.moduleNameDataGridViewTextBoxColumn.Name = "moduleNameDataGridViewTextBoxColumn";
            this.moduleNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // checkedOutputsDataGridViewTextBoxColumn
            // 
            this.checkedOutputsDataGridViewTextBoxColumn.DataPropertyName = "CheckedOutputs";
            resources.ApplyResources(this.checkedOutputsDataGridViewTextBoxColumn, "checkedOutputsDataGridViewTextBoxColumn");
            this.checkedOutputsDataGridViewTextBoxColumn.Name = "checkedOutputsDataGridViewTextBoxColumn";
            this.checkedOutputsDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // output1DataGridViewTextBoxColumn
            // 
            this.output1DataGridViewTextBoxColumn.DataPropertyName = "Output1";
            resources.ApplyResources(this.output1DataGridViewTextBoxColumn, "output1DataGridViewTextBoxColumn");
            this.output1DataGridViewTextBoxColumn.Name = "output1DataGridViewTextBoxColumn";
            this.output1DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.output1DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // output2DataGridViewTextBoxColumn
            // 
            this.output2DataGridViewTextBoxColumn.DataPropertyName = "Output2";
            resources.ApplyResources(this.output2DataGridViewTextBoxColumn, "output2DataGridViewTextBoxColumn");
            this.output2DataGridViewTextBoxColumn.Name = "output2DataGridViewTextBoxColumn";
            this.output2DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.output2DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // output3DataGridViewTextBoxColumn
            // 
            this.output3DataGridViewTextBoxColumn.DataPropertyName = "Output3";
            resources.ApplyResources(this.output3DataGridViewTextBoxColumn, "output3DataGridViewTextBoxColumn");
            this.output3DataGridViewTextBoxColumn.Name = "output3DataGridViewTextBoxColumn";
            this.output3DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.output3DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // output4DataGridViewTextBoxColumn
            // 
            this.output4DataGridViewTextBoxColumn.DataPropertyName = "Output4";
            resources.ApplyResources(this.output4DataGridViewTextBoxColumn, "output4DataGridViewTextBoxColumn");
            this.output4DataGridViewTextBoxColumn.Name = "output4DataGridViewTextBoxColumn";
            this.output4DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.output4DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataMember = "OutputLinks";
            this.bindingSource1.DataSource = typeof(ExioSpinCodeOutputModelView);
            // 
            // ExioSpinCodeOuputsView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExioSpinCodeOuputsView";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewClip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Owns the row list for one SPIN code and the snapshot used for undo. The parent and every row
    /// look up the same SPIN entry object from the same model list, so they all share one stored
    /// string.
    /// </summary>
    public class ExioSpinCodeOutputModelView : ConfigurationModelView
    {
        const string MODULE_SUFFIXES = "ABCD";
        private ValuesArrayConfigurationData _data;
        /// <summary>
        /// Filled in CreateData with a copy of the SPIN entry before any row can edit it;
        /// UndoChanges copies it back.
        /// </summary>
        private ValuesArrayConfigurationData _dataCopy = new ValuesArrayConfigurationData();

        public BindingList<SingleExioSpinCodeOutputModelView> OutputLinks { get; set; }

        /// <summary>
        /// Fixed limit that the view compares against CheckedOutputsCount after each checking
        /// click.
        /// </summary>
        public int MaxAllowedOutputs { get { return 4; } }

        /// <summary>
        /// Adds up each row's CheckedOutputs on every read. Example: the main row with output 1 and
        /// module B with outputs 2 and 4 give 1 + 2 = 3.
        /// </summary>
        public int CheckedOutputsCount
        {
            get 
            { 
                int cnt = 0; 
                foreach (var item in OutputLinks)
                {
                    cnt += item.CheckedOutputs;
                }
                return cnt;
            }
        }

        public ExioSpinCodeOutputModelView(IList<ConfigurationData> modelData, int codeNumber, string[] connectedModules)
            : base(modelData, codeNumber, connectedModules)
        { }

        /// <summary>
        /// Empty: the stored string is reset to its marker by the row model views, not here.
        /// </summary>
        public override void ResetToDefaultData()
        { }

        protected override void CreateData(params object[] args)
        {
            int codeNumber = (int)args[0];
            string[] connectedModules = args[1] as string[];
            // Example: code 3 looks up the entry named SPIN3.
            _data = _modelData.FirstOrDefault(d => d.Name.Equals(string.Format("SPIN{0}",codeNumber))) as ValuesArrayConfigurationData;
            _dataCopy.CopyData(_data);
            OutputLinks = new BindingList<SingleExioSpinCodeOutputModelView>();
            // The main-unit row comes first with a null module, which the view relies on when it
            // checks row 0; module rows follow in the given order.
            OutputLinks.Add(new SingleExioSpinCodeOutputModelView(_modelData, codeNumber, null));
            if (connectedModules != null)
            {
                foreach (string module in connectedModules)
                {
                    OutputLinks.Add(new SingleExioSpinCodeOutputModelView(_modelData, codeNumber, module));
                }
            }
        }

        /// <summary>
        /// Restores the whole SPIN entry, including changes made through any row, to its state when
        /// CreateData ran.
        /// </summary>
        public void UndoChanges()
        {
            _data.CopyData(_dataCopy);
        }
    }

    /// <summary>
    /// One grid row. The stored string keeps main-unit outputs as a leading digit run and module
    /// outputs as letter-digit pairs, for example 12A3B1, with 0 meaning no outputs.
    /// </summary>
    public class SingleExioSpinCodeOutputModelView : ConfigurationModelView
    {
        int _codeNumber;
        string _moduleAppendix;
        ValuesArrayConfigurationData _data;

        /// <summary>
        /// Every read and write of the SPIN entry uses element 2 of its values array.
        /// </summary>
        private int ValueIndex
        {
            get { return 2; }
        }

        public string ModuleName
        {
            // A null or empty appendix names the main module; otherwise the appendix fills the
            // ModuleName format.
            get { return string.IsNullOrEmpty(_moduleAppendix) ? Properties.Resources.MainModule : String.Format(Properties.Resources.ModuleName, _moduleAppendix); }
        }

        public int CheckedOutputs
        {
            // The main-unit row counts only outputs 1 and 2. Example: module A with stored A1A3
            // counts 2.
            get
            {
                int cnt = 0;
                if (Output1 == true)
                {
                    cnt++;
                }
                if (Output2 == true)
                {
                    cnt++;
                }
                if (!string.IsNullOrEmpty(_moduleAppendix) && Output3 == true)
                {
                    cnt++;
                }
                if (!string.IsNullOrEmpty(_moduleAppendix) && Output4 == true)
                {
                    cnt++;
                }
                return cnt;
            }
        }

        public bool? Output1
        {
            // The main row passes "1" (null plus "1"), which is tested as a digit in the leading
            // run; module A passes "A1", which is tested as a substring.
            get { return GetSharedOutputProperty(_moduleAppendix + "1"); }
            set
            {
                // A null appendix marks the main row, which edits the digit run; module rows write
                // their letter-prefixed pair.
                if (_moduleAppendix == null)
                {
                    SetSharedOutputProperty("1", (bool)value);
                }
                else
                {
                    SetSharedModuleOutputProperty(_moduleAppendix + "1", (bool)value);
                }
            }
        }
        public bool? Output2
        {
            get { return GetSharedOutputProperty(_moduleAppendix + "2"); }
            set
            {
                if (_moduleAppendix == null)
                {
                    SetSharedOutputProperty("2", (bool)value);
                }
                else
                {
                    SetSharedModuleOutputProperty(_moduleAppendix + "2", (bool)value);
                }
            }
        }
        public bool? Output3
        {
            // The main row has no output 3: the getter returns null, which the view shows as a
            // disabled cell, and the setter ignores the value.
            get 
            {
                if (_moduleAppendix == null)
                {
                    return null;
                }
                return GetSharedOutputProperty(_moduleAppendix + "3");
            }
            set
            {
                if (_moduleAppendix == null)
                {
                    return;
                }
                SetSharedModuleOutputProperty(_moduleAppendix + "3", (bool)value);
            }
        }
        public bool? Output4
        {
            get
            {
                if (_moduleAppendix == null)
                {
                    return null;
                }
                return GetSharedOutputProperty(_moduleAppendix + "4");
            }
            set
            {
                if (_moduleAppendix == null)
                {
                    return;
                }
                SetSharedModuleOutputProperty(_moduleAppendix + "4", (bool)value);
            }
        }

        public SingleExioSpinCodeOutputModelView(IList<ConfigurationData> modelData, int codeNumber, string moduleAppendix)
            : base(modelData, codeNumber,moduleAppendix)
        { }

        public override void ResetToDefaultData()
        {
            // Writes the 0 marker that stands for no selected outputs.
            _data.ValuesArray[ValueIndex] = "0";
        }

        protected override void CreateData(params object[] args)
        {
            _codeNumber = (int)args[0];
            // A second arg is used even when it is null, so the main row built with a null module
            // keeps a null appendix, which the Output setters test for.
            if (args.Count() > 1)
            {
                _moduleAppendix = (string)args[1];
            }
            else
            {
                _moduleAppendix = "";
            }
            // Finds the same entry object as the parent model view and the other rows, so all
            // their writes land in one string.
            _data = _modelData.FirstOrDefault(d => d.Name.Equals(string.Format("SPIN{0}", _codeNumber))) as ValuesArrayConfigurationData;
        }

        /// <summary>
        /// The leading digit run is split off and put back after the module output is added,
        /// because TrimStart removes only '1' and '2', the main-unit digits. Example: adding "A1"
        /// to "12A3" gives "12A3A1", and clearing "A3" from that gives "12A1". The "0" empty
        /// marker is dropped before adding and written back when the last output is cleared.
        /// </summary>
        private void SetSharedModuleOutputProperty(string moduleValue, bool set)
        {
            string value = _data.ValuesArray[ValueIndex];
            if (set)
            {
                if (value == "0")
                {
                    value = "";
                }
                // The lookahead always matches, so this takes the leading digit run, which holds
                // the main-unit outputs.
                string mainOutputs = Regex.Match(value, @"^\d+(?=.*)").Value;
                value = value.TrimStart(new char[] { '1', '2' });
                value = FormatSharedOutputValue(moduleValue, value);
                if (!string.IsNullOrEmpty(mainOutputs))
                {
                    value = value.Insert(0, mainOutputs);
                }
            }
            else
            {
                value = value.Replace(moduleValue, "");
            }
            _data.ValuesArray[ValueIndex] = value;
            if (value == "")
            {
                ResetToDefaultData();
            }
            OnPropertyChanged("CheckedOutputs");
            // Named like the main-unit outputs: an empty name would make the list reset the grid
            // while it commits this very cell, and that commits the cell again without end.
            OnPropertyChanged("Output" + moduleValue.Substring(1));
        }

        /// <summary>
        /// Edits only the leading digit run. Example: with stored 2A1, setting 1 sorts the run to
        /// 12, strips the old run from the front and prefixes the new one, giving 12A1. Clearing 1
        /// from that gives 2A1, and clearing 2 from a stored 2 leaves an empty string, which
        /// becomes 0.
        /// </summary>
        private void SetSharedOutputProperty(string output, bool set)
        {
            string value = _data.ValuesArray[ValueIndex];
            // Removing every 0 drops the empty marker, so a stored 0 becomes an empty string
            // before the digits are read.
            value = value.Replace("0", "");
            string mainOutputs, pattern = @"^\d+(?=.*)";
            mainOutputs = Regex.Match(value, pattern).Value;
            if (set)
            {
                mainOutputs = FormatSharedOutputValue(output, mainOutputs);
            }
            else
            {
                mainOutputs = mainOutputs.Replace(output, "");
            }
            // TrimStart removes the old run, which holds only 1 and 2, before the updated run is
            // put back in front.
            value = value.TrimStart(new char[] { '1', '2' }).Insert(0, mainOutputs);
            _data.ValuesArray[ValueIndex] = value;
            if (value == "")
            {
                ResetToDefaultData();
            }

            OnPropertyChanged("CheckedOutputs");
            OnPropertyChanged("Output" + output);
        }

        /// <summary>
        /// Numeric names test the leading digit run after zeros are trimmed from both ends, so a
        /// stored 0 reads as false. Lettered names test for the pair anywhere. Example: 12A3 gives
        /// true for 2 and for A3, and false for A1.
        /// </summary>
        private bool GetSharedOutputProperty(string output)
        {
            string storedValue = _data.ValuesArray[ValueIndex];
            if (storedValue.Equals("0"))
            {
                ResetToDefaultData();
            }

            int outputVal = 0;
            if (int.TryParse(output, out outputVal))
            {
                string pattern=@"^\d+(?=.*)";
                return Regex.Match(storedValue.Trim(new char[] { '0' }), pattern).Value.Contains(outputVal.ToString());
            }
            else
            {
                return storedValue.Contains(output);
            }           
        }

        /// <summary>
        /// Adds value unless currentValue already contains it. It inserts value before the first
        /// character that compares greater than value's first character, or else appends it.
        /// Example: A2 into B1 gives A2B1, 1 into 2 gives 12, and an empty current value returns
        /// value itself.
        /// </summary>
        private string FormatSharedOutputValue(string value, string currentValue)
        {
            if (string.IsNullOrEmpty(currentValue))
            {
                return value;
            }
            if (!currentValue.Contains(value))
            {
                for (int i = 0; i < currentValue.Length; i++)
                {
                    if (String.Compare(value, 0, currentValue, i, 1) < 0)
                    {
                        return currentValue.Insert(i, value);
                    }
                }
                currentValue += value;
            }
            return currentValue;
        }
    }
}
