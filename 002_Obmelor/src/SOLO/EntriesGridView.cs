using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Obmelor.SYLATO;

namespace Obmelor.SOLO
{
    /// <summary>
    /// A tab with one grid row for each numbered entry: its name, its mode (picked from a list)
    /// and a number
    /// </summary>
    public abstract class EntriesGridView : UserControl, IConfigurationControl
    {
        protected readonly BindingSource entriesBindingSource = new BindingSource();
        protected readonly DataGridViewTextBoxColumn valueColumn;
        private readonly List<BindingSource> _bindings = new List<BindingSource>();

        protected EntriesGridView(string nameHeader, string modeProperty, IList<SimpleConfigurationData> modes, string modeHeader,
            string valueProperty, string valueHeader)
        {
            valueColumn = new DataGridViewTextBoxColumn { DataPropertyName = valueProperty, HeaderText = valueHeader, FillWeight = 50F, MaxInputLength = 5 };
            // Mono's combo cell ignores DisplayMember and ValueMember, so the column lists the modes'
            // descriptions, shows a mode's description and stores its value.
            var modeColumn = new DataGridViewComboBoxColumn { DataPropertyName = modeProperty, HeaderText = modeHeader };
            modeColumn.Items.AddRange(modes.Select(x => x.Description).ToArray());
            var grid = new DataGridView
            {
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                AutoGenerateColumns = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize,
                DataSource = entriesBindingSource,
                Dock = DockStyle.Fill,
                RowHeadersVisible = false
            };
            grid.Columns.AddRange(new DataGridViewColumn[]
            {
                new DataGridViewTextBoxColumn { DataPropertyName = "Name", HeaderText = nameHeader, FillWeight = 40F, ReadOnly = true },
                modeColumn,
                valueColumn
            });
            // A mode the list doesn't know (e.g. from another firmware) leaves the cell empty
            // instead of raising the grid's error dialog.
            grid.DataError += (sender, e) => e.ThrowException = false;
            grid.CellFormatting += (sender, e) =>
            {
                var mode = modes.FirstOrDefault(x => x.Value.Equals(e.Value));
                if (e.ColumnIndex == modeColumn.Index && mode != null) e.Value = mode.Description;
            };
            grid.CellValueChanged += (sender, e) =>
            {
                var mode = e.ColumnIndex == modeColumn.Index ? modes.FirstOrDefault(x => x.Description.Equals(grid[e.ColumnIndex, e.RowIndex].Value)) : null;
                if (mode != null) grid[e.ColumnIndex, e.RowIndex].Value = mode.Value;
            };
            Controls.Add(grid);
            Size = new Size(880, 480);
            _bindings.Add(entriesBindingSource);
        }

        public abstract string TabName { get; }

        public IList<BindingSource> Bindings
        {
            get { return _bindings.AsReadOnly(); }
        }

        public abstract ConfigurationModelView CreateModelView(IList<ConfigurationData> model);

        public void RefreshView()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(RefreshView));
                return;
            }
            entriesBindingSource.ResetBindings(false);
            Refresh();
        }
    }
}
