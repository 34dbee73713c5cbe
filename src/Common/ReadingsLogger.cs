/*
 * Appends each logged grid row as one semicolon-separated line, time first, to a daily file per
 * prefix, and deletes old .log files on request.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace PCComm.Common
{
    /// <summary>
    /// Log of service readings (CFG_, KA_, KB_, ID_, STATUS_): one line per grid row in a daily file.
    /// </summary>
    public static class ReadingsLogger
    {
        public static string LoggingDirectory { get; set; }

        public static void Log(DataGridViewRow row, string prefix)
        {
            // With no folder set, logging is quietly switched off.
            if (string.IsNullOrEmpty(LoggingDirectory)) return;
            StringBuilder linia = new StringBuilder(DateTime.Now.ToString("yyyy.MM.dd HH:mm:ss"));
            foreach (DataGridViewCell cell in row.Cells)
                linia.Append(";" + (cell.Value == null ? "" : cell.Value.ToString()));
            // The folder is joined without a separator, so LoggingDirectory must end with one; the
            // name is prefix, yyyy-MM-dd, then .log.
            File.AppendAllText(LoggingDirectory + prefix + DateTime.Now.ToString("yyyy-MM-dd") + ".log", linia.ToString() + Environment.NewLine);
        }

        public static void ClearArchive(int days)
        {
            foreach (string plik in Directory.GetFiles(LoggingDirectory, "*.log"))
            {
                // With days = 30, every .log file last written more than 30 days ago is deleted.
                if (File.GetLastWriteTime(plik) < DateTime.Now.AddDays(-days))
                    File.Delete(plik);
            }
        }
    }
}
