using System.Globalization;
using Microsoft.Win32;

namespace NewBrimetoFunctions
{
    /// <summary>
    /// Settings of the Precision SDK, kept per user under HKEY_CURRENT_USER (under Mono in its
    /// registry store in the user's home).
    /// </summary>
    internal static class pelritoUtils
    {
        private const string PrecisionSettingsKey = @"Software\Brimeto Inc.\Brimeto Precision SDK";

        /// <summary>
        /// The stored text of the setting, or defaultValue when it was never stored.
        /// </summary>
        internal static string GetPrecisionSetting(string name, string defaultValue)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(PrecisionSettingsKey))
            {
                object value = key == null ? null : key.GetValue(name);
                return value == null ? defaultValue : value.ToString();
            }
        }

        internal static void SetPrecisionSetting(string name, string value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(PrecisionSettingsKey))
            {
                key.SetValue(name, value);
            }
        }

        /// <summary>
        /// Reads a number written with the invariant culture, for example "3".
        /// </summary>
        internal static decimal ToDecimal(string value)
        {
            return decimal.Parse(value, CultureInfo.InvariantCulture);
        }
    }
}
