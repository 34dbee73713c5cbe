using System;
using System.IO;

namespace PCComm.Common
{
    /// <summary>
    /// Program log: timestamped lines in a daily file of the given folder.
    /// </summary>
    public static class Logger
    {
        public static void LogInfo(string message, string folder)
        {
            File.AppendAllText(folder + "log_" + DateTime.Now.ToString("yyyy-MM-dd") + ".txt", DateTime.Now.ToString("yyyy.MM.dd HH:mm:ss.fff") + " " + message + Environment.NewLine);
        }
    }
}
