/*
 * Runs the whole update path against the server's updates folder. An update zip and its
 * description are placed there, and the ticker finds the update as it starts. The test then checks
 * that the update is downloaded, unpacked and offered in frmAutoUpdate. After the Update button is
 * clicked, it waits for the ticker to close and for the updater to copy the new file beside it.
 */
using System.IO;
using System.Windows.Forms;
using DesktopTicker;
using Xunit;
using static TickerHarness;

public class AutoUpdateTests
{
    [Fact]
    public void AnUpdateIsFoundDownloadedShownAndInstalledByTheUpdater()
    {
        NewTicker();
        // CheckDesktopTickerUpdate and the zip download both read this folder on every request, so
        // files written here take effect at once.
        string ServerUpdates = Path.Combine(DataFolder, "updates");
        using (Ionic.Zip.ZipFile objZip = new Ionic.Zip.ZipFile())
        {
            objZip.AddEntry("UpdateTest.txt", "version 99");
            // The zip's name must match DesktopTickerZipFileName in the description below, or the
            // download finds no file.
            objZip.Save(Path.Combine(ServerUpdates, "DesktopTicker-99.zip"));
        }
        // Above any version the ticker can have, so the ticker's own start offers it.
        new DesktopTickerUpdate { DesktopTickerUpdateID = 7, DesktopTickerVersion = 99999999, DesktopTickerZipFileName = "DesktopTicker-99.zip", VersionUpdateDescription = "Faster" }
            .ToXmlFile(Path.Combine(ServerUpdates, "update.xml"));
        // The updater is installed beside the ticker.
        File.Copy(Path.Combine(BinFolder, "DesktopTickerUpdate.exe"), Path.Combine(Application.StartupPath, "DesktopTickerUpdate.exe"));
        // The updater is expected to put the unpacked entry here, beside the ticker.
        string UpdateTestFile = Path.Combine(Application.StartupPath, "UpdateTest.txt");
        try
        {
            frmDesktopTicker objTicker = Run(() => new frmDesktopTicker());
            Form objAutoUpdate = WaitForForm(f => f is frmAutoUpdate);
            Assert.True(File.Exists(Path.Combine(AutoUpdateHelper.UPDATE_FOLDER, "UpdateTest.txt")));
            Assert.True(File.Exists(Path.Combine(AutoUpdateHelper.UPDATE_FOLDER, "DesktopTickerUpdate.xml")));
            // The description is saved next to the unpacked files, but the zip itself is not left
            // in the folder.
            Assert.False(File.Exists(Path.Combine(AutoUpdateHelper.UPDATE_FOLDER, "DesktopTicker-99.zip")));
            On(objAutoUpdate, () =>
            {
                // Version 99999999 splits into two-digit parts and is shown as 99.99.99.99.
                Assert.Equal("99.99.99.99", Find<Label>(objAutoUpdate, "lblVersion").Text);
                Assert.Equal("Faster", Find<TextBox>(objAutoUpdate, "txtDescription").Text);
            });

            // btnUpdate_Click starts the updater and queues CloseMainForm. CloseMainForm keeps
            // re-posting itself while this dialog is modal, so the ticker closes only after the
            // dialog ends.
            Post(objAutoUpdate, () => Find<Button>(objAutoUpdate, "btnUpdate").PerformClick());

            WaitClosed(objTicker);
            // The window position file shows that the ticker's own closing code ran.
            Assert.True(File.Exists(Path.Combine(Application.StartupPath, "WindowPosition.txt")));
            WaitUntil(() => File.Exists(Path.Combine(Application.StartupPath, "Logs", "DesktopTickerUpdate.xml")));
            Assert.Equal("version 99", File.ReadAllText(UpdateTestFile));
            // The server offers only versions strictly above the client's, so 99999999 against
            // itself gives no update.
            Assert.Null(AutoUpdateHelper.CheckUpdate("99.99.99.99"));
        }
        finally
        {
            // Removes the offered update so later tickers in other tests start without it.
            File.Delete(Path.Combine(ServerUpdates, "update.xml"));
            File.Delete(Path.Combine(ServerUpdates, "DesktopTicker-99.zip"));
        }
    }
}
