using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Obmelor.Properties;
using Obmelor.SYLATO;

namespace Obmelor
{
    /// <summary>
    /// Controls of the tabs laid out in code. A column shows the resource text named like its
    /// property, or the one named after a colon ("CodeEnabled:ModeEnabled"), else the name itself.
    /// </summary>
    public struct TabAppereance
    {
        /// <summary>
        /// A grid of the rows with one column a property: a check box for a bool, text for the
        /// others, read-only for Name and for a property without a setter
        /// </summary>
        public static DataGridView NewGrid(BindingSource rows, params string[] columns)
        {
            var grid = new DataGridView
            {
                Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            PropertyDescriptorCollection properties = ListBindingHelper.GetListItemProperties(rows);
            foreach (string column in columns)
            {
                PropertyDescriptor property = properties[column.Split(':')[0]];
                DataGridViewColumn gridColumn = property.PropertyType == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                gridColumn.Name = gridColumn.DataPropertyName = property.Name;
                gridColumn.HeaderText = Resources.ResourceManager.GetString(column.Split(':').Last()) ?? property.Name;
                gridColumn.ReadOnly = property.IsReadOnly || property.Name == "Name";
                grid.Columns.Add(gridColumn);
            }
            grid.DataSource = rows;
            return grid;
        }

        /// <summary>
        /// A drop-down list of the items (shown by Description) whose selection is the property.
        /// With a binding context of its own the list loads at once, also on a tab page that is
        /// added to the window later.
        /// </summary>
        public static ComboBox NewChoice(BindingSource source, string property, object items)
        {
            var choice = new ComboBox { BindingContext = new BindingContext(), DataSource = items, DisplayMember = "Description", DropDownStyle = ComboBoxStyle.DropDownList, Width = 220 };
            choice.DataBindings.Add("SelectedItem", source, property, true);
            return choice;
        }

        public static Button NewButton(string text, EventHandler click)
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += click;
            return button;
        }

        /// <summary>
        /// Buttons that export the presenter's PIN codes to a spreadsheet (xlsx) and import them
        /// </summary>
        public static FlowLayoutPanel NewFileButtons(ICodeReaderPresenter presenter)
        {
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoSize = true };
            panel.Controls.Add(NewButton(Resources.ExportToFile, (s, e) => WithFile(new SaveFileDialog(), presenter.SavePinCodesToFile)));
            panel.Controls.Add(NewButton(Resources.ImporFromFile, (s, e) => WithFile(new OpenFileDialog(), presenter.LoadPinCodeDataFromFile)));
            return panel;
        }

        private static void WithFile(FileDialog dialog, Action<string> action)
        {
            using (dialog)
            {
                dialog.Filter = "xlsx|*.xlsx";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    action(dialog.FileName);
                }
            }
        }
    }
}
