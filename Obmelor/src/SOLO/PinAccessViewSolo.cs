/*
 * Builds the PIN tab from a PinAccessSoloModelView. CreateModelView wraps the model view, and each
 * of its one or two PIN lists, in binding sources. The constructor then lays out the file buttons
 * on top, a row of output choices when there are two tables, and one grid per table side by side.
 * RefreshView re-reads every binding on the UI thread, and NotifyGlobalNotifChanged switches the
 * notification column on all grids.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Obmelor.Properties;
using Obmelor.SYLATO;

namespace Obmelor.SOLO
{
    /// <summary>
    /// The PIN access codes: one table, or with two outputs a table per output with the output it
    /// switches, the control mode and, except on a SYLATO device, the global notification
    /// </summary>
    public class PinAccessViewSolo : UserControl, IConfigurationControl
    {
        private readonly int _pinsCount;
        private readonly int _outputsCount;
        private readonly bool _adminNotification;
        private readonly bool _isSylato;
        private readonly BindingSource _modelView = new BindingSource();
        private readonly List<BindingSource> _tables = new List<BindingSource>();
        private readonly List<DataGridView> _grids = new List<DataGridView>();

        /// <summary>
        /// The layout below reads _tables, which only CreateModelView fills, so it relies on the
        /// model view existing once the presenter is built. The four fields are assigned before
        /// that because CreateModelView passes them on.
        /// </summary>
        public PinAccessViewSolo(DeviceConfiguration model, int pinsCount, int outputsCount, bool adminNotification, bool isSylato)
        {
            _pinsCount = pinsCount;
            _outputsCount = outputsCount;
            _adminNotification = adminNotification;
            _isSylato = isSylato;
            Presenter = new PinAccessCodePresenter(model, MainController.Instance, this);

            FlowLayoutPanel top = TabAppereance.NewFileButtons(Presenter);
            // There is one column per PIN table. Row 0 holds the file buttons, row 1 the output
            // choices and row 2 the grids, which take the remaining height.
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = _tables.Count, RowCount = 3 };
            table.Controls.Add(top, 0, 0);
            table.SetColumnSpan(top, _tables.Count);
            table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            table.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            for (int i = 0; i < _tables.Count; i++)
            {
                // Integer division: one table gets 100 percent, two get 50 each.
                table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100 / _tables.Count));
                _grids.Add(TabAppereance.NewGrid(_tables[i], "Name", "PinCode", "UserName", "AdminNotification"));
                // The constructor argument sets the starting visibility; NotifyGlobalNotifChanged
                // later sets it on every grid.
                _grids[i].Columns["AdminNotification"].Visible = adminNotification;
                table.Controls.Add(_grids[i], i, 2);
            }
            // There are two tables only when the model view has Output2Pins.
            if (_tables.Count == 2)
            {
                top.Controls.Add(TabAppereance.NewChoice(_modelView, "ControlMode", Mv.ControlModes));
                if (!isSylato)
                {
                    top.Controls.Add(new Label { Text = Resources.AdminNotification, AutoSize = true, Anchor = AnchorStyles.Left });
                    top.Controls.Add(TabAppereance.NewChoice(_modelView, "GlobalNotifEnabled", Mv.GlobalNotifModes));
                }
                // Each output choice sits in row 1 above its own table's grid, and both offer the
                // same list of outputs.
                table.Controls.Add(TabAppereance.NewChoice(_modelView, "TableLeftOutput", Mv.CommonOutputModes), 0, 1);
                table.Controls.Add(TabAppereance.NewChoice(_modelView, "TableRightOutput", Mv.CommonOutputModes), 1, 1);
            }
            Controls.Add(table);
        }

        public PinAccessCodePresenter Presenter { get; private set; }

        public string TabName
        {
            get { return Resources.PinAccessCodes; }
        }

        public IList<BindingSource> Bindings
        {
            // A new list is built on each call, with the tables first and the model view last, so
            // changing it leaves the view's own list untouched.
            get { return new List<BindingSource>(_tables) { _modelView }; }
        }

        private PinAccessSoloModelView Mv
        {
            get { return _modelView.DataSource as PinAccessSoloModelView; }
        }

        public void RefreshView()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(RefreshView));
                return;
            }
            // Resetting the model view as well makes the choice controls bound to it read their
            // values again, not only the grids.
            _tables.ForEach(x => x.ResetBindings(false));
            _modelView.ResetBindings(false);
        }

        public ConfigurationModelView CreateModelView(IList<ConfigurationData> model)
        {
            var mv = new PinAccessSoloModelView(model, _pinsCount, _outputsCount, _adminNotification, _isSylato);
            _modelView.DataSource = mv;
            // Output1Pins always gets a table, so the layout has at least one grid.
            _tables.Add(new BindingSource(mv.Output1Pins, null));
            if (mv.Output2Pins != null)
            {
                _tables.Add(new BindingSource(mv.Output2Pins, null));
            }
            return mv;
        }

        /// <summary>
        /// Shows the codes' notification column while the global notification is on
        /// </summary>
        public void NotifyGlobalNotifChanged(bool enabled)
        {
            _grids.ForEach(x => x.Columns["AdminNotification"].Visible = enabled);
        }

    }
}
