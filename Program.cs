using System;
using System.Windows.Forms;

using KASSA_1._0.Components;

namespace KASSA_1._0
{
    static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            TimerKassa.Main();
            Application.Run(new Kassa());
        }
    }
}
