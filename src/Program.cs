/*
 * Starts the UI by enabling visual styles, showing a loading form modally and disposing of it once
 * it closes, and then running MainForm as the application's message loop.
 */
using System;
using System.Windows.Forms;

namespace RenveTia
{
    internal static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            using (var loadingForm = new LoadingForm(2000))
            {
                loadingForm.ShowDialog();
            }

            Application.Run(new MainForm());
        }
    }
}
