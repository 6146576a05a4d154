/*
 * Starts the application on a single-threaded apartment thread with visual styles on and runs the
 * message loop until Form1 closes.
 */
using System;
using System.Windows.Forms;

namespace ScannerRobotSoftwareSetup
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
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
