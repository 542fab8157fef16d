/*
 * Handles an entry ";Name<suffix>=value;": the suffix between Name and "=" is read first, then the
 * base parse runs with GetSearchRegex built from Name plus that suffix. GetCommand sends
 * "Name<suffix>=value;" even when Value is empty. CopyData takes the suffix only from another
 * instance of this class.
 */
using System.Text.RegularExpressions;
using DeviceConnector;

namespace Obmelor
{
    public class PrepaySuffixConfigurationData : ConfigurationData
    {
        private const string PARSE_CONFIG_VALUE = "(?<=;{0}=).*?(?=;)";
        private const string PARSE_CONFIG_NAME_SUFFIX = "(?<=;{0}).*?(?==.*?;)";

        private string _nameSuffix;

        public string NameSuffix
        {
            get { return _nameSuffix; }

            set
            {
                _nameSuffix = value;
                OnPropertyChanged("NameSuffix");
            }
        }

        /// <summary>
        /// NameSuffix starts as null; string.Format and concatenation treat it as empty, so Name
        /// "P" with Value "5" sends "P=5;".
        /// </summary>
        public PrepaySuffixConfigurationData()
        {
        }

        public override ConfigurationCommand GetCommand()
        {
            return new ConfigurationCommand(string.Format("{0}{1}={2};", Name, NameSuffix, Value));
        }

        public override void CopyData(ConfigurationData configItem)
        {
            var prepaySuffixConfigurationData = configItem as PrepaySuffixConfigurationData;
            if (prepaySuffixConfigurationData != null)
            {
                NameSuffix = prepaySuffixConfigurationData.NameSuffix;
            }

            base.CopyData(configItem);
        }

        protected override string GetSearchRegex()
        {
            return string.Format(PARSE_CONFIG_VALUE, Name + NameSuffix);
        }

        public override void ParseConfigurationData(string configData)
        {
            var reg = new Regex(string.Format(PARSE_CONFIG_NAME_SUFFIX, Name));
            var match = reg.Match(configData);
            if (match.Success)
            {
                NameSuffix = match.Value;
            }
            else
            {
                // Outside remote mode a missing entry clears the suffix; in remote mode the
                // previous one stays.
                if (!DeviceConfiguration.RemoteMode)
                {
                    NameSuffix = "";
                }
            }

            base.ParseConfigurationData(configData);
        }
    }
}
