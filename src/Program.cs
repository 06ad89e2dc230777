/*
 * Runs the main form on the STA thread and shows a reinstall hint if creating or running it
 * throws.
 */
using System;
using System.Windows.Forms;

namespace EasyAAMVAConfig
{
    class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                Application.EnableVisualStyles();
                // This must run before any window is created, or WinForms throws
                // InvalidOperationException.
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new frmMain());
            }
            catch (Exception)
            {
                MessageBox.Show("Unable to load. Re-installing the application may help.", Constants.APP_TITLE);
            }
        }
    }
}
