using System;
using System.IO;

namespace Maintenance
{
    /// <summary>
    /// Appends a line of time, level and message to log.txt beside the ini file.
    /// </summary>
    public class LogManager
    {
        public static LogManager Instance { get; } = new LogManager();

        private readonly object fileLock = new object();

        private readonly string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log.txt");

        private LogManager()
        {
        }

        public void LogMessage(string level, string message)
        {
            lock (fileLock)
            {
                File.AppendAllText(path, string.Format("{0:yyyy-MM-dd HH:mm:ss} {1} {2}{3}", DateTime.Now, level, message, Environment.NewLine));
            }
        }

        public void Info(string message)
        {
            LogMessage("INFO", message);
        }
    }
}
