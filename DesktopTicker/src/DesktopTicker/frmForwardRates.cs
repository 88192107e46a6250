/*
 * Shows forward rates for one currency in an embedded browser: the caller sets CurrencyID and
 * CurrencyCode, then calls ShowForwardRates.
 */
using System;
using System.Windows.Forms;

namespace DesktopTicker
{
    public partial class frmForwardRates : Form
    {
        public frmForwardRates()
        {
            InitializeComponent();
        }

        public int CurrencyID { get; set; }
        public string CurrencyCode { get; set; }

        public void ShowForwardRates()
        {
            // CurrencyID defaults to 0 when never set, so the window closes instead of loading a
            // page.
            if (this.CurrencyID == 0)
            {
                this.Close();
                return;
            }

            if (!String.IsNullOrEmpty(this.CurrencyCode))
            {
                // For example, the code "eur" gives the title "EUR Forward"; a null or empty code
                // keeps the current title.
                this.Text = this.CurrencyCode.ToUpper() + " Forward";
            }

            // The page is chosen by CurrencyID alone; the code only affects the window title.
            wbBrowserRates.Navigate("http://old.tickerhost.example/Forex/DesktopTickerForwardRates.aspx?CurrencyID=" + this.CurrencyID);
        }
    }
}
