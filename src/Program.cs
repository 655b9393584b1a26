/*
 * Starts the application on an STA thread with visual styles and runs Form1 as the main window.
 */
using System;
using System.Windows.Forms;

namespace integritydl
{
    static class Program
    {
        /// <summary>
        /// Az alkalmazás fő belépési pontja.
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
