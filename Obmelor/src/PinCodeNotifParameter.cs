/*
 * Sends "NOTF=value;", but its search pattern takes the single digit after ";C2FG=" before a
 * comma, so ";C2FG=3,...;" gives Value "3" and the command "NOTF=3;".
 */
using DeviceConnector;

namespace Obmelor
{
    public class PinCodeNotifParameter : ConfigurationData
    {
        private const string PARSE_CONFIG_VALUE = @"(?<=;C2FG=)\d(?=,)";

        public PinCodeNotifParameter()
        {
            Name = "NOTF";
            Value = "0";
        }

        public override ConfigurationCommand GetCommand()
        {
            return new ConfigurationCommand(string.Format("{0}={1};", Name, Value));
        }

        protected override string GetSearchRegex()
        {
            return PARSE_CONFIG_VALUE;
        }
    }
}
