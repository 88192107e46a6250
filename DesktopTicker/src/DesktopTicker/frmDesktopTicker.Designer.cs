namespace DesktopTicker
{
    partial class frmDesktopTicker
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDesktopTicker));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.tblCurrencies = new System.Windows.Forms.TableLayoutPanel();
            this.lblCashSpot = new System.Windows.Forms.Label();
            this.lblCurrency5High = new System.Windows.Forms.Label();
            this.lblSpotDate = new System.Windows.Forms.Label();
            this.lblCurrency5Title = new System.Windows.Forms.Label();
            this.lblCurrency4Low = new System.Windows.Forms.Label();
            this.lblCurrency4High = new System.Windows.Forms.Label();
            this.lblCurrency4Bid = new System.Windows.Forms.Label();
            this.lblCurrency4Title = new System.Windows.Forms.Label();
            this.lblCurrency3Low = new System.Windows.Forms.Label();
            this.lblCurrency3High = new System.Windows.Forms.Label();
            this.lblCurrency3Bid = new System.Windows.Forms.Label();
            this.lblCurrency3Title = new System.Windows.Forms.Label();
            this.lblCurrency2Low = new System.Windows.Forms.Label();
            this.lblCurrency2High = new System.Windows.Forms.Label();
            this.lblCurrency2Bid = new System.Windows.Forms.Label();
            this.lblCurrency2Title = new System.Windows.Forms.Label();
            this.lblCurrency1Low = new System.Windows.Forms.Label();
            this.lblCurrency1High = new System.Windows.Forms.Label();
            this.lblCurrency1Bid = new System.Windows.Forms.Label();
            this.lblCurrency1Title = new System.Windows.Forms.Label();
            this.lblLowHeading = new System.Windows.Forms.Label();
            this.lblHighHeading = new System.Windows.Forms.Label();
            this.lblBidHeading = new System.Windows.Forms.Label();
            this.lblCurrenciesHeading = new System.Windows.Forms.Label();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblTitle2 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblTitle1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblLastUpdateTime = new System.Windows.Forms.Label();
            this.lblLastUpdateTimeTitle = new System.Windows.Forms.Label();
            this.lblSettings = new System.Windows.Forms.Label();
            this.cmsTaskBarMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuShowDesktopTicker = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.ntiDesktopTicker = new System.Windows.Forms.NotifyIcon(this.components);
            this.pnlMain.SuspendLayout();
            this.tblCurrencies.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.cmsTaskBarMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(54)))), ((int)(((byte)(127)))));
            this.pnlMain.Controls.Add(this.tblCurrencies);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(263, 177);
            this.pnlMain.TabIndex = 0;
            // 
            // tblCurrencies
            // 
            this.tblCurrencies.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(54)))), ((int)(((byte)(127)))));
            this.tblCurrencies.ColumnCount = 4;
            this.tblCurrencies.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28F));
            this.tblCurrencies.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24F));
            this.tblCurrencies.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24F));
            this.tblCurrencies.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24F));
            this.tblCurrencies.Controls.Add(this.lblCashSpot, 3, 5);
            this.tblCurrencies.Controls.Add(this.lblCurrency5High, 2, 5);
            this.tblCurrencies.Controls.Add(this.lblSpotDate, 1, 5);
            this.tblCurrencies.Controls.Add(this.lblCurrency5Title, 0, 5);
            this.tblCurrencies.Controls.Add(this.lblCurrency4Low, 3, 4);
            this.tblCurrencies.Controls.Add(this.lblCurrency4High, 2, 4);
            this.tblCurrencies.Controls.Add(this.lblCurrency4Bid, 1, 4);
            this.tblCurrencies.Controls.Add(this.lblCurrency4Title, 0, 4);
            this.tblCurrencies.Controls.Add(this.lblCurrency3Low, 3, 3);
            this.tblCurrencies.Controls.Add(this.lblCurrency3High, 2, 3);
            this.tblCurrencies.Controls.Add(this.lblCurrency3Bid, 1, 3);
            this.tblCurrencies.Controls.Add(this.lblCurrency3Title, 0, 3);
            this.tblCurrencies.Controls.Add(this.lblCurrency2Low, 3, 2);
            this.tblCurrencies.Controls.Add(this.lblCurrency2High, 2, 2);
            this.tblCurrencies.Controls.Add(this.lblCurrency2Bid, 1, 2);
            this.tblCurrencies.Controls.Add(this.lblCurrency2Title, 0, 2);
            this.tblCurrencies.Controls.Add(this.lblCurrency1Low, 3, 1);
            this.tblCurrencies.Controls.Add(this.lblCurrency1High, 2, 1);
            this.tblCurrencies.Controls.Add(this.lblCurrency1Bid, 1, 1);
            this.tblCurrencies.Controls.Add(this.lblCurrency1Title, 0, 1);
            this.tblCurrencies.Controls.Add(this.lblLowHeading, 3, 0);
            this.tblCurrencies.Controls.Add(this.lblHighHeading, 2, 0);
            this.tblCurrencies.Controls.Add(this.lblBidHeading, 1, 0);
            this.tblCurrencies.Controls.Add(this.lblCurrenciesHeading, 0, 0);
            this.tblCurrencies.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblCurrencies.Location = new System.Drawing.Point(0, 25);
            this.tblCurrencies.Name = "tblCurrencies";
            this.tblCurrencies.RowCount = 6;
            this.tblCurrencies.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tblCurrencies.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tblCurrencies.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tblCurrencies.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tblCurrencies.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tblCurrencies.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tblCurrencies.Size = new System.Drawing.Size(264, 128);
            this.tblCurrencies.TabIndex = 0;
            // 
            // lblCashSpot
            // 
            this.lblCashSpot.AutoSize = true;
            this.lblCashSpot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCashSpot.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCashSpot.ForeColor = System.Drawing.Color.BurlyWood;
            this.lblCashSpot.Location = new System.Drawing.Point(199, 107);
            this.lblCashSpot.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblCashSpot.Name = "lblCashSpot";
            this.lblCashSpot.Size = new System.Drawing.Size(65, 21);
            this.lblCashSpot.TabIndex = 29;
            this.lblCashSpot.Text = "5/7";
            this.lblCashSpot.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCurrency5High
            // 
            this.lblCurrency5High.AutoSize = true;
            this.lblCurrency5High.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrency5High.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrency5High.ForeColor = System.Drawing.Color.Orange;
            this.lblCurrency5High.Location = new System.Drawing.Point(136, 107);
            this.lblCurrency5High.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblCurrency5High.Name = "lblCurrency5High";
            this.lblCurrency5High.Size = new System.Drawing.Size(63, 21);
            this.lblCurrency5High.TabIndex = 28;
            this.lblCurrency5High.Text = "Cash Spot";
            this.lblCurrency5High.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSpotDate
            // 
            this.lblSpotDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSpotDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpotDate.ForeColor = System.Drawing.Color.BurlyWood;
            this.lblSpotDate.Location = new System.Drawing.Point(73, 107);
            this.lblSpotDate.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblSpotDate.Name = "lblSpotDate";
            this.lblSpotDate.Size = new System.Drawing.Size(63, 21);
            this.lblSpotDate.TabIndex = 26;
            this.lblSpotDate.Text = "xx/xx/xxxx";
            this.lblSpotDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCurrency5Title
            // 
            this.lblCurrency5Title.AutoSize = true;
            this.lblCurrency5Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrency5Title.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrency5Title.ForeColor = System.Drawing.Color.Orange;
            this.lblCurrency5Title.Location = new System.Drawing.Point(0, 107);
            this.lblCurrency5Title.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblCurrency5Title.Name = "lblCurrency5Title";
            this.lblCurrency5Title.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lblCurrency5Title.Size = new System.Drawing.Size(73, 21);
            this.lblCurrency5Title.TabIndex = 25;
            this.lblCurrency5Title.Text = "Spot Date";
            this.lblCurrency5Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCurrency5Title.Click += new System.EventHandler(this.lblCurrencyTitle_Click);
            // 
            // lblCurrency4Low
            // 
            this.lblCurrency4Low.AutoSize = true;
            this.lblCurrency4Low.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrency4Low.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrency4Low.ForeColor = System.Drawing.Color.White;
            this.lblCurrency4Low.Location = new System.Drawing.Point(199, 86);
            this.lblCurrency4Low.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblCurrency4Low.Name = "lblCurrency4Low";
            this.lblCurrency4Low.Size = new System.Drawing.Size(65, 19);
            this.lblCurrency4Low.TabIndex = 24;
            this.lblCurrency4Low.Text = "0000.0000";
            this.lblCurrency4Low.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCurrency4High
            // 
            this.lblCurrency4High.AutoSize = true;
            this.lblCurrency4High.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrency4High.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrency4High.ForeColor = System.Drawing.Color.White;
            this.lblCurrency4High.Location = new System.Drawing.Point(136, 86);
            this.lblCurrency4High.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblCurrency4High.Name = "lblCurrency4High";
            this.lblCurrency4High.Size = new System.Drawing.Size(63, 19);
            this.lblCurrency4High.TabIndex = 23;
            this.lblCurrency4High.Text = "0000.0000";
            this.lblCurrency4High.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCurrency4Bid
            // 
            this.lblCurrency4Bid.AutoSize = true;
            this.lblCurrency4Bid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrency4Bid.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrency4Bid.ForeColor = System.Drawing.Color.White;
            this.lblCurrency4Bid.Location = new System.Drawing.Point(73, 86);
            this.lblCurrency4Bid.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblCurrency4Bid.Name = "lblCurrency4Bid";
            this.lblCurrency4Bid.Size = new System.Drawing.Size(63, 19);
            this.lblCurrency4Bid.TabIndex = 21;
            this.lblCurrency4Bid.Text = "0000.0000";
            this.lblCurrency4Bid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCurrency4Title
            // 
            this.lblCurrency4Title.AutoSize = true;
            this.lblCurrency4Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrency4Title.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrency4Title.ForeColor = System.Drawing.Color.Orange;
            this.lblCurrency4Title.Location = new System.Drawing.Point(0, 86);
            this.lblCurrency4Title.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblCurrency4Title.Name = "lblCurrency4Title";
            this.lblCurrency4Title.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lblCurrency4Title.Size = new System.Drawing.Size(73, 19);
            this.lblCurrency4Title.TabIndex = 20;
            this.lblCurrency4Title.Text = "C4";
            this.lblCurrency4Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCurrency4Title.Click += new System.EventHandler(this.lblCurrencyTitle_Click);
            // 
            // lblCurrency3Low
            // 
            this.lblCurrency3Low.AutoSize = true;
            this.lblCurrency3Low.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrency3Low.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrency3Low.ForeColor = System.Drawing.Color.White;
            this.lblCurrency3Low.Location = new System.Drawing.Point(199, 65);
            this.lblCurrency3Low.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblCurrency3Low.Name = "lblCurrency3Low";
            this.lblCurrency3Low.Size = new System.Drawing.Size(65, 19);
            this.lblCurrency3Low.TabIndex = 19;
            this.lblCurrency3Low.Text = "0000.0000";
            this.lblCurrency3Low.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCurrency3High
            // 
            this.lblCurrency3High.AutoSize = true;
            this.lblCurrency3High.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrency3High.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrency3High.ForeColor = System.Drawing.Color.White;
            this.lblCurrency3High.Location = new System.Drawing.Point(136, 65);
            this.lblCurrency3High.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblCurrency3High.Name = "lblCurrency3High";
            this.lblCurrency3High.Size = new System.Drawing.Size(63, 19);
            this.lblCurrency3High.TabIndex = 18;
            this.lblCurrency3High.Text = "0000.0000";
            this.lblCurrency3High.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCurrency3Bid
            // 
            this.lblCurrency3Bid.AutoSize = true;
            this.lblCurrency3Bid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrency3Bid.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrency3Bid.ForeColor = System.Drawing.Color.White;
            this.lblCurrency3Bid.Location = new System.Drawing.Point(73, 65);
            this.lblCurrency3Bid.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblCurrency3Bid.Name = "lblCurrency3Bid";
            this.lblCurrency3Bid.Size = new System.Drawing.Size(63, 19);
            this.lblCurrency3Bid.TabIndex = 16;
            this.lblCurrency3Bid.Text = "0000.0000";
            this.lblCurrency3Bid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCurrency3Title
            // 
            this.lblCurrency3Title.AutoSize = true;
            this.lblCurrency3Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrency3Title.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrency3Title.ForeColor = System.Drawing.Color.Orange;
            this.lblCurrency3Title.Location = new System.Drawing.Point(3, 65);
            this.lblCurrency3Title.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.lblCurrency3Title.Name = "lblCurrency3Title";
            this.lblCurrency3Title.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.lblCurrency3Title.Size = new System.Drawing.Size(67, 19);
            this.lblCurrency3Title.TabIndex = 15;
            this.lblCurrency3Title.Text = "C3";
            this.lblCurrency3Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCurrency3Title.Click += new System.EventHandler(this.lblCurrencyTitle_Click);
            // 
            // lblCurrency2Low
            // 
            this.lblCurrency2Low.AutoSize = true;
            this.lblCurrency2Low.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrency2Low.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrency2Low.ForeColor = System.Drawing.Color.White;
            this.lblCurrency2Low.Location = new System.Drawing.Point(199, 44);
            this.lblCurrency2Low.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblCurrency2Low.Name = "lblCurrency2Low";
            this.lblCurrency2Low.Size = new System.Drawing.Size(65, 19);
            this.lblCurrency2Low.TabIndex = 14;
            this.lblCurrency2Low.Text = "0000.0000";
            this.lblCurrency2Low.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCurrency2High
            // 
            this.lblCurrency2High.AutoSize = true;
            this.lblCurrency2High.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrency2High.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrency2High.ForeColor = System.Drawing.Color.White;
            this.lblCurrency2High.Location = new System.Drawing.Point(136, 44);
            this.lblCurrency2High.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblCurrency2High.Name = "lblCurrency2High";
            this.lblCurrency2High.Size = new System.Drawing.Size(63, 19);
            this.lblCurrency2High.TabIndex = 13;
            this.lblCurrency2High.Text = "0000.0000";
            this.lblCurrency2High.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCurrency2Bid
            // 
            this.lblCurrency2Bid.AutoSize = true;
            this.lblCurrency2Bid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrency2Bid.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrency2Bid.ForeColor = System.Drawing.Color.White;
            this.lblCurrency2Bid.Location = new System.Drawing.Point(73, 44);
            this.lblCurrency2Bid.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblCurrency2Bid.Name = "lblCurrency2Bid";
            this.lblCurrency2Bid.Size = new System.Drawing.Size(63, 19);
            this.lblCurrency2Bid.TabIndex = 11;
            this.lblCurrency2Bid.Text = "0000.0000";
            this.lblCurrency2Bid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCurrency2Title
            // 
            this.lblCurrency2Title.AutoSize = true;
            this.lblCurrency2Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(54)))), ((int)(((byte)(127)))));
            this.lblCurrency2Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrency2Title.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrency2Title.ForeColor = System.Drawing.Color.Orange;
            this.lblCurrency2Title.Location = new System.Drawing.Point(0, 44);
            this.lblCurrency2Title.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblCurrency2Title.Name = "lblCurrency2Title";
            this.lblCurrency2Title.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lblCurrency2Title.Size = new System.Drawing.Size(73, 19);
            this.lblCurrency2Title.TabIndex = 10;
            this.lblCurrency2Title.Text = "C2";
            this.lblCurrency2Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCurrency2Title.Click += new System.EventHandler(this.lblCurrencyTitle_Click);
            // 
            // lblCurrency1Low
            // 
            this.lblCurrency1Low.AutoSize = true;
            this.lblCurrency1Low.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(54)))), ((int)(((byte)(127)))));
            this.lblCurrency1Low.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrency1Low.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrency1Low.ForeColor = System.Drawing.Color.White;
            this.lblCurrency1Low.Location = new System.Drawing.Point(199, 21);
            this.lblCurrency1Low.Margin = new System.Windows.Forms.Padding(0);
            this.lblCurrency1Low.Name = "lblCurrency1Low";
            this.lblCurrency1Low.Size = new System.Drawing.Size(65, 21);
            this.lblCurrency1Low.TabIndex = 9;
            this.lblCurrency1Low.Text = "0000.0000";
            this.lblCurrency1Low.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCurrency1High
            // 
            this.lblCurrency1High.AutoSize = true;
            this.lblCurrency1High.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(54)))), ((int)(((byte)(127)))));
            this.lblCurrency1High.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrency1High.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrency1High.ForeColor = System.Drawing.Color.White;
            this.lblCurrency1High.Location = new System.Drawing.Point(136, 21);
            this.lblCurrency1High.Margin = new System.Windows.Forms.Padding(0);
            this.lblCurrency1High.Name = "lblCurrency1High";
            this.lblCurrency1High.Size = new System.Drawing.Size(63, 21);
            this.lblCurrency1High.TabIndex = 8;
            this.lblCurrency1High.Text = "0000.0000";
            this.lblCurrency1High.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCurrency1Bid
            // 
            this.lblCurrency1Bid.AutoSize = true;
            this.lblCurrency1Bid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(54)))), ((int)(((byte)(127)))));
            this.lblCurrency1Bid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrency1Bid.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrency1Bid.ForeColor = System.Drawing.Color.White;
            this.lblCurrency1Bid.Location = new System.Drawing.Point(73, 21);
            this.lblCurrency1Bid.Margin = new System.Windows.Forms.Padding(0);
            this.lblCurrency1Bid.Name = "lblCurrency1Bid";
            this.lblCurrency1Bid.Size = new System.Drawing.Size(63, 21);
            this.lblCurrency1Bid.TabIndex = 6;
            this.lblCurrency1Bid.Text = "0000.0000";
            this.lblCurrency1Bid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCurrency1Title
            // 
            this.lblCurrency1Title.AutoSize = true;
            this.lblCurrency1Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(54)))), ((int)(((byte)(127)))));
            this.lblCurrency1Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrency1Title.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrency1Title.ForeColor = System.Drawing.Color.Orange;
            this.lblCurrency1Title.Location = new System.Drawing.Point(0, 21);
            this.lblCurrency1Title.Margin = new System.Windows.Forms.Padding(0);
            this.lblCurrency1Title.Name = "lblCurrency1Title";
            this.lblCurrency1Title.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lblCurrency1Title.Size = new System.Drawing.Size(73, 21);
            this.lblCurrency1Title.TabIndex = 5;
            this.lblCurrency1Title.Text = "C1";
            this.lblCurrency1Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCurrency1Title.Click += new System.EventHandler(this.lblCurrencyTitle_Click);
            // 
            // lblLowHeading
            // 
            this.lblLowHeading.AutoSize = true;
            this.lblLowHeading.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(54)))), ((int)(((byte)(127)))));
            this.lblLowHeading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLowHeading.ForeColor = System.Drawing.Color.Orange;
            this.lblLowHeading.Location = new System.Drawing.Point(202, 0);
            this.lblLowHeading.Name = "lblLowHeading";
            this.lblLowHeading.Size = new System.Drawing.Size(59, 21);
            this.lblLowHeading.TabIndex = 4;
            this.lblLowHeading.Text = "Low";
            this.lblLowHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblHighHeading
            // 
            this.lblHighHeading.AutoSize = true;
            this.lblHighHeading.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(54)))), ((int)(((byte)(127)))));
            this.lblHighHeading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHighHeading.ForeColor = System.Drawing.Color.Orange;
            this.lblHighHeading.Location = new System.Drawing.Point(139, 0);
            this.lblHighHeading.Name = "lblHighHeading";
            this.lblHighHeading.Size = new System.Drawing.Size(57, 21);
            this.lblHighHeading.TabIndex = 3;
            this.lblHighHeading.Text = "High";
            this.lblHighHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBidHeading
            // 
            this.lblBidHeading.AutoSize = true;
            this.lblBidHeading.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(54)))), ((int)(((byte)(127)))));
            this.lblBidHeading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBidHeading.ForeColor = System.Drawing.Color.Orange;
            this.lblBidHeading.Location = new System.Drawing.Point(76, 0);
            this.lblBidHeading.Name = "lblBidHeading";
            this.lblBidHeading.Size = new System.Drawing.Size(57, 21);
            this.lblBidHeading.TabIndex = 1;
            this.lblBidHeading.Text = "LTP";
            this.lblBidHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCurrenciesHeading
            // 
            this.lblCurrenciesHeading.AutoSize = true;
            this.lblCurrenciesHeading.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(54)))), ((int)(((byte)(127)))));
            this.lblCurrenciesHeading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrenciesHeading.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrenciesHeading.ForeColor = System.Drawing.Color.Orange;
            this.lblCurrenciesHeading.Location = new System.Drawing.Point(3, 0);
            this.lblCurrenciesHeading.Name = "lblCurrenciesHeading";
            this.lblCurrenciesHeading.Size = new System.Drawing.Size(67, 21);
            this.lblCurrenciesHeading.TabIndex = 0;
            this.lblCurrenciesHeading.Text = "Currency";
            this.lblCurrenciesHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(54)))), ((int)(((byte)(127)))));
            this.pnlHeader.Controls.Add(this.pictureBox1);
            this.pnlHeader.Controls.Add(this.lblTitle2);
            this.pnlHeader.Controls.Add(this.btnClose);
            this.pnlHeader.Controls.Add(this.lblTitle1);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(263, 23);
            this.pnlHeader.TabIndex = 1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::DesktopTicker.Properties.Resources.TaltelixLogo_;
            this.pictureBox1.Location = new System.Drawing.Point(8, 1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(24, 19);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            // 
            // lblTitle2
            // 
            this.lblTitle2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.lblTitle2.AutoSize = true;
            this.lblTitle2.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle2.Font = new System.Drawing.Font("Cambria", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle2.ForeColor = System.Drawing.Color.Wheat;
            this.lblTitle2.Location = new System.Drawing.Point(129, 2);
            this.lblTitle2.Margin = new System.Windows.Forms.Padding(0);
            this.lblTitle2.Name = "lblTitle2";
            this.lblTitle2.Size = new System.Drawing.Size(64, 17);
            this.lblTitle2.TabIndex = 9;
            this.lblTitle2.Text = "markets";
            this.lblTitle2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Image = global::DesktopTicker.Properties.Resources.close_button;
            this.btnClose.Location = new System.Drawing.Point(239, -2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(21, 23);
            this.btnClose.TabIndex = 8;
            this.btnClose.TabStop = false;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblTitle1
            // 
            this.lblTitle1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.lblTitle1.AutoSize = true;
            this.lblTitle1.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle1.ForeColor = System.Drawing.Color.Red;
            this.lblTitle1.Location = new System.Drawing.Point(79, 2);
            this.lblTitle1.Margin = new System.Windows.Forms.Padding(0);
            this.lblTitle1.Name = "lblTitle1";
            this.lblTitle1.Size = new System.Drawing.Size(56, 17);
            this.lblTitle1.TabIndex = 6;
            this.lblTitle1.Text = "taltelix";
            this.lblTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(54)))), ((int)(((byte)(127)))));
            this.panel1.Controls.Add(this.lblLastUpdateTime);
            this.panel1.Controls.Add(this.lblLastUpdateTimeTitle);
            this.panel1.Controls.Add(this.lblSettings);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 156);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(263, 21);
            this.panel1.TabIndex = 2;
            // 
            // lblLastUpdateTime
            // 
            this.lblLastUpdateTime.AutoSize = true;
            this.lblLastUpdateTime.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lblLastUpdateTime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastUpdateTime.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblLastUpdateTime.Location = new System.Drawing.Point(81, 1);
            this.lblLastUpdateTime.Name = "lblLastUpdateTime";
            this.lblLastUpdateTime.Size = new System.Drawing.Size(51, 13);
            this.lblLastUpdateTime.TabIndex = 9;
            this.lblLastUpdateTime.Text = "16:35:20";
            this.lblLastUpdateTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLastUpdateTimeTitle
            // 
            this.lblLastUpdateTimeTitle.AutoSize = true;
            this.lblLastUpdateTimeTitle.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lblLastUpdateTimeTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastUpdateTimeTitle.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblLastUpdateTimeTitle.Location = new System.Drawing.Point(4, 1);
            this.lblLastUpdateTimeTitle.Name = "lblLastUpdateTimeTitle";
            this.lblLastUpdateTimeTitle.Size = new System.Drawing.Size(69, 13);
            this.lblLastUpdateTimeTitle.TabIndex = 8;
            this.lblLastUpdateTimeTitle.Text = "Last Update:";
            this.lblLastUpdateTimeTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSettings
            // 
            this.lblSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSettings.AutoSize = true;
            this.lblSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(54)))), ((int)(((byte)(127)))));
            this.lblSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSettings.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSettings.ForeColor = System.Drawing.Color.White;
            this.lblSettings.Location = new System.Drawing.Point(206, 0);
            this.lblSettings.Name = "lblSettings";
            this.lblSettings.Size = new System.Drawing.Size(54, 13);
            this.lblSettings.TabIndex = 7;
            this.lblSettings.Text = "Settings";
            this.lblSettings.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSettings.Click += new System.EventHandler(this.lblSettings_Click);
            // 
            // cmsTaskBarMenu
            // 
            this.cmsTaskBarMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuShowDesktopTicker,
            this.mnuExit});
            this.cmsTaskBarMenu.Name = "cmsTaskBarMenu";
            this.cmsTaskBarMenu.Size = new System.Drawing.Size(104, 48);
            this.cmsTaskBarMenu.Opening += new System.ComponentModel.CancelEventHandler(this.cmsTaskBarMenu_Opening);
            this.cmsTaskBarMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmsTaskBarMenu_ItemClicked);
            // 
            // mnuShowDesktopTicker
            // 
            this.mnuShowDesktopTicker.Name = "mnuShowDesktopTicker";
            this.mnuShowDesktopTicker.Size = new System.Drawing.Size(103, 22);
            this.mnuShowDesktopTicker.Text = "Show";
            this.mnuShowDesktopTicker.ToolTipText = "Show Desktop Ticker";
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Size = new System.Drawing.Size(103, 22);
            this.mnuExit.Text = "E&xit";
            this.mnuExit.ToolTipText = "Exit Desktop Ticker";
            // 
            // ntiDesktopTicker
            // 
            this.ntiDesktopTicker.BalloonTipTitle = "Desktop Ticker";
            this.ntiDesktopTicker.ContextMenuStrip = this.cmsTaskBarMenu;
            this.ntiDesktopTicker.Icon = ((System.Drawing.Icon)(resources.GetObject("ntiDesktopTicker.Icon")));
            this.ntiDesktopTicker.Text = "Desktop Ticker";
            this.ntiDesktopTicker.Visible = true;
            // 
            // frmDesktopTicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(54)))), ((int)(((byte)(72)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(263, 177);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.pnlMain);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDesktopTicker";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.Color.Lime;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDesktopTicker_FormClosing);
            this.Load += new System.EventHandler(this.frmDesktopTicker_Load);
            this.pnlMain.ResumeLayout(false);
            this.tblCurrencies.ResumeLayout(false);
            this.tblCurrencies.PerformLayout();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.cmsTaskBarMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
