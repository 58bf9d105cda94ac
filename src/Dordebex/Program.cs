using System;
using System.Windows.Forms;

namespace Dordebex
{
    static class Program
    {
        /// <summary>
        /// The client's start: the log-in window, then the Main window for the logged-in user. The setting
        /// IsWebService makes this process work on the database itself (Properties.Settings'
        /// dbTITANIUMConnectionString) instead of through the ServiceData service.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            posAccessBD.IsWebService = Properties.Settings.Default.IsWebService;

            LogIn li = new LogIn(false);
            if (li.ShowDialog() != DialogResult.OK) return;
            Application.Run(new Main(li.logInfo, li.ip));
        }
    }
}
