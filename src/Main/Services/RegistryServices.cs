/*
 * Reads, updates and deletes the network profile subkeys under HKLM NetworkList\Profiles through
 * RegistryUtils. getAllNetworkProfiles builds one NetworkDto per subkey, sorted newest connection
 * first. updateNetworkProfile writes the name, description and category back to the DTO's
 * RegAddress. deleteNetworkProfile removes the whole subkey and returns a bool instead of
 * throwing. The writing methods open keys writable; the reader opens them read-only.
 */
using Microsoft.Win32;
using NetworkChanger2.Main.Dto;
using NetworkChanger2.Main.Utils;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NetworkChanger2.Main.Services
{
    class RegistryServices
    {
        public RegistryServices()
        {

        }

        /**
         * Retrieve all Networks profiles, order by last time network was used
         */
        public static IList<NetworkDto> getAllNetworkProfiles()
        {
            // If the Profiles key cannot be opened, the result is null and an empty list is
            // returned.
            RegistryKey profileHive = RegistryUtils.OpenSubKey(RegistryHive.LocalMachine, @"SOFTWARE\Microsoft\Windows NT\CurrentVersion\NetworkList\Profiles", false);
            if (profileHive == null)
            {
                Console.WriteLine("KO");
                return new List<NetworkDto>();
            }
            IList <NetworkDto> networksProfiles = new List<NetworkDto>();
            foreach (string regAddress in profileHive.GetSubKeyNames())
            {
                NetworkDto network = new NetworkDto();
                RegistryKey networkKey = profileHive.OpenSubKey(regAddress, false);

                // RegistryKey.Name is the full path starting with the hive name. The update and
                // delete methods pass it through normalizeRegistryAddress before use.
                network.RegAddress = networkKey.Name;
                network.ProfileName = (string)networkKey.GetValue("ProfileName");
                // If Category is absent, GetValue returns null and the int cast throws. A DWORD
                // value comes back as int.
                network.Category = (int)networkKey.GetValue("Category");
                network.Description = (string)networkKey.GetValue("Description");
                network.DateLastConnected = DateUtils.SystemDateToDate((byte[])networkKey.GetValue("DateLastConnected"));
                network.DateCreated = DateUtils.SystemDateToDate((byte[])networkKey.GetValue("DateCreated"));
                networkKey.Close();

                networksProfiles.Add(network);
            }
            profileHive.Close();
            // OrderByDescending is stable, so profiles with equal dates keep subkey enumeration
            // order.
            return networksProfiles
                .OrderByDescending(x => x.DateLastConnected)
                .ToList();
        }


        /**
        * This method will update the registry address based on Network property
        */
        public static void updateNetworkProfile(NetworkDto network)
        {
            RegistryKey networkKey = null;
            try
            {
                // If the key does not exist, networkKey is null and the first SetValue throws
                // NullReferenceException, which neither catch handles.
                networkKey = RegistryUtils.OpenSubKey(RegistryHive.LocalMachine, RegistryUtils.normalizeRegistryAddress(network.RegAddress), true);

                networkKey.SetValue("ProfileName", network.ProfileName);
                networkKey.SetValue("Description", network.Description);
                // Passing an int makes SetValue store a DWORD.
                networkKey.SetValue("Category", network.Category);
            } catch (System.UnauthorizedAccessException unathexc)
            {
                throw unathexc;
            } catch (System.Security.SecurityException secexc)
            {
                throw secexc;
            } finally
            {
                // The finally block closes the key on success and on every exception path.
                if (networkKey != null)
                {
                    networkKey.Close();
                }
            }

        }

        internal static bool deleteNetworkProfile(NetworkDto network)
        {
            string baseAddress = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion\NetworkList\Profiles";
            RegistryKey profileHive = null;
            try
            {
                profileHive = RegistryUtils.OpenSubKey(RegistryHive.LocalMachine, baseAddress, true);
                // DeleteSubKeyTree takes a path relative to profileHive, so the base path and its
                // backslash are removed. For example, "...\Profiles\{GUID}" becomes "{GUID}".
                profileHive.DeleteSubKeyTree(
                        RegistryUtils.normalizeRegistryAddress(network.RegAddress)
                        .Replace(baseAddress+"\\",""));
                profileHive.Close();
            } catch (Exception)
            {
                return false;
            } finally
            {
                if (profileHive != null)
                {
                    profileHive.Close();
                }
            }
            return true;
        }
    }
}
