/*
 * Reads the primary screen size once and, when its width is 1366 pixels, moves and resizes
 * controls on the named open Kassa form; other widths leave the form unchanged.
 */
using Microsoft.Win32;
using System.Security.Cryptography;

using Newtonsoft.Json;
using System.Windows.Forms;
using System.Net.NetworkInformation;

using System.Windows;

namespace KASSA_1._0.Components
{
    class WSize
    {
        public static System.Drawing.Size resolution = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Size;
        public static int SizeWidth = resolution.Width;
        public static int SizeHeight = resolution.Height;

        public static void Main(string el)
        {
            // A name with no open form gives null here, which fails only when the width is 1366.
            Kassa kassacontrol = (Kassa)Application.OpenForms[el];

            if (SizeWidth == 1366) { kassacontrol.button1.Top = 620; kassacontrol.linkLabel1.Left = 1163; kassacontrol.button2.Top = 620; kassacontrol.button3.Top = 620; kassacontrol.label2.Top = 590; kassacontrol.label2.Left = 590; kassacontrol.label30.Left = 1252; kassacontrol.dataGridView1.Height = 520; }
        }
    }
}
