/*
 * Imports intercom keypad group settings from a spreadsheet file into the device model and exports
 * the keypad groups back to a file. On import, an entry whose name contains "KPO" and whose value
 * parses to a number above 2 makes the whole file rejected before any change is made. Otherwise
 * the controller checks the configuration save status and all keypad groups are reset. Then each
 * model entry whose name appears in the file takes that entry's data, and the view is refreshed.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Obmelor.SYLATO;
using Obmelor.Properties;
using Obmelor.Utilities;

namespace Obmelor.SOLO
{
	public class IntercomKeypadPresenter : ConfigurationPresenter
	{
		private IntercomModelViewKeypad _mv;
		private IMainController _controller;

		public IntercomKeypadPresenter(DeviceConfiguration model, IMainController controller, IConfigurationControl view) : base(model, view)
		{
			_mv = _modelView as IntercomModelViewKeypad;
			_controller = controller;
		}

		public void LoadIntercomGroupsDataFromFile(string fileName, bool lcdNamesColumn)
		{
			IList<ConfigurationData> data = ExcelUtils.CreateIntercomGroupTemplate(fileName).LoadParametersFromFile(lcdNamesColumn);

			if (data != null && data.Count > 0)
			{
				// The check runs before the reset, so a rejected file leaves the model unchanged.
				if (!PassOutputValue(data.ToList()))
				{
					MessageBoxHelper.ShowError(Resources.OutputValueForbidden);
					return;
				}

				_controller.CheckConfigurationSaveStatus();

				// Resetting first means a group entry missing from the file ends up at its
				// default, not at its earlier value.
				_mv.ResetKeypadGroups();

				foreach (ConfigurationData entry in _model.Data)
				{
					// Matching is by exact name, so file entries with no model entry of the same
					// name are ignored.
					ConfigurationData foundData = data.ToList().Find(x => entry.Name.Equals(x.Name));

					if (foundData != null)
					{
						entry.CopyData(foundData);
					}
				}

				_view.RefreshView();
			}
			else
			{
				MessageBoxHelper.ShowWarning(Resources.NoDataLoaded);
			}
		}

		private bool PassOutputValue(List<ConfigurationData> data)
		{
			int parsedValue = 0;
			// Example: an entry "KPO1" with value "3" gives 3 > 2, so the method returns false; a
			// value of "2" or a non-numeric value passes.
			return data.Find(d => d.Name.Contains("KPO") && int.TryParse(d.Value, out parsedValue) && parsedValue > 2) == null;
		}

		public void SaveIntercomGroupsToFile(string fileName)
		{
			ExcelUtils.CreateIntercomGroupTemplate(fileName).SaveParametersToFile((BindingList<IntercomKeypadGroup>)_mv.Groups);
		}
	}
}
