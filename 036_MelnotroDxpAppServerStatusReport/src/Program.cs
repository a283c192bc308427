using System;
using System.Windows.Forms;

namespace Melnotro.DxpAppServer.StatusReport.Classes
{
    public static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            // Entry point. STAThread is needed for Windows Forms and for the save file dialog.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new ProcessForm());
        }
    }
}
