using System;
using System.Windows.Forms;
using System.IO;

/// <summary>
/// This class will be used to write to logs
/// </summary>
public class DebugLog
{
    public static bool Enabled = true;
    public DebugLog()
    {
    }
    public static string LogFile
    {
        get;
        set;
    }

    static DebugLog()
    {
        // The log sits in a "Logs" folder under the program folder, and Write creates that folder
        // on first use.
        LogFile = Path.Combine(Application.StartupPath, "Logs\\DesktopTickerLog.txt");
    }

    public static void Write(string Message)
    {
        Write(Message, null);
    }

    public static void Write(string Message, System.Exception ex)
    {
        try
        {
            if (!Enabled) return;
            // Setting LogFile to null or empty turns logging off, the same as Enabled = false.
            if (string.IsNullOrEmpty(LogFile)) return;
            string LogFolder = Path.GetDirectoryName(LogFile);
            if (!Directory.Exists(LogFolder))
            {
                Directory.CreateDirectory(LogFolder);
            }
            // Each entry begins with a line break, so entries stay on separate lines and the file
            // never begins with a blank line.
            string Data = "\r\n" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " - " + Message;
            if (ex != null)
            {
                Data += "\r\n" + ex.ToString() + "\r\n";
            }
            // AppendAllText creates the file when it is missing.
            File.AppendAllText(LogFile, Data);
        }
        catch (System.Exception)
        {
            // A log that cannot be written is skipped, so that the caller's own catch still holds.
        }
    }
}
