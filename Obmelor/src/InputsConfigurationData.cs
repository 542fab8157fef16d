/*
 * Handles an entry ";Name<text>=<number>;" in two parts: Value is the text between the name and
 * "=", NumberValue the digits after it. For ";IN3ABC=2;" with Name "IN3", Value is "ABC" and
 * NumberValue "2", and GetCommand rebuilds "IN3ABC=2;".
 */
using System;
using DeviceConnector;
using System.Text.RegularExpressions;


namespace Obmelor
{
    public class InputsConfigurationData : ConfigurationData
    {
        /// <summary>
        /// Name is matched as a prefix, so the first entry starting with ";Name" supplies the text,
        /// which may be empty.
        /// </summary>
        private const string PARSE_TEXT_VALUE = "(?<=;{0}).*?(?==.*?;)";
        /// <summary>
        /// Number value is the digits between "=" and ";" of the ";&lt;Name&gt;" entry.
        /// </summary>
        private const string PARSE_NUMBER_VALUE = @"(?<=;{0}[^;]*?=)\d+(?=;)";

        private string _numberValue;

        public string NumberValue
        {
            get => _numberValue;

            set
            {
                // Null is stored as an empty string, so GetCommand's empty test covers both cases.
                if (value != null) _numberValue = value;
                else _numberValue = string.Empty;

                OnPropertyChanged("NumberValue");
            }
        }

        public InputsConfigurationData()
        {
        }

        public InputsConfigurationData(string name, string value, string numValue, string description)
        {
            Name = name;
            Value = value;
            NumberValue = numValue;
            Description = description;
        }

        public override ConfigurationCommand GetCommand()
        {
            // An empty Value sends "Name=;" with no number.
            if (String.IsNullOrEmpty(Value))
            {
                return new ConfigurationCommand(string.Format("{0}=;", Name));
            }
            else
            {
                // A missing number is sent as "1".
                string numValue = string.IsNullOrEmpty(NumberValue) ? "1" : NumberValue;

                return new ConfigurationCommand(string.Format("{0}{1}={2};", Name, Value, numValue));
            }
        }

        public override void ParseConfigurationData(string configData)
        {
            base.ParseConfigurationData(configData);

            var reg = new Regex(string.Format(PARSE_NUMBER_VALUE, Name));
            var match = reg.Match(configData);
            if (match.Success)
            {
                NumberValue = match.Value;
            }
            else
            {
                // Outside remote mode a missing number is cleared; in remote mode the last one
                // stays.
                if (!DeviceConfiguration.RemoteMode)
                {
                    NumberValue = "";
                }
            }
        }

        public override void CopyData(ConfigurationData configItem)
        {
            base.CopyData(configItem);

            InputsConfigurationData inputConfig = configItem as InputsConfigurationData;
            if (inputConfig != null)
            {
                NumberValue = inputConfig.NumberValue;
            }
            else
            {
                // A source of another type clears the number instead of keeping the old one.
                NumberValue = "";
            }
        }

        protected override string GetSearchRegex()
        {
            return (string.Format(PARSE_TEXT_VALUE, Name));
        }
    }
}
