/*
 * Builds and reads entries of the form ";Name,Value;": the command joins name and value with a
 * comma, and the search pattern takes the text between ";Name," and the next semicolon.
 */
using DeviceConnector;

namespace Obmelor
{
    public class CommaSeperatedValueData : ConfigurationData
    {
        private const string PARSE_CONFIG_VALUE = "(?<=;{0},).*?(?=;)";

        public CommaSeperatedValueData()
        {
        }

        public CommaSeperatedValueData(string name, string value, string description)
        {
            Name = name;
            Value = value;
            Description = description;
        }

        public override ConfigurationCommand GetCommand()
        {
            // Value is upper-cased, so Name "X" with Value "on" sends "X,ON;".
            return new ConfigurationCommand(string.Format("{0},{1};", Name, Value.ToUpper()), true, true);
        }

        protected override string GetSearchRegex()
        {
            return string.Format(PARSE_CONFIG_VALUE, Name);
        }
    }
}
