using System.Configuration;

namespace Obmelor.Properties
{
    internal sealed partial class Settings
    {
        public Settings()
        {
            // Every value is read before a save, so values not used since the start are written
            // as they are and not as empty text.
            SettingsSaving += (sender, e) =>
            {
                foreach (SettingsProperty property in Properties)
                {
                    object value = this[property.Name];
                }
            };
        }
    }
}
