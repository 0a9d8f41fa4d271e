using System;
using System.Windows.Forms;

namespace IsoLinesWithKriging
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Visual styles must be enabled before any form is created, so this comes before Run.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Run blocks until the Sample window closes, then the process exits.
            Application.Run(new Sample());
        }
    }
}
