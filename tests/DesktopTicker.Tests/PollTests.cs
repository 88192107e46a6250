/*
 * Drives a real ticker against the server's data files and checks what each poll puts on screen.
 * The column settings file picks which rate fields fill the three heading and row label columns.
 * Editing rates.txt while polling runs makes a value move, and the test checks the colour that
 * shows the move. Other tests cover a second session of the same user, a failing poll that is
 * written to the log, and opening forward rates from a title.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DesktopTicker;
using DesktopTicker.ForexWSRef;
using Xunit;
using static TickerHarness;

public class PollTests
{
    static string Text(Form objForm, string LabelName)
    {
        // Label text is read inside On, as every check of the form here does.
        return On(objForm, () => Find<Label>(objForm, LabelName).Text);
    }

    static frmDesktopTicker StartPolling()
    {
        frmDesktopTicker objTicker = Run(() => new frmDesktopTicker());
        // The last-update label fills in once the first poll has been displayed, so callers can
        // check rates straight away.
        WaitUntil(() => Text(objTicker, "lblLastUpdateTime") != "");
        return objTicker;
    }

    [Fact]
    public void PollShowsChosenColumnsColoursAMoveAndSavesTheListTheServiceSends()
    {
        NewTicker();
        // "Close" is shown with the heading "P. Close" in the third column, the one whose labels
        // are named Low.
        File.WriteAllText(frmSettings.ColumnSettingsFileName, "Bid,Ask,Close");
        string RatesFile = Path.Combine(DataFolder, "rates.txt");
        string Rates = File.ReadAllText(RatesFile);

        frmDesktopTicker objTicker = StartPolling();
        try
        {
            // The client's saved selection is older than the selection file, so the server adds
            // its time and list to the reply, and the ticker saves the list.
            Assert.EndsWith("\n1:USDINR:true,2:EURINR,3:EURUSD,4:GBPUSD",
                File.ReadAllText(Path.Combine(Application.StartupPath, "SelectedCurrencies.txt")));
            Assert.Equal(new[] { "Bid", "Ask", "P. Close" },
                new[] { Text(objTicker, "lblBidHeading"), Text(objTicker, "lblHighHeading"), Text(objTicker, "lblLowHeading") });
            // USDINR is rounded to steps of 0.0025; EURUSD is shown as it comes.
            Assert.Equal(new[] { "USDINR", "83.1225", "83.1450", "83.0000" },
                new[] { Text(objTicker, "lblCurrency1Title"), Text(objTicker, "lblCurrency1Bid"), Text(objTicker, "lblCurrency1High"), Text(objTicker, "lblCurrency1Low") });
            Assert.Equal(new[] { "GBPUSD", "1.2651" }, new[] { Text(objTicker, "lblCurrency4Title"), Text(objTicker, "lblCurrency4Bid") });
            Assert.Equal("16-12-2026", Text(objTicker, "lblSpotDate"));
            Assert.Equal("83.1500/83.1200", Text(objTicker, "lblCashSpot"));

            // The bid rises by 0.1 and the ask falls by 0.1; after rounding they show as 83.2225
            // and 83.0450.
            File.WriteAllText(RatesFile, Rates.Replace("1=83.1234,83.1456", "1=83.2234,83.0456"));
            WaitUntil(() => Text(objTicker, "lblCurrency1Bid") == "83.2225");
            On(objTicker, () =>
            {
                // A rise is shown dark green, a fall red, and an unchanged value stays
                // transparent.
                Assert.Equal(Color.DarkGreen, Find<Label>(objTicker, "lblCurrency1Bid").BackColor);
                Assert.Equal(Color.Red, Find<Label>(objTicker, "lblCurrency1High").BackColor);
                Assert.Equal(Color.Transparent, Find<Label>(objTicker, "lblCurrency4Bid").BackColor);
            });
        }
        finally
        {
            // Restores the shared rates file even when a check fails, so other tests see the
            // original rates.
            File.WriteAllText(RatesFile, Rates);
            On(objTicker, () => objTicker.Close());
        }
    }

    [Fact]
    public void WithTwoColumnsTheThirdHeadingStaysEmptyAndTheRowsRefresh()
    {
        NewTicker();
        // Only two columns are chosen, so the third heading has nothing to show.
        File.WriteAllText(frmSettings.ColumnSettingsFileName, "Ask,LTP");

        frmDesktopTicker objTicker = StartPolling();

        Assert.Equal(new[] { "Ask", "LTP", "" },
            new[] { Text(objTicker, "lblBidHeading"), Text(objTicker, "lblHighHeading"), Text(objTicker, "lblLowHeading") });
        Assert.Equal(new[] { "USDINR", "83.1450", "83.1350" },
            new[] { Text(objTicker, "lblCurrency1Title"), Text(objTicker, "lblCurrency1Bid"), Text(objTicker, "lblCurrency1High") });
        On(objTicker, () => objTicker.Close());
    }

    [Fact]
    public void AnotherSessionOfTheSameUserBringsTheMultipleSessionsWarning()
    {
        // The server answers "too soon" to any request from the same user within 3 s of the last
        // one. The other session asks about 2 s after the first poll and records its own time. The
        // ticker's next poll, 2 s after that, is then refused, and the ticker shows the warning.
        string UserName = NewTicker();
        frmDesktopTicker objTicker = StartPolling();

        // The next poll comes 4 s after the first; another session asks in between.
        Thread.Sleep(2000);
        new ForexWSSoapClient().GetCurrencySpotRatesDesktopTicker(UserName, "secret", "1", "OtherMachine", DateTime.Now);

        Assert.StartsWith("Taltelix Markets Desktop Ticker: Multiple sessions by the same users", CloseMessageBox());
        On(objTicker, () => objTicker.Close());
    }

    [Fact]
    public void AFailedPollGoesToTheLog()
    {
        string UserName = NewTicker();
        // Without the account's currency file the stand-in server answers with an error.
        File.Delete(Path.Combine(DataFolder, "selections", UserName + ".txt"));

        frmDesktopTicker objTicker = Run(() => new frmDesktopTicker());

        string LogFile = Path.Combine(Application.StartupPath, "Logs", "DesktopTickerLog.txt");
        WaitUntil(() => File.Exists(LogFile));
        Assert.Contains("Error in DisplayData()", File.ReadAllText(LogFile));
        // A log whose folder cannot be made (here a file stands in its place) is skipped.
        DebugLog.LogFile = Path.Combine(LogFile, "DesktopTickerLog.txt");
        try { DebugLog.Write("Error in DisplayData()"); }
        finally { DebugLog.LogFile = LogFile; }
        // No poll succeeded, so the last-update label was never filled.
        Assert.Equal("", Text(objTicker, "lblLastUpdateTime"));
        On(objTicker, () => objTicker.Close());
    }

    [Fact]
    public void AnUnderlinedTitleOpensItsForwardRates()
    {
        NewTicker();
        frmDesktopTicker objTicker = StartPolling();

        On(objTicker, () =>
        {
            // Only USDINR carries the forward flag in the saved selection, so only its title is
            // underlined.
            Assert.True(Find<Label>(objTicker, "lblCurrency1Title").Font.Underline);
            Assert.False(Find<Label>(objTicker, "lblCurrency2Title").Font.Underline);
            // Clicking the title without the flag opens nothing, which is why only one forward
            // rates form is expected below.
            Click(Find<Label>(objTicker, "lblCurrency2Title"));
            Click(Find<Label>(objTicker, "lblCurrency1Title"));
        });

        Form objForwardRates = WaitForForm(f => f is frmForwardRates);
        Assert.Equal("USDINR Forward", objForwardRates.Text);
        Assert.Single(Application.OpenForms.Cast<Form>(), f => f is frmForwardRates);
        On(objTicker, () => { objForwardRates.Close(); objTicker.Close(); });
    }
}
