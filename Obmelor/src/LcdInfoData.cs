/*
 * Reads firmware details from LCD register entries found with the inherited REG patterns and sends
 * nothing back: GetCommand returns an empty command and GetSearchRegex returns null, since parsing
 * is fully overridden. For the entry whose register equals Name, FwRevision is the text between
 * "LIF" and "Rel." and FwReleaseDate the text after "Rel." up to the semicolon, both trimmed.
 */
using DeviceConnector;
using System.Text.RegularExpressions;

namespace Obmelor
{
    public class LcdInfoData : LcdSettingsConfigurationData
    {
        /// <summary>
        /// The greedy match runs to the last "Rel" plus any character, so ";REG:N,LIF 1.2 Rel.X5;"
        /// gives revision "1.2" after trimming and release "X5".
        /// </summary>
        private const string PARSE_FW_VERSION_PATTERN = @"(?<=LIF).*(?=Rel.)";
        private const string PARSE_FW_RELEASE_PATTERN = @"(?<=Rel.).*?(?=;)";

        public string FwRevision { get; set; }

        public string FwReleaseDate { get; set; }

        public LcdInfoData()
        {
        }

        public LcdInfoData(string name, string value, string description)
        {
            Name = name;
            Value = value;
            Description = description;
        }

        public override ConfigurationCommand GetCommand()
        {
            return new ConfigurationCommand("");
        }

        public override void ParseConfigurationData(string configData)
        {
            MatchCollection parsedAllData = Regex.Matches(configData, PARSE_ALL_PATTERN);
            // If no entry names this register, both fields keep their previous values.
            if (parsedAllData.Count > 0)
            {

                for(int i = 0; i < parsedAllData.Count; i++)
                {
                    if (parsedAllData[i].Success)
                    {
                        // Only the first entry naming this register is used; the loop stops there
                        // whether or not a release part is found.
                        if (Regex.Match(parsedAllData[i].Value, string.Format(PARSE_NAME_PATTERN, Name)).Success)
                        {
                            Match parsedFwVersion = Regex.Match(parsedAllData[i].Value, PARSE_FW_VERSION_PATTERN);
                            Match parsedFwRelease = Regex.Match(parsedAllData[i].Value, PARSE_FW_RELEASE_PATTERN);
                            if (parsedFwVersion.Success)
                            {
                                FwRevision = parsedFwVersion.Value.Trim();
                            }
                            else
                            {
                                FwRevision = "";
                            }
                            if (parsedFwRelease.Success)
                            {
                                FwReleaseDate = parsedFwRelease.Value.Trim();
                                break;
                            }
                            else
                            {
                                FwReleaseDate = "";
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
