using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace DesktopTicker
{
    public partial class frmAutoUpdate : Form
    {
        public DesktopTickerUpdate objDesktopTickerUpdate;

        public frmAutoUpdate()
        {
            InitializeComponent();
        }

        private void frmAutoUpdate_Load(object sender, EventArgs e)
        {
            if (objDesktopTickerUpdate == null) return;

            lblVersion.Text = objDesktopTickerUpdate.DesktopTickerVersionString;
            lblUpdateDate.Text = Functions.FormatDateTime(objDesktopTickerUpdate.DesktopTickerUpdateDate);
            txtDescription.Text = objDesktopTickerUpdate.VersionUpdateDescription;
        }

        /// <summary>
        /// The updater applies the Updates folder beside it, and the ticker closes.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(Path.Combine(Application.StartupPath, "DesktopTickerUpdate.exe"));

                General.MainForm.BeginInvoke(new MethodInvoker(CloseMainForm));
                this.Close();
            }
            catch (Exception ex)
            {
                DebugLog.Write("Error starting DesktopTickerUpdate.exe...", ex);
            }
        }

        /// <summary>
        /// Runs on the ticker's own thread, so its FormClosing saves the window position. A form
        /// may refuse to close while a modal dialog is up, so this waits for this dialog to end.
        /// </summary>
        private void CloseMainForm()
        {
            if (this.Modal)
            {
                General.MainForm.BeginInvoke(new MethodInvoker(CloseMainForm));
                return;
            }

            General.MainForm.Close();
        }

        private void btnLater_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
