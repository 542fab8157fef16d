/*
 * A configuration entry for a numeric code that may carry a second, comma-separated notification
 * value. Parsing reads the code and the optional second value from the configuration text.
 * GetCommand writes both back as 'name=code,value;', or falls back to the plain base format when
 * no second value is known.
 */
using System.Text.RegularExpressions;

namespace Obmelor
{
    public class PinCodeData : SimpleConfigurationData
    {
        /// <summary>
        /// Each of the three patterns is formatted with Name. The first isolates one ';'-delimited
        /// entry, the second takes the leading digits after 'name=', and the third takes the digits
        /// after the first comma.
        /// </summary>
        private const string PARSE_ALL = "(?<=;){0}=.*?(?=;)";
        private const string PARSE_CONFIG_VALUE_SIMPLE = @"(?<={0}=)\d+";
        private const string PARSE_CONFIG_VALUE_NOTIF = @"(?<={0}=\d+,)\d+";

        public string NotificationEnabled { get; set; }

        public PinCodeData()
        {
        }
        public PinCodeData(string name, string value, string description)
        {
            // do nothing here
        }
        public override DeviceConnector.ConfigurationCommand GetCommand()
        {
            if (string.IsNullOrEmpty(NotificationEnabled))
                return base.GetCommand();

            return new DeviceConnector.ConfigurationCommand(
                        string.Format("{0}={1},{2};"
                        , Name, Value, NotificationEnabled), false, false);
        }
        protected override string GetSearchRegex()
        {
            return null;
        }
        public override void ParseConfigurationData(string configData)
        {
            var regexAll = new Regex(string.Format(PARSE_ALL, Name));
            var regexValue = new Regex(string.Format(PARSE_CONFIG_VALUE_SIMPLE, Name));
       
            // Example: ';PC1=1234,1;' with Name 'PC1' gives entry 'PC1=1234,1', Value '1234' and
            // NotificationEnabled '1', while ';PC1=1234;' sets only Value.
            var entry = regexAll.Match(configData);
            // Unlike the base class, a missing entry leaves Value unchanged even outside remote
            // mode.
            if (entry.Success)
            {
                var match = regexValue.Match(entry.Value);
                if (match.Success)
                {
                    Value = match.Value;
                    var notifRegex = new Regex(string.Format(PARSE_CONFIG_VALUE_NOTIF, Name));
                    var notifMatch = notifRegex.Match(entry.Value);
                    // Without a comma part, NotificationEnabled keeps whatever it held before.
                    if (notifMatch.Success)
                        NotificationEnabled = notifMatch.Value;
                }
                else
                {
                    if (!DeviceConfiguration.RemoteMode)
                        Value = "";
                }
            }
        }

        public override void CopyData(ConfigurationData configItem)
        {
            base.CopyData(configItem);
            var pinCode = configItem as PinCodeData;
            if (pinCode != null)
                NotificationEnabled = pinCode.NotificationEnabled;
            else
            {
                // A source of another type has no notification value, so it is cleared to an empty
                // string, which makes GetCommand use the base format.
                NotificationEnabled = "";
            }
        }
    }
}
