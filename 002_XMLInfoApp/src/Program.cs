using System;
using System.Windows.Forms;

namespace XMLInfoApp
{
    using XMLInfoApp.GUI;

    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, or the call throws.
            Application.SetCompatibleTextRenderingDefault(false);
            // The application ends when this form closes or is disposed.
            Application.Run(new FormRun());
        }
    }
}
