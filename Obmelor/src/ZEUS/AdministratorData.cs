using System.Collections.Generic;
using Obmelor.SYLATO;

namespace Obmelor.ZEUS
{
    /// <summary>
    /// One administrator: the number entry TN&lt;n&gt; (TN10 is the device's TN0), written with the
    /// group the device gives after the name. The LN entries it shares with the others are edited
    /// on the administration page itself.
    /// </summary>
    public class AdministratorData : ConfigurationModelView
    {
        private ZeusAdminNumberConfigurationData _adminNumber;

        public AdministratorData(int number, List<SimpleConfigurationData> lnParameters, IList<ConfigurationData> modelData, bool fullModel)
            : base(modelData, number)
        {
        }

        public int Number { get; private set; }

        public ConfigurationData GroupDataCfg
        {
            get { return _adminNumber; }
        }

        public string AdministratorNumber
        {
            get { return _adminNumber.Value; }
            set { SetPhoneNumberStringProperty("AdministratorNumber", _adminNumber, value); }
        }

        public override void ResetToDefaultData()
        {
            _adminNumber.Value = "";
        }

        /// <summary>
        /// Lets the bound views read the number again after a read or a load
        /// </summary>
        public void NotifyAfterConfigurationChange()
        {
            OnPropertyChanged("AdministratorNumber");
        }

        protected override void CreateData(params object[] args)
        {
            Number = (int)args[0];
            CreateAndAddConfigurationEntry(out _adminNumber, "TN" + Number);
        }
    }
}
