/*
 * Starts the card-data window in one of three modes chosen by the first command-line argument;
 * with any other first argument no window runs and the process ends.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace CartaoDeCidadao
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // With no arguments, the window is built without a system name or output folder.
            if (args.Length == 0) { Application.Run(new Slice.Controls.FormDadosCartaoCidadao()); }
            else
            {
                if (args[0] == "msTITANIUMain") 
                {
                    // This creates a "cc" folder beside the executable, which does nothing if it
                    // already exists. The folder path is passed with a trailing separator.
                    Directory.CreateDirectory(Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar.ToString() + "cc");
                    Application.Run(new Slice.Controls.FormDadosCartaoCidadao("MelnoliaMed",Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar.ToString() + "cc" + Path.DirectorySeparatorChar.ToString())); 
                }
                else if(args[0] == "LAUNCH_KEY_PLACEHOLDER")
                {
                    // "\Controls" in the base directory is replaced by "\Temp"; if the base
                    // directory has no "\Controls", the base directory itself is used.
                    string _dirTemp = AppDomain.CurrentDomain.BaseDirectory.ToString().Replace(@"\Controls", @"\Temp");

                    if (!System.IO.Directory.Exists(_dirTemp))
                        System.IO.Directory.CreateDirectory(_dirTemp);

                    Application.Run(new Slice.Controls.FormDadosCartaoCidadao("CyveTro", _dirTemp)); 
                }
            }
        }
    }
}
