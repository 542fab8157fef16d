using System.Collections.Generic;
using System.Linq;

namespace Obmelor.SYLATO
{
    /// <summary>
    /// Factory settings of one prepaid card provider
    /// </summary>
    public class ProviderDataDefaults
    {
        /// <summary>
        /// Create the defaults of a provider
        /// </summary>
        /// <param name="crefAppendix">Currency reference appendix (the suffix of the reference entry name)</param>
        /// <param name="callingCode">Code dialled to query the credit</param>
        /// <param name="providerName">Name shown in the provider list</param>
        /// <param name="crefValue">Value of the currency reference entry</param>
        public ProviderDataDefaults(string crefAppendix, string callingCode, string providerName, string crefValue)
        {
            CrefAppendix = crefAppendix;
            CallingCode = callingCode;
            ProviderName = providerName;
            CrefValue = crefValue;
        }

        /// <summary>
        /// Default currency reference appendix
        /// </summary>
        public string CrefAppendix { get; private set; }

        /// <summary>
        /// Default calling code
        /// </summary>
        public string CallingCode { get; private set; }

        /// <summary>
        /// Name of the provider
        /// </summary>
        public string ProviderName { get; private set; }

        /// <summary>
        /// Default currency reference value
        /// </summary>
        public string CrefValue { get; private set; }
    }


    /// <summary>
    /// A prepaid card provider. It reads and writes its calling code and currency reference
    /// straight into the configuration entries it was given, so several providers may share
    /// the same entries.
    /// </summary>
    public abstract class PrepayCardData
    {
        /// <summary>
        /// The whole configuration, used to reach the calling codes of the other types
        /// </summary>
        protected IList<ConfigurationData> _modelData;

        private SimpleConfigurationData _callingCode;
        private PrepaySuffixConfigurationData _cref;
        private readonly ProviderDataDefaults _defaults;


        /// <summary>
        /// Create a provider on top of existing configuration entries
        /// </summary>
        /// <param name="modelData">The configuration data</param>
        /// <param name="callingCode">Calling code entry (CC1, CC2 or CC3)</param>
        /// <param name="cref">Currency reference entry belonging to the calling code</param>
        /// <param name="defaults">Factory settings of the provider</param>
        protected PrepayCardData(IList<ConfigurationData> modelData, SimpleConfigurationData callingCode,
            PrepaySuffixConfigurationData cref, ProviderDataDefaults defaults)
        {
            _modelData = modelData;
            _callingCode = callingCode;
            _cref = cref;
            _defaults = defaults;
        }


        /// <summary>
        /// Name shown in the provider list
        /// </summary>
        public string ProviderName
        {
            get { return _defaults.ProviderName; }
        }

        /// <summary>
        /// Calling code, kept in the calling code entry
        /// </summary>
        public string CallingCode
        {
            get { return _callingCode.Value; }
            set { _callingCode.Value = value; }
        }

        /// <summary>
        /// Currency reference, kept as the value of the reference entry
        /// </summary>
        public string CurrencyReference
        {
            get { return _cref.Value; }
            set { _cref.Value = value; }
        }

        /// <summary>
        /// Currency reference appendix, kept as the name suffix of the reference entry
        /// </summary>
        public string CurrencyReferenceAppendix
        {
            get { return _cref.NameSuffix ?? string.Empty; }
            set { _cref.NameSuffix = value; }
        }

        /// <summary>
        /// Calling code of the provider's factory settings
        /// </summary>
        public string DefaultCallingCode
        {
            get { return _defaults.CallingCode; }
        }

        /// <summary>
        /// Currency reference appendix of the provider's factory settings
        /// </summary>
        public string DefaultCrefAppendix
        {
            get { return _defaults.CrefAppendix; }
        }

        /// <summary>
        /// Points the provider at another calling code entry
        /// </summary>
        public SimpleConfigurationData CallingCodeCfg
        {
            set { _callingCode = value; }
        }

        /// <summary>
        /// Points the provider at another currency reference entry
        /// </summary>
        public PrepaySuffixConfigurationData CurrencyReferenceCfg
        {
            set { _cref = value; }
        }


        /// <summary>
        /// Write the provider's factory settings into its entries
        /// </summary>
        public void ResetToDefaultData()
        {
            CallingCode = _defaults.CallingCode;
            CurrencyReference = _defaults.CrefValue;
            CurrencyReferenceAppendix = _defaults.CrefAppendix;
        }


        /// <summary>
        /// Empty the calling codes that this type of provider does not use, so the device
        /// takes only the provider's own one
        /// </summary>
        public abstract void RemoveCallingCodesValues();


        /// <summary>
        /// Empty the named calling code entries
        /// </summary>
        /// <param name="names">Entry names, e.g. "CC2"</param>
        protected void ClearCallingCodes(params string[] names)
        {
            foreach (ConfigurationData data in _modelData.Where(x => names.Contains(x.Name)))
            {
                data.Value = string.Empty;
            }
        }
    }


    /// <summary>
    /// Provider that uses the calling code CC1
    /// </summary>
    public class CallingCode1TypeData : PrepayCardData
    {
        /// <summary>
        /// Create the provider
        /// </summary>
        /// <param name="modelData">The configuration data</param>
        /// <param name="callingCode">Calling code entry</param>
        /// <param name="cref">Currency reference entry</param>
        /// <param name="defaults">Factory settings of the provider</param>
        public CallingCode1TypeData(IList<ConfigurationData> modelData, SimpleConfigurationData callingCode,
            PrepaySuffixConfigurationData cref, ProviderDataDefaults defaults)
            : base(modelData, callingCode, cref, defaults)
        {
        }

        /// <summary>
        /// Empty CC2 and CC3
        /// </summary>
        public override void RemoveCallingCodesValues()
        {
            ClearCallingCodes("CC2", "CC3");
        }
    }


    /// <summary>
    /// Provider that uses the calling code CC2
    /// </summary>
    public class CallingCode2TypeData : PrepayCardData
    {
        /// <summary>
        /// Create the provider
        /// </summary>
        /// <param name="modelData">The configuration data</param>
        /// <param name="callingCode">Calling code entry</param>
        /// <param name="cref">Currency reference entry</param>
        /// <param name="defaults">Factory settings of the provider</param>
        public CallingCode2TypeData(IList<ConfigurationData> modelData, SimpleConfigurationData callingCode,
            PrepaySuffixConfigurationData cref, ProviderDataDefaults defaults)
            : base(modelData, callingCode, cref, defaults)
        {
        }

        /// <summary>
        /// Empty CC1 and CC3
        /// </summary>
        public override void RemoveCallingCodesValues()
        {
            ClearCallingCodes("CC1", "CC3");
        }
    }


    /// <summary>
    /// Provider that uses the calling code CC3
    /// </summary>
    public class CallingCode3TypeData : PrepayCardData
    {
        /// <summary>
        /// Create the provider
        /// </summary>
        /// <param name="modelData">The configuration data</param>
        /// <param name="callingCode">Calling code entry</param>
        /// <param name="cref">Currency reference entry</param>
        /// <param name="defaults">Factory settings of the provider</param>
        public CallingCode3TypeData(IList<ConfigurationData> modelData, SimpleConfigurationData callingCode,
            PrepaySuffixConfigurationData cref, ProviderDataDefaults defaults)
            : base(modelData, callingCode, cref, defaults)
        {
        }

        /// <summary>
        /// Empty CC1 and CC2
        /// </summary>
        public override void RemoveCallingCodesValues()
        {
            ClearCallingCodes("CC1", "CC2");
        }
    }
}
