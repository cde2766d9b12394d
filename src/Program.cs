/*
 * Starts the Windows Forms app on the permeameter form. If an exception escapes the message loop,
 * it shows a warning box and then lets the process end.
 */
using System;
using System.Windows.Forms;

namespace Aardvark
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
            try
            {
                // Run blocks until the form closes. An exception that propagates out of it reaches
                // the catch, and Main then returns.
                Application.Run(new FormPermeameter());
            }
            catch (Exception ex)
            {
                MessageBox.Show("Aardvark Permeameter has encountered a fatal error and is closing" + Environment.NewLine + Environment.NewLine + ex.Message, "Fatal Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
