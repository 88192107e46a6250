/*
 * Runs DesktopTickerUpdate.exe as its own mono process on temporary folders and checks what it
 * leaves behind. Files in Updates replace those beside the updater, and Updates is emptied. The
 * update description and a Run.bat log land in Logs, and Run.bat is run through cmd.exe. A missing
 * or empty update folder ends the run with its own message on standard output.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;
using static TickerHarness;

public class UpdaterTests
{
    /// <summary>
    /// The updater is copied into Folder for each run, and File.Copy refuses to overwrite, so a
    /// second run needs the earlier copy deleted first.
    /// </summary>
    public static string RunUpdater(string Folder, string Arguments = "")
    {
        File.Copy(Path.Combine(BinFolder, "DesktopTickerUpdate.exe"), Path.Combine(Folder, "DesktopTickerUpdate.exe"));
        Process objUpdater = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(Folder, "DesktopTickerUpdate.exe") + "\" " + Arguments)
        { UseShellExecute = false, RedirectStandardOutput = true });
        // Output is read to the end before WaitForExit, so a full output pipe cannot stall the
        // updater.
        string Output = objUpdater.StandardOutput.ReadToEnd();
        Assert.True(objUpdater.WaitForExit(60000));
        return Output;
    }

    [Fact]
    public void AppliesTheUpdatesFolderBesideIt()
    {
        string Folder = NewTempFolder();
        string UpdateFolder = Path.Combine(Folder, "Updates");
        Directory.CreateDirectory(UpdateFolder);
        Directory.CreateDirectory(Path.Combine(Folder, "Logs"));
        File.WriteAllText(Path.Combine(Folder, "Readme.txt"), "old");
        File.WriteAllText(Path.Combine(UpdateFolder, "Readme.txt"), "new");
        File.WriteAllText(Path.Combine(UpdateFolder, "DesktopTickerUpdate.xml"), "<DesktopTickerUpdate />");
        File.WriteAllText(Path.Combine(UpdateFolder, "Run.bat"), "echo done");

        RunUpdater(Folder);

        Assert.Equal("new", File.ReadAllText(Path.Combine(Folder, "Readme.txt")));
        Assert.Empty(Directory.GetFiles(UpdateFolder));
        Assert.True(File.Exists(Path.Combine(Folder, "Logs", "DesktopTickerUpdate.xml")));
        Assert.Single(Directory.GetFiles(Path.Combine(Folder, "Logs"), "Run.bat-*.txt"));
        // cmd.exe is found first on PATH, so its command line is recorded in WindowsStubsLog.
        Assert.Contains("cmd.exe /c " + Path.Combine(Folder, "Run.bat"), File.ReadAllLines(WindowsStubsLog));
        Assert.Contains("Update successfully installed", File.ReadAllText(Path.Combine(Folder, "Logs", "DesktopTickerUpdateLog.txt")));

        // An update without DesktopTickerUpdate.xml, before any Logs folder exists.
        Directory.Delete(Path.Combine(Folder, "Logs"), true);
        File.Delete(Path.Combine(Folder, "DesktopTickerUpdate.exe"));
        File.WriteAllText(Path.Combine(UpdateFolder, "Run.bat"), "echo again");
        RunUpdater(Folder);
        // Run.bat does not remain beside the updater after this run.
        Assert.False(File.Exists(Path.Combine(Folder, "Run.bat")));
        // There is again exactly one Run.bat log, because the deleted Logs folder was made anew by
        // this run.
        Assert.Single(Directory.GetFiles(Path.Combine(Folder, "Logs"), "Run.bat-*.txt"));
    }

    [Fact]
    public void AMissingOrEmptyFolderEndsWithItsMessage()
    {
        string Folder = NewTempFolder();
        Directory.CreateDirectory(Path.Combine(Folder, "Empty"));

        // The argument names the update folder, and Missing does not exist.
        Assert.Contains("the specified Update Folder does not exist", RunUpdater(Folder, "Missing"));
        // Deleted so that RunUpdater can copy the updater in again.
        File.Delete(Path.Combine(Folder, "DesktopTickerUpdate.exe"));
        Assert.Contains("There are no files in Update Folder", RunUpdater(Folder, Path.Combine(Folder, "Empty")));
    }
}
