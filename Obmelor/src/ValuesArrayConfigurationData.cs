/*
 * Keeps an entry ";Name=a,b,c;" as a string array. ParseConfigurationData reads the values itself,
 * without the base parse or GetSearchRegex, and GetCommand joins the array back with commas and a
 * closing semicolon. CopyData clones the array so two items never share one.
 */
using DeviceConnector;
using System.Linq;
using System.Text.RegularExpressions;
using System.Text;

namespace Obmelor
{
    public class ValuesArrayConfigurationData : ConfigurationData
    {
        public string[] ValuesArray { get; set; }

        public override void ParseConfigurationData(string configData)
        {
            // Only names matching this pattern are parsed; any other name leaves ValuesArray as it
            // is.
            if (!Regex.Match(Name, @"IO[A|B|C|D]|SPIN\d+").Success)
            {
                return;
            }

            Match match = Regex.Match(configData, "(?<=;" + Name + "=).*?(?=;)");
            // If the entry is absent, ValuesArray keeps its previous contents.
            if (match.Success)
            {
                string[] valuesArray = match.Value.Split(',');
                if (valuesArray.Length > 0)
                {
                    ValuesArray = valuesArray;
                }
                else
                {
                    if (!DeviceConfiguration.RemoteMode)
                    {
                        ValuesArray = null;
                    }
                }
            }
        }

        public ValuesArrayConfigurationData(string name, string value, string description)
        {
            Name = name;
            Value = value;
            Description = description;
        }

        public ValuesArrayConfigurationData()
        {
            
        }

        public override ConfigurationCommand GetCommand()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(Name + "=");
            foreach (string value in ValuesArray)
            {
                sb.Append(value);
                sb.Append(",");
            }
            // Each value is followed by a comma and the last comma becomes the terminator, so
            // ["1","2"] gives "Name=1,2;".
            sb.Replace(",", ";", sb.Length - 1, 1);
            return new ConfigurationCommand(sb.ToString());
        }

        public override void CopyData(ConfigurationData configItem)
        {
            base.CopyData(configItem);

            ValuesArrayConfigurationData valuesArrayData = configItem as ValuesArrayConfigurationData;
            if (valuesArrayData.ValuesArray == null)
            {
                // A null source array is copied as null.
                ValuesArray = null;
                return;
            }

            ValuesArray = (string[])valuesArrayData.ValuesArray.Clone();
        }

        protected override string GetSearchRegex()
        {
            return "";
        }
    }
}
