/*
 * Builds the administration settings of a device configuration as named string entries: twelve LN
 * entries, a set of administrators that share them, and the ADF, TST, SL and TSTT values. It also
 * exposes integer and option properties over those entries for binding. CreateData, given the
 * full-model flag, creates every entry and decides whether there are 10 or 4 administrators and 11
 * or 5 SL options. Reset, change notification and name listing all walk the same entry fields and
 * the Administrators list, so they need CreateData to have run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Obmelor.SYLATO;

namespace Obmelor.ZEUS
{
    public class AdministrationModelView : ConfigurationModelView
    {
        /// <summary>
        /// Holds the shared LN entries. CreateData hands this same list object to every
        /// administrator, so it must be filled before any administrator is built.
        /// </summary>
        private readonly List<SimpleConfigurationData> _lnParameters = new List<SimpleConfigurationData>();

        public List<SimpleConfigurationData> LnParameters
        {
            get { return _lnParameters; }
        }

        private SimpleConfigurationData _autoCall;
        public SimpleConfigurationData GetAutoCall
        {
            get { return _autoCall; }
        }
        /// <summary>
        /// Integer view of the ADF entry. The getter and setter pass the bounds 0 and 1000 to the
        /// base helpers, and the setter also passes the property name "AutoCall".
        /// </summary>
        public int AutoCall
        {
            get { return GetIntProperty(_autoCall, 0, 1000); }
            set { SetIntProperty( "AutoCall", _autoCall, value, 0, 1000); }
        }

        private SimpleConfigurationData _autoTest;
        public SimpleConfigurationData GetAutoTest
        {
            get { return _autoTest; }
        }
        public int AutoTest
        {
            get { return GetIntProperty(_autoTest, 0, 1000); }
            set { SetIntProperty("AutoTest", _autoTest, value, 0, 1000); }
        }

        /// <summary>
        /// Option list for SL, built by CreateSlParametersData. These entries are standalone
        /// objects not added through CreateAndAddConfigurationEntry, and the public property
        /// exposes them only as a read-only wrapper.
        /// </summary>
        private List<SimpleConfigurationData> _remoteProgramOptions;
        public IEnumerable<ConfigurationData> RemoteProgramOptions
        {
            get
            {
                return _remoteProgramOptions.AsReadOnly();
            }
        }

        private SimpleConfigurationData _securityLevel;
        /// <summary>
        /// Backed by the SL entry in _securityLevel. The getter resolves that entry against
        /// _remoteProgramOptions through the base helper, and the setter hands the chosen option
        /// and that entry to the base setter.
        /// </summary>
        public ConfigurationData RemoteProgramOption
        {
            get { return this.GetConfigurationDataPropertyFromList(_securityLevel, _remoteProgramOptions); }
            set { SetConfigurationDataProperty("RemoteProgramOption", _securityLevel, value); }
        }

        private SimpleConfigurationData _testSmsSendingTime;
        public SimpleConfigurationData GetTestSmsSendingTime
        {
            get { return _testSmsSendingTime; }
        }
        /// <summary>
        /// Bounds 0 and 23 are passed to the base helpers for the TSTT entry, unlike the 0 to 1000
        /// range used for ADF and TST.
        /// </summary>
        public int TestSmsSendingTime
        {
            get { return GetIntProperty(_testSmsSendingTime, 0, 23); }
            set { SetIntProperty("TestSmsSendingTime", _testSmsSendingTime, value, 0, 23); }
        }

        public BindingList<AdministratorData> Administrators
        {
            get; set;
        }

        public AdministrationModelView(IList<ConfigurationData> modelData, bool fullModel)
            : base(modelData, fullModel)
        {
        }

        /// <summary>
        /// Сброс всех значений на "пустые" значения"
        /// </summary>
        public override void ResetToDefaultData()
        {
            // Requires CreateData to have run, because Administrators is null before then and this
            // loop would throw. LN entries are cleared to empty strings, while ADF, TST and SL go
            // back to "0".
            foreach (var lnPar in _lnParameters)
            {
                lnPar.Value = "";
            }
            foreach (var admin in Administrators)
            {
                admin.ResetToDefaultData();
            }

            _autoCall.Value = "0";
            _autoTest.Value = "0";
            _securityLevel.Value = "0";
        }

        protected override void CreateData(params object[] args)
        {
            string lnPattern = "LN{0}";
            // args[0] must be a boxed bool, and the cast throws if it is missing or of another
            // type. A full model gets 10 administrators, otherwise 4.
            bool fullModel = (bool)args[0];
            int adminsCount = fullModel ? 10 : 4;

            Administrators = new BindingList<AdministratorData>();

            CreateSlParametersData(fullModel);

            // Creates LN1 to LN11 and LN13, skipping LN12, so the list ends up with 12 entries.
            for (int i = 1; i <= 13; i++)
            {
                if (i != 12)
                {
                    string s = String.Format(lnPattern, i);

                    SimpleConfigurationData lnParamData;
                    CreateAndAddConfigurationEntry(out lnParamData, s, "", "");

                    _lnParameters.Add(lnParamData);
                }
            }

            // Administrators are numbered from 1, and each one gets the shared LN list and the
            // model data, so the LN loop above has to finish first.
            for (int i = 1; i <= adminsCount; i++)
            {
                Administrators.Add(new AdministratorData(i, _lnParameters, _modelData, fullModel));
            }

            // ADF, TST, SL and TSTT are registered as entries with a starting value of "0".
            CreateAndAddConfigurationEntry(out _autoCall, "ADF", "0", "");
            CreateAndAddConfigurationEntry(out _autoTest, "TST", "0", "");
            CreateAndAddConfigurationEntry(out _securityLevel, "SL", "0", "");
            CreateAndAddConfigurationEntry(out _testSmsSendingTime, "TSTT", "0", "");
        }

        private void CreateSlParametersData(bool fullModel)
        {
            _remoteProgramOptions = new List<SimpleConfigurationData>();
            _remoteProgramOptions.Add(new SimpleConfigurationData { Name = "SL", Value = "0", Description = Properties.Resources.Anyone });
            _remoteProgramOptions.Add(new SimpleConfigurationData { Name = "SL", Value = "1", Description = Properties.Resources.Administrator1 });
            _remoteProgramOptions.Add(new SimpleConfigurationData { Name = "SL", Value = "2", Description = Properties.Resources.Administrator1And2 });
            _remoteProgramOptions.Add(new SimpleConfigurationData { Name = "SL", Value = "3", Description = Properties.Resources.Administrator12And3 });
            // Compact models get SL values 0 to 4 (five options) and full models get 0 to 10
            // (eleven). In both cases the top value uses the AllAdministrators description.
            if (!fullModel)
            {
                _remoteProgramOptions.Add(new SimpleConfigurationData { Name = "SL", Value = "4", Description = Properties.Resources.AllAdministrators });
            }
            else
            {
                _remoteProgramOptions.Add(new SimpleConfigurationData { Name = "SL", Value = "4", Description = Properties.Resources.Administrator123And4 });
                _remoteProgramOptions.Add(new SimpleConfigurationData { Name = "SL", Value = "5", Description = Properties.Resources.Administrator1234And5 });
                _remoteProgramOptions.Add(new SimpleConfigurationData { Name = "SL", Value = "6", Description = Properties.Resources.Administrator12345And6 });
                _remoteProgramOptions.Add(new SimpleConfigurationData { Name = "SL", Value = "7", Description = Properties.Resources.Administrator123456And7 });
                _remoteProgramOptions.Add(new SimpleConfigurationData { Name = "SL", Value = "8", Description = Properties.Resources.Administrator1234567And8 });
                _remoteProgramOptions.Add(new SimpleConfigurationData { Name = "SL", Value = "9", Description = Properties.Resources.Administrator12345678And9 });
                _remoteProgramOptions.Add(new SimpleConfigurationData { Name = "SL", Value = "10", Description = Properties.Resources.AllAdministrators });
            }
        }

        /// <summary>
        /// Моделливый метод, который надо дергать когда одним из параметров было повлиено на конифгурацию
        /// </summary>
        public void NotifyAfterConfigurationChange()
        {
            
            // Forwards the change to each administrator in list order. AdministratorPresenter
            // calls this before the base data-changed handler.
            foreach (var admin in Administrators)
            {
                admin.NotifyAfterConfigurationChange();
            }
        }

        public override IEnumerable<string> GetConfigParameterNames(params object[] args)
        {
            // Names come in a fixed order: ADF, TST, SL, TSTT, then the 12 LN names, then one
            // group name per administrator. A full model yields 4 + 12 + 10 = 26 names and a
            // compact one yields 4 + 12 + 4 = 20.
            List<string> res = new List<string>
                                   {
                                       _autoCall.Name,
                                       _autoTest.Name,
                                       _securityLevel.Name,
                                       _testSmsSendingTime.Name
                                   };

            res.AddRange(_lnParameters.Select(x => x.Name));

            res.AddRange(Administrators.Select(x => x.GroupDataCfg.Name));
            return res;
        }
    }

}
