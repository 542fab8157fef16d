using System;

namespace Obmelor.SYLATO.Converter
{
    /// <summary>
    /// Flags of a caller-ID or PIN code entry, stored in the entry as one hexadecimal digit (0-7)
    /// </summary>
    [Flags]
    public enum ModuleFlags
    {
        /// <summary>
        /// No flag set
        /// </summary>
        None = 0,

        /// <summary>
        /// The administrators are notified when the entry is used
        /// </summary>
        NotificationEnable = 1,

        /// <summary>
        /// The entry is enabled
        /// </summary>
        ClipEnable = 2,

        /// <summary>
        /// The user may control the outputs by SMS
        /// </summary>
        SmsPermission = 4
    }
}
