/*
 * Installs an update for the DesktopTicker application: it stops the ticker's running processes,
 * copies every file from an update folder into the folder this executable runs from, then runs an
 * optional Run.bat and restarts DesktopTicker.exe. Main drives this in a fixed order and stops
 * early if there is no update folder, the folder is empty, or any file fails to copy. The static
 * ApplicationPath is set before anything else because every log line and destination path is built
 * from it. A new copy of DesktopTickerUpdate.exe is handled separately through a generated batch
 * file, since it can't be overwritten like the other files.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using System.Reflection;

namespace DesktopTickerUpdate
{
    class Program
    {
        /// <summary>
        /// Folder of the running assembly, assigned once at the start of Main; WriteMessage and
        /// every path helper read it.
        /// </summary>
        static string ApplicationPath;
        static void Main(string[] args)
        {
            ApplicationPath = GetApplicationPath();

            WriteMessage("\n--------------------------\nStarting Update process....");

            var UpdateFolder = GetUpdateFolder(args);

            if (String.IsNullOrEmpty(UpdateFolder))
            {
                WriteMessage("Update Folder is not specified or the specified Update Folder does not exist.");
                return;
            }

            var UpdateFileNames = Directory.GetFiles(UpdateFolder);
            if (UpdateFileNames == null || UpdateFileNames.Length == 0)
            {
                WriteMessage("There are no files in Update Folder.");
                return;
            }

            WriteMessage("Stopping running processes...");

            bool Processes_Stopped = false;

            // Up to three kill attempts one second apart, stopping at the first clean pass; the
            // update goes ahead even if all three fail.
            for (int i = 0; i < 3; i++)
            {
                Processes_Stopped = StopRunningDesktopTickerProcesses();
                if (Processes_Stopped)
                    break;

                Thread.Sleep(1000);
            }

            WriteMessage("Waiting for 4 seconds...");
            // Process.Kill only begins termination, so this pause gives killed processes time to
            // exit and release the files about to be replaced.
            Thread.Sleep(4000);

            CopyDesktopTickerUpdateExe(UpdateFileNames);

            bool bOverallStatus = true;
            // Keeps copying the remaining files after a failure, so one bad file doesn't stop the
            // others from being installed.
            foreach (var UpdateFileName in UpdateFileNames)
            {
                var DestinationFile = Path.Combine(ApplicationPath, Path.GetFileName(UpdateFileName));
                var blnSuccess = CopyFile(UpdateFileName, DestinationFile);

                if (blnSuccess)
                {
                    try
                    {
                        // The source is removed only after a successful copy, so a failed file
                        // stays in the update folder for the next run.
                        File.Delete(UpdateFileName);
                    }
                    catch (Exception exp)
                    {

                    }
                }

                // Behaves as a logical AND: once one copy fails the flag stays false, and Run.bat
                // and the restart are skipped.
                bOverallStatus = bOverallStatus ? blnSuccess : false;
            }

            if (!bOverallStatus)
                return;

            MoveFileToLogsFolder(Path.Combine(ApplicationPath, "DesktopTickerUpdate.xml"));

            RunAutoRunBatchFile();

            WriteMessage("Update successfully installed... Starting WinApp");
            RunDesktopTicker();
        }

        private static bool MoveFileToLogsFolder(string FileName)
        {
            try
            {
                if (String.IsNullOrEmpty(FileName))
                    return false;

                if (!File.Exists(FileName))
                    return false;

                var DestinationFolder = Path.Combine(ApplicationPath, "Logs");

                if(!Directory.Exists(DestinationFolder))
                {
                    Directory.CreateDirectory(DestinationFolder);
                }

                // File.Move throws if a file of that name is already in Logs; the catch then turns
                // that into a false result.
                File.Move(FileName, Path.Combine(DestinationFolder, Path.GetFileName(FileName)));

                return true;
            }
            catch (Exception exp)
            {
                return false;
            }
        }

        private static bool CopyDesktopTickerUpdateExe(string[] UpdateFileNames)
        {
            bool DesktopTickerUpdateFoundInFileNames = false;
            string SourceFolder = "";
            // The match ignores case, so "DESKTOPTICKERUPDATE.EXE" is also found; only the first
            // match sets the source folder.
            foreach (var UpdateFileName in UpdateFileNames)
            {
                if (UpdateFileName.ToLower().EndsWith("desktoptickerupdate.exe"))
                {
                    DesktopTickerUpdateFoundInFileNames = true;
                    SourceFolder = Path.GetDirectoryName(UpdateFileName);
                    break;
                }    
            }

            // When the update carries no new updater executable there is nothing to do here, and
            // the method returns true.
            if (!DesktopTickerUpdateFoundInFileNames)
                return true;

                /* Only proceed if required */

                StringBuilder sb = new StringBuilder();
            // The batch kills processes with this image name, moves the new executable into the
            // application folder, and starts it with the update folder as its argument, which
            // GetUpdateFolder then reads. That new instance no longer finds the executable in the
            // folder, so it skips this step.
            sb.Append("TASKKILL /IM DesktopTickerUpdate.exe");

            sb.Append("\n MOVE \"" + Path.Combine(SourceFolder, "DesktopTickerUpdate.exe") + "\" \"" + Path.Combine(ApplicationPath, "DesktopTickerUpdate.exe") + "\"");
            sb.Append("\n \"" + Path.Combine(ApplicationPath, "DesktopTickerUpdate.exe") + "\" \"" + SourceFolder + "\"");

            var strBat = sb.ToString();
            var sBatFile = Path.Combine(ApplicationPath, "CopyDesktopTickerUpdate.bat");
            File.WriteAllText(sBatFile, strBat);

            Process process = new Process();
            process.StartInfo.FileName = sBatFile;
            process.StartInfo.Verb = "runas";
            process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            process.Start();

            // Blocks until the batch finishes so the move is done before the file loop in Main
            // begins.
            process.WaitForExit();

            try
            {
                File.Delete(sBatFile);
            }
            catch (Exception exp)
            {

            }
            

            return true;

        }

        private static bool RunAutoRunBatchFile()
        {
            try
            {
                var BatchFile = Path.Combine(ApplicationPath, "Run.bat");
                if (!File.Exists(BatchFile))
                    return false;

                WriteMessage("Executing Run.bat...");

                Process process = new Process();
                
                process.StartInfo.FileName = "cmd.exe";
                // Runs the batch through cmd /c so the shell exits when the script ends, which
                // lets WaitForExit return.
                process.StartInfo.Arguments = "/c \"" + BatchFile + "\"";
                
                process.StartInfo.WorkingDirectory = ApplicationPath;

                process.StartInfo.Verb = "runas";
                process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                process.Start();

                process.WaitForExit();

                Directory.CreateDirectory(Path.Combine(ApplicationPath, "Logs"));
                // Moving the script into Logs with a timestamp suffix, e.g. "Run.bat-" plus
                // yyyyMMddHHmmss plus ".txt", stops it from running again on the next update and
                // keeps a record of what ran.
                File.Move(BatchFile, Path.Combine(Path.Combine(ApplicationPath, "Logs"), Path.GetFileName(BatchFile) + "-" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".txt"));

                return true;
            }
            catch (Exception exp)
            {
                WriteMessage("Error running Run.bat... " + exp.Message);
                return false;
            }
        }

        private static void RunDesktopTicker()
        {
            try
            {
                Process process = new Process();
                process.StartInfo.FileName = Path.Combine(ApplicationPath, "DesktopTicker.exe");
                process.StartInfo.Verb = "runas";
                // Started without waiting, so the updater can exit while the ticker keeps running.
                process.Start();
            }
            catch (Exception exp)
            {
                WriteMessage("Error starting DesktopTicker.exe... " + exp.Message);
            }
        }

        private static string GetConnectionString()
        {
            try
            {
                var ConfigFilePath = Path.Combine(GetApplicationPath(), "ConnStr.txt");

                // Any read error is logged, and an empty string is returned in place of the file
                // contents.
                return File.ReadAllText(ConfigFilePath);
            }
            catch (Exception exp)
            {
                WriteMessage("Could not get connection string...\n" + exp.ToString());
                return "";
            }
        }

        private static bool StopRunningDesktopTickerProcesses()
        {
            try
            {
                var ProcessNames = new string[] { "DesktopTickerWinApp", "SyncMarketData" };

                bool bStatus = true;

                foreach (var ProcessName in ProcessNames)
                {
                    var Processes = Process.GetProcessesByName(ProcessName);

                    // Names with no running process are skipped, so the result is true when
                    // nothing needs stopping.
                    if (Processes == null || Processes.Length == 0)
                        continue;

                    foreach (var Process in Processes)
                    {
                        try
                        {
                            Process.Kill();
                        }
                        catch (Exception exp)
                        {
                            WriteMessage("Error stopping process '" + Process.ProcessName + "'..." + exp.Message);
                            // A failed kill doesn't stop the loop; the other processes are still
                            // killed, and the false result makes Main try again.
                            bStatus = false;
                        }
                    }
                }

                return bStatus;
            }
            catch (Exception exp)
            {
                WriteMessage("Error stopping processes..." + exp.Message);
                return false;
            }
        }

        private static bool CopyFile(string SourceFile, string DestinationFile)
        {
            WriteMessage("Copying '" + SourceFile + "' to '" + DestinationFile + "'...");

            if(String.IsNullOrEmpty(SourceFile) || String.IsNullOrEmpty(DestinationFile))
            {
                WriteMessage("Source file or destination file not specified");
                return true;
            }

            var Extension = Path.GetExtension(SourceFile) ?? "";
            if (Extension.StartsWith("."))
                Extension = Extension.Substring(1, Extension.Length - 1);    

            // The updater executable is written under a ".eee" extension; its real .exe copy is
            // installed by CopyDesktopTickerUpdateExe. For example "…\DesktopTickerUpdate.exe"
            // becomes "…\DesktopTickerUpdate.eee".
            if (Path.GetFileName(DestinationFile).ToLower() == "desktoptickerupdate.exe")
            {
                DestinationFile = DestinationFile.Replace(".exe", ".eee").Replace(".EXE", ".eee");
            }

            try
            {
                if (File.Exists(DestinationFile))
                {
                    try
                    {
                        File.Delete(DestinationFile);
                    }
                    catch (Exception exp)
                    {
                        // A delete failure is only logged; File.Copy below doesn't overwrite, so
                        // it then throws and the method returns false.
                        WriteMessage("Error deleting existing file '" + DestinationFile + "'..." + exp.Message);
                    }
                }

                File.Copy(SourceFile, DestinationFile);

                WriteMessage("Successfully copied file " + Path.GetFileName(SourceFile));
                return true;
            }
            catch (Exception exp)
            {
                WriteMessage("Error copying file " + Path.GetFileName(SourceFile) + "..." + exp.Message);                
                return false;
            }
        }

        private static void WriteMessage(string Message)
        {
            // Each message goes to the console and to Logs\DesktopTickerUpdateLog.txt, prefixed
            // with the date as yyyyMMdd and then the time.
            var LogPath = Path.Combine(Path.Combine(ApplicationPath, "Logs"), "DesktopTickerUpdateLog.txt");
            var MessageToWrite = DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "..." + Message;
            Console.WriteLine(MessageToWrite);

            try
            {
                // The folder is created on each call because logging starts before any other code
                // could have created Logs; write errors are swallowed so logging never ends the
                // update.
                Directory.CreateDirectory(Path.GetDirectoryName(LogPath));
                File.AppendAllText(LogPath, MessageToWrite + "\r\n");
            }
            catch (Exception exp)
            {

            }
        }

        private static string GetUpdateFolder(string[] args)
        {
            string UpdateFolder = "";

            if (args != null && args.Length > 0)
            {
                // Joining with spaces rebuilds a path that was split at its spaces when passed
                // unquoted, e.g. args "C:\My" and "Updates" give "C:\My Updates".
                UpdateFolder = String.Join(" ",  args);
            }

            if (String.IsNullOrEmpty(UpdateFolder))
                UpdateFolder = Path.Combine(ApplicationPath, "Updates");   // Applicaton Path + Updates

            // An empty result tells Main that no usable folder exists, whether it came from the
            // arguments or from the default.
            if (Directory.Exists(UpdateFolder))
                return UpdateFolder;
            else
                return ""; 
        }

        private static string GetApplicationPath()
        {
            string ApplicationPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().CodeBase);

            ApplicationPath = ApplicationPath.Replace("file:\\", "").Replace("file:", "");

            return ApplicationPath;
        }
    }
}
