/*
 * Holds the misc device settings (SMS text language, GSM auto reboot, self-updating clock number,
 * three calling codes, three prepay references, low credit alert and SIM validity) as
 * ConfigurationData entries created in CreateData, and exposes them as bindable properties for the
 * misc view. A fixed list of prepay providers shares the CC1 and CREF entries. The current
 * provider decides what ProviderCallingCode, ProviderCref and ProviderCrefAppendix read and write.
 * After a configuration change, NotifyAfterConfigurationChange picks the provider from the calling
 * code values and raises SelectedProvider. The entry fields stay null until CreateData has run,
 * and the index lookups need at least three providers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

using Obmelor.Utilities;
using Obmelor.Properties;

namespace Obmelor.SYLATO
{
    public class MiscModelViewIceWare : ConfigurationModelView
    {
        SimpleConfigurationData _smsTextLanguage;
        /// <summary>
        /// Shared by all instances and filled once by the static constructor; every entry has Name
        /// LNG and differs only in Value and Description.
        /// </summary>
        static List<SimpleConfigurationData> _smsTextLanguages;

        SimpleConfigurationData _autoGsmReboot;

        PrepaySuffixConfigurationData _referenceDefault;
        PrepaySuffixConfigurationData _referenceTIM;
        PrepaySuffixConfigurationData _referenceVODA;
        PhoneNumberConfigurationData _selfUpdatingClockNumber;

        /// <summary>
        /// Selected provider, assigned by the Provider setter and by NotifyAfterConfigurationChange
        /// from the Providers list; the Provider* pass-through properties read and write its
        /// fields.
        /// </summary>
        PrepayCardData _currentProvider;

        SimpleConfigurationData _callingCode1;
        SimpleConfigurationData _callingCode2;
        SimpleConfigurationData _callingCode3;

        SimpleConfigurationData _lowCreditAlert;
        SimpleConfigurationData _simCardValidity;

        /// <summary>
        /// Set by the constructor, so it refers to the most recently constructed instance.
        /// </summary>
        public static MiscModelViewIceWare Instance
        {
            get;
            private set;
        }

        public PhoneNumberConfigurationData SelfUpdatingClock
        {
            get { return _selfUpdatingClockNumber; }
            private set { _selfUpdatingClockNumber = value; OnPropertyChanged("SelfUpdatingClock"); }
        }

        /// <summary>
        /// Same eleven entries that GetConfigParameterNames returns names for, but in a different
        /// order; a new list is built on each call.
        /// </summary>
        public IEnumerable<ConfigurationData> MiscParameters()
        {
            return new List<ConfigurationData>
            {
                _autoGsmReboot,
                _smsTextLanguage,
                _selfUpdatingClockNumber,
                _callingCode1,
                _callingCode2,
                _callingCode3,
                _referenceDefault,
                _referenceVODA,
                _referenceTIM,
                _lowCreditAlert,
                _simCardValidity
            };
        }

        public static IEnumerable<ConfigurationData> SmsTextLanguages
        {
            get { return _smsTextLanguages.AsReadOnly(); }
        }

        public ConfigurationData SmsTextLanguage
        {
            get
            {
                return GetConfigurationDataPropertyFromList<SimpleConfigurationData>(
                    _smsTextLanguage, _smsTextLanguages, 0);
            }
            set
            {
                SetConfigurationDataProperty("SmsTextLanguage", _smsTextLanguage, value);
            }
        }

        public int AutoGsmReboot
        {
            // Bounds 0 and 10000 match the Maximum of the NumericUpDown bound to this property in
            // the designer.
            get { return GetIntProperty(_autoGsmReboot, 0, 10000, 0); }
            set { SetIntProperty("AutoGsmReboot", _autoGsmReboot, value, 0, 10000); }
        }

        public string SelfUpdatingClockNumber
        {
            get { return _selfUpdatingClockNumber.Value; }
            set 
            {
                SetPhoneNumberStringProperty("SelfUpdatingClockNumber", _selfUpdatingClockNumber, value);
                // The clock number also affects TimeZoneEnabled, so listeners bound to that name
                // are told to re-read it as well.
                OnPropertyChanged("TimeZoneEnabled");
            }
        }

        public string ProviderCallingCode
        {
            // These three pass-throughs raise no change notification of their own; after a
            // provider switch the view calls ResetBindings so they are read again.
            get { return _currentProvider.CallingCode; }
            set { _currentProvider.CallingCode = value; }
        }

        public string ProviderCref
        {
            get { return _currentProvider.CurrencyReference; }
            set { _currentProvider.CurrencyReference = value; }
        }

        public string ProviderCrefAppendix
        {
            get { return _currentProvider.CurrencyReferenceAppendix; }
            set { _currentProvider.CurrencyReferenceAppendix = value; }
        }

        public PrepayCardData Provider
        {
            get { return _currentProvider; }
            set
            {
                // Accepts only an instance already in Providers, compared with ==; an unknown or
                // null value leaves the current provider in place, but the calling code reset and
                // the notification below still run.
                PrepayCardData newValue = (from x in Providers where x == value select x).FirstOrDefault();
                _currentProvider = newValue == null ? _currentProvider : newValue;

                // Clears the calling code values through the provider's RemoveCallingCodesValues
                // each time a provider is set.
                ResetCallingCodesNotDisplayed(_currentProvider);

                // Raises SelectedProvider rather than Provider; the view's NotifyChangedProperties
                // reacts to that name.
                OnPropertyChanged("SelectedProvider");
            } 
        }

        public BindingList<PrepayCardData> Providers { get; set; }

        public string LowCreditAlert
        {
            get { return _lowCreditAlert.Value; }
            set { SetStringProperty("LowCreditAlert", _lowCreditAlert, value); }
        }

        public string SimCardValidity
        {
            get { return _simCardValidity.Value; }
            set { SetStringProperty("SimCardValidity", _simCardValidity, value); }
        }

        /// <summary>
        /// Runs once for the type, before Instance or SmsTextLanguages is first used; index 0
        /// (English, value 0) is the default used by CreateData and ResetToDefaultData.
        /// </summary>
        static MiscModelViewIceWare()
        {
            _smsTextLanguages = new List<SimpleConfigurationData>();
            _smsTextLanguages.Add(new SimpleConfigurationData { Name = "LNG", Value = "0", Description = Obmelor.Properties.Resources.English });
            _smsTextLanguages.Add(new SimpleConfigurationData { Name = "LNG", Value = "1", Description = Obmelor.Properties.Resources.Italian });
            _smsTextLanguages.Add(new SimpleConfigurationData { Name = "LNG", Value = "2", Description = Obmelor.Properties.Resources.Slovenian });
            _smsTextLanguages.Add(new SimpleConfigurationData { Name = "LNG", Value = "3", Description = Obmelor.Properties.Resources.Croatian });
            _smsTextLanguages.Add(new SimpleConfigurationData { Name = "LNG", Value = "4", Description = Obmelor.Properties.Resources.Dutch });
            _smsTextLanguages.Add(new SimpleConfigurationData { Name = "LNG", Value = "5", Description = Obmelor.Properties.Resources.French });
            _smsTextLanguages.Add(new SimpleConfigurationData { Name = "LNG", Value = "6", Description = Obmelor.Properties.Resources.Spanish });
            _smsTextLanguages.Add(new SimpleConfigurationData { Name = "LNG", Value = "7", Description = Obmelor.Properties.Resources.German });


        }
        public MiscModelViewIceWare(IList<ConfigurationData> modelData)
            : base(modelData, null)
        {
            Instance = this;
        }

        /// <summary>
        /// Resets only the SMS language, through its setter, and the auto reboot value, written
        /// straight into the entry without SetIntProperty; all other entries keep their values.
        /// </summary>
        public override void ResetToDefaultData()
        {
            SmsTextLanguage = _smsTextLanguages[0];
            _autoGsmReboot.Value = "0";
        }

        /// <summary>
        /// Setup Data
        /// </summary>
        /// <param name="args"></param>
        protected override void CreateData(params object[] args)
        {
            // Providers is created before anything else so that the Provider assignment below can
            // find Providers[0].
            Providers = new BindingList<PrepayCardData>();
            // The language entry starts from the first list item, so its default value is 0 with
            // the English description.
            CreateAndAddConfigurationEntry<SimpleConfigurationData>
            (
                out _smsTextLanguage,
                _smsTextLanguages[0].Name,
                _smsTextLanguages[0].Value,
                _smsTextLanguages[0].Description
            );

            CreateAndAddConfigurationEntry<SimpleConfigurationData>(out _callingCode1, "CC1", "", "CallingCode1");
            // CC2 and CC3 default to non-empty values, so with fresh defaults CallingCodesEmpty
            // returns false.
            CreateAndAddConfigurationEntry<SimpleConfigurationData>(out _callingCode2, "CC2", "40916", "CallingCode2");
            CreateAndAddConfigurationEntry<SimpleConfigurationData>(out _callingCode3, "CC3", "404", "CallingCode3");

            CreateAndAddConfigurationEntry<PrepaySuffixConfigurationData>(out _referenceDefault, "CREF", "1", "ReferenceDefault");
            CreateAndAddConfigurationEntry<PrepaySuffixConfigurationData>(out _referenceTIM, "CTIM", "1", "ReferenceTIM");
            CreateAndAddConfigurationEntry<PrepaySuffixConfigurationData>(out _referenceVODA, "CVODA", "2", "ReferenceVODA");

            CreateAndAddConfigurationEntry<SimpleConfigurationData>(out _autoGsmReboot, "ARST", "0", "");
            CreateAndAddConfigurationEntry<SimpleConfigurationData>(out _lowCreditAlert, "LCV", "", "LowCreditAlert");
            CreateAndAddConfigurationEntry<SimpleConfigurationData>(out _simCardValidity, "SCV", "", "SimCardValidity");

            CreateAndAddConfigurationEntry<PhoneNumberConfigurationData>(out _selfUpdatingClockNumber, "UDC", "", "");


            // All three providers wrap the same CC1 and CREF entries and differ only in their
            // ProviderDataDefaults, which take the CREF value at this moment (1). Their positions
            // 0, 1 and 2 are the indexes that FindProviderByCallCode and FindProviderByAppendix
            // return.
            Providers.Add(new CallingCode1TypeData(_modelData, _callingCode1, _referenceDefault, new ProviderDataDefaults("USD", "", "Custom", this._referenceDefault.Value)));
            Providers.Add(new CallingCode1TypeData(_modelData, _callingCode1, _referenceDefault, new ProviderDataDefaults("USD", "*777#", "AT&T", this._referenceDefault.Value)));
            Providers.Add(new CallingCode1TypeData(_modelData, _callingCode1, _referenceDefault, new ProviderDataDefaults("ADD", "#225#", "T-Mobile", this._referenceDefault.Value)));

            // Goes through the setter, which also clears the calling codes and raises
            // SelectedProvider; the reset below must follow it so the defaults apply to the
            // selected provider.
            Provider = Providers[0];

            _currentProvider.ResetToDefaultData();
        }

        internal int GetProviderSelection(string text)
        {
            // Case-sensitive match on DefaultCrefAppendix, and the first match wins; if none
            // matches, p is null and IndexOf returns -1.
            var list = from x in Providers where x.DefaultCrefAppendix.Equals(text) select x;
            PrepayCardData p = list.FirstOrDefault();
            return Providers.IndexOf(p);
        }

        private bool CallingCodesEmpty()
        {
            // Only the empty string counts as empty; a null value counts as set.
            return (_callingCode1.Value == "" && _callingCode2.Value == "" && _callingCode3.Value == "");
        }

        private PrepayCardData FindAndSetProvider()
        {
            PrepayCardData result = null;
            PrepayCardData defaultProvider = Providers[0];

            // All three codes empty gives Providers[0]; a non-empty CC1 is matched by
            // FindProviderByCallCode; CC1 empty with CC2 or CC3 set also gives Providers[0].
            // Example: CC1 #225# gives Providers[2], whatever CC2 and CC3 hold.
            if (CallingCodesEmpty())
            {
                result =  Providers[0];
            }
            else if(_callingCode1.Value != "")
            {
                result = FindProviderByCallCode(_callingCode1.Value);
            }
            else
            {
                result = defaultProvider;
            }

            // EUR is rewritten to USD on the provider object held in the list, so the change stays
            // with that provider.
            if (result.CurrencyReferenceAppendix.Equals("EUR"))
            {
                result.CurrencyReferenceAppendix = "USD";
            }

            return result;

        }

        /// <summary>
        /// Exact, case-sensitive match on the two codes passed to the second and third providers in
        /// CreateData; any other code, such as a custom one, falls back to index 0.
        /// </summary>
        private PrepayCardData FindProviderByCallCode(string value)
        {
            switch (value)
            {
                case "*777#":
                    return Providers[1];
                case "#225#":
                    return Providers[2];
                default:
                    return Providers[0];
            }
        }

        private PrepayCardData FindProviderByAppendix(string value)
        {
            // Case-insensitive through ToUpper: usd gives Providers[1], even though the first
            // provider was also created with USD. Any other text gives Providers[0]. value must
            // not be null.
            switch (value.ToUpper())
            {
                case "USD":
                    return Providers[1];
                case "ADD":
                    return Providers[2];
                default:
                    return Providers[0];
            }
        }

        private IEnumerable<PrepayCardData> FindProvidersByCallingCode(string value)
        {
            // Case-insensitive filter that returns every match as a list, which may be empty; a
            // null value throws.
            return (from x in Providers where x.DefaultCallingCode.ToUpper().Equals(value.ToUpper()) select x).ToList<PrepayCardData>();
        }

        private IEnumerable<PrepayCardData> FindProvidersByCrefDefault(string value)
        {
            return (from x in Providers where x.DefaultCrefAppendix.ToUpper().Equals(value.ToUpper()) select x).ToList<PrepayCardData>();
        }

        public void NotifyAfterConfigurationChange()
        {
            // Unlike the Provider setter, this does not clear the calling codes; it only picks the
            // provider and announces it.
            this._currentProvider = FindAndSetProvider();

            if(this._currentProvider == null)
            {
                this._currentProvider = this.Providers[0];
            }

            OnPropertyChanged("SelectedProvider");
        }

        internal void SetDefaults()
        {
            // Applies the defaults of whichever provider is current, so the provider must be
            // switched before this is called.
            _currentProvider.ResetToDefaultData();
        }

        public void ResetCallingCodesNotDisplayed(PrepayCardData provider)
        {
            provider.RemoveCallingCodesValues();
        }
        internal int GetProviderIndex()
        {
            // Returns -1 if the current provider is not in Providers.
            return Providers.IndexOf(_currentProvider);
        }

        public override IEnumerable<string> GetConfigParameterNames(params object[] args)
        {
            // The view's send button passes this list to SendConfiguration; args is ignored.
            return new List<string>
            {
                _smsTextLanguage.Name,
                _callingCode1.Name,
                _callingCode2.Name,
                _callingCode3.Name,
                _referenceDefault.Name,
                _referenceTIM.Name,
                _referenceVODA.Name,
                _autoGsmReboot.Name,
                _lowCreditAlert.Name,
                _simCardValidity.Name,
                _selfUpdatingClockNumber.Name
            };
        }

    }
}
