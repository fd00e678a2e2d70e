/*
 * Starts the application on a single-threaded apartment thread, as Windows Forms and the COM
 * report server require, and runs the main form.
 */
using System;
using System.Windows.Forms;

namespace GTRozszerzenie
{
    static class Program
    {
        /// <summary>
        /// Główny punkt wejścia dla aplikacji.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new formMain());
        }
    }
}
