/*
 * Builds the tab that edits extended PIN codes and SPIN codes side by side and sends or reads both
 * by SMS. The constructor creates the SPIN entries itself, adds them to the device model, and lays
 * out file buttons, the PIN grid, the SPIN grid and the remote buttons. The PIN entries only
 * appear once CreateModelView builds an ExtendedPincodesModelView and binds its PinCodes list.
 * Clicking a SPIN row's button opens a modal dialog for that SPIN's outputs. The remote Send
 * button needs CreateModelView to have run first, since it reads the PIN names from _mv.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DeviceConnector;
using Obmelor.Properties;
using Obmelor.SYLATO;
using Obmelor.Utilities;

namespace Obmelor.SOLO
{
    /// <summary>
    /// The SPIN codes tab: the extended PIN codes (PIN&lt;n&gt;: code, user name, outputs 1 and 2,
    /// flags) and the SPIN codes SPIN&lt;n&gt;, whose outputs on the device and on the connected
    /// expansion modules the SPIN code outputs dialog sets. A SPIN code holds a comma-separated
    /// list whose third item is its outputs ("0" for none).
    /// </summary>
    public class ExtendedPinCodesView : UserControl, IConfigurationControl
    {
        /// <summary>
        /// Shared with the presenter and with each SPIN outputs dialog.
        /// </summary>
        private readonly DeviceConfiguration _model;
        private readonly int _pinsCount;
        private readonly int _outputsCount;
        private readonly string[] _connectedModules;
        private readonly BindingSource _pinCodes = new BindingSource();
        private readonly BindingSource _spinCodes = new BindingSource();
        /// <summary>
        /// Null until CreateModelView runs.
        /// </summary>
        private ExtendedPincodesModelView _mv;

        public ExtendedPinCodesView(DeviceConfiguration model, int pinsCount, int outputsCount, int spinCodesCount, string[] connectedModules)
        {
            _model = model;
            _pinsCount = pinsCount;
            _outputsCount = outputsCount;
            _connectedModules = connectedModules;
            // Created before the layout because the file buttons at the top are built from it.
            Presenter = new ExtendedPinCodesPresenter(model, MainController.Instance, this);
            var spins = new BindingList<ValuesArrayConfigurationData>();
            // Numbering starts at 1, so spinCodesCount 3 gives SPIN1, SPIN2 and SPIN3, and each
            // one is also added to model.Data. A count of zero or less adds none.
            for (int i = 1; i <= spinCodesCount; i++)
            {
                spins.Add(new ValuesArrayConfigurationData("SPIN" + i, "", "") { ValuesArray = new[] { "", "", "0" } });
                model.Data.Add(spins.Last());
            }
            _spinCodes.DataSource = spins;

            // Three columns: PIN grid 75%, SPIN grid 25%, and a remote column that starts at zero
            // width. The first row fits the file buttons, and the second row takes the rest.
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, RowCount = 2 };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 75));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 0));
            table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            table.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            table.Controls.Add(TabAppereance.NewFileButtons(Presenter), 0, 0);
            table.Controls.Add(TabAppereance.NewGrid(_pinCodes, "Name", "PinCode", "UserName", "Output1", "Output2", "NotificationEnabled:AdminNotification", "CodeEnabled:ModeEnabled"), 0, 1);
            DataGridView spinGrid = TabAppereance.NewGrid(_spinCodes, "Name:SpinCode");
            spinGrid.Columns.Add(new DataGridViewButtonColumn { HeaderText = Resources.OutputLinks, Text = Resources.OutputsSelect, UseColumnTextForButtonValue = true });
            spinGrid.CellContentClick += spinGrid_CellContentClick;
            table.Controls.Add(spinGrid, 1, 1);
            var remote = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            remote.Controls.Add(TabAppereance.NewButton(Resources.ReadConfiguration, buttonRemoteRead_Click));
            remote.Controls.Add(TabAppereance.NewButton(Resources.SendConfiguration, buttonRemoteSend_Click));
            table.Controls.Add(remote, 2, 1);
            Controls.Add(table);
            // The Appereance helpers adjust the finished table for remote or local mode, after
            // every control is in place.
            if (MainController.Instance.RemoteModeEnabled)
            {
                SpinCodesAppereance.RemoteWindow(table);
            }
            else
            {
                SpinCodesAppereance.LocalWindow(table);
            }
        }

        public ExtendedPinCodesPresenter Presenter { get; private set; }

        public string TabName
        {
            get { return Resources.SpinCodes; }
        }

        public IList<BindingSource> Bindings
        {
            // Builds a new array on each call, with the PIN source first.
            get { return new[] { _pinCodes, _spinCodes }; }
        }

        public void RefreshView()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(RefreshView));
                return;
            }
            // Only the PIN codes source is reset here.
            _pinCodes.ResetBindings(false);
        }

        public ConfigurationModelView CreateModelView(IList<ConfigurationData> model)
        {
            _mv = new ExtendedPincodesModelView(model, _pinsCount, _outputsCount);
            _pinCodes.DataSource = _mv.PinCodes;
            return _mv;
        }

        private void spinGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of 0 or more skips header clicks, and column 1 is the button column
            // added after the name column. Row 0 opens the dialog for SPIN1.
            if (e.RowIndex >= 0 && e.ColumnIndex == 1)
            {
                var win = new ExioSpinCodeOuputsView(_model, e.RowIndex + 1, _connectedModules);
                win.ShowDialog();
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here.
                win.Dispose();
            }
        }


        private void buttonRemoteRead_Click(object sender, EventArgs e)
        {
            if (MessageBoxHelper.ConfirmRemoteRead())
            {
                // One read covers both the PIN and SPIN groups.
                MainController.Instance.ReadConfiguration(new SmsReadOperation("", ";PPIN;PSPIN;", "PIN"));
            }
        }

        private void buttonRemoteSend_Click(object sender, EventArgs e)
        {
            if (MessageBoxHelper.ConfirmRemoteSend())
            {
                // The constructor set this source to a BindingList of
                // ValuesArrayConfigurationData, so the cast holds.
                var spins = (IEnumerable<ValuesArrayConfigurationData>)_spinCodes.DataSource;
                // PIN names go first, then SPIN names.
                MainController.Instance.SendConfiguration(_mv.PinCodes.Select(x => x.Name).Concat(spins.Select(x => x.Name)).ToList(), false);
            }
        }
    }
}
