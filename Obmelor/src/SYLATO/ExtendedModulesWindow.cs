using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Obmelor.Properties;

namespace Obmelor.SYLATO
{
    /// <summary>
    /// The outputs 1 to 4 of each connected expansion module that the entry &lt;prefix&gt;&lt;slot&gt;
    /// switches, kept in the entry as letter-digit pairs ("A1B3"); OK stores the choice
    /// </summary>
    public class ExtendedModulesWindow : Form
    {
        private readonly ExtendedValuesConfigurationData _data;
        private readonly CheckedListBox _outputs = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };

        public ExtendedModulesWindow(IList<ConfigurationData> model, string prefix, int slot, string[] connectedModules)
        {
            _data = model.OfType<ExtendedValuesConfigurationData>().First(x => x.Name == prefix + slot);
            foreach (string output in connectedModules.SelectMany(x => Enumerable.Range(1, 4).Select(y => x + y)))
            {
                _outputs.Items.Add(output, _data.ExtendedModulesAppendix.Contains(output));
            }
            _outputs.ItemCheck += outputs_ItemCheck;
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(_outputs);
            Controls.Add(ok);
            AcceptButton = ok;
            Text = _data.Name + " - " + Resources.ExternalModules;
            ClientSize = new Size(240, 300);
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// A further output is refused, as in the users grid, once the outputs and the checked
        /// module outputs fill seven characters
        /// </summary>
        private void outputs_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (e.NewValue == CheckState.Checked && _data.BaseModuleAppendix.Length + string.Concat(_outputs.CheckedItems.Cast<string>()).Length >= 7)
            {
                e.NewValue = CheckState.Unchecked;
                MessageBox.Show(Resources.MaxAllowedOutputs);
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                _data.ExtendedModulesAppendix = string.Concat(_outputs.CheckedItems.Cast<string>());
            }
            base.OnFormClosed(e);
        }
    }
}
