namespace DesktopTicker
{
    partial class frmSettings
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSettings));
            this.btnSave = new System.Windows.Forms.Button();
            this.grbAuthenticationSettings = new System.Windows.Forms.GroupBox();
            this.txtVerifyPassword = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkUseProxy = new System.Windows.Forms.CheckBox();
            this.chkAutoStart = new System.Windows.Forms.CheckBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkChange = new System.Windows.Forms.CheckBox();
            this.chkPreviousClose = new System.Windows.Forms.CheckBox();
            this.chkOpen = new System.Windows.Forms.CheckBox();
            this.chkLow = new System.Windows.Forms.CheckBox();
            this.chkHigh = new System.Windows.Forms.CheckBox();
            this.chkLTP = new System.Windows.Forms.CheckBox();
            this.chkAsk = new System.Windows.Forms.CheckBox();
            this.chkBid = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblSelectedCurrencies = new System.Windows.Forms.Label();
            this.grbAuthenticationSettings.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(273, 316);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // grbAuthenticationSettings
            // 
            this.grbAuthenticationSettings.Controls.Add(this.txtVerifyPassword);
            this.grbAuthenticationSettings.Controls.Add(this.txtPassword);
            this.grbAuthenticationSettings.Controls.Add(this.txtUserName);
            this.grbAuthenticationSettings.Controls.Add(this.label3);
            this.grbAuthenticationSettings.Controls.Add(this.label2);
            this.grbAuthenticationSettings.Controls.Add(this.label1);
            this.grbAuthenticationSettings.Location = new System.Drawing.Point(6, 1);
            this.grbAuthenticationSettings.Name = "grbAuthenticationSettings";
            this.grbAuthenticationSettings.Size = new System.Drawing.Size(423, 117);
            this.grbAuthenticationSettings.TabIndex = 25;
            this.grbAuthenticationSettings.TabStop = false;
            this.grbAuthenticationSettings.Text = "Authentication";
            // 
            // txtVerifyPassword
            // 
            this.txtVerifyPassword.Location = new System.Drawing.Point(233, 85);
            this.txtVerifyPassword.Name = "txtVerifyPassword";
            this.txtVerifyPassword.PasswordChar = '*';
            this.txtVerifyPassword.Size = new System.Drawing.Size(182, 21);
            this.txtVerifyPassword.TabIndex = 2;
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(11, 85);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(175, 21);
            this.txtPassword.TabIndex = 1;
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(11, 39);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(404, 21);
            this.txtUserName.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(230, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 13);
            this.label3.TabIndex = 27;
            this.label3.Text = "Verify Password:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 13);
            this.label2.TabIndex = 25;
            this.label2.Text = "Password:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 23;
            this.label1.Text = "User Name:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkUseProxy);
            this.groupBox1.Controls.Add(this.chkAutoStart);
            this.groupBox1.Location = new System.Drawing.Point(6, 229);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(423, 81);
            this.groupBox1.TabIndex = 26;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Startup && Connection";
            // 
            // chkUseProxy
            // 
            this.chkUseProxy.AutoSize = true;
            this.chkUseProxy.Location = new System.Drawing.Point(11, 47);
            this.chkUseProxy.Name = "chkUseProxy";
            this.chkUseProxy.Size = new System.Drawing.Size(399, 17);
            this.chkUseProxy.TabIndex = 12;
            this.chkUseProxy.Text = "Use proxy (Select this if your PC connects to the Internet using proxy server)";
            this.chkUseProxy.UseVisualStyleBackColor = true;
            // 
            // chkAutoStart
            // 
            this.chkAutoStart.AutoSize = true;
            this.chkAutoStart.Location = new System.Drawing.Point(11, 24);
            this.chkAutoStart.Name = "chkAutoStart";
            this.chkAutoStart.Size = new System.Drawing.Size(242, 17);
            this.chkAutoStart.TabIndex = 11;
            this.chkAutoStart.Text = "Launch Desktop Ticker When Windows Starts";
            this.chkAutoStart.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(354, 316);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "Cancel";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkChange);
            this.groupBox2.Controls.Add(this.chkPreviousClose);
            this.groupBox2.Controls.Add(this.chkOpen);
            this.groupBox2.Controls.Add(this.chkLow);
            this.groupBox2.Controls.Add(this.chkHigh);
            this.groupBox2.Controls.Add(this.chkLTP);
            this.groupBox2.Controls.Add(this.chkAsk);
            this.groupBox2.Controls.Add(this.chkBid);
            this.groupBox2.Location = new System.Drawing.Point(6, 170);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(423, 47);
            this.groupBox2.TabIndex = 27;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Select Columns (Only 3 columns can be selected)";
            // 
            // chkChange
            // 
            this.chkChange.AutoSize = true;
            this.chkChange.Location = new System.Drawing.Point(352, 22);
            this.chkChange.Name = "chkChange";
            this.chkChange.Size = new System.Drawing.Size(63, 17);
            this.chkChange.TabIndex = 10;
            this.chkChange.Text = "Change";
            this.chkChange.UseVisualStyleBackColor = true;
            this.chkChange.CheckedChanged += new System.EventHandler(this.chkColumns_CheckedChanged);
            // 
            // chkPreviousClose
            // 
            this.chkPreviousClose.AutoSize = true;
            this.chkPreviousClose.Location = new System.Drawing.Point(286, 22);
            this.chkPreviousClose.Name = "chkPreviousClose";
            this.chkPreviousClose.Size = new System.Drawing.Size(65, 17);
            this.chkPreviousClose.TabIndex = 9;
            this.chkPreviousClose.Text = "P. Close";
            this.chkPreviousClose.UseVisualStyleBackColor = true;
            this.chkPreviousClose.CheckedChanged += new System.EventHandler(this.chkColumns_CheckedChanged);
            // 
            // chkOpen
            // 
            this.chkOpen.AutoSize = true;
            this.chkOpen.Location = new System.Drawing.Point(233, 22);
            this.chkOpen.Name = "chkOpen";
            this.chkOpen.Size = new System.Drawing.Size(52, 17);
            this.chkOpen.TabIndex = 8;
            this.chkOpen.Text = "Open";
            this.chkOpen.UseVisualStyleBackColor = true;
            this.chkOpen.CheckedChanged += new System.EventHandler(this.chkColumns_CheckedChanged);
            // 
            // chkLow
            // 
            this.chkLow.AutoSize = true;
            this.chkLow.Location = new System.Drawing.Point(187, 22);
            this.chkLow.Name = "chkLow";
            this.chkLow.Size = new System.Drawing.Size(45, 17);
            this.chkLow.TabIndex = 7;
            this.chkLow.Text = "Low";
            this.chkLow.UseVisualStyleBackColor = true;
            this.chkLow.CheckedChanged += new System.EventHandler(this.chkColumns_CheckedChanged);
            // 
            // chkHigh
            // 
            this.chkHigh.AutoSize = true;
            this.chkHigh.Location = new System.Drawing.Point(139, 22);
            this.chkHigh.Name = "chkHigh";
            this.chkHigh.Size = new System.Drawing.Size(47, 17);
            this.chkHigh.TabIndex = 6;
            this.chkHigh.Text = "High";
            this.chkHigh.UseVisualStyleBackColor = true;
            this.chkHigh.CheckedChanged += new System.EventHandler(this.chkColumns_CheckedChanged);
            // 
            // chkLTP
            // 
            this.chkLTP.AutoSize = true;
            this.chkLTP.Location = new System.Drawing.Point(95, 22);
            this.chkLTP.Name = "chkLTP";
            this.chkLTP.Size = new System.Drawing.Size(43, 17);
            this.chkLTP.TabIndex = 5;
            this.chkLTP.Text = "LTP";
            this.chkLTP.UseVisualStyleBackColor = true;
            this.chkLTP.CheckedChanged += new System.EventHandler(this.chkColumns_CheckedChanged);
            // 
            // chkAsk
            // 
            this.chkAsk.AutoSize = true;
            this.chkAsk.Location = new System.Drawing.Point(51, 22);
            this.chkAsk.Name = "chkAsk";
            this.chkAsk.Size = new System.Drawing.Size(43, 17);
            this.chkAsk.TabIndex = 4;
            this.chkAsk.Text = "Ask";
            this.chkAsk.UseVisualStyleBackColor = true;
            this.chkAsk.CheckedChanged += new System.EventHandler(this.chkColumns_CheckedChanged);
            // 
            // chkBid
            // 
            this.chkBid.AutoSize = true;
            this.chkBid.Location = new System.Drawing.Point(10, 22);
            this.chkBid.Name = "chkBid";
            this.chkBid.Size = new System.Drawing.Size(40, 17);
            this.chkBid.TabIndex = 3;
            this.chkBid.Text = "Bid";
            this.chkBid.UseVisualStyleBackColor = true;
            this.chkBid.CheckedChanged += new System.EventHandler(this.chkColumns_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lblSelectedCurrencies);
            this.groupBox3.Location = new System.Drawing.Point(6, 124);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(423, 42);
            this.groupBox3.TabIndex = 28;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Currencies (Click to Change)";
            // 
            // lblSelectedCurrencies
            // 
            this.lblSelectedCurrencies.AutoSize = true;
            this.lblSelectedCurrencies.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSelectedCurrencies.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectedCurrencies.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lblSelectedCurrencies.Location = new System.Drawing.Point(8, 19);
            this.lblSelectedCurrencies.Name = "lblSelectedCurrencies";
            this.lblSelectedCurrencies.Size = new System.Drawing.Size(0, 13);
            this.lblSelectedCurrencies.TabIndex = 26;
            this.lblSelectedCurrencies.Click += new System.EventHandler(this.lblSelectedCurrencies_Click);
            // 
            // frmSettings
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(438, 348);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grbAuthenticationSettings);
            this.Controls.Add(this.btnSave);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Desktop Ticker Settings";
            this.Load += new System.EventHandler(this.frmSettings_Load);
            this.grbAuthenticationSettings.ResumeLayout(false);
            this.grbAuthenticationSettings.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.GroupBox grbAuthenticationSettings;
        private System.Windows.Forms.TextBox txtVerifyPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkAutoStart;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chkBid;
        private System.Windows.Forms.CheckBox chkLow;
        private System.Windows.Forms.CheckBox chkHigh;
        private System.Windows.Forms.CheckBox chkLTP;
        private System.Windows.Forms.CheckBox chkAsk;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lblSelectedCurrencies;
        private System.Windows.Forms.CheckBox chkChange;
        private System.Windows.Forms.CheckBox chkPreviousClose;
        private System.Windows.Forms.CheckBox chkOpen;
        private System.Windows.Forms.CheckBox chkUseProxy;
    }
}
