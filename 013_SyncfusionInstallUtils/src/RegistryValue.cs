using System;
using Microsoft.Win32;

namespace Syncfusion.Install.Utils
{
    /// <summary>
    /// Reads single values from HKEY_LOCAL_MACHINE, where the product and the Windows tools it
    /// depends on record what is installed.
    /// </summary>
    internal static class RegistryValue
    {
        /// <summary>
        /// The value, or null when the key or the value is missing. An empty name reads the key's
        /// default value.
        /// </summary>
        internal static object Read(string key, string name)
        {
            using (RegistryKey regKey = Registry.LocalMachine.OpenSubKey(key))
            {
                return regKey == null ? null : regKey.GetValue(name);
            }
        }

        /// <summary>
        /// A DWORD value (or its text), 0 when it is missing or not a number.
        /// </summary>
        internal static int Number(string key, string name)
        {
            int number;
            object value = Read(key, name);
            return value != null && int.TryParse(value.ToString(), out number) ? number : 0;
        }
    }
}
