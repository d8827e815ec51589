/*
 * Holds the server base address read from the "server" app setting and checks that its host name
 * resolves.
 */
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Net;

using Newtonsoft.Json;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Configuration;

namespace KASSA_1._0.Components
{
    class Connect
    {
        public static string Server = ConfigurationManager.AppSettings["server"];

        public static bool Internet()


        {
            try
            {
                // Only DNS resolution is tested; a missing setting or a lookup failure throws and
                // yields false.
                System.Net.Dns.GetHostAddresses(new System.Uri(Server).Host);

                return true;

            }

            catch
            {
                return false;

            }
        }
    }
}
