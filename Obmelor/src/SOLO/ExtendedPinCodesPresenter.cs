/*
 * Moves extended PIN codes between the table's rows and spreadsheet files. Every method acts on
 * the PinCodes list of the model view taken from the base class. A load replaces the table's
 * contents and then redraws the view. The PinCodes property hands out the entries of that list as
 * its only group.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ApplicationUpdater.UI.MessageBoxEx;
using Obmelor;
using Obmelor.Utilities;
using Obmelor.SYLATO;
using Obmelor.SOLO;
using Obmelor.Properties;

namespace Obmelor.SOLO
{
    public class ExtendedPinCodesPresenter : ConfigurationPresenter, ICodeReaderPresenter
    {
        private ExtendedPincodesModelView _mv;
        private IMainController _controller;

        #region Properties

        public IList<ConfigurationData> ModelData
        {
            get { return _model.Data; }
        }

        public void RefreshView()
        {
            _view.RefreshView();
        }

        public List<IEnumerable<ConfigurationData>> PinCodes
        {
            get
            {
                List<IEnumerable<ConfigurationData>> pinCodes = new List<IEnumerable<ConfigurationData>>();
                // Select is lazy, so this group reads each row's Data when it is enumerated, not
                // when the property is read.
                IEnumerable<ExtendedValuesConfigurationData> pinCodesData = _mv.PinCodes.Select(x => x.Data);
                pinCodes.Add(pinCodesData);

                return pinCodes;
            }
        }

        #endregion Properties

        public ExtendedPinCodesPresenter(DeviceConfiguration model, IMainController controller, IConfigurationControl view)
            : base(model, view)
        {
            _mv = _modelView as ExtendedPincodesModelView;
            _controller = controller;
        }

        public void LoadPinCodeDataFromFile(string fileName)
        {
            List<ConfigurationData> loadedData = ExcelUtils.CreateExtendedPinCodesTemplate(fileName).LoadParametersFromFile().ToList();

            if (loadedData != null && loadedData.Count > 0)
            {
                _controller.CheckConfigurationSaveStatus();
                // A file with no row of a PIN entry, written for another tab, changes nothing.
                if (!loadedData.Any(x => _mv.PinCodes.Any(pin => pin.Name == x.Name)))
                {
                    MessageBoxHelper.ShowError(Resources.FileIsNotCorrectlyStructured);
                    return;
                }
                // Every PIN goes back to defaults first, so a PIN with no row in the file ends up
                // at its defaults rather than keeping its old values.
                _mv.ResetToDefaultData();

                foreach (SingleExtendedPinCodeModel pin in _mv.PinCodes)
                {
                    // Rows match by exact name, and with duplicate names Find takes the first one;
                    // for example, two PIN3 rows give PIN3 the values of the earlier row.
                    ConfigurationData foundData = loadedData.Find(x => pin.Data.Name.Equals(x.Name));

                    if (foundData != null)
                    {
                        pin.Data.CopyData(foundData);
                    }
                }
                _view.RefreshView();
            }
        }

        public void SavePinCodesToFile(string fileName)
        {
            ExcelUtils.CreateExtendedPinCodesTemplate(fileName).SaveParametersToFile(_mv.PinCodes.Select(x => x.Data));
        }

        /// <summary>
        /// Sets the code of the entry through its row, as typing it into the table does
        /// </summary>
        public void SetPinCode(ConfigurationData entry, string code)
        {
            // The row is matched by reference, and going through the PinCode setter applies its
            // zero handling and CodeEnabled update; First throws if no row holds this entry.
            _mv.PinCodes.First(x => x.Data == entry).PinCode = code;
        }
    }
}
