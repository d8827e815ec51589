/*
 * Shows a message at the start of a minute again and again with a one-shot timer re-armed after
 * each firing; SetInterval gives a plain repeating timer.
 */
using System;

using Microsoft.Win32;
using System.Security.Cryptography;

using Newtonsoft.Json;
using System.Windows.Forms;

using System.Threading;

using System.Timers;

namespace KASSA_1._0.Components
{
    class TimerKassa
    {
        private static System.Timers.Timer t;

        public static void Main()
        {
            t = new System.Timers.Timer();
            t.AutoReset = false; // Означает что таймер будет выполнен один раз
            t.Elapsed += new ElapsedEventHandler(t_Elapsed); // Создание обработчика для события Elapsed
            t.Interval = GetInterval(); // Установка интервала до начала следующей минуты
            t.Start();
        }

        private static double GetInterval()
        {
            DateTime now = DateTime.Now; // Получение текущего времени
            // At 12:00:20.250 this waits 40000-250 = 39750 ms; past second 30 it skips a minute,
            // so at 12:00:45.500 it waits 75000-500 = 74500 ms.
            return (((now.Second > 30 ? 120 : 60) - now.Second) * 1000 - now.Millisecond);
        }

        private static void t_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Runs on a thread-pool thread; the blocking message box delays the re-arming until it
            // is closed.
            MessageBox.Show("Здесь каждые 10 секунд, на ПК");
            t.Interval = GetInterval(); // Заново установка интервала
            t.Start(); // Запуск
        }

        public static System.Timers.Timer SetInterval(Action Act, int Interval)

        {
            System.Timers.Timer tmr = new System.Timers.Timer();
            // Act runs on a thread-pool thread; the caller stops the timer through the returned
            // object.
            tmr.Elapsed += (sender, args) => Act();
            tmr.AutoReset = true;
            tmr.Interval = Interval;
            tmr.Start();

            return tmr;
        }
    }
}
