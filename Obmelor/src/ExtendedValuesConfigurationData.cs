/*
 * Handles an entry "Name=value,modules,flag" whose parts are kept apart: Value, the module digits
 * split into a base part and lettered extended modules, and one flag digit. ParseConfigurationData
 * isolates the ";Name=...;" entry and pulls each part out of it with its own pattern. GetCommand
 * rejoins the parts in the same shape.
 */
using System.Text.RegularExpressions;
using System;
using DeviceConnector;

namespace Obmelor
{
    public class ExtendedValuesConfigurationData : ConfigurationData
    {
        /// <summary>
        /// Value is the text after "Name=" up to the first comma, so in "N=123,12A3,5" it is "123".
        /// </summary>
        private const string PARSE_CONFIG_VALUE = "(?<={0}=).*?(?=,)";
        private const string PARSE_EXTENDED_MODULE_VALUE = "(?<=.*){0}\\d{1}(?=.*)";
        /// <summary>
        /// One or two digits of 1 or 2 right after a comma, followed by a letter A–D or a comma;
        /// "12" in the example above.
        /// </summary>
        private const string PARSE_BASE_MODULE_VALUE = @"(?<=,)[1-2]{1,2}(?=[A-D]|,)";
        /// <summary>
        /// One digit 0–7 after the last comma at the end of the entry text, which excludes the
        /// closing semicolon; "5" in the example above.
        /// </summary>
        private const string PARSE_MODULE_FLAG = @"(?<=,)[0-7](?=$)";
        private const string PARSE_ALL = @"(?<=;){0}=.*?(?=;)";

        private static string[] modulePrefixes = {"A", "B", "C", "D"};

        public string BaseModuleAppendix { get; set; }

        public string ExtendedModulesAppendix { get; set; }

        public string ModuleFlag { get; set; }

        public ExtendedValuesConfigurationData(string name, string value, string description)
        {
            Name = name;
            Value = value;
            Description = description;
        }

        public ExtendedValuesConfigurationData()
        {
            
        }

        public override void CopyData(ConfigurationData configItem)
        {
            base.CopyData(configItem);

            ExtendedValuesConfigurationData extendedValueData = configItem as ExtendedValuesConfigurationData;
            BaseModuleAppendix = extendedValueData.BaseModuleAppendix;
            ExtendedModulesAppendix = extendedValueData.ExtendedModulesAppendix;
            ModuleFlag = extendedValueData.ModuleFlag;
        }

        public override void ParseConfigurationData(string configData)
        {
            Match parsedAllData = Regex.Match(configData, string.Format(PARSE_ALL, Name));

            // A failed lookup gives an empty match value, so neither text test passes; only
            // entries containing CLP or PIN are split into parts.
            if (parsedAllData.Success && parsedAllData.Value.Contains("CLP") || parsedAllData.Value.Contains("PIN"))
            {
                // Reset first so that parts absent from this entry do not keep earlier values.
                ClearValues();

                Regex reg = new Regex(GetSearchRegex());
                Match match = reg.Match(parsedAllData.Value);
                if (match.Success)
                {
                    Value = match.Value;
                    BaseModuleAppendix = Regex.Match(parsedAllData.Value, PARSE_BASE_MODULE_VALUE).Value;
                    Match moduleFlag = Regex.Match(parsedAllData.Value, PARSE_MODULE_FLAG);
                    ModuleFlag = moduleFlag.Success ? moduleFlag.Value : "0";
                    ExtendedModulesAppendix = "";
                    // Collected in prefix order A, B, C, D, each as the letter plus one digit, so
                    // "N=1,1B2A3,0" yields "A3B2".
                    foreach (string prefix in modulePrefixes)
                    {
                        MatchCollection moduleCollection = Regex.Matches(parsedAllData.Value, "(?<=.*)" + prefix + "\\d{1}(?=.*)");
                        foreach (Match module in moduleCollection)
                        {
                            if (module.Success)
                            {
                                ExtendedModulesAppendix += module.Value;
                            }
                        }
                    }
                }
            }
            else
            {
                // Outside remote mode a missing entry clears the fields; in remote mode the
                // earlier values stay.
                if (!DeviceConfiguration.RemoteMode)
                {
                    ClearValues();
                }
            }
        }

        private void ClearValues()
        {
            Value = "0";
            BaseModuleAppendix = "";
            ExtendedModulesAppendix = "";
            ModuleFlag = "0";
        }

        private string FilterPhoneNumber()
        {
            return Regex.Replace(Value, @"[^Z0-9\+]", "");
        }

        public override ConfigurationCommand GetCommand()
        {
            // For CLP names the filter also rewrites Value itself, not only the outgoing text.
            if (Name.Contains("CLP"))
            {
                Value = FilterPhoneNumber();
            }
            // With no module digits, "0" is sent instead. Name "CLP1", Value "+12 34", base "12",
            // extended "A3" and flag "5" give "CLP1=+1234,12A3,5;".
            string baseAndExtModules = BaseModuleAppendix + ExtendedModulesAppendix;
            if (string.IsNullOrEmpty(baseAndExtModules))
            {
                baseAndExtModules = "0";
            }

            return new ConfigurationCommand(string.Format("{0}={1},{2},{3};", Name, Value, baseAndExtModules, ModuleFlag));
        }

        protected override string GetSearchRegex()
        {
            return string.Format(PARSE_CONFIG_VALUE, Name);
        }
    }
}
