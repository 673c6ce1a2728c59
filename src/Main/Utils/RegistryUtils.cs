using Microsoft.Win32;
using NetworkChanger2.Main.Dto;
using System;
using System.Linq;

namespace NetworkChanger2.Main.Utils
{
    class RegistryUtils
    {
        /// <summary>
        /// Remove the HKEY_LOCAL_MACHINE prefix from a registry address.
        /// </summary>
        public static string normalizeRegistryAddress(string registryAddress)
        {
            // Every occurrence of the prefix is removed, but only when it is followed by a
            // backslash.
            return registryAddress.Replace("HKEY_LOCAL_MACHINE\\", "");
        }

        /// <summary>
        /// To open registry key with bypass of registry redirection mecanisme for 32 architecture.
        /// </summary>
        public static RegistryKey OpenSubKey(RegistryHive hive, string name, bool writable)
        {
            // The registry view is chosen from the OS bitness, so a 32-bit process on 64-bit
            // Windows still reads the 64-bit hive. OpenSubKey returns null when the key does not
            // exist.
            return RegistryKey.OpenBaseKey(
                hive, Environment.Is64BitOperatingSystem ? RegistryView.Registry64 : RegistryView.Registry32
                ).OpenSubKey(name, writable);
        }
    }
}
