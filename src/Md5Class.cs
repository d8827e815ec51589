/*
 * Hashes the UTF-8 bytes of a string with MD5 and returns the 16-byte digest as a 24-character
 * base64 string.
 */
using System;
using System.Text;


using Newtonsoft.Json;
using System.Windows.Forms;

using System.Security.Cryptography;

namespace KASSA_1._0.Components
{
    class Md5Class
    {
        public string GetHash(string input)
        {
            return Convert.ToBase64String(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(input)));
        }
    }
}
