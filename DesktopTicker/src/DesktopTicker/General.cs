/*
 * Holds process-wide settings in static properties: the login name and password, whether to use a
 * proxy, the comma-separated list of columns to show, and a reference to the main form.
 * PopulateAllSettings loads each setting from its file, with the file paths taken from
 * frmSettings. Every loader swallows its own errors, so a missing or unreadable file leaves the
 * default set by the static constructor: empty login, no proxy and "LTP,High,Low". GetHtmlContents
 * reads UseProxy when it builds web requests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace DesktopTicker
{
    class General
    {
        public static bool UseProxy { get; set; }
        public static string UserName { get; set; }
        public static string Password { get; set; }
        public static string SelectedColumns { get; set; }
        /// <summary>
        /// Splits SelectedColumns on commas without trimming, so "LTP, High" yields " High". An
        /// empty value is first reset to the default, which changes SelectedColumns itself.
        /// </summary>
        public static List<string> SelectedColumnsList
        {
            get
            {
                try
                {
                    if (string.IsNullOrEmpty(SelectedColumns))
                    {
                        SelectedColumns = "LTP,High,Low";
                    }
                    return SelectedColumns.Split(new char[] { ',' }).ToList<string>();
                }
                catch (Exception )
                {
                    return "LTP,High,Low".Split(new char[] { ',' }).ToList<string>();
                }
            }
        }

        public static frmDesktopTicker MainForm { get; set; }

        static General()
        {
            UserName = "";
            Password = "";
            UseProxy = false;
            SelectedColumns = "LTP,High,Low";
        }

        /// <summary>
        /// The authentication file holds the user name and the password separated by '^'. Fields
        /// after the second are ignored, and fewer than two leave both values unchanged. A missing
        /// file throws inside the try and leaves the defaults in place.
        /// </summary>
        public static void PopulateUserNameFromFile()
        {
            try
            {
                string Path = frmSettings.AuthenticationSettingsFileName;
                string Data = System.IO.File.ReadAllText(Path);
                if (string.IsNullOrEmpty(Data)) return;
                string[] Values = Data.Split(new char[] { '^' });
                if (Values == null || Values.Length < 2) return;
                UserName = Values[0];
                Password = Values[1];
                // The password is saved encrypted; one saved in plain text before does not decrypt
                // and stays as read.
                Password = Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(Values[1]), null, DataProtectionScope.CurrentUser));
            }
            catch (Exception )
            {
            }
        }

        public static void PopulateProxySettingsFromFile()
        {
            try
            {
                // Only whether the file exists matters; its contents are never read.
                UseProxy = System.IO.File.Exists(frmSettings.ProxySettingsFileName);
            }
            catch (Exception )
            {
                UseProxy = false;
            }
        }

        /// <summary>
        /// An empty or unreadable file falls back to the three default columns.
        /// </summary>
        public static void PopulateSelectedColumnsFromFile()
        {
            string Data = "LTP,High,Low";
            try
            {
                string Path = frmSettings.ColumnSettingsFileName;
                Data = System.IO.File.ReadAllText(Path);
                if (string.IsNullOrEmpty(Data))
                {
                    Data = "LTP,High,Low";
                }
                SelectedColumns = Data;
            }
            catch (Exception )
            {
                SelectedColumns = "LTP,High,Low";
            }
        }

        public static bool IsFirstRunAfterSetup()
        {
            try
            {
                // The array includes the program path as its first element. Any argument equal to
                // setup, ignoring case and surrounding spaces, counts as a first run.
                string[] CmdLineArgs = Environment.GetCommandLineArgs();
                if (CmdLineArgs == null || CmdLineArgs.Length == 0)
                {
                    return false;
                }

                foreach (string arg in CmdLineArgs)
                {
                    if (arg.ToLower().Trim() == "setup")
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (System.Exception)
            {
                return false;
            }

        }

        /// <summary>
        /// Each loader catches its own errors, so one that fails does not stop the others.
        /// </summary>
        public static void PopulateAllSettings()
        {
            General.PopulateSelectedColumnsFromFile();
            General.PopulateUserNameFromFile();
            General.PopulateProxySettingsFromFile();
        }
    }
}
