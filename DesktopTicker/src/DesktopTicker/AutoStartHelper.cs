/*
 * Turns starting the ticker at Windows sign-in on and off for the current user, through the Run
 * key under HKEY_CURRENT_USER. Enabling writes a .reg file that points the ticker's Run value at a
 * batch launcher next to the program, imports it silently with regedit, and then writes the
 * launcher itself. Disabling deletes the value directly through the registry API.
 * IsAutoStartRegistered compares the stored value with the launcher path built by the static
 * constructor, and RunLauncher starts that batch file. Failures are swallowed and come back as
 * false or a log entry.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Diagnostics;


namespace DesktopTicker
{
    class AutoStartHelper
    {
        /// <summary>
        /// Full path of the batch launcher that the Run value names and that RunLauncher starts;
        /// the static constructor sets it once to DesktopTicker.bat in the program folder.
        /// </summary>
        public static string DesktopTickerLauncherExePath = "";

        static AutoStartHelper()
        {
            DesktopTickerLauncherExePath = Path.Combine(Application.StartupPath, "DesktopTicker.bat");
        }

        /// <summary>
        /// True enables autostart through RegisterForAutoStart, which writes the value by importing
        /// a .reg file rather than through the key opened here. False deletes the value, and the
        /// false argument to DeleteValue makes a missing value count as success. Any exception
        /// returns false, including the null key left when the Run key cannot be opened on the
        /// delete path.
        /// </summary>
        public static bool SaveAutoStart(bool Flag)
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser;
                using (rk = rk.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run", true))
                {
                    if (Flag)
                    {
                        return RegisterForAutoStart();
                    }
                    else
                    {
                        rk.DeleteValue("Taltelix Markets Desktop Ticker", false);
                        return true;
                    }
                }
            }
            catch (System.Exception ex)
            {
                return false;
            }
        }

        private static bool RegisterForAutoStart()
        {
            try
            {
                string PatchFilePath = Path.Combine(Application.StartupPath, "RegisterForAutoStart.reg");
                string PatchData = "Windows Registry Editor Version 5.00\n\n[HKEY_CURRENT_USER\\Software\\Microsoft\\Windows\\CurrentVersion\\Run\\]\n\"Taltelix Markets Desktop Ticker\"=\"--EXEFILENAME--\"";
                // Backslash is an escape character in .reg string values, so each one is doubled:
                // C:\App\DesktopTicker.bat is written as C:\\App\\DesktopTicker.bat.
                PatchData = PatchData.Replace("--EXEFILENAME--", DesktopTickerLauncherExePath.Replace("\\", "\\\\"));
                File.WriteAllText(PatchFilePath, PatchData);
                using (Process proc = new Process())
                {
                    proc.StartInfo.FileName = "regedit.exe";
                    proc.StartInfo.Arguments = "/s \"" + PatchFilePath + "\"";
                    // /s imports without a prompt, and the runas verb asks Windows to start
                    // regedit elevated.
                    proc.StartInfo.Verb = "runas";
                    proc.Start();
                    // Waits at most ten seconds and does not read an exit code, so the true
                    // returned below means only that regedit was started and the launcher was
                    // written.
                    proc.WaitForExit(10000);
                }
                // The batch file named by the Run value is written only after regedit returns or
                // the wait runs out.
                File.WriteAllText(DesktopTickerLauncherExePath, GetLauncherBatchFileContents());
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public static void RunLauncher()
        {
            try
            {
                Process proc = new Process();
                proc.StartInfo.FileName = AutoStartHelper.DesktopTickerLauncherExePath;
                proc.StartInfo.Verb = "runas";
                proc.Start();
            }
            catch (Exception ex)
            {
                DebugLog.Write("Error running the DesktopTicker launcher...", ex);
            }
        }

        public static bool IsAutoStartRegistered()
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser;
                string AutoStartExePath;
                // Opened read-only. The empty-string default in GetValue makes a missing value end
                // up in the false branch below.
                using (rk = rk.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run"))
                    AutoStartExePath = Functions.ConvertDBNullToString(rk.GetValue("Taltelix Markets Desktop Ticker", ""));

                if (string.IsNullOrEmpty(AutoStartExePath))
                    return false;
                else
                {
                    // The paths are compared case-insensitively, and a Run value that points
                    // anywhere else counts as not registered.
                    return AutoStartExePath.ToLower().Equals(AutoStartHelper.DesktopTickerLauncherExePath.ToLower());
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        private static string GetLauncherBatchFileContents()
        {
            // Produces two batch lines. The first, start /D"%~dp0" /MIN with the program's file
            // name, launches the program minimized with the batch file's own folder as its working
            // directory; the second, exit, closes the console.
            return "start /D\"%~dp0\" /MIN " + Path.GetFileName(Application.ExecutablePath) + Environment.NewLine + "exit";
        }
    }
}
