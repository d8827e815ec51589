using Microsoft.Win32;
using System.Security.Cryptography;
using System.Net;

using Newtonsoft.Json;
using System.Windows.Forms;
using System.Net.NetworkInformation;

namespace KASSA_1._0.Components
{
    class Connect
    {

        public static bool Internet()


        {
            try
            {
                System.Net.Dns.GetHostEntry("203.0.113.10");

                return true;

            }

            catch
            {
                return false;

            }
        }
    }
}
