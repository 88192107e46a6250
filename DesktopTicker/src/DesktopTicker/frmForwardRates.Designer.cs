namespace DesktopTicker
{
    partial class frmForwardRates
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.WebBrowser wbBrowserRates;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmForwardRates));
            this.wbBrowserRates = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // wbBrowserRates
            // 
            this.wbBrowserRates.AllowWebBrowserDrop = false;
            this.wbBrowserRates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbBrowserRates.IsWebBrowserContextMenuEnabled = false;
            this.wbBrowserRates.Location = new System.Drawing.Point(0, 0);
            this.wbBrowserRates.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbBrowserRates.Name = "wbBrowserRates";
            this.wbBrowserRates.ScriptErrorsSuppressed = true;
            this.wbBrowserRates.ScrollBarsEnabled = false;
            this.wbBrowserRates.Size = new System.Drawing.Size(154, 335);
            this.wbBrowserRates.TabIndex = 0;
            this.wbBrowserRates.WebBrowserShortcutsEnabled = false;
            // 
            // frmForwardRates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(54)))), ((int)(((byte)(127)))));
            this.ClientSize = new System.Drawing.Size(154, 335);
            this.Controls.Add(this.wbBrowserRates);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmForwardRates";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Forward Rates";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
