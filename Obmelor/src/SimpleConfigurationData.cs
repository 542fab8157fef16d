/*
 * A plain 'name=value;' configuration entry: it finds its value in the configuration text between
 * ';name=' and the next ';', and sends it back in the same layout.
 */
using System.Linq;

namespace Obmelor
{
    public class SimpleConfigurationData : ConfigurationData
    {
        /// <summary>
        /// A name containing any of these, such as 'TSTT' or 'CC2', is passed to the command with
        /// sendAfter set to true.
        /// </summary>
        protected static string[] SEND_LAST_PARAMETERS = { "LN", "SL", "TSTT", "ADF", "TST", "CC" };
        /// <summary>
        /// The lookbehind needs a ';' before the name, so an entry at the very start of the text is
        /// found only if the text begins with ';'.
        /// </summary>
        private const string PARSE_CONFIG_VALUE = "(?<=;{0}=).*?(?=;)";
        public SimpleConfigurationData()
        {
            
        }
        public SimpleConfigurationData(string name, string value, string description)
        {
            Name = name;
            Value = value;
            Description = description;
        }
        public override DeviceConnector.ConfigurationCommand GetCommand()
        {
            var sendAfter = SEND_LAST_PARAMETERS.Any(x => Name.Contains(x));
            // TN10 is read and sent under the name TN0; for example, Value '5' becomes 'TN0=5;'.
            if (Name.Equals("TN10"))
                return new DeviceConnector.ConfigurationCommand(
                                        string.Format("TN0={0};", Value), false, sendAfter);

            return new DeviceConnector.ConfigurationCommand(
                string.Format("{0}={1};"
                , Name, Value), false, sendAfter);
        }
        protected override string GetSearchRegex()
        {
            if (Name.Equals("TN10"))
                return string.Format(PARSE_CONFIG_VALUE, "TN0");

            return string.Format(PARSE_CONFIG_VALUE, Name);
        }
    }
}
