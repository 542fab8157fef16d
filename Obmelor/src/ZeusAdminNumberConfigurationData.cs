/*
 * Handles an admin number entry ";Name<suffix>=number;". The device name comes from GetName, which
 * maps "TN10" to "TN0", and is used both for reading and for writing. The suffix between that name
 * and "=" is read before the base parse, so GetSearchRegex searches for the name plus the new
 * suffix.
 */
using DeviceConnector;
using System.Text.RegularExpressions;

namespace Obmelor
{
    public class ZeusAdminNumberConfigurationData : ConfigurationData
    {
        private const string PARSE_CONFIG_VALUE = "(?<=;{0}=).*?(?=;)";
        private const string PARSE_CONFIG_NAME_SUFFIX = "(?<=;{0}).*?(?==.*?;)";

        private string _nameSuffix;

        public string NameSuffix
        {
            get => _nameSuffix;

            set
            {
                _nameSuffix = value;
                OnPropertyChanged("NameSuffix");
            }
        }

        private string GetName()
        {
            // Name "TN10" with suffix "A" reads ";TN0A=...;" and writes "TN0A=...;".
            return Name.Equals("TN10") ? "TN0" : Name;
        }

        public ZeusAdminNumberConfigurationData()
        {
            NameSuffix = "";
        }

        public override void ParseConfigurationData(string configData)
        {
            var reg = new Regex(string.Format(PARSE_CONFIG_NAME_SUFFIX, GetName()));
            var match = reg.Match(configData);
            if (match.Success)
            {
                NameSuffix = match.Value;
            }
            else
            {
                if (!DeviceConfiguration.RemoteMode)
                {
                    NameSuffix = "";
                }
            }

            base.ParseConfigurationData(configData);
        }

        protected override string GetSearchRegex()
        {
            return string.Format(PARSE_CONFIG_VALUE, GetName() + NameSuffix);
        }

        private string FilterPhoneNumber()
        {
            // Keeps only digits, '+' and uppercase 'Z'.
            return Regex.Replace(Value, @"[^Z0-9\+]", "");
        }

        public override ConfigurationCommand GetCommand()
        {
            // The number is filtered only in the outgoing text and Value stays as it is; Value
            // "+12 3" with suffix "A" on "TN10" sends "TN0A=+123;".
            return new ConfigurationCommand(string.Format("{0}{1}={2};", GetName(), NameSuffix, FilterPhoneNumber()), false, false);
        }

        public override void CopyData(ConfigurationData configItem)
        {
            var zeusAdminNumber = configItem as ZeusAdminNumberConfigurationData;
            if (zeusAdminNumber != null)
            {
                NameSuffix = zeusAdminNumber.NameSuffix;
            }

            base.CopyData(configItem);
        }
    }
}
