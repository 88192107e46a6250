/*
 * Settings dialog that fills its controls from General on Load, keeps at most three column check
 * boxes ticked while the user edits, and on Save checks the credentials and writes each group of
 * settings to its own file in the application folder. btnSave_Click runs the authentication,
 * column, proxy and auto-start saves in turn. Only when all four succeed does it copy the
 * credentials into General and close with DialogResult.OK. The column check boxes share one
 * handler that uses each box's Tag as a time stamp of when it was last ticked, so the oldest
 * choice is cleared first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace DesktopTicker
{
    public partial class frmSettings : Form
    {
        // Settings Files
        public static string AuthenticationSettingsFileName = Path.Combine(Application.StartupPath, "DesktopTickerSettings.txt");
        public static string ColumnSettingsFileName = Path.Combine(Application.StartupPath, "ColumnSettings.txt");
        public static string ProxySettingsFileName = Path.Combine(Application.StartupPath, "ProxySettings.txt");

        /// <summary>
        /// Read only once, in frmSettings_Load, so it must be filled before the form is shown; its
        /// currency codes are joined with commas into the clickable label.
        /// </summary>
        public List<SelectedCurrency> lstSelectedCurrencies = new List<SelectedCurrency>();

        #region Constructor and Load

        public frmSettings()
        {
            InitializeComponent();
        }

        #endregion

        #region Authentication Settings

        /// <summary>
        /// Trims all three boxes and writes the trimmed text back, so the saved values carry no
        /// outer spaces. Checks run in order: name, then password, then match. The first failure
        /// shows a message and returns false.
        /// </summary>
        private bool ValidateSettings()
        {
            txtUserName.Text = txtUserName.Text.Trim();
            txtPassword.Text = txtPassword.Text.Trim();
            txtVerifyPassword.Text = txtVerifyPassword.Text.Trim();

            if (string.IsNullOrEmpty(txtUserName.Text))
            {
                MessageBox.Show("Please enter your User Name.");
                return false;
            }

            if (string.IsNullOrEmpty(txtPassword.Text))
            {
                MessageBox.Show("Please enter your Password.");
                return false;
            }

            if (!txtPassword.Text.Equals(txtVerifyPassword.Text))
            {
                MessageBox.Show("Passwords do not match.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Writes a single text of the form user name, a caret, then the Base64 of the protected
        /// UTF-8 password bytes. Returns false without writing when validation fails, and returns
        /// false when the write throws.
        /// </summary>
        private bool SaveAuthenticationSettings()
        {
            try
            {
                if (!ValidateSettings()) return false;

                // The password is kept encrypted for the current Windows user.
                File.WriteAllText(AuthenticationSettingsFileName, txtUserName.Text + "^" + Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(txtPassword.Text), null, DataProtectionScope.CurrentUser)));

                return true;
            }
            catch (Exception exp)
            {
                MessageBox.Show("Error Saving Authentication Settings...\n\n" + exp.ToString());
                return false;
            }
        }

        #endregion

        #region Events

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Each call is evaluated before its &amp;=, so every save runs even after an earlier one
        /// fails: a rejected password still lets the column, proxy and auto-start settings be
        /// written. The dialog stays open unless all four return true.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            bool success = true;

            success = SaveAuthenticationSettings();

            success &= SaveColumnSettings();

            success &= SaveProxySettings();

            success &= AutoStartHelper.SaveAutoStart(chkAutoStart.Checked);

            if (success)
            {
                MessageBox.Show("Settings saved successfully", "Settings", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // General gets the new credentials only here, after every save succeeded, so a
                // failed save leaves the running credentials unchanged.
                General.UserName = this.txtUserName.Text;
                General.Password = this.txtPassword.Text;

                DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void frmSettings_Load(object sender, EventArgs e)
        {
            try
            {
                txtUserName.Text = General.UserName;
                txtPassword.Text = General.Password;
                txtVerifyPassword.Text = General.Password;

                chkUseProxy.Checked = General.UseProxy;

                if (this.lstSelectedCurrencies != null && this.lstSelectedCurrencies.Count > 0)
                {
                    List<string> lstCurrencies = new List<string>();
                    this.lstSelectedCurrencies.ForEach(obj => lstCurrencies.Add(obj.CurrencyCode));

                    this.lblSelectedCurrencies.Text = String.Join(",", lstCurrencies.ToArray());
                }

                // Columns are matched by substring against the comma list written by
                // SaveColumnSettings; "Close" is the stored name for the P. Close box.
                string settings = General.SelectedColumns?? "";
                chkBid.Checked = settings.Contains("Bid");
                chkAsk.Checked = settings.Contains("Ask");
                chkLTP.Checked = settings.Contains("LTP");
                chkHigh.Checked = settings.Contains("High");
                chkLow.Checked = settings.Contains("Low");
                chkOpen.Checked = settings.Contains("Open");
                chkPreviousClose.Checked = settings.Contains("Close");
                chkChange.Checked = settings.Contains("Change");

                // With no stored user name, auto-start is ticked by default; otherwise the box
                // shows the current registration.
                if (string.IsNullOrEmpty(General.UserName))
                {
                    chkAutoStart.Checked = true;
                }
                else
                {
                    chkAutoStart.Checked = AutoStartHelper.IsAutoStartRegistered();
                }

                txtUserName.Focus();
            }
            catch (Exception ex)
            {
                DebugLog.Write("Error loading settings...", ex);
            }
        }

        private void chkColumns_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                CheckBox chk = sender as CheckBox;
                // Setting Checked further down raises this handler again for the box being
                // cleared; the "Changing" tag makes that nested call return at once.
                if (chk != null) if (chk.Tag != null && chk.Tag.ToString() == "Changing") return;

                if (chk.Checked)
                {
                    // The tag records when the box was last ticked, and that time decides which
                    // box is cleared first.
                    chk.Tag = DateTime.Now;
                }

                int checkBoxesSelectedCount = 0;
                var lCheckBoxes = new[] { chkBid, chkAsk, chkLTP, chkHigh, chkLow, chkOpen, chkPreviousClose, chkChange }.ToList();
                foreach (var item in lCheckBoxes)
                {
                    if (item == null)
                        continue;

                    checkBoxesSelectedCount += item.Checked ? 1 : 0;

                    // Boxes that were never stamped get DateTime.MinValue, so the ordering below
                    // treats them as oldest.
                    if (item.Tag == null || string.IsNullOrWhiteSpace(item.Tag.ToString()))
                    {
                        item.Tag = DateTime.MinValue;
                    }
                }

                // Sorts oldest first. Example: Bid, Ask and LTP are ticked in that order, then
                // High. The count is 4. The loop skips unchecked boxes and clears Bid as the
                // oldest ticked one. The count drops to 3 and the loop stops.
                lCheckBoxes = lCheckBoxes.OrderBy(obj => Functions.ConvertDBNullToDateTime(obj.Tag)).ToList();

                for (int i = 0; i < lCheckBoxes.Count; i++)
                {
                    if (checkBoxesSelectedCount <= 3)
                        break;

                    var c = lCheckBoxes[i];
                    if (c == null || !c.Checked)
                        continue;

                    // The box the user just ticked is never the one cleared.
                    if (c.Equals(chk))
                        continue;

                    c.Tag = "Changing";
                    c.Checked = false;
                    // Once the box is cleared, its tag becomes a fresh time stamp, so it no longer
                    // reads as "Changing".
                    c.Tag = DateTime.Now;

                    checkBoxesSelectedCount--;
                }
            }
            catch (Exception)
            { }
        }

        #endregion

        #region Column Settings

        /// <summary>
        /// Collects ticked boxes in the fixed order Bid, Ask, LTP, High, Low, Open, Close, Change
        /// and keeps only the first three. With Bid, High, Open and Change ticked, the saved text
        /// is "Bid,High,Open".
        /// </summary>
        private bool SaveColumnSettings()
        {
            List<string> list = new List<string>();
            if (chkBid != null && chkBid.Checked) list.Add("Bid");
            if (chkAsk != null && chkAsk.Checked) list.Add("Ask");
            if (chkLTP != null && chkLTP.Checked) list.Add("LTP");
            if (chkHigh != null && chkHigh.Checked) list.Add("High");
            if (chkLow != null && chkLow.Checked) list.Add("Low");
            if (chkOpen != null && chkOpen.Checked) list.Add("Open");
            if (chkPreviousClose != null && chkPreviousClose.Checked) list.Add("Close");
            if (chkChange != null && chkChange.Checked) list.Add("Change");

            // Only 3 columns can be shown
            if (list.Count > 3)
            {
                list.RemoveRange(3, list.Count - 3);
            }

            string settings = String.Join(",", list.ToArray());
            // General is updated before the file write, so the columns held in memory change even
            // when the write fails.
            General.SelectedColumns = settings;
            try
            {
                File.WriteAllText(ColumnSettingsFileName, settings);

                return true;
            }
            catch (Exception exp)
            {
                MessageBox.Show("Error Saving Column Settings...\n\n" + exp.ToString());
                return false;
            }
        }

        #endregion

        #region Proxy Settings

        /// <summary>
        /// The proxy choice is stored only as whether the file exists; this method writes just a
        /// single space into it. It returns true without touching the disk when the file already
        /// matches the check box.
        /// </summary>
        private bool SaveProxySettings()
        {
            try
            {
                if (chkUseProxy.Checked)
                {
                    // If already saved, don't need to save it again
                    if (File.Exists(ProxySettingsFileName)) return true;

                    File.WriteAllText(ProxySettingsFileName, " ");
                }
                else
                {
                    // If it doesn't exist, we don't need to do any delete operation
                    if (!File.Exists(ProxySettingsFileName)) return true;

                    File.Delete(ProxySettingsFileName);
                }

                return true;
            }
            catch (Exception exp)
            {
                MessageBox.Show("Error Saving Proxy Settings...\n\n" + exp.ToString());
                DebugLog.Write("Error Saving Proxy Settings...", exp);
                return false;
            }
        }

        #endregion

        /// <summary>
        /// Opens the web page through rundll32 with url.dll's FileProtocolHandler, which passes the
        /// address to the shell. It then closes the dialog without running any of the save methods.
        /// </summary>
        private void lblSelectedCurrencies_Click(object sender, EventArgs e)
        {
            try
            {
                string webPage = @"https://www.tradingportal.example/";

                string arg = Path.Combine(Environment.SystemDirectory, "rundll32.exe");
                string para = "url.dll,FileProtocolHandler \"" + webPage + "\"";

                System.Diagnostics.Process.Start(arg, para);

                this.Close();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString() + "\n\n" + exp.StackTrace);
            }
        }
    }
}
