/*
 * Starts the WinForms configuration tool. It shows a modal splash, then looks for
 * prizmconfigparam.xml in the entry assembly's folder. If the file is missing it reports an error
 * and exits; otherwise it runs FormMain until that form closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Reflection;

namespace PrizmViewerConfig
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, so it comes ahead of the splash.
            Application.SetCompatibleTextRenderingDefault(false);

            // The constructor blocks until the splash dialog closes, so the file check below waits
            // for it.
            SplashScreen splash = new SplashScreen();
           

            Assembly currentAssembly = Assembly.GetEntryAssembly();
            string assemblyDir = Path.GetDirectoryName(currentAssembly.Location);
            string xmlFilePath = assemblyDir + "\\prizmconfigparam.xml";

            if (!File.Exists(xmlFilePath))
            {
                string msg = "Configuration xml file (prizmconfigparam.xml) required for this application " +
                            "was not found. Make sure it resides in the folder of this application. " +
                            "Path obtained was: " + xmlFilePath + ". You can also download it from: www.vendor.example";
                MessageBox.Show(msg,
                    "Prizm Viewer Configuration Application Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
           
            Application.Run(new FormMain());
        }
    }
}
