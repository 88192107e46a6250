using System.IO;
using System.Linq;
using System.Windows.Forms;
using DesktopTicker;
using Xunit;
using static TickerHarness;

public class AutoUpdateTests
{
    [Fact]
    public void AnUpdateIsFoundDownloadedUnzippedShownAndAppliedByTheUpdater()
    {
        NewTicker();
        string ServerUpdates = Path.Combine(DataFolder, "updates");
        using (Ionic.Zip.ZipFile objZip = new Ionic.Zip.ZipFile())
        {
            objZip.AddEntry("Readme.txt", "version 99");
            objZip.Save(Path.Combine(ServerUpdates, "DesktopTicker-99.zip"));
        }
        // Above any version the ticker can have, so the ticker's own start offers it.
        new DesktopTickerUpdate { DesktopTickerUpdateID = 7, DesktopTickerVersion = 99999999, DesktopTickerZipFileName = "DesktopTicker-99.zip", VersionUpdateDescription = "Faster" }
            .ToXmlFile(Path.Combine(ServerUpdates, "update.xml"));
        try
        {
            frmDesktopTicker objTicker = Run(() => new frmDesktopTicker());
            Form objAutoUpdate = WaitForForm(f => f is frmAutoUpdate);
            On(objAutoUpdate, () =>
            {
                Assert.Equal("99.99.99.99", Find<Label>(objAutoUpdate, "lblVersion").Text);
                Assert.Equal("Faster", Find<TextBox>(objAutoUpdate, "txtDescription").Text);
                Find<Button>(objAutoUpdate, "btnLater").PerformClick();
            });
            WaitUntil(() => !objAutoUpdate.Visible);
            Assert.True(On(objTicker, () => objTicker.Visible));
            On(objTicker, () => objTicker.Close());

            Assert.Equal(new[] { "DesktopTickerUpdate.xml", "Readme.txt" },
                new[] { "DesktopTickerUpdate.xml", "Readme.txt", "DesktopTicker-99.zip" }.Where(Name => File.Exists(Path.Combine(AutoUpdateHelper.UPDATE_FOLDER, Name))));
            Assert.Null(AutoUpdateHelper.CheckUpdate("99.99.99.99"));

            string Folder = NewTempFolder();
            CopyFolder(AutoUpdateHelper.UPDATE_FOLDER, Path.Combine(Folder, "Updates"));
            UpdaterTests.RunUpdater(Folder);
            Assert.Equal("version 99", File.ReadAllText(Path.Combine(Folder, "Readme.txt")));
        }
        finally
        {
            File.Delete(Path.Combine(ServerUpdates, "update.xml"));
            File.Delete(Path.Combine(ServerUpdates, "DesktopTicker-99.zip"));
        }
    }
}
