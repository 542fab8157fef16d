using System;
using System.ComponentModel;
using System.Globalization;

namespace Obmelor.SYLATO
{
    /// <summary>
    /// Shows a configuration entry as its description (or its value when it has none) and lets
    /// property grids expand it into its members
    /// </summary>
    public class ConfigurationDataExpandableObjectConverter : ExpandableObjectConverter
    {
        /// <summary>
        /// Converts a configuration entry to its display text
        /// </summary>
        /// <param name="context">Format context</param>
        /// <param name="culture">Culture to use</param>
        /// <param name="value">The entry to convert</param>
        /// <param name="destinationType">Type to convert to</param>
        /// <returns>The converted value</returns>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture,
            object value, Type destinationType)
        {
            ConfigurationData data = value as ConfigurationData;
            if (destinationType == typeof(string) && data != null)
            {
                return string.IsNullOrEmpty(data.Description) ? data.Value : data.Description;
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
