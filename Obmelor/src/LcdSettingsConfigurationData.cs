/*
 * Reads and writes one LCD register entry. ParseConfigurationData scans the ";REG...;" entries,
 * takes the first whose register equals Name and sets Value from the text after "VAL:<digit>,".
 * GetCommand writes it back as "NAME=WR,Name,0,Value;", and GetSearchRegex returns null because
 * the parse is fully overridden.
 */
using DeviceConnector;
using System.Text.RegularExpressions;

namespace Obmelor
{
    public class LcdSettingsConfigurationData : ConfigurationData
    {
        protected const string PARSE_ALL_PATTERN = ";REG.*?;";
        /// <summary>
        /// The register must directly follow "REG:" and be followed by a comma, so Name "7" matches
        /// "REG:7," but not "REG:17,".
        /// </summary>
        protected const string PARSE_NAME_PATTERN = @"(?<=REG:){0}(?=,)";
        private const string PARSE_VALUE_PATTERN = @"(?<=VAL:\d,).*?(?=;)";

        public LcdSettingsConfigurationData()
        {
        }

        public LcdSettingsConfigurationData(string name, string value, string description)
        {
            Name = name;
            Value = value;
            Description = description;
        }

        public override ConfigurationCommand GetCommand()
        {
            return new ConfigurationCommand(string.Format("NAME=WR,{0},0,{1};", Name, Value));
        }

        public override void ParseConfigurationData(string configData)
        {
            MatchCollection parsedAllData = Regex.Matches(configData, PARSE_ALL_PATTERN);
            if (parsedAllData.Count > 0)
            {

                for (int i = 0; i < parsedAllData.Count; i++)
                {
                    if (parsedAllData[i].Success)
                    {
                        if (Regex.Match(parsedAllData[i].Value, string.Format(PARSE_NAME_PATTERN, Name)).Success)
                        {
                            Match parsedValue = Regex.Match(parsedAllData[i].Value, PARSE_VALUE_PATTERN);
                            if (parsedValue.Success)
                            {
                                Value = parsedValue.Value;
                                // One leading space is dropped: ";REG:7,VAL:1, abc;" gives "abc".
                                if (Value.Length > 0 && Value[0].Equals(' '))
                                {
                                    Value = Value.Remove(0, 1);
                                }
                                break;
                            }
                            else
                            {
                                // A named entry without a VAL part clears Value; with no named
                                // entry at all, Value is unchanged.
                                Value = "";
                                break;
                            }
                        }
                    }
                }
            }
        }

        protected override string GetSearchRegex()
        {
            return null;
        }
    }
}
