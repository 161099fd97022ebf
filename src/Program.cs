/*
 * Runs MainForm's message loop on a single-threaded apartment thread, as Windows Forms requires.
 */
using System;
using System.Windows.Forms;

namespace WordFlash
{
    internal static class Program
    {
        /// <summary>
        /// Program entry point.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.Run(new MainForm());
        }
    }
}
