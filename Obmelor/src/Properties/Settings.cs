using System.Configuration;

namespace Obmelor.Properties
{
    internal sealed partial class Settings
    {
        public Settings()
        {
            // Every value is set again before a save, so values not changed since the start are
            // written as they are and not as empty text.
            SettingsSaving += (sender, e) =>
            {
                foreach (SettingsProperty property in Properties)
                {
                    this[property.Name] = this[property.Name];
                }
            };
        }
    }
}
