/*
 * A phone-number entry that sends only the filtered number, using the same command layout as its
 * base class, including TN10 going out as TN0.
 */
using System.Linq;
using System.Text.RegularExpressions;

namespace Obmelor
{
    public class PhoneNumberConfigurationData: SimpleConfigurationData
    {
        private string FilterPhoneNumber()
        {
            return Regex.Replace(Value, "[^Z0-9\\+]", ""); // removes any character except Z, digits 0-9 and +
        }
        public override DeviceConnector.ConfigurationCommand GetCommand()
        {
            // Example: Value '+1 (555) 010-2000' under Name 'TN10' is sent as 'TN0=+15550102000;'.
            var sendAfter = SEND_LAST_PARAMETERS.Any(x => Name.Contains(x));
            if (Name.Equals("TN10"))
                return new DeviceConnector.ConfigurationCommand(
                                        string.Format("TN0={0};", FilterPhoneNumber()), false, sendAfter);

            return new DeviceConnector.ConfigurationCommand(
                string.Format("{0}={1};"
                , Name, FilterPhoneNumber()), false, sendAfter);
        }
    }
}
