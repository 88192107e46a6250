using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DesktopTicker;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs the ticker's forms in this process, each on a UI thread of its own as Program.Main runs
/// them, with the stand-in server (stubs/StubServer) as the HTTP proxy. The ticker keeps its files
/// in Application.StartupPath, the test host's folder here; each test starts with none of them.
/// The Windows stand-ins (stubs/windows) come first on PATH.
/// </summary>
static class TickerHarness
{
    public static readonly string RepoRoot;
    public static readonly string BinFolder;
    public static readonly string StubsFolder;
    public static readonly string DataFolder;
    public static readonly string WindowsStubsLog;
    static readonly string RunKeyFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), ".mono/registry/CurrentUser/software/microsoft/windows/currentversion/run");
    static readonly string[] TickerFiles = { "DesktopTickerSettings.txt", "ColumnSettings.txt", "ProxySettings.txt", "SelectedCurrencies.txt",
        "WindowPosition.txt", "RegisterForAutoStart.reg", "DesktopTicker.bat", "DesktopTickerUpdate.exe", "DesktopTickerUpdate.eee", "UpdateTest.txt" };
    static Process objServer;
    static Dictionary<Form, Thread> UiThreads = new Dictionary<Form, Thread>();

    static TickerHarness()
    {
        // The runner keeps pool threads waiting; the ticker's web calls complete on pool threads.
        ThreadPool.SetMinThreads(32, 32);
        RepoRoot = AppDomain.CurrentDomain.BaseDirectory;
        while (!File.Exists(Path.Combine(RepoRoot, "DesktopTicker.sln"))) RepoRoot = Path.GetDirectoryName(RepoRoot);
        BinFolder = Path.Combine(RepoRoot, "bin", "Debug");
        StubsFolder = Path.Combine(RepoRoot, "stubs");

        string TempFolder = NewTempFolder();
        DataFolder = Path.Combine(TempFolder, "data");
        CopyFolder(Path.Combine(StubsFolder, "data"), DataFolder);
        WindowsStubsLog = Path.Combine(TempFolder, "windows-stubs.log");
        Environment.SetEnvironmentVariable("WINDOWS_STUBS_LOG", WindowsStubsLog);
        Environment.SetEnvironmentVariable("PATH", Path.Combine(StubsFolder, "windows") + ":" + Environment.GetEnvironmentVariable("PATH"));
        // Windows always has the Run key; Mono's registry has none until one is made.
        Directory.CreateDirectory(RunKeyFolder);

        TcpListener objPortFinder = new TcpListener(IPAddress.Loopback, 0);
        objPortFinder.Start();
        int Port = ((IPEndPoint)objPortFinder.LocalEndpoint).Port;
        objPortFinder.Stop();
        objServer = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(StubsFolder, "StubServer/bin/Debug/net48/StubServer.exe") + "\" " + Port + " \"" + DataFolder + "\"")
        { UseShellExecute = false, RedirectStandardOutput = true });
        objServer.StandardOutput.ReadLine();
        string ServerLog = Path.Combine(TempFolder, "server.log");
        new Thread(() => { string Line; while ((Line = objServer.StandardOutput.ReadLine()) != null) File.AppendAllText(ServerLog, DateTime.Now.ToString("HH:mm:ss.fff ") + Line + "\n"); }) { IsBackground = true }.Start();
        // The test runner unloads the tests' domain, or ends the process, without closing the server.
        EventHandler Finish = (sender, e) => { if (!objServer.HasExited) objServer.Kill(); ClearTickerFolder(); };
        AppDomain.CurrentDomain.DomainUnload += Finish;
        AppDomain.CurrentDomain.ProcessExit += Finish;
        Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + Port);
    }

    public static string NewTempFolder()
    {
        string Folder = Path.Combine(Path.GetTempPath(), "DesktopTickerTests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Folder);
        return Folder;
    }

    public static void CopyFolder(string Source, string Destination)
    {
        Directory.CreateDirectory(Destination);
        foreach (string FileName in Directory.GetFiles(Source)) File.Copy(FileName, Path.Combine(Destination, Path.GetFileName(FileName)));
        foreach (string Folder in Directory.GetDirectories(Source)) CopyFolder(Folder, Path.Combine(Destination, Path.GetFileName(Folder)));
    }

    /// <summary>
    /// Clears what the ticker saved in its folder and in its statics, and adds an account of the
    /// stand-in server, with the test data's currencies, that no other test polls with.
    /// </summary>
    public static string NewTicker(bool SaveUserName = true)
    {
        ClearTickerFolder();
        General.UserName = "";
        General.Password = "";
        General.SelectedColumns = "LTP,High,Low";
        SelectedCurrenciesDAL.LastUpdateTimeOnClient = DateTime.MinValue;
        return NewAccount(SaveUserName);
    }

    static void ClearTickerFolder()
    {
        foreach (string FileName in TickerFiles) File.Delete(Path.Combine(Application.StartupPath, FileName));
        foreach (string Folder in new[] { "Updates", "Logs" })
            if (Directory.Exists(Path.Combine(Application.StartupPath, Folder))) Directory.Delete(Path.Combine(Application.StartupPath, Folder), true);
    }

    /// <summary>An account of its own, since the server refuses a second session within 3 s.</summary>
    public static string NewAccount(bool SaveUserName = true)
    {
        string UserName = "user" + Guid.NewGuid().ToString("N");
        File.AppendAllText(Path.Combine(DataFolder, "accounts.txt"), UserName + "^secret\n");
        File.Copy(Path.Combine(DataFolder, "selections/testuser.txt"), Path.Combine(DataFolder, "selections", UserName + ".txt"));
        if (SaveUserName) File.WriteAllText(frmSettings.AuthenticationSettingsFileName, UserName + "^secret");
        return UserName;
    }

    /// <summary>
    /// Creates and runs a form on a new UI thread, as Application.Run does in Program.Main, and
    /// waits until its own Load handler has run, or only until it has a window.
    /// </summary>
    public static T Run<T>(Func<T> Create, bool WaitForLoad = true) where T : Form
    {
        // Mono does not close a form while a modal window of any thread is up, so an earlier
        // test's windows would get in the way: their UI threads end first.
        foreach (KeyValuePair<Form, Thread> objUi in UiThreads)
        {
            if (objUi.Value.IsAlive && objUi.Key.IsHandleCreated) objUi.Key.BeginInvoke(new MethodInvoker(Application.ExitThread));
            objUi.Value.Join(5000);
        }
        UiThreads.Clear();
        T objForm = null;
        bool Loaded = false;
        Exception objError = null;
        Thread objThread = new Thread(() =>
        {
            try
            {
                objForm = Create();
                objForm.Load += (sender, e) => Loaded = true;
                Application.Run(objForm);
            }
            catch (Exception ex)
            {
                objError = ex;
            }
        });
        objThread.SetApartmentState(ApartmentState.STA);
        objThread.IsBackground = true;
        objThread.Start();
        WaitUntil(() =>
        {
            Assert.Null(objError);
            return WaitForLoad ? Loaded : objForm != null && objForm.IsHandleCreated;
        });
        UiThreads[objForm] = objThread;
        return objForm;
    }

    /// <summary>Waits until a form that Run started has closed and its UI thread has ended.</summary>
    public static void WaitClosed(Form objForm)
    {
        Assert.True(UiThreads[objForm].Join(90000), "timed out waiting for the form to close");
    }

    public static TResult On<TResult>(Control objControl, Func<TResult> Function)
    {
        IAsyncResult objResult = objControl.BeginInvoke(Function);
        Assert.True(objResult.AsyncWaitHandle.WaitOne(90000), "timed out waiting for the UI thread");
        return (TResult)objControl.EndInvoke(objResult);
    }

    public static void On(Control objControl, Action Action)
    {
        On(objControl, () => { Action(); return true; });
    }

    /// <summary>For an action that opens a modal window, which would keep Invoke waiting.</summary>
    public static void Post(Control objControl, Action Action)
    {
        objControl.BeginInvoke(Action);
    }

    public static T Find<T>(Form objForm, string Name) where T : class
    {
        FieldInfo objField = objForm.GetType().GetField(Name, BindingFlags.NonPublic | BindingFlags.Instance);
        return objField != null ? (T)objField.GetValue(objForm) : objForm.Controls.Find(Name, true).FirstOrDefault() as T;
    }

    public static void Click(Control objControl)
    {
        typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(objControl, new object[] { EventArgs.Empty });
    }

    public static Form WaitForForm(Func<Form, bool> Match)
    {
        Form objForm = null;
        WaitUntil(() => (objForm = Application.OpenForms.Cast<Form>().ToList().FirstOrDefault(f => f.Visible && Match(f))) != null);
        return objForm;
    }

    /// <summary>Waits for a message box, closes it and gives its caption and text.</summary>
    public static string CloseMessageBox()
    {
        Form objBox = WaitForForm(f => f.GetType().Name == "MessageBoxForm");
        string Message = objBox.Text + ": " + objBox.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(objBox);
        On(objBox, () => objBox.Close());
        return Message;
    }

    /// <summary>
    /// Waits long enough for a web call of the ticker that Mono now and then leaves hanging
    /// until the service's 1 minute timeout, after which the next poll goes through.
    /// </summary>
    public static void WaitUntil(Func<bool> Condition, int Seconds = 90)
    {
        DateTime Until = DateTime.Now.AddSeconds(Seconds);
        while (!Condition())
        {
            Assert.True(DateTime.Now < Until, "timed out waiting; open: " + String.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + " " + f.Text)));
            Thread.Sleep(100);
        }
    }
}
