/*
 * Starts the Windows Forms application, passing the command-line arguments to the main window,
 * after registering a handler that shows the message of any unhandled exception.
 */
using System;
using System.Windows.Forms;

namespace GalleNo
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Registered first so exceptions during startup are covered too; the handler only
            // reports, and the process still ends.
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainWindow(args));
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            var ex = e.ExceptionObject as Exception;
            if (ex != null)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
