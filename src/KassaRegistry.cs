/*
 * Reads, writes and deletes named values in the application's subkey under HKEY_CURRENT_USER,
 * which Api uses to keep the access token between runs.
 */
using Microsoft.Win32;
using System.Security.Cryptography;

using Newtonsoft.Json;
using System.Windows.Forms;
using System.Net.NetworkInformation;

namespace KASSA_1._0.Components
{
    class KassaRegistry
    {
        public string KassaRegistryCreate(string name, object data)
        {

            // CreateSubKey creates the subkey on first use and opens it writable otherwise.
            RegistryKey key = Registry.CurrentUser.CreateSubKey("SOFTWARE\\DaldaLiaKassa");
            key.SetValue(name, data);
            key.Close();

            return "true";
        }



        public string KassaRegistryInfo(string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\DaldaLiaKassa"))
            {
                if (key != null)
                {

                    var value = key.GetValue(name);

                    key.Close();

                    // Returns null when the subkey or the named value is missing.
                    return value?.ToString();
                }
            }

            return null;
        }

        public string KassaRegistryDel(string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\DaldaLiaKassa", true))
            {
                if (key != null)
                {
                    // Throws if the value does not exist; the method always returns null.
                    key.DeleteValue(name);

                    key.Close();
                }
            }

            return null;
        }
    }
}
