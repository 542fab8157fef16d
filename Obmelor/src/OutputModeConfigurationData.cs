/*
 * Handles an entry whose name carries a variable suffix, ";Name<suffix>=value;".
 * ParseConfigurationData reads the suffix first and then runs the base parse, so GetSearchRegex,
 * which searches for Name plus suffix, already has the new suffix. For ";OUT2X=5;" with Name
 * "OUT2", NameSuffix is "X" and GetCommand sends "OUT2X=5;".
 */
using System;
using System.Text.RegularExpressions;
using DeviceConnector;

namespace Obmelor
{
    public class OutputModeConfigurationData : ConfigurationData
    {
        private const string PARSE_CONFIG_VALUE = "(?<=;{0}=).*?(?=;)";
        /// <summary>
        /// Name is matched as a prefix, so the first entry starting with ";Name" supplies the
        /// suffix; ";Name=...;" gives an empty one.
        /// </summary>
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

        public OutputModeConfigurationData()
        {
            NameSuffix = "";
        }

        public override ConfigurationCommand GetCommand()
        {
            if (String.IsNullOrEmpty(Value))
            {
                // An empty Value sends "Name=;" and drops the suffix.
                return new ConfigurationCommand(string.Format("{0}=;", Name));
            }
            else
            {
                return new ConfigurationCommand(string.Format("{0}{1}={2};", Name, NameSuffix, Value));
            }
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
                // Outside remote mode a missing entry clears the suffix; in remote mode the old
                // one stays.
                if (!DeviceConfiguration.RemoteMode)
                {
                    NameSuffix = "";
                }
            }

            base.ParseConfigurationData(configData);
        }

        public override void CopyData(ConfigurationData configItem)
        {
            var outputModeConfiguration = configItem as OutputModeConfigurationData;
            if (outputModeConfiguration != null)
            {
                NameSuffix = outputModeConfiguration.NameSuffix;
            }

            base.CopyData(configItem);
        }

        protected override string GetSearchRegex()
        {
            return string.Format(PARSE_CONFIG_VALUE, Name + NameSuffix);
        }
    }
}
