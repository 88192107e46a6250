/*
 * Shows a small semi-transparent, always-on-top window that polls a SOAP rates service every four
 * seconds and fills a grid of four currency rows plus a spot-date row. Load restores the saved
 * window position and reads settings, opening the settings dialog when no user name is stored. It
 * then loads the selected currency list from file, draws once and starts the timer. Each
 * DisplayData call sends the currency IDs, splits the reply into per-currency rate strings, may
 * replace and save the currency list, and hands each row to DisplaySingleCurrency. That method
 * keeps the previous values on the SelectedCurrency objects so rises and falls can be coloured. A
 * tray-icon menu shows, hides or closes the window, and closing saves the position.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Threading;
using System.Windows.Forms;
using System.ServiceModel;
using System.Net;
using DesktopTicker.ForexWSRef;

namespace DesktopTicker
{
    public partial class frmDesktopTicker : Form
    {
        /// <summary>
        /// Controls built by InitializeComponent. tblCurrencies is a 6-row by 4-column grid: row 0
        /// holds the headings, rows 1 to 4 hold the currency rows (title, then the Bid, High and
        /// Low slots), and row 5 holds the "Spot Date" and "Cash Spot" captions next to the
        /// lblSpotDate and lblCashSpot values.
        /// </summary>
        private Panel pnlMain;
        private Panel pnlHeader;
        private Label lblTitle1;
        private Button btnClose;
        private Panel panel1;
        private Label lblSettings;
        private TableLayoutPanel tblCurrencies;
        private Label lblCurrenciesHeading;
        private Label lblBidHeading;
        private Label lblCurrency4Low;
        private Label lblCurrency4High;
        private Label lblCurrency4Bid;
        private Label lblCurrency4Title;
        private Label lblCurrency3Low;
        private Label lblCurrency3High;
        private Label lblCurrency3Bid;
        private Label lblCurrency3Title;
        private Label lblCurrency2Low;
        private Label lblCurrency2High;
        private Label lblCurrency2Bid;
        private Label lblCurrency2Title;
        private Label lblCurrency1Low;
        private Label lblCurrency1High;
        private Label lblCurrency1Bid;
        private Label lblCurrency1Title;
        private Label lblLowHeading;
        private Label lblHighHeading;
        private Label lblTitle2;
        private PictureBox pictureBox1;
        private Label lblLastUpdateTime;
        private ContextMenuStrip cmsTaskBarMenu;
        private ToolStripMenuItem mnuShowDesktopTicker;
        private ToolStripMenuItem mnuExit;
        private NotifyIcon ntiDesktopTicker;
        private Label lblLastUpdateTimeTitle;
        private Label lblCashSpot;
        private Label lblCurrency5High;
        private Label lblSpotDate;
        private Label lblCurrency5Title;
        public const string BASE_URL = "http://old.ratesfeed.example/";
        /// <summary>
        /// Order matters: entry i fills grid row i+1 and is paired with the i-th '|' entry of the
        /// service reply, so only the first four entries are shown.
        /// </summary>
        List<SelectedCurrency> lstSelectedCurrencies = new List<SelectedCurrency>();
        public const string New_URL = "https://www.ratesfeed.example/";
        /// <summary>
        /// Stays empty until Load combines it with the startup folder, so it must be set before
        /// GetWindowPositionFromSettings runs.
        /// </summary>
        private string WindowPositionSettingsFileName = "";
        public frmDesktopTicker()
        {
            InitializeComponent();
        }
        private void frmDesktopTicker_Load(object sender, EventArgs e)
        {
            General.MainForm = this;
            // Set before the position lookup on the next lines, which reads this file.
            WindowPositionSettingsFileName = System.IO.Path.Combine(Application.StartupPath, "WindowPosition.txt");
            this.Opacity = 0.8;
            this.Location = GetWindowPositionFromSettings();

            WindowMover.FormObject = this;
            WindowMover.SetMouseEvents();


            // The designer texts ("16:35:20", "C1" to "C4") are placeholders and are cleared until
            // the first successful refresh writes real values.
            lblLastUpdateTime.Text = "";

            lblCurrency1Title.Text = "";
            lblCurrency2Title.Text = "";
            lblCurrency3Title.Text = "";
            lblCurrency4Title.Text = "";

            // Settings must be loaded before the user-name check, because that check reads
            // General.UserName.
            General.PopulateAllSettings();

            if (String.IsNullOrEmpty(General.UserName))
            {
                // Modal, so the currency list is loaded only after the user closes the settings
                // dialog.
                ShowAuthenticationSettingsWindow();
            }

            lstSelectedCurrencies = SelectedCurrenciesDAL.LoadFromFile();
            // First draw happens right away, so the grid does not wait for the first four-second
            // tick.
            DisplayData();

            System.Windows.Forms.Timer tmrRefresh = new System.Windows.Forms.Timer();
            tmrRefresh.Interval = 4000; // 4 seconds
            tmrRefresh.Tick += tmrRefresh_Tick;
            tmrRefresh.Start();

            CheckDesktopTickerUpdate();
        }

        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            // The timer is only referenced through sender, since Load keeps it in a local
            // variable.
            System.Windows.Forms.Timer tmrRefresh = sender as System.Windows.Forms.Timer;
            // Stopping the timer keeps ticks from stacking up while DisplayData runs. DisplayData
            // may show a MessageBox, which pumps messages and would otherwise let new ticks fire
            // inside it.
            tmrRefresh.Enabled = false;

            try
            {
                DisplayData();
            }
            catch (Exception)
            {
            }


            tmrRefresh.Enabled = true;
            tmrRefresh.Start();
        }

        private void ShowAuthenticationSettingsWindow()
        {
            frmSettings objfrmSetting = new frmSettings();
            // Passes the form's current list object, so the dialog sees any list that DisplayData
            // installed on an earlier tick.
            objfrmSetting.lstSelectedCurrencies = this.lstSelectedCurrencies;
            objfrmSetting.ShowDialog();
        }

        /// <summary>
        /// Finds one grid label by name, or returns null. "Title" maps straight to
        /// Prefix+Number+"Title". Any other column is looked up in General.SelectedColumnsList, and
        /// its position picks the physical slot: 0 is the Bid label, 1 the High label, 2 the Low
        /// label. For example, with columns ["LTP","High","Change"], asking for "Change" on row 2
        /// returns lblCurrency2Low. A column that is not selected, or that sits at position 3 or
        /// later, gives null, so callers skip it.
        /// </summary>
        private Label GetLabelByName(string Prefix, int Number, string ColumnName)
        {
            Control[] oControl = new Control[0];
            try
            {
                if (ColumnName.ToLower().Equals("title"))
                {
                    oControl = this.tblCurrencies.Controls.Find(Prefix + Number.ToString() + ColumnName, true);
                }
                else
                {
                    string ColumnNames = General.SelectedColumns;

                    if (!ColumnNames.Contains(ColumnName))
                    {
                        return null;
                    }

                    switch (General.SelectedColumnsList.IndexOf(ColumnName))
                    {
                        case 0:
                            oControl = this.tblCurrencies.Controls.Find(Prefix + Number.ToString() + "Bid", true);
                            break;
                        case 1:
                            oControl = this.tblCurrencies.Controls.Find(Prefix + Number.ToString() + "High", true);
                            break;
                        case 2:
                            oControl = this.tblCurrencies.Controls.Find(Prefix + Number.ToString() + "Low", true);
                            break;
                    }

                }

                if (oControl != null && oControl.Length > 0)
                    return oControl[0] as Label;

                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        private void DisplaySpotData(string SpotDataString)
        {
            try
            {
                // The reply is "date,rate,rate". Fewer than three fields leaves the previous spot
                // texts on screen.
                if (String.IsNullOrEmpty(SpotDataString)) return;

                string[] SpotDataArray = SpotDataString.Split(new char[] { ',' });
                if (SpotDataArray == null || SpotDataArray.Length < 3) return;

                DateTime SpotDate = Functions.ConvertDBNullToDateTime(SpotDataArray[0]);
                string ReuterRate_Exp = Functions.ConvertDBNullToString(SpotDataArray[1]);
                string ReuterRate_Imp = Functions.ConvertDBNullToString(SpotDataArray[2]);
                lblSpotDate.Text = SpotDate.ToString("dd-MM-yyyy");
                // Field 2 is shown before field 1. For example, "…,82.10,82.20" is displayed as
                // "82.20/82.10".
                lblCashSpot.Text = ReuterRate_Imp + "/" + ReuterRate_Exp;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Fills grid row ItemNumber from one comma-separated rate string: field 0 goes to
        /// Spotrate_Exp, 1 to Spotrate_Imp, 2 to HighRate, 3 to LowRate, and the optional fields 4
        /// and 5 to OpenRate and CloseRate. Any parse or index failure is swallowed, and that row
        /// keeps its previous display.
        /// </summary>
        private void DisplaySingleCurrency(int ItemNumber, SelectedCurrency objCurrency, string CurrencyRatesString)
        {
            try
            {
                string[] CurrencyRatesArray = CurrencyRatesString.Split(new char[] { ',' });

                // The current values are copied into the _Old fields before being overwritten, so
                // the colour checks below compare this tick with the previous one.
                objCurrency.Spotrate_Exp_Old = objCurrency.Spotrate_Exp;
                objCurrency.Spotrate_Imp_Old = objCurrency.Spotrate_Imp;
                objCurrency.LTP_Old = objCurrency.LTP;
                objCurrency.HighRate_Old = objCurrency.HighRate;
                objCurrency.LowRate_Old = objCurrency.LowRate;

                objCurrency.Spotrate_Exp = Functions.ConvertDBNullToDecimal(CurrencyRatesArray[0]);
                objCurrency.Spotrate_Imp = Functions.ConvertDBNullToDecimal(CurrencyRatesArray[1]);
                objCurrency.HighRate = Functions.ConvertDBNullToDecimal(CurrencyRatesArray[2]);
                objCurrency.LowRate = Functions.ConvertDBNullToDecimal(CurrencyRatesArray[3]);
                // LTP is the midpoint, for example (83.12 + 83.13) / 2 = 83.125.
                objCurrency.LTP = (objCurrency.Spotrate_Exp + objCurrency.Spotrate_Imp) / 2;

                if (CurrencyRatesArray.Length > 4)
                {
                    objCurrency.OpenRate = Functions.ConvertDBNullToDecimal(CurrencyRatesArray[4]);
                    objCurrency.CloseRate = Functions.ConvertDBNullToDecimal(CurrencyRatesArray[5]);
                    // Change is computed here from the unrounded Spotrate_Imp, before the INR
                    // rounding below.
                    objCurrency.Change = objCurrency.Spotrate_Imp - objCurrency.CloseRate;

                }

                // For INR codes the rates are snapped to steps of 0.0025. For example, 83.1234 × 4
                // = 332.4936, which rounds to 332.49, and 332.49 / 4 = 83.1225. Math.Round on
                // decimal uses banker's rounding at exact midpoints.
                if (objCurrency.CurrencyCode.Contains("INR"))
                {
                    objCurrency.Spotrate_Exp = (Math.Round(objCurrency.Spotrate_Exp * 4, 2)) / 4;
                    objCurrency.Spotrate_Imp = (Math.Round(objCurrency.Spotrate_Imp * 4, 2)) / 4;
                    objCurrency.LTP = (Math.Round(objCurrency.LTP * 4, 2)) / 4;
                }

                Label lblTitle = GetLabelByName("lblCurrency", ItemNumber, "Title");
                Label lblBid = GetLabelByName("lblCurrency", ItemNumber, "Bid");
                Label lblAsk = GetLabelByName("lblCurrency", ItemNumber, "Ask");
                Label lblLTP = GetLabelByName("lblCurrency", ItemNumber, "LTP");
                Label lblHigh = GetLabelByName("lblCurrency", ItemNumber, "High");
                Label lblLow = GetLabelByName("lblCurrency", ItemNumber, "Low");
                Label lblOpen = GetLabelByName("lblCurrency", ItemNumber, "Open");
                Label lblClose = GetLabelByName("lblCurrency", ItemNumber, "Close");
                Label lblChange = GetLabelByName("lblCurrency", ItemNumber, "Change");


                // An _Old value of 0 skips the colour check, so the first refresh after start
                // leaves the backgrounds unchanged. Green means a rise, red a fall, and
                // transparent no change.
                if (lblLTP != null && objCurrency.LTP_Old > 0)
                {
                    if (objCurrency.LTP > objCurrency.LTP_Old)
                    {
                        lblLTP.BackColor = Color.DarkGreen;
                    }
                    else if (objCurrency.LTP < objCurrency.LTP_Old)
                    {
                        lblLTP.BackColor = Color.Red;
                    }
                    else
                    {
                        lblLTP.BackColor = Color.Transparent;
                    }
                }

                if (lblBid != null && objCurrency.Spotrate_Exp_Old > 0)
                {
                    if (objCurrency.Spotrate_Exp > objCurrency.Spotrate_Exp_Old)
                    {
                        lblBid.BackColor = Color.DarkGreen;
                    }
                    else if (objCurrency.Spotrate_Exp < objCurrency.Spotrate_Exp_Old)
                    {
                        lblBid.BackColor = Color.Red;
                    }
                    else
                    {
                        lblBid.BackColor = Color.Transparent;
                    }
                }

                if (lblAsk != null && objCurrency.Spotrate_Imp_Old > 0)
                {
                    if (objCurrency.Spotrate_Imp > objCurrency.Spotrate_Imp_Old)
                    {
                        lblAsk.BackColor = Color.DarkGreen;
                    }
                    else if (objCurrency.Spotrate_Imp < objCurrency.Spotrate_Imp_Old)
                    {
                        lblAsk.BackColor = Color.Red;
                    }
                    else
                    {
                        lblAsk.BackColor = Color.Transparent;
                    }
                }

                // A high can only move up, so only a rise is highlighted. Likewise the low check
                // below only highlights a fall, and it has no > 0 guard.
                if (lblHigh != null && objCurrency.HighRate_Old > 0)
                {
                    lblHigh.BackColor = (objCurrency.HighRate > objCurrency.HighRate_Old) ? Color.DarkGreen : Color.Transparent;
                }

                if (lblLow != null)
                {
                    lblLow.BackColor = (objCurrency.LowRate < objCurrency.LowRate_Old) ? Color.Red : Color.Transparent;
                }

                // Assign values to controls
                lblTitle.Text = Functions.ConvertDBNullToString(objCurrency.CurrencySymbol);

                if (lblBid != null)
                {
                    // The "###.0000" format prints no leading digit for values under one, so 0
                    // shows as ".0000" and 83.125 as "83.1250".
                    lblBid.Text = objCurrency.Spotrate_Exp.ToString("###.0000");
                }

                if (lblAsk != null)
                {
                    lblAsk.Text = objCurrency.Spotrate_Imp.ToString("###.0000");
                }

                if (lblLTP != null)
                {
                    lblLTP.Text = objCurrency.LTP.ToString("###.0000");
                }

                if (lblHigh != null)
                {
                    lblHigh.Text = objCurrency.HighRate.ToString("###.0000");
                }

                if (lblLow != null)
                {
                    lblLow.Text = objCurrency.LowRate.ToString("###.0000");
                }

                if (lblOpen != null)
                {
                    lblOpen.Text = objCurrency.OpenRate.ToString("###.0000");
                }

                if (lblClose != null)
                {
                    lblClose.Text = objCurrency.CloseRate.ToString("###.0000");
                }

                if (lblChange != null)
                {
                    lblChange.Text = objCurrency.Change.ToString("###.0000");
                    lblChange.BackColor = (objCurrency.Change > 0) ? Color.DarkGreen : (objCurrency.Change < 0) ? Color.Red : Color.Transparent;
                }

                // Run on every refresh, so the title's underline and click target follow the
                // currency's current forward-rate availability.
                DisplayForwardRatesLink(lblTitle, objCurrency);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fetches rates for all selected currencies in one service call and updates the grid. Any
        /// exception is logged, and the grid keeps its last values. On success the last-update
        /// label gets the local time.
        /// </summary>
        private void DisplayData()
        {
            try
            {
                string CurrencyIDs = "";
                lstSelectedCurrencies.ForEach(obj => CurrencyIDs += obj.CurrencyID.ToString() + ",");
                // IDs are joined in list order, for example 1, 5 and 9 give "1,5,9," before the
                // trailing-comma helper is applied. The reply's '|' entries are read back in this
                // same order.
                CurrencyIDs = Functions.RemoveTrailingComma(CurrencyIDs);

                // A new client is created and closed on every call, so no connection state carries
                // over between ticks.
                ForexWSSoapClient objforexws = new ForexWSSoapClient();

                if (General.UseProxy)
                {
                    // This sets a process-wide flag that affects every later HTTP request, not
                    // just this client.
                    System.Net.ServicePointManager.Expect100Continue = false;
                }

                string CurrencyRatesAndData = objforexws.GetCurrencySpotRatesDesktopTicker(General.UserName, General.Password, CurrencyIDs, System.Environment.MachineName,
                                                            SelectedCurrenciesDAL.LastUpdateTimeOnClient);
                objforexws.Close();

                if (String.IsNullOrEmpty(CurrencyRatesAndData))
                {
                    return;
                }

                // Line feeds are mapped to carriage returns so that a single split on '\r' handles
                // either line ending.
                CurrencyRatesAndData = CurrencyRatesAndData.Replace("\n", "\r");

                string CurrencyRatesString = CurrencyRatesAndData;

                if (CurrencyRatesAndData.Contains("\r"))
                {
                    string[] CurrencyList = CurrencyRatesAndData.Split(new char[] { '\r' });

                    CurrencyRatesString = CurrencyList[0];

                    if (CurrencyList.Length >= 3)
                    {
                        List<SelectedCurrency> lstCurrencies = SelectedCurrenciesDAL.LoadFromString(CurrencyList[1] + "\n" + CurrencyList[2]);
                        if (lstCurrencies != null && lstCurrencies.Count > 0)
                        {
                            this.lstSelectedCurrencies = lstCurrencies;
                            SelectedCurrenciesDAL.WriteToFile(CurrencyList[1] + "\n" + CurrencyList[2]);
                        }
                    }
                }

                string[] CurrencyRatesArray = CurrencyRatesString.Split(new char[] { '|' });
                // A reply with no '|' separator that carries this text means the server refused
                // the call. The warning appears on every tick for as long as the server keeps
                // refusing.
                if (CurrencyRatesArray.Length < 2 && CurrencyRatesAndData.Contains("New request received too soon after the last request"))
                {
                    MessageBox.Show("Multiple sessions by the same users at the same time are not served.\n\nPlease make sure your User Name is not used by someone else.", "Taltelix Markets Desktop Ticker",  MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                List<string> SelectedColumns = General.SelectedColumnsList;

                // With fewer than three columns the unused headings stay empty. A "Close" heading
                // is shown as "P. Close".
                lblBidHeading.Text = SelectedColumns[0].Replace("Close", "P. Close");
                lblHighHeading.Text = SelectedColumns.Count > 1 ? SelectedColumns[1].Replace("Close", "P. Close") : "";
                lblLowHeading.Text = SelectedColumns.Count > 2 ? SelectedColumns[2].Replace("Close", "P. Close") : "";

                // Rows are filled only when both the list and the reply have at least four
                // entries. Otherwise the currency rows keep their previous texts, while the
                // headings and update time still change.
                if (lstSelectedCurrencies != null && lstSelectedCurrencies.Count >= 4 && CurrencyRatesArray != null && CurrencyRatesArray.Length >= 4)
                {
                    DisplaySingleCurrency(1, lstSelectedCurrencies[0], CurrencyRatesArray[0]);
                    DisplaySingleCurrency(2, lstSelectedCurrencies[1], CurrencyRatesArray[1]);
                    DisplaySingleCurrency(3, lstSelectedCurrencies[2], CurrencyRatesArray[2]);
                    DisplaySingleCurrency(4, lstSelectedCurrencies[3], CurrencyRatesArray[3]);
                }

                // The fifth '|' entry, when present, is the spot date and cash-spot pair for row
                // 5.
                if (CurrencyRatesArray != null && CurrencyRatesArray.Length >= 5)
                {
                    DisplaySpotData(CurrencyRatesArray[4]);
                }

                lblLastUpdateTime.Text = DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss");
            }
            catch (Exception ex)
            {
                DebugLog.Write("Error in DisplayData()", ex);
            }
        }
        /// <summary>
        /// Adds a name label and a value label directly to pnlMain for the currency at Index. Rows
        /// are 30 pixels apart starting at 20, so Index 2 gets Top = 80. The value is green when
        /// CurrentRate rose, red when it fell, and white otherwise.
        /// </summary>
        private void AddCurrencyRateLabel(SelectedCurrency objCurrency, int Index)
        {
            Label lblCurrencyName = new Label();
            Label lblCurrencyValue = new Label();


            // The labels get the same mouse handlers as the form, so dragging them also moves the
            // window.
            WindowMover.SetMouseEvents(lblCurrencyName, true);
            WindowMover.SetMouseEvents(lblCurrencyValue, true);


            lblCurrencyName.AutoSize = false;
            lblCurrencyName.Size = new Size(45, 20);
            lblCurrencyName.Top = 20 + (30 * Index);
            lblCurrencyName.Left = 2;
            lblCurrencyName.Font = new System.Drawing.Font(this.Font.FontFamily, 9, FontStyle.Bold);
            lblCurrencyName.ForeColor = Color.Yellow;

            lblCurrencyValue.AutoSize = true;
            lblCurrencyValue.Top = 20 + (30 * Index);
            lblCurrencyValue.Left = 47;
            lblCurrencyValue.Font = new System.Drawing.Font(this.Font.FontFamily, 9, FontStyle.Bold);
            lblCurrencyValue.ForeColor = Color.White;
            if (objCurrency.CurrentRate > objCurrency.OldRate)
            {
                lblCurrencyValue.ForeColor = Color.Green;
            }

            if (objCurrency.CurrentRate < objCurrency.OldRate)
            {
                lblCurrencyValue.ForeColor = Color.Red;
            }

            lblCurrencyName.Text = objCurrency.CurrencySymbol + ": ";
            lblCurrencyValue.Text = objCurrency.CurrentRate.ToString("###.0000");

            this.pnlMain.Controls.Add(lblCurrencyName);
            this.pnlMain.Controls.Add(lblCurrencyValue);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Only hides the window, so FormClosing is not raised and the ticker keeps refreshing.
            // The tray menu brings it back.
            this.Hide();
        }

        private void lblSettings_Click(object sender, EventArgs e)
        {
            ShowAuthenticationSettingsWindow();
        }

        private void frmDesktopTicker_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Saved as "Left,Top", the format GetWindowPositionFromSettings parses. Write
                // errors are ignored, and the next start then uses the old or default position.
                System.IO.File.WriteAllText(WindowPositionSettingsFileName, this.Left.ToString() + "," + this.Top.ToString());
            }
            catch (Exception)
            {
            }
            // Mono's NotifyIcon does not join the components container, so only its finalizer
            // would remove it from the tray, and that hangs the exit.
            ntiDesktopTicker.Dispose();
        }

        /// <summary>
        /// Returns the saved position, or the bottom-right corner of the primary screen's working
        /// area. For example, with a 1920-pixel-wide working area and a 270-pixel-wide form, the
        /// default Left is 1650. A missing, empty, short or unreadable file gives the default.
        /// </summary>
        private Point GetWindowPositionFromSettings()
        {
            Rectangle workingArea = Screen.PrimaryScreen.WorkingArea;
            Point WindowPosition = new Point(workingArea.Width - this.Width, workingArea.Height - this.Height);
            try
            {
                if (!System.IO.File.Exists(WindowPositionSettingsFileName)) return WindowPosition;
                string strWindowPositionSettings = System.IO.File.ReadAllText(WindowPositionSettingsFileName);

                if (String.IsNullOrEmpty(strWindowPositionSettings)) return WindowPosition;

                string[] tmpWindowPositionSettings = strWindowPositionSettings.Split(new char[] { ',' });
                if (tmpWindowPositionSettings == null || tmpWindowPositionSettings.Length < 2) return WindowPosition;

                int WindowLeft = Functions.ConvertDBNullToInt32(tmpWindowPositionSettings[0]);
                int WindowTop = Functions.ConvertDBNullToInt32(tmpWindowPositionSettings[1]);

                // Both coordinates must be positive, so a window saved at the screen's left or top
                // edge (0) reopens at the default corner.
                if (WindowLeft > 0 && WindowTop > 0)
                {
                    return new Point(WindowLeft, WindowTop);
                }
                else
                {
                    return WindowPosition;
                }
            }
            catch (Exception)
            {
                return WindowPosition;
            }
        }

        private void CheckDesktopTickerUpdate()
        {

            try
            {
                // The update check runs off the UI thread, so startup does not wait for it.
                BackgroundWorker bwCheckDesktopTickerUpdate = new BackgroundWorker();
                bwCheckDesktopTickerUpdate.DoWork += bwCheckDesktopTickerUpdate_DoWork;
                bwCheckDesktopTickerUpdate.RunWorkerAsync();

                string DesktopTickerUpdateExeFileName = System.IO.Path.Combine(Application.StartupPath, "DesktopTickerUpdate.exe");
                // A staged "DesktopTickerUpdate.eee" is swapped in by deleting the current .exe
                // and renaming the staged file. Any failure is swallowed, and the old updater
                // stays in place.
                if (System.IO.File.Exists(DesktopTickerUpdateExeFileName.Replace(".exe", ".eee")))
                {
                    System.IO.File.Delete(DesktopTickerUpdateExeFileName);
                    System.IO.File.Move(DesktopTickerUpdateExeFileName.Replace(".exe", ".eee"), DesktopTickerUpdateExeFileName);
                }
            }
            catch (Exception)
            {
            }
        }

        private void bwCheckDesktopTickerUpdate_DoWork(object sender, DoWorkEventArgs e)
        {
            // A null result means there is nothing to offer. Otherwise the update form opens
            // modally on this worker thread.
            DesktopTickerUpdate objDesktopTickerUpdate = AutoUpdateHelper.CheckUpdate(Application.ProductVersion, true, true);

            if (objDesktopTickerUpdate == null) return;

            frmAutoUpdate objAutoUpdate = new frmAutoUpdate();
            objAutoUpdate.objDesktopTickerUpdate = objDesktopTickerUpdate;
            objAutoUpdate.ShowDialog();
        }

        /// <summary>
        /// Turns a title label into a link when forward rates exist. Tag carries the currency that
        /// lblCurrencyTitle_Click reads, and the underline and hand cursor mark the label as
        /// clickable. The font is replaced only when its style differs, so a new Font is not
        /// created on every four-second refresh.
        /// </summary>
        private void DisplayForwardRatesLink(Label l, SelectedCurrency objCurrency)
        {
            if (!objCurrency.IsForwardRatesAvailable)
            {
                l.Tag = null;
                if (l.Font.Style != FontStyle.Bold) l.Font = new System.Drawing.Font(l.Font, FontStyle.Bold);
                l.Cursor = Cursors.Arrow;
            }
            else
            {
                l.Tag = objCurrency;
                if (l.Font.Style != (FontStyle.Bold | FontStyle.Underline)) l.Font = new System.Drawing.Font(l.Font, FontStyle.Bold | FontStyle.Underline);
                l.Cursor = Cursors.Hand;
            }
        }


        /// <summary>
        /// Opens a non-modal forward-rates window for the clicked title. Row 5's title is also
        /// wired here, but its Tag is never set in this class, so clicks on it return early, as do
        /// clicks on titles without forward rates or with ID 0.
        /// </summary>
        private void lblCurrencyTitle_Click(object sender, EventArgs e)
        {
            Label lblCurrency = sender as Label;
            if (lblCurrency == null) return;

            SelectedCurrency objCurrency = lblCurrency.Tag as SelectedCurrency;
            if (objCurrency == null) return;

            int CurrencyID = objCurrency.CurrencyID;

            if (CurrencyID == 0) return;

            frmForwardRates objfrmForwardRates = new frmForwardRates();
            objfrmForwardRates.CurrencyID = CurrencyID;
            objfrmForwardRates.CurrencyCode = objCurrency.CurrencyCode;
            objfrmForwardRates.ShowForwardRates();
            objfrmForwardRates.Show();
        }

        private void cmsTaskBarMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Items are matched by their designer Name strings, so renaming the menu items breaks
            // this handler.
            if (e.ClickedItem.Name == "mnuShowDesktopTicker")
            {
                if (this.Visible) this.Hide();
                else this.Show();
            }
            if (e.ClickedItem.Name == "mnuExit")
            {
                // Unlike btnClose, this raises FormClosing, which saves the position and removes
                // the tray icon.
                this.Close();
            }
        }

        private void cmsTaskBarMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The text is refreshed just before the menu opens, so it always offers the opposite
            // of the window's current visibility.
            mnuShowDesktopTicker.Text = this.Visible ? "&Minimize" : "&Show";
        }
    }
}
