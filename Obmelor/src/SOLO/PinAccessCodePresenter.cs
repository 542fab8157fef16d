/*
 * Connects the PIN code table view to a PinAccessSoloModelView: it forwards changes of the global
 * notification flag to the view, exports and imports codes through a template helper from
 * ExcelUtils, and exposes the codes grouped per output table. Export and import both build the
 * helper with the model's AdminNotification setting. Both treat the first table as always present
 * and the second as present only when Output2Pins is non-null. Import resets the model to defaults
 * before copying matched entries by name, so codes absent from the file end up at their default
 * values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Obmelor.IO;
using Obmelor.SYLATO;
using Obmelor.Properties;
using Obmelor.SOLO;
using Obmelor.Utilities;

namespace Obmelor.SOLO
{
    public class PinAccessCodePresenter : ConfigurationPresenter, ICodeReaderPresenter
    {
        private PinAccessSoloModelView _mv;
        private IMainController _controller;

        private PinAccessViewSolo View
        {
            get { return _view as PinAccessViewSolo; }
        }

        public PinAccessCodePresenter(DeviceConfiguration model, IMainController controller,
            IConfigurationControl view) : base(model, view)
        {
            // The cast uses as, so if the base class holds another model view type _mv is null and
            // the subscription below throws.
            _mv = _modelView as PinAccessSoloModelView;
            _controller = controller;

            _mv.PropertyChanged += ModelView_PropertyChanged;
        }

        private void ModelView_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only GlobalNotifEnabled changes reach the view, which gets true when the selected
            // value is "1", the Value of the enabled option in the model's notification list.
            if (e.PropertyName.Equals("GlobalNotifEnabled"))
            {
                View.NotifyGlobalNotifChanged(_mv.GlobalNotifEnabled.Value.Equals("1"));
            }            
        }

        public void SavePinCodesToFile(string fileName)
        {
            var templateHelper = ExcelUtils.CreatePinCodesTemplate(fileName, _mv.AdminNotification);

            List<PinCodeData> data = new List<PinCodeData>();

            // Output1 codes go first, then Output2, which follows the model's split of PIN numbers
            // (lower half in the first table).
            data.AddRange(_mv.Output1Pins.Select(x => x.DataCfg));

            if (_mv.Output2Pins != null)
            {
                data.AddRange(_mv.Output2Pins.Select(x=> x.DataCfg));
                
            }

            templateHelper.SaveParametersToFile(data);
        }

        public void LoadPinCodeDataFromFile(string fileName)
        {
            var templateHelper = ExcelUtils.CreatePinCodesTemplate(fileName, _mv.AdminNotification);

            var data = templateHelper.LoadParametersFromFile().ToList();

            // A file with no entry whose name contains "PIN", including an empty file, is reported
            // as an import error and leaves the model untouched.
            if (data == null || data.FirstOrDefault(x=>x.Name.Contains("PIN")) == null)
            {
                MessageBoxHelper.ShowError(Resources.CsvImportError);
                return;
            }

            if (data != null && data.Count > 0)
            {
                // Runs before the reset below, while the previous codes are still in place.
                _controller.CheckConfigurationSaveStatus();

                // Resetting first means PINs missing from the file end up with default values
                // instead of keeping their previous codes.
                _mv.ResetToDefaultData();
                foreach (var pinCode in _mv.Output1Pins.Select(x => x.DataCfg))
                {
                    // Matching is by exact name, and if the file repeats a name, Find takes the
                    // first occurrence.
                    var newData = data.Find(x => pinCode.Name.Equals(x.Name));
                    if (newData != null)
                    {
                        pinCode.CopyData(newData);
                    }

                }
                if (_mv.Output2Pins != null)
                {
                    foreach (var pinCode in _mv.Output2Pins.Select(x => x.DataCfg))
                    {
                        var newData = data.Find(x => pinCode.Name.Equals(x.Name));
                        if (newData != null)
                        {
                            pinCode.CopyData(newData);
                        }

                    }
                }
                _view.RefreshView();
            }
        }

        public void RefreshView()
        {
            _view.RefreshView();
        }

        public List<IEnumerable<ConfigurationData>> PinCodes
        {
            get
            {
                List<IEnumerable<ConfigurationData>> codes = new List<IEnumerable<ConfigurationData>>();
                // Each element is a lazy Select over a live binding list, so callers see later
                // edits; the result has one element in single-output mode and two in dual mode.
                codes.Add(_mv.Output1Pins.Select(x=>x.DataCfg));
                if (_mv.Output2Pins != null)
                {
                    codes.Add(_mv.Output2Pins.Select(x => x.DataCfg));
                }

                return codes;
            }
        }

        /// <summary>
        /// Sets the code of the entry through its row, as typing it into the table does
        /// </summary>
        public void SetPinCode(ConfigurationData entry, string code)
        {
            _mv.Output1Pins.Concat(_mv.Output2Pins ?? Enumerable.Empty<SinglePinCodeModel>()).First(x => x.DataCfg == entry).PinCode = code;
        }
    }
}
