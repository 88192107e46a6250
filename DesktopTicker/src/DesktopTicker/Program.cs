using System;
using System.Windows.Forms;

namespace DesktopTicker
{
    static class Program
    {
        /// <summary>
        /// Run with "setup", it registers the auto start and hands over to the launcher; any other
        /// run shows the ticker.
        /// </summary>
        [STAThread]
        static void Main()
        {
            if (General.IsFirstRunAfterSetup())
            {
                AutoStartHelper.SaveAutoStart(true);
                AutoStartHelper.RunLauncher();
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmDesktopTicker());
        }
    }
}
