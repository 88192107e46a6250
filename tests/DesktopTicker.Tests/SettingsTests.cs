/*
 * Drives frmSettings on its own UI thread through TickerHarness. Each test saves, cancels or
 * follows the currencies link, then checks the files the form writes in Application.StartupPath
 * and the General statics. Actions that raise a message box go through Post, because On would wait
 * behind the modal box; CloseMessageBox then reads the box and dismisses it. Every test begins
 * with NewTicker, so no settings file from an earlier test is left.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DesktopTicker;
using Xunit;
using static TickerHarness;

public class SettingsTests
{
    static void Fill(frmSettings objSettings, string UserName, string Password, string VerifyPassword)
    {
        Find<TextBox>(objSettings, "txtUserName").Text = UserName;
        Find<TextBox>(objSettings, "txtPassword").Text = Password;
        Find<TextBox>(objSettings, "txtVerifyPassword").Text = VerifyPassword;
    }

    [Fact]
    public void SaveWritesTheSettingsFilesAndRegistersTheAutoStart()
    {
        // SaveUserName false writes no authentication file, which is the state of a first start.
        NewTicker(SaveUserName: false);
        frmSettings objSettings = Run(() => new frmSettings());

        Post(objSettings, () =>
        {
            // The spaces around the user name are trimmed: the file and General.UserName both end
            // up with alice.
            Fill(objSettings, " alice ", "pass word", "pass word");
            // LTP, High and Low are checked; a fourth column unchecks the oldest.
            Find<CheckBox>(objSettings, "chkBid").Checked = true;
            Find<CheckBox>(objSettings, "chkUseProxy").Checked = true;
            // Auto start comes checked on a fresh form, so Save registers it without touching the
            // box.
            Assert.True(Find<CheckBox>(objSettings, "chkAutoStart").Checked);
            Assert.False(Find<CheckBox>(objSettings, "chkLTP").Checked);
            Find<Button>(objSettings, "btnSave").PerformClick();
        });

        // The text before the colon is the box caption, Settings here. Validation boxes below have
        // an empty caption.
        Assert.Equal("Settings: Settings saved successfully", CloseMessageBox());
        WaitUntil(() => !objSettings.Visible);
        // The password is not kept in plain text, and the next start reads it back.
        Assert.StartsWith("alice^", File.ReadAllText(frmSettings.AuthenticationSettingsFileName));
        Assert.DoesNotContain("pass word", File.ReadAllText(frmSettings.AuthenticationSettingsFileName));
        // The password is blanked first, so the assert shows that PopulateUserNameFromFile
        // restores it from the file rather than keeping the old value.
        General.Password = "";
        General.PopulateUserNameFromFile();
        Assert.Equal("pass word", General.Password);
        Assert.Equal("Bid,High,Low", File.ReadAllText(frmSettings.ColumnSettingsFileName));
        Assert.True(File.Exists(frmSettings.ProxySettingsFileName));
        Assert.Equal("alice", General.UserName);

        // A new form reads the saved state back, so auto start is still checked.
        frmSettings objReopened = Run(() => new frmSettings());
        On(objReopened, () =>
        {
            Assert.True(Find<CheckBox>(objReopened, "chkAutoStart").Checked);
            objReopened.Close();
        });
    }

    [Fact]
    public void CancelLeavesAllAsItWasAndAnEmptyFieldOrAMismatchIsRefused()
    {
        NewTicker(SaveUserName: false);
        frmSettings objSettings = Run(() => new frmSettings());
        On(objSettings, () =>
        {
            Fill(objSettings, "bob", "pw", "pw");
            Find<CheckBox>(objSettings, "chkBid").Checked = true;
            // Close discards the edits, so no file is written and the General statics keep their
            // NewTicker values.
            Find<Button>(objSettings, "btnClose").PerformClick();
        });
        WaitUntil(() => !objSettings.Visible);
        Assert.False(File.Exists(frmSettings.AuthenticationSettingsFileName));
        Assert.False(File.Exists(frmSettings.ColumnSettingsFileName));
        Assert.Equal("", General.UserName);
        Assert.Equal("LTP,High,Low", General.SelectedColumns);

        objSettings = Run(() => new frmSettings());
        Post(objSettings, () => { Fill(objSettings, "", "pw", "pw"); Find<Button>(objSettings, "btnSave").PerformClick(); });
        // The caption is empty, which gives the leading colon.
        Assert.Equal(": Please enter your User Name.", CloseMessageBox());
        Post(objSettings, () => { Fill(objSettings, "bob", "pw", "px"); Find<Button>(objSettings, "btnSave").PerformClick(); });
        Assert.Equal(": Passwords do not match.", CloseMessageBox());
        // A refused save keeps the form open and writes no authentication file.
        Assert.True(objSettings.Visible);
        Assert.False(File.Exists(frmSettings.AuthenticationSettingsFileName));
        On(objSettings, () => objSettings.Close());
    }

    [Fact]
    public void TheCurrenciesLinkOpensTheTradingPortalAndClosesSettings()
    {
        NewTicker();
        // The list is set before the form loads, so the label joins the codes with commas in list
        // order.
        frmSettings objSettings = Run(() => new frmSettings
        {
            lstSelectedCurrencies = new List<SelectedCurrency> { new SelectedCurrency { CurrencyID = 1, CurrencyCode = "USDINR" }, new SelectedCurrency { CurrencyID = 3, CurrencyCode = "EURUSD" } }
        });

        On(objSettings, () =>
        {
            Label lblSelectedCurrencies = Find<Label>(objSettings, "lblSelectedCurrencies");
            Assert.Equal("USDINR,EURUSD", lblSelectedCurrencies.Text);
            // A Label has no PerformClick, so Click calls the protected OnClick by reflection.
            Click(lblSelectedCurrencies);
        });

        WaitUntil(() => !objSettings.Visible);
        // The portal is opened by running rundll32, and that command line is what appears in
        // WindowsStubsLog.
        WaitUntil(() => File.Exists(WindowsStubsLog) && File.ReadAllText(WindowsStubsLog).Contains("rundll32.exe url.dll,FileProtocolHandler https://www.tradingportal.example/"));
    }
}
