/*
 * Presents one PIN entry as bindable properties over a single ExtendedValuesConfigurationData. The
 * code lives in Value, where "0" means no code. The two base outputs are digits in
 * BaseModuleAppendix, kept in ascending order. The notification and code switches are bits of
 * ModuleFlag, stored as a hex string. The setters rewrite these strings in place, and setting a
 * code also turns CodeEnabled on or off.
 */
using System.Collections.Generic;
using System.Linq;
using Obmelor.SYLATO;
using Obmelor.SYLATO.Converter;
using System;
using System.Globalization;
using Obmelor;
using Obmelor.Utilities;
using Obmelor.SOLO;

namespace Obmelor.SOLO
{
    public class SingleExtendedPinCodeModel : ConfigurationModelView
    {
        private ExtendedValuesConfigurationData _data;

        int Number { get; set; }
        public bool CanSelect
        {
            get
            {
                // Count() counts characters: with "12" and four extended characters the result is
                // 8-(2+4+1)=1, which gives true, and a fifth extended character makes it 0, which
                // gives false.
                int outputsCount = _data.BaseModuleAppendix.Count();
                int controllersCount = _data.ExtendedModulesAppendix.Count();

                return (8 - (outputsCount + controllersCount + 1)) > 0;
            }
        }
        
        public ExtendedValuesConfigurationData Data
        {
            get { return _data; }
        }

        public string Name
        {
            get { return _data.Name; }
        }

        public string PinCode
        {
            get
            {
                // "0" is the stored form of no code, so it is shown as empty.
                if (_data.Value == "0")
                {
                    return string.Empty;
                }
                else
                {
                    return _data.Value;
                }
            }
            // Empty or null input is stored as "0"; leading zeros are dropped, e.g. "0042" becomes
            // "42", and a code of zeros only, such as "000", is stored as "0".
            set
            {
                if (value == null)
                {
                    value = "";
                }

                if (value == "")
                {
                    value = "0";
                }
                else
                {
                    if (value.Length > 1)
                    {
                        value = value.TrimStart('0');
                        if (value == "")
                        {
                            value = "0";
                        }
                    }
                }
                SetStringProperty("PinCode", _data, value);
                // Any real code sets the ClipEnable bit, while an empty or all-zero code clears
                // it, so the switch follows the code.
                CodeEnabled = value != "0";
            }
        }

        public string UserName
        {
            get { return _data.Description; }
            set
            {
                _data.Description = value;
                OnPropertyChanged("UserName");
            }
        }

        public bool Output1
        {
            get { return GetSharedOutputProperty(1); }
            set { SetSharedOutputProperty(1, value); }
        }

        public bool Output2
        {
            get { return GetSharedOutputProperty(2); }
            set { SetSharedOutputProperty(2, value); }
        }

        public bool NotificationEnabled
        {
            get { return IsSet(ModuleFlags.NotificationEnable); }
            set { SetModuleFlags(value, ModuleFlags.NotificationEnable); }
        }

        public bool CodeEnabled
        {
            get { return IsSet(ModuleFlags.ClipEnable); }
            set { SetModuleFlags(value, ModuleFlags.ClipEnable); }
        }

        public SingleExtendedPinCodeModel(IList<ConfigurationData> modelData, int pinNumber)
            : base(modelData, pinNumber)
        {

        }

        /// <summary>
        /// Output1 is set before Output2 is cleared, which leaves BaseModuleAppendix holding "1"
        /// and no "2". Value and Description are written directly, so the PinCode setter's handling
        /// does not run here.
        /// </summary>
        public override void ResetToDefaultData()
        {
            Output1 = true;
            Output2 = false;
            NotificationEnabled = false;
            CodeEnabled = false;
            _data.ExtendedModulesAppendix = "";
            _data.Value = "0";
            _data.Description = "";
        }

        #region Init

        protected override void CreateData(params object[] args)
        {
            // args[0] is the pin number that names the entry, so 3 gives "PIN3", and the new entry
            // is reset to defaults at once.
            Number = (int)args[0];
            CreateAndAddConfigurationEntry<ExtendedValuesConfigurationData>(out _data, "PIN" + Number, "", "");
            ResetToDefaultData();
        }

        public override IEnumerable<string> GetConfigParameterNames(params object[] args)
        {
            return null;
        }

        #endregion Init


        #region Auxiliary methods

        /// <summary>
        /// Keeps BaseModuleAppendix in ascending digit order: a new digit goes before the first
        /// larger one, so adding 1 to "2" gives "12", and it is appended when no digit is larger. A
        /// digit already present is left as it is, and clearing removes every occurrence.
        /// </summary>
        private void SetSharedOutputProperty(int outputNumber, bool set)
        {
            string checkNumber = outputNumber.ToString();
            if (set)
            {
                if (string.IsNullOrEmpty(_data.BaseModuleAppendix))
                {
                    _data.BaseModuleAppendix = checkNumber;
                    OnPropertyChanged("Output" + outputNumber);
                    return;
                }

                if (!_data.BaseModuleAppendix.Contains(checkNumber))
                {
                    for (int i = 0; i < _data.BaseModuleAppendix.Length; i++)
                    {
                        // The compare of the two one-character substrings is negative when the new
                        // digit sorts before the digit at i.
                        if (String.Compare(checkNumber, 0, _data.BaseModuleAppendix, i, 1) < 0)
                        {
                            _data.BaseModuleAppendix = _data.BaseModuleAppendix.Insert(i, checkNumber);
                            OnPropertyChanged("Output" + outputNumber);
                            return;
                        }
                    }

                    _data.BaseModuleAppendix += checkNumber;
                }
            }
            else
            {
                _data.BaseModuleAppendix = _data.BaseModuleAppendix.Replace(outputNumber.ToString(), "");
            }
            // This line is reached after an append, after a clear, or when the digit was already
            // present, so each of those cases still raises the notice.
            OnPropertyChanged("Output" + outputNumber);
        }

        private bool GetSharedOutputProperty(int searchNumber)
        {
            if (String.IsNullOrEmpty(_data.BaseModuleAppendix))
            {
                return false;
            }
            return _data.BaseModuleAppendix.Contains(searchNumber.ToString());
        }

        private bool IsSet(ModuleFlags flag)
        {
            int outRes;
            // ModuleFlag is read as hex, and a null or unparsable string reads as no flags set.
            if (int.TryParse(_data.ModuleFlag, NumberStyles.HexNumber, null, out outRes))
            {
                ModuleFlags value = (ModuleFlags)outRes;
                return value.HasFlag(flag);
            }
            return false;
        }

        private void SetModuleFlags(bool set, ModuleFlags flag)
        {
            int outRes;
            // On a failed parse outRes is 0, so all other bits start cleared and only the
            // requested bit can end up set.
            int.TryParse(_data.ModuleFlag, NumberStyles.HexNumber, null, out outRes);
            ModuleFlags value = (ModuleFlags)outRes;

            if (set)
            {
                FlagsHelper.Set(ref value, flag);
            }
            else
            {
                FlagsHelper.Unset(ref value, flag);
            }
            outRes = (int)value;
            // Written as one upper-case hex digit, the form the entry's parser reads back.
            _data.ModuleFlag = outRes.ToString("X");
        }

        #endregion Auxiliary methods
    }
}
