/*
 * Builds a reusable configuration tab around one data grid bound to entriesBindingSource, which a
 * derived class fills in CreateModelView with its model view's entry list. Each row shows an
 * entry's read-only name, a mode column that translates between stored mode values and their
 * descriptions, and a value column limited to five characters. A second table column holds Read
 * and Send buttons. Read asks for confirmation and then starts an SMS read for the tab's prefix.
 * Send asks and then sends every listed entry by name. RefreshView rereads the bound entries and
 * can be called from any thread.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DeviceConnector;
using Obmelor.Properties;
using Obmelor.SYLATO;
using Obmelor.Utilities;

namespace Obmelor.SOLO
{
    /// <summary>
    /// A tab with one grid row for each numbered entry: its name, its mode (picked from a list)
    /// and a number; at its right side the remote-only column with the tab's Read and Send buttons,
    /// which read (P&lt;prefix&gt;) and send the tab's entries by SMS
    /// </summary>
    public abstract class EntriesGridView : UserControl, IConfigurationControl
    {
        /// <summary>
        /// Filled by the derived class's CreateModelView; the grid and the Send button both read
        /// the entries through it.
        /// </summary>
        protected readonly BindingSource entriesBindingSource = new BindingSource();
        protected readonly DataGridViewTextBoxColumn valueColumn;
        protected readonly TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
        /// <summary>
        /// Holds only entriesBindingSource; Bindings exposes it read-only.
        /// </summary>
        private readonly List<BindingSource> _bindings = new List<BindingSource>();
        private readonly string _prefix;

        protected EntriesGridView(string nameHeader, string modeProperty, IList<SimpleConfigurationData> modes, string modeHeader,
            string valueProperty, string valueHeader, string prefix)
        {
            _prefix = prefix;
            // Kept in a field so derived classes can reach it, e.g. to hide it.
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
            // Runs for every cell but changes only the mode column. A stored value such as "LOW"
            // is shown as its mode's description, and a value with no matching mode is shown
            // unchanged.
            grid.CellFormatting += (sender, e) =>
            {
                var mode = modes.FirstOrDefault(x => x.Value.Equals(e.Value));
                if (e.ColumnIndex == modeColumn.Index && mode != null) e.Value = mode.Description;
            };
            // When the user picks a description in the mode column, the cell is overwritten with
            // that mode's Value, so the bound entry stores the value. That write raises this event
            // again, and the cell now holds a value, so the lookup normally finds no match and
            // nothing more is written.
            grid.CellValueChanged += (sender, e) =>
            {
                var mode = e.ColumnIndex == modeColumn.Index ? modes.FirstOrDefault(x => x.Description.Equals(grid[e.ColumnIndex, e.RowIndex].Value)) : null;
                if (mode != null) grid[e.ColumnIndex, e.RowIndex].Value = mode.Value;
            };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            // The button column starts at zero width, so Read and Send take no space unless this
            // style is widened later.
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 0F));
            table.Controls.Add(grid, 0, 0);
            var remote = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            var read = new Button { Name = "buttonRemoteRead", Text = Resources.ReadConfiguration, Size = new Size(140, 30) };
            read.Click += buttonRemoteRead_Click;
            var send = new Button { Name = "buttonRemoteSend", Text = Resources.SendConfiguration, Size = new Size(140, 30) };
            send.Click += buttonRemoteSend_Click;
            remote.Controls.AddRange(new Control[] { read, send });
            table.Controls.Add(remote, 1, 0);
            Controls.Add(table);
            Size = new Size(880, 480);
            _bindings.Add(entriesBindingSource);
        }

        public abstract string TabName { get; }

        public IList<BindingSource> Bindings
        {
            get { return _bindings.AsReadOnly(); }
        }

        public abstract ConfigurationModelView CreateModelView(IList<ConfigurationData> model);

        private void buttonRemoteRead_Click(object sender, EventArgs e)
        {
            if (MessageBoxHelper.ConfirmRemoteRead())
            {
                // For prefix "IN" this passes ";PIN;" and "IN1".
                MainController.Instance.ReadConfiguration(new SmsReadOperation("", ";P" + _prefix + ";", _prefix + "1"));
            }
        }

        private void buttonRemoteSend_Click(object sender, EventArgs e)
        {
            if (MessageBoxHelper.ConfirmRemoteSend())
            {
                // Sends the names of all entries in the binding list, in list order.
                MainController.Instance.SendConfiguration(entriesBindingSource.List.Cast<ConfigurationData>().Select(x => x.Name).ToList(), false);
            }
        }

        public void RefreshView()
        {
            // Binding updates must run on the UI thread, so a call from another thread is re-run
            // synchronously through Invoke, and this call then returns.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(RefreshView));
                return;
            }
            // Passing false rereads the entries' values without rebuilding the columns.
            entriesBindingSource.ResetBindings(false);
            Refresh();
        }
    }
}
