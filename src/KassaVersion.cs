/*
 * Compares the running build's version with the one the server publishes and, on request, installs
 * a newer build. The local version is the assembly version cut to three parts, such as 1.2.3, and
 * the server's is the text of ver.php. DownloadVersion fetches that text, and if it differs and
 * the user agrees, downloads the installer and uninstaller for that version into the local
 * application data folder, starts the uninstaller and closes the application.
 */
using System;
using System.Threading.Tasks;
using System.Reflection;
using System.IO;
using System.Net;
using System.Net.Http;

using System.Diagnostics;
using System.Windows.Forms;

namespace KASSA_1._0.Components
{
    public class KassaVersion
    {
        string CurrentVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(3); //Текущая версия приложения

        string exename = AppDomain.CurrentDomain.FriendlyName;
        String exepath = System.Reflection.Assembly.GetEntryAssembly().Location; // Его путь программы

        string LocalApppath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + Path.DirectorySeparatorChar; // Apps Local\

        WebClient client = new WebClient(); // Загрузка данных с API


        public string InboxData = String.Empty;

        public string CompareVersion()
        {
            string bool_vers = "";

            // Text that is not a version makes Version.Parse throw; a match returns "true",
            // anything else an empty string.
            Version serverV = Version.Parse(ServerVersion());

            if (Version.Parse(CurrentVersion) == serverV)
            {
                bool_vers = "true";

            }

            return bool_vers;
        }

        public string AboutVersion()
        {
            return CurrentVersion;
        }


        public string ServerVersion()
        {


            // Sets the process-wide working directory to the application folder before the
            // download.
            Directory.SetCurrentDirectory(AppContext.BaseDirectory); //инициализация папки в которой этот файл


            return client.DownloadString(Connect.Server + "/ver.php"); //Получение версии с сервера
        }

        public async void DownloadVersion()
        {
            using (var client = new HttpClient())
            {
                if (Connect.Internet())
                {

                    // HttpResponse gives null on failure, which TryParse rejects, so any fetch or
                    // parse failure ends here with a message.
                    if (!Version.TryParse(await HttpResponse(Connect.Server + "/ver.php"), out Version serverV)) { MessageBox.Show("Сервис недоступен!"); return; }





                    if (Version.Parse(CurrentVersion) == serverV)
                    {
                        MessageBox.Show("У вас самая новая версия.");

                        return;
                    }

                    if (MessageBox.Show("Чтобы продолжить обновление программы выберите Да", "", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {



                        // Old copies are removed first because FileMode.CreateNew below throws
                        // when the file already exists.
                        if (File.Exists(LocalApppath + "KassaSetup.msi")) { File.Delete(LocalApppath + "KassaSetup.msi"); }
                        if (File.Exists(LocalApppath + "KassaUnistall.exe")) { File.Delete(LocalApppath + "KassaUnistall.exe"); }

                        // For a server version 1.2.4 the URL is the server address followed by
                        // /install/1.2.4/KassaSetup.msi.
                        using (var stream = await client.GetStreamAsync(String.Format(Connect.Server + "/install/{0}/KassaSetup.msi", serverV)))
                        using (var file = new FileStream(LocalApppath + "KassaSetup.msi", FileMode.CreateNew))
                            await stream.CopyToAsync(file);

                        using (var stream = await client.GetStreamAsync(String.Format(Connect.Server + "/install/{0}/Unistall.exe", serverV)))
                        using (var file = new FileStream(LocalApppath + "KassaUnistall.exe", FileMode.CreateNew))
                            await stream.CopyToAsync(file);

                        Process.Start(LocalApppath + "KassaUnistall.exe");


                        Application.Exit();//Эта функция завершает работу программы

                    }
                }
                else
                {
                    MessageBox.Show("Сервис недоступен!");
                }
            }

        }
        private async Task<string> HttpResponse(string line)
        {
            using (var httpClient = new HttpClient())
            {
                try
                {
                    var response = await httpClient.GetAsync(line);

                    // Returns the body only for a success status; a non-success status or an
                    // HttpRequestException gives null.
                    return response.IsSuccessStatusCode ? await response.Content.ReadAsStringAsync() : null;
                }
                catch (HttpRequestException)
                {
                    return null;
                }
            }
        }
    }
}
