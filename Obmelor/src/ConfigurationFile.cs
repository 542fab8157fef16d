using System.Collections.Generic;

namespace Obmelor
{
    /// <summary>
    /// Contents of a saved configuration file
    /// </summary>
    public class ConfigurationFile
    {
        public string DeviceType { get; set; }
        public List<ConfigurationData> Data { get; set; }
    }
}
