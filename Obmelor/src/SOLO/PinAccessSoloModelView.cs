/*
 * Holds the PIN access configuration for one or two output tables: a list of SinglePinCodeModel
 * rows per table plus, in dual mode, the table output assignments, the control mode and an
 * optional global notification flag. CreateData runs at construction and chooses the layout from
 * the outputs count and the SYLATO flag. Fields it leaves null (Output2Pins, the option lists in
 * single mode, the notification list on SYLATO) mark absent features, and other members test them
 * before use. _allCodes joins both tables in PIN order and drives the bulk operations
 * IncrementAllCodes and ResetCodeNotifications.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Obmelor.SYLATO;
using Obmelor.IO;
using Obmelor.SOLO;
using Obmelor.Utilities;

namespace Obmelor.SOLO
{
    public class PinAccessSoloModelView : ConfigurationModelView
    {
        #region Member variables
        /// <summary>
        /// Option lists for the dual-table selectors; they are only filled when outputsCount is 2.
        /// </summary>
        private List<SimpleConfigurationData> _commonOutputModes;
        private List<SimpleConfigurationData> _controlModes;
        private List<PinCodeNotifParameter> _globalNotifModes;
        /// <summary>
        /// Configuration entries registered in the model data; the property setters write the
        /// chosen option into them.
        /// </summary>
        private SimpleConfigurationData _tableLeftOutput;
        private SimpleConfigurationData _tableRightOutput;
        private SimpleConfigurationData _controlMode;
        private PinCodeNotifParameter _globalNotifEnabled;
        /// <summary>
        /// Rows of both tables in order PIN1..PINn; this order defines which rows IncrementAllCodes
        /// treats as following the selected one.
        /// </summary>
        private List<SinglePinCodeModel> _allCodes;
        #endregion

        #region Constructors

        /// <summary>
        /// Construction passes pinsCount, outputsCount, adminNotif and isSylato on to CreateData in
        /// that order, which reads them back by position.
        /// </summary>
        public PinAccessSoloModelView(IList<ConfigurationData> modelData, int pinsCount, int outputsCount, bool adminNotif, bool isSylato)
            : base(modelData,pinsCount,outputsCount,adminNotif, isSylato)
        { }

        #endregion

        #region Properties


        public BindingList<SinglePinCodeModel> Output1Pins
        {
            get; 
            private set;
        }

        /// <summary>
        /// Null in single-output mode; the presenter and this class use that null test to detect
        /// the dual layout.
        /// </summary>
        public BindingList<SinglePinCodeModel> Output2Pins
        {
            get;
            private set;
        }

        public IEnumerable<ConfigurationData> CommonOutputModes
        {
            get { return _commonOutputModes.AsReadOnly(); }
        }

        public IEnumerable<ConfigurationData> ControlModes
        {
            get { return _controlModes.AsReadOnly(); }
        }

        /// <summary>
        /// Throws when read on a SYLATO device or in single-output mode, since the list is only built
        /// for dual output and non-SYLATO.
        /// </summary>
        public IEnumerable<ConfigurationData> GlobalNotifModes
        {
            get { return _globalNotifModes.AsReadOnly(); }
        }

        public ConfigurationData TableLeftOutput
        {
            // The left and right outputs pick from the same three options: disabled, output 1 and
            // output 2.
            get { return GetConfigurationDataPropertyFromList(_tableLeftOutput, _commonOutputModes, 0); }
            set { SetConfigurationDataProperty("TableLeftOutput", _tableLeftOutput, value); }
        }

        public ConfigurationData TableRightOutput
        {
            get { return GetConfigurationDataPropertyFromList(_tableRightOutput, _commonOutputModes, 0); }
            set { SetConfigurationDataProperty("TableRightOutput", _tableRightOutput, value); }
        }

        public ConfigurationData ControlMode
        {
            get { return GetConfigurationDataPropertyFromList(_controlMode, _controlModes, 0); }
            set { SetConfigurationDataProperty("ControlMode", _controlMode, value); }
        }

        public ConfigurationData GlobalNotifEnabled
        {
            get { return GetConfigurationDataPropertyFromList(_globalNotifEnabled, _globalNotifModes, 0); }
            set { SetConfigurationDataProperty("GlobalNotifEnabled", _globalNotifEnabled, value); }
        }

        /// <summary>
        /// Set from the constructor's adminNotif argument in CreateData, passed on to every row,
        /// and read by the presenter when it builds the template.
        /// </summary>
        public bool AdminNotification
        {
            get;
            set;
        }

        #endregion

        #region public methods

        public void ResetCodeNotifications()
        {
            foreach (SinglePinCodeModel item in _allCodes)
            {
                item.ResetCodeNotif();
            }
        }

        /// <summary>
        /// In single-output mode only the codes are reset; dual mode also restores left to output
        /// 1, right to output 2, joint control mode and notification disabled, unlike CreateData,
        /// which sets the notification flag from AdminNotification.
        /// </summary>
        public override void ResetToDefaultData()
        {
            foreach (SinglePinCodeModel item in Output1Pins)
            {
                item.ResetToDefaultData();
            }

            if (Output2Pins != null)
            {
                // Indices 1 and 2 are the "Output1" and "Output2" options, matching the initial
                // POUT1 and POUT2 values "1" and "2".
                TableLeftOutput = _commonOutputModes[1];
                TableRightOutput = _commonOutputModes[2];
                ControlMode = _controlModes[0];
                // The notification list is absent on SYLATO devices, so the global flag is skipped
                // there.
                if (_globalNotifModes != null)
                    GlobalNotifEnabled = _globalNotifModes[0];
                foreach (SinglePinCodeModel item in Output2Pins)
                {
                    item.ResetToDefaultData();
                }
            }
        }

        #endregion

        #region protected methods

        /// <summary>
        /// Arguments arrive positionally from the base constructor: pins count, outputs count,
        /// admin notification, isSylato.
        /// </summary>
        protected override void CreateData(params object[] args)
        {
            // Casts expect the exact types and at least four arguments; otherwise they throw
            // InvalidCastException or IndexOutOfRangeException.
            int pinsCount = (int)args[0];
            int outputsCount = (int)args[1];
            AdminNotification = (bool)args[2];
            bool isSylato = (bool)args[3];


            _allCodes = new List<SinglePinCodeModel>();


            Output1Pins = new BindingList<SinglePinCodeModel>();

            // Any outputsCount other than 2, including 0 or 1, gives the single-table layout.
            if (outputsCount == 2) // dual output table
            {
                if (!isSylato)
                {
                    _globalNotifModes = new List<PinCodeNotifParameter>()
                    {
                        new PinCodeNotifParameter(){Value = "0", Description = Obmelor.Properties.Resources.ModeDisabled},
                        new PinCodeNotifParameter(){Value = "1", Description = Obmelor.Properties.Resources.ModeEnabled},
                    };
                    // The global notification entry is registered only for non-SYLATO devices.
                    CreateAndAddConfigurationEntry(out _globalNotifEnabled, _globalNotifModes[0].Name,
                        _globalNotifModes[0].Value, _globalNotifModes[0].Description);
                }
                
                _commonOutputModes = new List<SimpleConfigurationData>()
                {
                    new SimpleConfigurationData{Name = "", Value = "0", Description = Obmelor.Properties.Resources.ModeDisabled},
                    new SimpleConfigurationData{Name = "", Value = "1", Description = Obmelor.Properties.Resources.Output1},
                    new SimpleConfigurationData{Name = "", Value = "2", Description = Obmelor.Properties.Resources.Output2},
                };

                _controlModes = new List<SimpleConfigurationData>()
                {
                    new SimpleConfigurationData{Name = "PMODE", Value = "0", Description = Obmelor.Properties.Resources.TableModeJoint},
                    new SimpleConfigurationData{Name = "PMODE", Value = "1", Description = Obmelor.Properties.Resources.TableModeSeperate},
                };

                // The entries are created with raw values, then set through the properties below
                // so the selected options are applied.
                CreateAndAddConfigurationEntry(out _tableLeftOutput, "POUT1", "1", "");
                CreateAndAddConfigurationEntry(out _tableRightOutput, "POUT2", "2", "");
                CreateAndAddConfigurationEntry(out _controlMode, _controlModes[0].Name,
                    _controlModes[0].Value, _controlModes[0].Description);

                TableLeftOutput = _commonOutputModes[1];
                TableRightOutput = _commonOutputModes[2];
                ControlMode = _controlModes[0];

                Output2Pins = new BindingList<SinglePinCodeModel>();
                // Worked split: pinsCount 10 puts PIN1..PIN5 in Output1 and PIN6..PIN10 in
                // Output2; pinsCount 9 gives 9 / 2 = 4, so Output1 gets PIN1..PIN4 and Output2
                // PIN5..PIN9, the extra code landing in the second table.
                for (int i = 1; i < pinsCount / 2 + 1; i++)
                {
                    Output1Pins.Add(new SinglePinCodeModel(_modelData, i, AdminNotification));
                }

                for (int i = pinsCount / 2 + 1; i < pinsCount + 1; i++)
                {
                    Output2Pins.Add(new SinglePinCodeModel(_modelData, i, AdminNotification));
                }
            }
            else  // Single output table
            {
                // The single table holds PIN1..PINpinsCount; a pinsCount of 0 leaves it empty.
                for (int i = 1; i < pinsCount + 1; i++)
                {
                    Output1Pins.Add(new SinglePinCodeModel(_modelData, i, AdminNotification));
                }
            }

            _allCodes.AddRange(Output1Pins);

            if (Output2Pins != null)
            {
                _allCodes.AddRange(Output2Pins);

                // Needs _globalNotifModes, which exists only for non-SYLATO devices, hence the
                // same test as when it was built.
                if (!isSylato)
                    GlobalNotifEnabled = AdminNotification ? _globalNotifModes[1] : _globalNotifModes[0];
            }
            
        }

        /// <summary>
        /// Tests each number in the inclusive range given by the two arguments; for args 3 and 5 it
        /// checks PIN3, PIN4 and PIN5 and returns the names that exist, in ascending order. A range
        /// end below the start minus one makes Enumerable.Range throw.
        /// </summary>
        public override IEnumerable<string> GetConfigParameterNames(params object[] args)
        {
            int fromItem = (int)args[0];
            int toItem = (int)args[1];

            var allCodes = Output1Pins.Union(Output2Pins ?? Enumerable.Empty<SinglePinCodeModel>());

            List<string> result = new List<string>();

            foreach (var num in Enumerable.Range(fromItem, toItem - fromItem + 1))
            {
                // SingleOrDefault would throw on a duplicated name; CreateData creates each number
                // once.
                SinglePinCodeModel codeModel = allCodes.SingleOrDefault(x => x.Name.Equals(string.Format("PIN{0}", num)));
                if (codeModel != null)
                {
                    result.Add(codeModel.Name);
                }
            }

            return result;
        }

        /// <summary>
        /// Numbers the rows after the selected one consecutively across both tables: a selected
        /// "1000" gives the next rows 1001, 1002 and so on. An empty or unparsable code leaves val
        /// at 0, so the following rows get 1, 2 and so on. A row not in _allCodes gives IndexOf -1,
        /// so renumbering starts at the first row.
        /// </summary>
        public void IncrementAllCodes(SinglePinCodeModel selectedCode)
        {
            if (selectedCode != null)
            {
                long val;
                long.TryParse(selectedCode.PinCode, out val);
                for (int i = _allCodes.IndexOf(selectedCode) + 1; i < _allCodes.Count; i++)
                {
                    val++;
                    _allCodes[i].PinCode = val.ToString();
                }
            }
        }

        public void ClearCode(SinglePinCodeModel selectedCode)
        {
            if (selectedCode != null)
            {
                // Clears only the selected row; a null selection does nothing.
                selectedCode.PinCode = "";
            }
            
        }

        public void ClearTable(SinglePinCodeModel selectedCode)
        {
            // Clears the whole table that contains the selected row, checking Output1 first; a
            // null row or one in neither table changes nothing.
            if (Output1Pins!=null && Output1Pins.Any(c=>c.Equals(selectedCode)))
            {
                foreach (var item in Output1Pins)
                {
                    item.PinCode = "";
                }
            }
            else if (Output2Pins != null && Output2Pins.Any(c => c.Equals(selectedCode)))
            {
                foreach (var item in Output2Pins)
                {
                    item.PinCode = "";
                }
            }
        }

        #endregion

    }
}
