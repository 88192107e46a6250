/*
 * Asks a remote endpoint whether a newer ticker build exists, downloads its zip into the Updates
 * folder under the program directory and unpacks it there. The three-argument CheckUpdate runs the
 * steps in order: query, download, unzip, then save the update description as
 * DesktopTickerUpdate.xml beside the extracted files. It stops with null at the first step that
 * fails. DownloadUpdate can also be called alone, either synchronously or with WebClient handlers
 * for a background download. Download and unzip errors are logged and turned into false, while
 * errors from the update query itself are not caught in this class.
 */
using System;
using System.ComponentModel;
using Ionic.Zip;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace DesktopTicker
{
    public class AutoUpdateHelper
    {
        #region "Properties"
        /// <summary>
        /// Queried by the one-argument CheckUpdate with Module and CurrentVersion parameters; an
        /// empty reply means no update is offered.
        /// </summary>
        private const string AUTO_UPDATE_CHECK_URL = "http://old.ticker-updates.example/admin/CheckDesktopTickerUpdate.aspx";

        static AutoUpdateHelper()
        {
            UPDATE_FOLDER = Path.Combine(Application.StartupPath, "Updates");
        }
        #endregion

        #region "Functions"
        /// <summary>
        /// With Download false the parsed update is returned without touching the disk, and with
        /// Unzip false the method stops once the zip is saved. A null return covers both "no update
        /// offered" and "a step failed", so callers cannot tell the two apart.
        /// </summary>
        public static DesktopTickerUpdate CheckUpdate(string CurrentVersion, bool Download, bool Unzip)
        {
            DesktopTickerUpdate objDesktopTickerUpdate = CheckUpdate(CurrentVersion);
            if (objDesktopTickerUpdate == null) return null;
            if (!Download) return objDesktopTickerUpdate;

            bool Downloaded = false;
            if (Download)
            {
                Downloaded = DownloadUpdate(objDesktopTickerUpdate, UPDATE_FOLDER);
            }
            if (!Downloaded)
                return null;

            if (!Unzip) return objDesktopTickerUpdate;
            bool Unzipped = false;
            if (Download & Unzip)
            {
                // Extracts into the same Updates folder the zip was saved to, and deletes the zip
                // once extraction succeeds.
                Unzipped = UnzipFile(Path.Combine(UPDATE_FOLDER, objDesktopTickerUpdate.DesktopTickerZipFileName), UPDATE_FOLDER, true);
            }
            if (!Unzipped)
            {
                return null;
            }

            // Saved after extraction, so the folder holds a description of what was unpacked. The
            // update is returned whether or not this write succeeds, but an exception thrown by
            // ToXmlFile still reaches the caller.
            bool SerializeSuccess = objDesktopTickerUpdate.ToXmlFile(Path.Combine(UPDATE_FOLDER, "DesktopTickerUpdate.xml"),true);
            return objDesktopTickerUpdate;
        }

        public static DesktopTickerUpdate CheckUpdate(string CurrentVersion)
        {
            // Network and HTTP errors from GetHtmlContents are not caught here, and FromXml
            // rethrows parse errors, so this method can throw.
            string Data = Functions.GetHtmlContents(AUTO_UPDATE_CHECK_URL + "?Module=Forex&CurrentVersion=" + CurrentVersion);
            if (string.IsNullOrEmpty(Data)) return null;
            return DesktopTickerUpdate.FromXml(Data);
        }

        public static bool DownloadUpdate(DesktopTickerUpdate objDesktopTickerUpdate, string LocalPath)
        {
            return DownloadUpdate(objDesktopTickerUpdate, LocalPath, null, null);
        }

        public static bool DownloadUpdate(DesktopTickerUpdate objDesktopTickerUpdate, string LocalPath
            , System.ComponentModel.AsyncCompletedEventHandler DownloadFileCompletedEventHandler
            , System.Net.DownloadProgressChangedEventHandler DownloadProgressChangedEventHandler)
        {
            // The zip name must be a bare file name: once backslashes are turned into slashes,
            // Path.GetFileName must give it back unchanged. For example, "v2.zip" passes, while
            // "sub/v2.zip" and "..\v2.zip" both reduce to "v2.zip" and are refused. This keeps the
            // destination directly under LocalPath.
            if (objDesktopTickerUpdate == null
                || string.IsNullOrEmpty(LocalPath)
                || string.IsNullOrEmpty(objDesktopTickerUpdate.DesktopTickerZipFileName)
                || Path.GetFileName(objDesktopTickerUpdate.DesktopTickerZipFileName.Replace('\\', '/')) != objDesktopTickerUpdate.DesktopTickerZipFileName)
                return false;

            string DestinationFileName = "";

            try
            {
                if (!System.IO.Directory.Exists(LocalPath))
                    System.IO.Directory.CreateDirectory(LocalPath);
                DestinationFileName = System.IO.Path.Combine(LocalPath, objDesktopTickerUpdate.DesktopTickerZipFileName);
            }
            catch (Exception ex)
            {
                DebugLog.Write("Error creating Updates directory...", ex);
            }

            // Empty only when creating the folder or combining the path threw.
            if (string.IsNullOrEmpty(DestinationFileName))
            {
                return false;
            }

            try
            {
                // An existing file with the final name is taken as already downloaded and is not
                // fetched again.
                if (File.Exists(DestinationFileName)) return true;
                WebClient client = new WebClient();
                // Without a completion handler the download runs synchronously. With one it runs
                // in the background: the true below means only that the download started, and
                // completion or failure is reported through the handler.
                if (DownloadFileCompletedEventHandler == null)
                {
                    DebugLog.Write("Downloading " + objDesktopTickerUpdate.DesktopTickerZipFileUrl);
                    // Downloaded under another name first, so that a download cut off midway is
                    // not taken for the whole zip.
                    using (client) client.DownloadFile(objDesktopTickerUpdate.DesktopTickerZipFileUrl, DestinationFileName + ".part");
                    File.Move(DestinationFileName + ".part", DestinationFileName);
                }
                else
                {
                    client.DownloadFileCompleted += DownloadFileCompletedEventHandler;
                    if (DownloadProgressChangedEventHandler != null)
                    {
                        client.DownloadProgressChanged += DownloadProgressChangedEventHandler;
                    }
                    client.DownloadFileAsync(new Uri(objDesktopTickerUpdate.DesktopTickerZipFileUrl), DestinationFileName);
                }
                return true;
            }
            catch (System.Exception ex)
            {
                DebugLog.Write("Error in downloading update..." + ex.Message);
                // A failed attempt removes any file at the final name, so that the existence check
                // above does not later take it for a finished download.
                if (File.Exists(DestinationFileName))
                {
                    try
                    {
                        File.Delete(DestinationFileName);
                    }
                    catch (System.Exception innerex) { }
                }
            }
            return false;
        }

        public static bool UnzipFile(string ZipFileName, string ExtractFolder, bool DeleteZipFileAfterSuccess)
        {
            try
            {
                using (ZipFile zip = ZipFile.Read(ZipFileName))
                {
                    // Nothing is extracted when an entry would land outside the extract folder.
                    string ExtractFolderPath = Path.GetFullPath(ExtractFolder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                    // Every entry is checked before ExtractAll runs, so a single bad entry means
                    // nothing is extracted. The trailing separator on ExtractFolderPath stops a
                    // sibling folder such as Updates2 from passing as inside Updates. An entry
                    // such as ..\x.dll resolves outside the folder, throws, and the catch below
                    // returns false.
                    foreach (ZipEntry objEntry in zip)
                        if (!Path.GetFullPath(Path.Combine(ExtractFolder, objEntry.FileName.Replace('\\', '/'))).StartsWith(ExtractFolderPath))
                            throw new IOException("Zip entry outside the extract folder: " + objEntry.FileName);
                    // Existing files with the same names are overwritten without a prompt.
                    zip.ExtractAll(ExtractFolder, ExtractExistingFileAction.OverwriteSilently);
                }
                // The zip is removed only after extraction succeeded. A failed delete is logged,
                // and the method still returns true.
                if (DeleteZipFileAfterSuccess)
                {
                    try { System.IO.File.Delete(ZipFileName); }
                    catch (System.Exception Deleteex) { DebugLog.Write("Error deleting DesktopTicker Update Zip File..." + Deleteex.Message); }
                }
                return true;
            }
            catch (System.Exception ex)
            {
                DebugLog.Write("Error unzipping DesktopTicker Update Zip File...", ex);
                return false;
            }
        }
        #endregion

        #region "Static Fields"
        /// <summary>
        /// Set by the static constructor to the Updates folder under the program directory. The
        /// three-argument CheckUpdate downloads, extracts and writes its XML there.
        /// </summary>
        public static string UPDATE_FOLDER;

        #endregion

    }
}
