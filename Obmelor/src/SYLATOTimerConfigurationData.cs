/*
 * Holds a timer entry ";Name=value;" whose command is produced only when Enabled is set; otherwise
 * GetCommand returns an empty command.
 */
using DeviceConnector;

namespace Obmelor
{
    public class SYLATOTimerConfigurationData : ConfigurationData
    {
        private const string PARSE_CONFIG_VALUE = "(?<=;{0}=).*?(?=;)";
        
        /// <summary>
        /// Nothing here sets this apart from the constructor; it starts false.
        /// </summary>
        private bool _enabled;

        public bool Enabled
        {
            get => _enabled;
            set => _enabled = value;
        }

        public SYLATOTimerConfigurationData()
        {
        }

        public SYLATOTimerConfigurationData(string name, string value, string description)
        {
            Name = name;
            Value = value;
            Description = description;
            Enabled = false;
        }

        public override ConfigurationCommand GetCommand()
        {
            var command = new ConfigurationCommand("");
            if (Enabled)
            {
                // Trailing commas are trimmed, so Value "a,b,," sends "Name=a,b;".
                command = new ConfigurationCommand((string.Format("{0}={1};", Name, Value.TrimEnd(','))));
            }
            return command;
        }

        protected override string GetSearchRegex()
        {
            return string.Format(PARSE_CONFIG_VALUE, Name);
        }
    }
}
