/*
 * Holds the miscellaneous device settings as named configuration entries (LNG, ARST, LCV, SCV,
 * UDC, the calling codes CC1 to CC3 and the references CREF, CTIM and CVODA) and exposes them as
 * bindable properties. CreateData builds these entries and a fixed list of prepaid-card providers
 * that are built on top of them, so picking a provider works through the shared calling-code and
 * reference entries rather than separate copies. After the configuration data changes,
 * NotifyAfterConfigurationChange works back from the calling-code values to the matching provider
 * and raises SelectedProvider. GetConfigParameterNames gives the names of all the entries
 * registered here.
 */
using System;
using System.Collections.Generic;
using Obmelor.SYLATO;
using Obmelor.Properties;
using System.Linq;
using System.ComponentModel;

namespace Obmelor.SYLATO
{
    public class MiscModelView : ConfigurationModelView
    {
        /// <summary>
        /// Overwritten by every constructor call, so with several instances it refers only to the
        /// last one built.
        /// </summary>
        public static MiscModelView Instance { get; private set; }
        
        #region fields
        private SimpleConfigurationData _smsTextLanguage;
        private List<SimpleConfigurationData> _smsTextLanguages;
        private SimpleConfigurationData _autoGsmReboot;

        /// <summary>
        /// One reference entry per calling-code slot: CREF pairs with CC1, CTIM with CC2 and CVODA
        /// with CC3, both when providers are built and when FindAndSetProvider picks the reference
        /// to compare.
        /// </summary>
        private PrepaySuffixConfigurationData _referenceDefault;
        private PrepaySuffixConfigurationData _referenceTIM;
        private PrepaySuffixConfigurationData _referenceVODA;

        private PhoneNumberConfigurationData _selfUpdatingClockNumber;

        /// <summary>
        /// Set through the Provider setter only to an object found in Providers, starting with
        /// Providers[0] in CreateData.
        /// </summary>
        private PrepayCardData _currentProvider;

        // prepaycards
        private SimpleConfigurationData _callingCode1;
        private SimpleConfigurationData _callingCode2;
        private SimpleConfigurationData _callingCode3;
        
        private SimpleConfigurationData _lowCreditAlert;
        private SimpleConfigurationData _simCardValidity;
        #endregion

        #region properties
        public PhoneNumberConfigurationData SelfUpdatingClock
        {
            get { return _selfUpdatingClockNumber; }
            private set
            {
                _selfUpdatingClockNumber = value;
                OnPropertyChanged("SelfUpdatingClock");
            }
        }
        /// <summary>
        /// Read-only wrapper over the language choices, whose count depends on isSoloType in
        /// CreateData.
        /// </summary>
        public IEnumerable<ConfigurationData> SmsTextLanguages { get { return _smsTextLanguages.AsReadOnly(); } }
        public ConfigurationData SmsTextLanguage
        {
            get
            {
                // Passes the language list and index 0 to the base helper, while the setter hands
                // the chosen item to the base helper together with the single LNG entry.
                return GetConfigurationDataPropertyFromList(_smsTextLanguage, _smsTextLanguages, 0);
            }
            set { SetConfigurationDataProperty("SmsTextLanguage", _smsTextLanguage, value); }
        }

        public int AutoGsmReboot
        {
            // Getter and setter pass the same bounds, 0 and 10000, to the base helpers, so any
            // change to them has to be made in both places.
            get { return GetIntProperty(_autoGsmReboot, 0, 10000, 0); }
            set { SetIntProperty("AutoGsmReboot", _autoGsmReboot, value, 0, 10000); }
        }
        public string SelfUpdatingClockNumber
        {
            get { return _selfUpdatingClockNumber.Value; }
            set
            {
                SetPhoneNumberStringProperty("SelfUpdatingClockNumber", _selfUpdatingClockNumber, value);
                // Also raises TimeZoneEnabled, so bindings on that name are re-read whenever the
                // clock number is set.
                OnPropertyChanged("TimeZoneEnabled");
            }
        }
        
        /// <summary>
        /// These three forward straight to whichever provider is current, so they read and write
        /// through the entries that provider was built with.
        /// </summary>
        public string ProviderCallingCode { get { return _currentProvider.CallingCode; } set { _currentProvider.CallingCode = value; } }
        public string ProviderCref { get { return _currentProvider.CurrencyReference; } set { _currentProvider.CurrencyReference = value; } }
        public string ProviderCrefAppendix { get { return _currentProvider.CurrencyReferenceAppendix; } set { _currentProvider.CurrencyReferenceAppendix = value; } }
        public PrepayCardData Provider
        {
            get { return _currentProvider; }
            set {
                // Looks the value up in Providers with ==; a null or unknown value finds nothing
                // and the current provider is kept, yet RemoveCallingCodesValues still runs on it
                // and SelectedProvider is still raised.
                var item = Providers.Where(x => x == value).FirstOrDefault();
                _currentProvider = item != null ? item : _currentProvider;
                ResetCallingCodesNotDisplayed(_currentProvider);
                OnPropertyChanged("SelectedProvider");
            }
        }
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
        #endregion

        #region constructor
        public MiscModelView(IList<ConfigurationData> modelData, bool isSoloType) : base(modelData, isSoloType)
        {
            Instance = this;
        } 
        #endregion

        #region override methods
        public override void ResetToDefaultData()
        {
            // The first language in the list, English with Value "0", becomes the SMS language.
            SmsTextLanguage = _smsTextLanguages[0];
            _autoGsmReboot.Value = "0";
        }

        /// <summary>
        /// Filled once in CreateData; positions matter, because GetProviderByCallingCodeName
        /// returns entries 0, 5 and 6 by index.
        /// </summary>
        public BindingList<PrepayCardData> Providers { get; set; }
        public void ResetCallingCodesNotDisplayed(PrepayCardData provider)
        {
            // Called from the Provider setter on every assignment.
            provider.RemoveCallingCodesValues();
        }
        protected override void CreateData(params object[] args)
        {
            // args[0] must be a bool; a missing or differently typed argument throws here.
            bool isSoloType = (bool)args[0];

            // Every language item uses the name LNG and differs only in Value and Description.
            _smsTextLanguages = new List<SimpleConfigurationData>();
            _smsTextLanguages.Add(new SimpleConfigurationData { Name = "LNG", Value = "0", Description = Resources.English });
            _smsTextLanguages.Add(new SimpleConfigurationData { Name = "LNG", Value = "1", Description = Resources.Italian });
            _smsTextLanguages.Add(new SimpleConfigurationData { Name = "LNG", Value = "2", Description = Resources.Slovenian });
            _smsTextLanguages.Add(new SimpleConfigurationData { Name = "LNG", Value = "3", Description = Resources.Croatian });
            _smsTextLanguages.Add(new SimpleConfigurationData { Name = "LNG", Value = "4", Description = Resources.Dutch});
            _smsTextLanguages.Add(new SimpleConfigurationData { Name = "LNG", Value = "5", Description = Resources.French });
            _smsTextLanguages.Add(new SimpleConfigurationData { Name = "LNG", Value = "6", Description = Resources.Spanish });
            _smsTextLanguages.Add(new SimpleConfigurationData { Name = "LNG", Value = "7", Description = Resources.German });
            // Non-solo devices get one extra choice with Value "9"; solo devices never list it.
            if (!isSoloType)
            {
                _smsTextLanguages.Add(new SimpleConfigurationData { Name = "LNG", Value = "9", Description = Resources.Suomi });
            }

            // The registered LNG entry is created from the first language's name, value and
            // description.
            CreateAndAddConfigurationEntry(out _smsTextLanguage, _smsTextLanguages[0].Name, _smsTextLanguages[0].Value, _smsTextLanguages[0].Description);
            // CC1 starts empty while CC2 and CC3 start with a value, so with these initial values
            // alone CallingCodesEmpty is false and FindAndSetProvider takes the CC2 branch.
            CreateAndAddConfigurationEntry(out _callingCode1, "CC1", "", "CallingCode1");
            CreateAndAddConfigurationEntry(out _callingCode2, "CC2", "40916", "CallingCode2");
            CreateAndAddConfigurationEntry(out _callingCode3, "CC3", "404", "CallingCode3");

            CreateAndAddConfigurationEntry(out _referenceDefault, "CREF", "1", "ReferenceDefault");
            CreateAndAddConfigurationEntry(out _referenceTIM, "CTIM", "1", "ReferenceTIM");
            CreateAndAddConfigurationEntry(out _referenceVODA, "CVODA", "2", "ReferenceVODA");

            CreateAndAddConfigurationEntry(out _autoGsmReboot, "ARST", "0", "");
            CreateAndAddConfigurationEntry(out _lowCreditAlert, "LCV", "", "LowCreditAlert");
            CreateAndAddConfigurationEntry(out _simCardValidity, "SCV", "", "SimCardValidity");
            CreateAndAddConfigurationEntry(out _selfUpdatingClockNumber, "UDC", "", "");
            
            // Every CC1 provider is built with the same _callingCode1 and _referenceDefault
            // entries, while the CC2 and CC3 providers get their own pair; providers differ only
            // in their ProviderDataDefaults.
            Providers = new BindingList<PrepayCardData>();
            Providers.Add(new CallingCode1TypeData(_modelData, _callingCode1, _referenceDefault, new ProviderDataDefaults("EUR", "", "Default", _referenceDefault.Value)));
            Providers.Add(new CallingCode1TypeData(_modelData, _callingCode1, _referenceDefault, new ProviderDataDefaults("USD", "*777#", "AT&T (US)", _referenceDefault.Value)));
            Providers.Add(new CallingCode1TypeData(_modelData, _callingCode1, _referenceDefault, new ProviderDataDefaults("ADD", "#225#", "T-Mobile (US)", _referenceDefault.Value)));
            // This entry passes "2" as its last default, where the other CC1 entries pass the
            // current CREF value.
            Providers.Add(new CallingCode1TypeData(_modelData, _callingCode1, _referenceDefault, new ProviderDataDefaults(".", "*#100#", "VodaFone (UK)", "2")));
            Providers.Add(new CallingCode1TypeData(_modelData, _callingCode1, _referenceDefault, new ProviderDataDefaults("#", "#*1345#", "O2 (UK)", _referenceDefault.Value)));
            // Entries 5 and 6 are the only CC2 and CC3 providers, and GetProviderByCallingCodeName
            // depends on them staying at these positions.
            Providers.Add(new CallingCode2TypeData(_modelData, _callingCode2, _referenceTIM, new ProviderDataDefaults("EURO", "40916", "TIM (IT)", _referenceTIM.Value)));
            Providers.Add(new CallingCode3TypeData(_modelData, _callingCode3, _referenceVODA, new ProviderDataDefaults("E'", "404", "VodaFone (IT)", _referenceVODA.Value)));
            Providers.Add(new CallingCode1TypeData(_modelData, _callingCode1, _referenceDefault, new ProviderDataDefaults("EUR", "*123#", "Mobitel (SI)", _referenceDefault.Value)));
            Providers.Add(new CallingCode1TypeData(_modelData, _callingCode1, _referenceDefault, new ProviderDataDefaults("EUR", "*448#", "Simobil (SI)", _referenceDefault.Value)));
            
            // Providers must be filled before this assignment, because the setter only accepts an
            // item it finds in the list.
            Provider = Providers[0];
            _currentProvider.ResetToDefaultData();
        }

        internal int GetProviderSelection(string text)
        {
            // Exact, case-sensitive match on DefaultCrefAppendix; with no match item is null and
            // IndexOf returns -1.
            var item = Providers.Where(x => x.DefaultCrefAppendix.Equals(text)).FirstOrDefault();
            return Providers.IndexOf(item);
        }
        
        private bool CallingCodesEmpty()
        {
            // Only the empty string counts as unset here.
            return _callingCode1.Value == "" && _callingCode2.Value == "" && _callingCode3.Value == "";
        }

        /// <summary>
        /// Chooses the provider that matches the current calling-code values. CC1 takes priority
        /// over CC2, and CC2 over CC3, so only the first non-empty slot and its paired reference
        /// are checked. A provider is taken when it is the only one whose default calling code and
        /// default reference appendix both match, ignoring case. Zero or several matches fall back
        /// to the fixed entry for that slot, which is then pointed at that slot's entries. Example:
        /// CC1 empty and CC2 "40916" are compared against CC2 and CTIM.
        /// </summary>
        private PrepayCardData FindAndSetProvider()
        {
            IEnumerable<PrepayCardData> providersByCallingCode = null;
            IEnumerable<PrepayCardData> providersByCrefDefault = new List<PrepayCardData>();
            
            PrepaySuffixConfigurationData cref = null;
            SimpleConfigurationData callingCode = null;
            
            PrepayCardData foundProvider = null;

            PrepayCardData defaultProvider = Providers[0];
            
            // With all three empty there is nothing to match, so the first provider is used as it
            // is.
            if(CallingCodesEmpty())
                foundProvider = defaultProvider;
            else if(_callingCode1.Value != "")
            {
                callingCode = _callingCode1; cref = _referenceDefault;
            }   
            else if(_callingCode2.Value != "")
                { callingCode = _callingCode2; cref = _referenceTIM; }
            else
                { callingCode = _callingCode3; cref = _referenceVODA;}

            if (foundProvider == null)
            {
                providersByCallingCode = FindProvidersByCallingCode(callingCode.Value);
                providersByCrefDefault = FindProvidersByCrefDefault(cref.NameSuffix);

                // A provider counts only if it appears in both lists.
                var commonProviders = providersByCallingCode.Intersect(providersByCrefDefault);

                if (commonProviders.Count() == 1)
                    foundProvider = commonProviders.First();
                else
                {
                    // callingCode is one of the three CC entries here, and their names map to list
                    // entries 0, 5 and 6.
                    foundProvider = GetProviderByCallingCodeName(callingCode.Name);
                    foundProvider.CallingCodeCfg = callingCode;
                    foundProvider.CurrencyReferenceCfg = cref;
                }
            }

            return foundProvider;
        }

        private PrepayCardData GetProviderByCallingCodeName(string callingCodeName)
        {
            switch (callingCodeName)
            {
                // These indexes follow the order in which CreateData fills Providers; any other
                // name gives null.
                case "CC1": return Providers[0]; 
                case "CC2": return Providers[5]; 
                case "CC3": return Providers[6]; 
                default: return null;
            }
        }

        private IEnumerable<PrepayCardData> FindProvidersByCallingCode(string value)
        {
            // ToUpper on both sides makes the comparison case-insensitive, and ToList runs the
            // query at once.
            return Providers.Where(x => x.DefaultCallingCode.ToUpper().Equals(value.ToUpper())).ToList();
        }

        private IEnumerable<PrepayCardData> FindProvidersByCrefDefault(string value)
        {
            return Providers.Where(x => x.DefaultCrefAppendix.ToUpper().Equals(value.ToUpper())).ToList();
        }

        public void NotifyAfterConfigurationChange()
        {
            // The setter keeps the previous provider when given null, so the fallback below
            // applies only if Provider is still null.
            Provider = FindAndSetProvider();
            if (Provider == null)
            {
                Provider = Providers[0];
            }
            // Raised again after the fallback, so listeners also see a provider that was set by
            // the null check.
            OnPropertyChanged("SelectedProvider");
        }
        
        internal void SetDefaults()
        {
            // Applies defaults to the current provider only.
            _currentProvider.ResetToDefaultData();
        }

        internal int GetProviderIndex()
        {
            return Providers.IndexOf(_currentProvider);
        }
        #endregion
        
        public override IEnumerable<string> GetConfigParameterNames(params object[] args)
        {
            // Lists every entry this class registers, in a fixed order.
            return new List<string>() {
                _smsTextLanguage.Name, _callingCode1.Name,_callingCode2.Name,_callingCode3.Name,
                _referenceDefault.Name, _referenceTIM.Name, _referenceVODA.Name,
                _autoGsmReboot.Name, _lowCreditAlert.Name, _simCardValidity.Name,
                _selfUpdatingClockNumber.Name };
        }
    }

    
}
