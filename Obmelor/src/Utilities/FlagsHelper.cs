using System;

namespace Obmelor.Utilities
{
    /// <summary>
    /// Sets and clears bits of a [Flags] enumeration value
    /// </summary>
    public static class FlagsHelper
    {
        /// <summary>
        /// Sets the bits of flag in flags
        /// </summary>
        /// <typeparam name="T">A [Flags] enumeration</typeparam>
        /// <param name="flags">Value to change</param>
        /// <param name="flag">Bits to set</param>
        public static void Set<T>(ref T flags, T flag) where T : struct
        {
            flags = (T)Enum.ToObject(typeof(T), Convert.ToInt64(flags) | Convert.ToInt64(flag));
        }


        /// <summary>
        /// Clears the bits of flag in flags
        /// </summary>
        /// <typeparam name="T">A [Flags] enumeration</typeparam>
        /// <param name="flags">Value to change</param>
        /// <param name="flag">Bits to clear</param>
        public static void Unset<T>(ref T flags, T flag) where T : struct
        {
            flags = (T)Enum.ToObject(typeof(T), Convert.ToInt64(flags) & ~Convert.ToInt64(flag));
        }
    }
}
