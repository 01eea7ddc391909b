using System;
using System.Windows.Forms;

namespace DentalNationalInsurancePlan
{
    static class MainProgram
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            System.Windows.Forms.Application.EnableVisualStyles();
            // Must run before any window is created, otherwise it throws
            // InvalidOperationException.
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);

            Application.Run(new MainForm()); //runs the MainForm
        }
    }
}
