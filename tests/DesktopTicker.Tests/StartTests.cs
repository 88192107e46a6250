/*
 * Checks the two ways the ticker starts: as a form in this process with no saved user name, and as
 * a separate mono process given the setup argument. The first run opens settings before the ticker
 * shows, places the ticker at the bottom right at 0.8 opacity with a tray icon, and renames a
 * waiting DesktopTickerUpdate.eee to .exe with its content intact. The setup run writes a batch
 * launcher and puts its path in the current user's Run key.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DesktopTicker;
using Microsoft.Win32;
using Xunit;
using static TickerHarness;

public class StartTests
{
    [Fact]
    public void WithoutSavedUserNameSettingsOpenFirstThenTickerShowsBottomRightDimmedWithTrayIcon()
    {
        NewTicker(SaveUserName: false);
        File.WriteAllText(Path.Combine(Application.StartupPath, "DesktopTickerUpdate.eee"), "pending updater");

        // Only the window handle is awaited, because settings open before the ticker becomes
        // visible.
        frmDesktopTicker objTicker = Run(() => new frmDesktopTicker(), WaitForLoad: false);
        Form objSettings = WaitForForm(f => f is frmSettings);
        On(objSettings, () => Find<Button>(objSettings, "btnClose").PerformClick());
        WaitUntil(() => On(objTicker, () => objTicker.Visible));

        Rectangle WorkingArea = Screen.PrimaryScreen.WorkingArea;
        On(objTicker, () =>
        {
            // The window's bottom right corner sits on the working area's bottom right. For
            // example, a 1920x1040 area and a 400x60 window give 1520,980.
            Assert.Equal(new Point(WorkingArea.Width - objTicker.Width, WorkingArea.Height - objTicker.Height), objTicker.Location);
            Assert.Equal(0.8, objTicker.Opacity, 2);
            NotifyIcon objTrayIcon = Find<NotifyIcon>(objTicker, "ntiDesktopTicker");
            Assert.True(objTrayIcon.Visible);
            Assert.NotNull(objTrayIcon.Icon);
        });
        WaitUntil(() => !File.Exists(Path.Combine(Application.StartupPath, "DesktopTickerUpdate.eee")));
        Assert.Equal("pending updater", File.ReadAllText(Path.Combine(Application.StartupPath, "DesktopTickerUpdate.exe")));
        On(objTicker, () => objTicker.Close());
    }

    [Fact]
    public void SetupArgumentRegistersAutoStartAndEnds()
    {
        string Folder = NewTempFolder();
        CopyFolder(BinFolder, Folder);
        // A fresh copy of the build folder keeps the launcher and the Run value apart from the
        // test host's folder.
        Process objTicker = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(Folder, "DesktopTicker.exe") + "\" setup") { UseShellExecute = false });
        Assert.True(objTicker.WaitForExit(30000));

        string Launcher = Path.Combine(Folder, "DesktopTicker.bat");
        Assert.Contains("DesktopTicker.exe", File.ReadAllText(Launcher));
        using (RegistryKey objRunKey = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run"))
        {
            // The Run value holds the batch file's path, not the exe's.
            Assert.Equal(Launcher, objRunKey.GetValue("Taltelix Markets Desktop Ticker"));
        }
    }
}
