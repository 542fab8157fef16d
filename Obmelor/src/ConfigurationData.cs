/*
 * A base type for named configuration entries that bind to the UI through property-change
 * notifications and read their values from a raw configuration string. A subclass supplies the
 * search pattern and the command it sends. ParseConfigurationData applies the pattern and writes
 * the match through the Value setter, which raises PropertyChanged so bound controls refresh.
 * CopyData and ShallowCopy move entries between configurations.
 */
using System.ComponentModel;
using System.Text.RegularExpressions;
using DeviceConnector;
using System.Xml.Serialization;

namespace Obmelor
{
    /// <summary>
    /// These attributes let XmlSerializer write and read members typed as ConfigurationData as any
    /// of the listed subclasses; an unlisted subclass fails to serialize through the base type.
    /// </summary>
    [XmlInclude(typeof(SimpleConfigurationData))]
    [XmlInclude(typeof(InputsConfigurationData))]
    [XmlInclude(typeof(OutputModeConfigurationData))]
    [XmlInclude(typeof(TimerConfigurationData))]
    [XmlInclude(typeof(SYLATOTimerConfigurationData))]
    [XmlInclude(typeof(PrepaySuffixConfigurationData))]
    [XmlInclude(typeof(CommaSeperatedValueData))]
    [XmlInclude(typeof(PhoneNumberConfigurationData))]
    [XmlInclude(typeof(LcdSettingsConfigurationData))]
    [XmlInclude(typeof(LcdInfoData))]
    [XmlInclude(typeof(ExtendedValuesConfigurationData))]
    [XmlInclude(typeof(ValuesArrayConfigurationData))]
    [XmlInclude(typeof(PinCodeData))]
    [XmlInclude(typeof(PinCodeNotifParameter))]
    [XmlInclude(typeof(ZeusAdminNumberConfigurationData))]
    public abstract class ConfigurationData : INotifyPropertyChanged
    {
        private string _name;
        private string _value;
        private string _description;

        
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
                OnPropertyChanged("Name");
            }
        }
        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                // Null is stored as an empty string, so once Value has been set it never reads as
                // null.
                if (value != null)
                {
                    _value = value;
                }
                else
                {
                    _value = string.Empty;
                }

                OnPropertyChanged("Value");
            }
        }
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
                OnPropertyChanged("Description");
            }
        }


        public virtual void ParseConfigurationData(string configData)
        {
            var regex = new Regex(GetSearchRegex());
            // Only the first match is used. For example, the pattern (?<=;LN=).*?(?=;) on ';LN=5;'
            // gives '5'.
            var match = regex.Match(configData);
            if (match.Success)
            {
                Value = match.Value;
            }
            else
            {                
                // On a miss in remote mode, the current value is kept instead of cleared.
                if(!DeviceConfiguration.RemoteMode)
                    Value = "";
            }
        }

        public virtual void CopyData(ConfigurationData configItem)
        {
            Value = configItem.Value;
            Description = configItem.Description;
        }

        public virtual ConfigurationData ShallowCopy()
        {
            // MemberwiseClone copies every field, including the PropertyChanged delegate, so the
            // copy starts with the same subscribers.
            return (ConfigurationData)MemberwiseClone();
        }

        public abstract ConfigurationCommand GetCommand();
        protected abstract string GetSearchRegex();


        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            // Copying the delegate to a local first keeps the null check and the call on the same
            // instance if a handler unsubscribes in between.
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(name));
        }
    }
}
