/*
 * Entry point: requests DPI awareness on OS major version 6 or later, stores the executable's
 * directory in PROCKI.myPath, loads the configuration, runs Form1 and saves the configuration once
 * the form closes.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;

namespace WindowsFormsApplication1
{
    static class Program
    {
        [DllImport("user32.dll")]
        static extern bool SetProcessDPIAware();
        /// <summary>
        /// Główny punkt wejścia dla aplikacji.
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                // Any exception from the native call is swallowed, so startup continues without
                // DPI awareness.
                if (Environment.OSVersion.Version.Major >= 6) SetProcessDPIAware();
            }
            catch
            { }
            //Zapisujemy aktualną ścieżkę do PROC
            PROCKI.myPath = PROCKI.addSlash(Path.GetDirectoryName(Application.ExecutablePath));
            //Ładujemy konfigurację
            Config.Load_config(false, false, true);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
            // Runs only after Application.Run returns normally; an exception escaping the form
            // skips saving.
            Config.WriteConfig();
        }
    }
}
