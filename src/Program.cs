/*
 * Entry point: turns on visual styles, sets the text-rendering default before any window exists,
 * then runs the main window's message loop.
 */
using System;
using System.Windows.Forms;

namespace FileLocator
{
    internal static class Program
    {
        /// <summary>
        /// Appended after the assembly version in the status bar.
        /// </summary>
        public static string ProgramStatus = "beta";

        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new mainForm());
        }
    }
}
