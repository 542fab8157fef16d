/*
 * Builds the administration tab from two parts: a two-column settings panel on top and two grids
 * below. The settings panel holds a remote-programming choice and three numeric fields for auto
 * call, auto test and the test SMS hour. The grids show administrators on the left and LN
 * parameters on the right. The three BindingSource fields start empty; CreateModelView wraps the
 * shared configuration entries in an AdministrationModelView and points each source at it or at
 * one of its lists. RefreshView later makes every bound control read its value again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Obmelor.Properties;
using Obmelor.SYLATO;

namespace Obmelor.ZEUS
{
    /// <summary>
    /// The administration page: who may program remotely, the automatic call and test intervals,
    /// the test SMS hour, the administrators' numbers and the LN entries (each the digits of the
    /// administrators it concerns). Its texts are those of the SYLATO administration page.
    /// </summary>
    public class AdministrationView : UserControl, IConfigurationControl
    {
        /// <summary>
        /// Used only to be passed on to AdministrationModelView when CreateModelView builds it.
        /// </summary>
        private readonly bool _fullModel;
        /// <summary>
        /// Built with the device model and this view; nothing else in this class calls it.
        /// </summary>
        private readonly AdministratorPresenter _presenter;
        /// <summary>
        /// Bound to the whole AdministrationModelView: the choice control and the numeric fields
        /// bind to its properties by name.
        /// </summary>
        private readonly BindingSource _modelView = new BindingSource();
        /// <summary>
        /// Gets the model view's Administrators list in CreateModelView and feeds the left grid.
        /// </summary>
        private readonly BindingSource _administrators = new BindingSource();
        private readonly BindingSource _lnParameters = new BindingSource();

        public AdministrationView(DeviceConfiguration model, bool fullModel)
        {
            _fullModel = fullModel;
            _presenter = new AdministratorPresenter(model, this);

            // Looks up texts by the SYLATO view's resource keys, such as "label1.Text", without
            // building that view's controls.
            var texts = new ComponentResourceManager(typeof(SYLATO.AdministrationView));
            var settings = new TableLayoutPanel { Dock = DockStyle.Fill, AutoSize = true, ColumnCount = 2 };
            settings.Controls.Add(new Label { Text = texts.GetString("label1.Text"), AutoSize = true });
            settings.Controls.Add(TabAppereance.NewChoice(_modelView, "RemoteProgramOption", ((AdministrationModelView)_modelView.DataSource).RemoteProgramOptions));
            // Each tuple holds a label resource key, the bound property name and the maximum; for
            // example, the test SMS hour stops at 23 and both intervals at 1000.
            foreach (var setting in new[] { Tuple.Create("label2.Text", "AutoCall", 1000), Tuple.Create("label3.Text", "AutoTest", 1000), Tuple.Create("label6.Text", "TestSmsSendingTime", 23) })
            {
                settings.Controls.Add(new Label { Text = texts.GetString(setting.Item1), AutoSize = true });
                var value = new NumericUpDown { Maximum = setting.Item3 };
                // With formatting on and OnPropertyChanged, the model view takes each new value as
                // soon as it changes, not only when focus leaves the field.
                value.DataBindings.Add("Value", _modelView, setting.Item2, true, DataSourceUpdateMode.OnPropertyChanged);
                settings.Controls.Add(value);
            }
            // Two rows: the settings panel, sized to its content and spanning both columns, then
            // the two grids sharing the remaining height 60/40.
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 2 };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40));
            table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            table.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            table.Controls.Add(settings, 0, 0);
            table.SetColumnSpan(settings, 2);
            table.Controls.Add(TabAppereance.NewGrid(_administrators, "Number:Administrator", "AdministratorNumber:PhoneNumber"), 0, 1);
            table.Controls.Add(TabAppereance.NewGrid(_lnParameters, "Name", "Value"), 1, 1);
            Controls.Add(table);
        }

        public string TabName
        {
            get { return Resources.Administration; }
        }

        public IList<BindingSource> Bindings
        {
            // Builds a new array on each call, always in the order model view, administrators, LN
            // parameters.
            get { return new[] { _modelView, _administrators, _lnParameters }; }
        }

        public void RefreshView()
        {
            foreach (BindingSource binding in Bindings)
            {
                // Passing false tells bound controls to read their values again without treating
                // the data's schema as changed.
                binding.ResetBindings(false);
            }
        }

        public ConfigurationModelView CreateModelView(IList<ConfigurationData> model)
        {
            // Sets the data of all three sources; calling it again rebinds the whole page to the
            // new model view.
            var mv = new AdministrationModelView(model, _fullModel);
            _modelView.DataSource = mv;
            _administrators.DataSource = mv.Administrators;
            _lnParameters.DataSource = mv.LnParameters;
            return mv;
        }
    }
}
