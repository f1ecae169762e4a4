/*
 * Sets visual styles and text rendering, then runs FrmMain's message loop until it closes.
 */
using System;
using System.Windows.Forms;

namespace ImportConfig
{
    internal static class Program
    {
        /// <summary>
        /// Starts the settings window.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window exists.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmMain());
        }
    }
}
