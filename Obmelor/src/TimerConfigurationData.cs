/*
 * Handles ten timer slots kept as a comma-separated ValueSuffix, each slot paired with a flag in
 * TimerEnabled. ParseConfigurationData reads ";Name=...;", pads the list to ten slots with
 * "0:00-0:00/ON" and then calls the base parse. GetCommand sends only slots whose flag is set, so
 * the flags decide what is written back; parsing does not change them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using DeviceConnector;
using System.Windows.Forms;

namespace Obmelor
{
    public class TimerConfigurationData : ConfigurationData
    {
        private const string PARSE_CONFIG_VALUE = "(?<=;{0}=).*?(?=;)";
        
        private string _valueSuffix;
        /// <summary>
        /// Ten flags by default; CopyData walks this array's length, so the source array must be at
        /// least as long.
        /// </summary>
        private bool[] _timerEnabled;

        public string ValueSuffix
        {
            get => _valueSuffix;

            set
            {
                _valueSuffix = value;
                OnPropertyChanged("ValueSuffix");
            }
        }

        public bool[] TimerEnabled
        {
            get => _timerEnabled;
            set => _timerEnabled = value;
        }

        public TimerConfigurationData()
        {
            ValueSuffix = "";
            TimerEnabled = new bool[10];
        }

        public override ConfigurationCommand GetCommand()
        {
            var sb = new StringBuilder();
            List<string> valuesSuffixes = ValueSuffix.Split(new[] {","}, StringSplitOptions.RemoveEmptyEntries).ToList();

            for (var i = 0; i < valuesSuffixes.Count && i < _timerEnabled.Length; i++)
            {
                // Slots past the ten-entry flag array are not sent. Default "0:00-0:00/ON" slots
                // are never sent.
                if (_timerEnabled[i] && !valuesSuffixes[i].Equals("0:00-0:00/ON"))
                {
                    sb.Append(valuesSuffixes[i] + ",");
                }
            }

            // Slots "1:00-2:00/ON,3:00-4:00/ON" with only the first flag set give
            // "Name=1:00-2:00/ON;"; with no flag set the command is "Name=;".
            return new ConfigurationCommand((string.Format("{0}={1};", Name, sb.ToString().TrimEnd(',')))); 
        }

        protected override string GetSearchRegex()
        {
            return string.Format(PARSE_CONFIG_VALUE, Name);
        }

        public override void ParseConfigurationData(string configData)
        {
            var reg = new Regex(GetSearchRegex());
            var match = reg.Match(configData);
            if (match.Success)
            {
                ValueSuffix = FilterDataValue(match.Value);
            }
            else
            {
                if (!DeviceConfiguration.RemoteMode)
                {
                    // Outside remote mode a missing entry gives ten default slots; in remote mode
                    // the old list stays.
                    ValueSuffix = FilterDataValue("");
                }
            }

            base.ParseConfigurationData(configData);
        }

        public override void CopyData(ConfigurationData configItem)
        {
            var timerConfig = configItem as TimerConfigurationData;
            if (timerConfig != null)
            {
                ValueSuffix = timerConfig.ValueSuffix;

                for(int i = 0; i < TimerEnabled.Length; ++i)
                {
                    TimerEnabled[i] = timerConfig.TimerEnabled[i];
                }
            }

            base.CopyData(configItem);
        }

        private string FilterDataValue(string value)
        {
            string defaultSuffix = ",0:00-0:00/ON";

            // Empty items are not counted, and a list of ten or more items is returned unchanged.
            int count = value.Split(new[] {","}, StringSplitOptions.RemoveEmptyEntries).Length;

            for (int i = count; i < 10; ++i)
            {
                // An empty list gets its first default slot without a leading comma;
                // "1:00-2:00/ON" gains nine ",0:00-0:00/ON" items.
                value += string.IsNullOrEmpty(value) ? "0:00-0:00/ON" : defaultSuffix;
            }

            return value;
        }
    }
}
