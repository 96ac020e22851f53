using System;
using System.IO;

namespace FenleTra.T4RDock.Services.Logger
{
    /// <summary>
    /// Appends timestamped lines (level, message, exception) to the dock's log file in the temp
    /// folder. Logging never throws.
    /// </summary>
    public static class LoggerInternal
    {
        private static readonly object Sync = new object();

        private static readonly string LogFilePath = Path.Combine(Path.GetTempPath(), "T4RDock.log");

        public static void WriteLine(string message) => WriteLine(message, null, LoggingLevel.Info);

        public static void WriteLine(Exception ex) => WriteLine("", ex, LoggingLevel.Error);

        public static void WriteLine(Exception ex, string message) => WriteLine(message, ex, LoggingLevel.Error);

        public static void WriteLine(string message, Exception ex, LoggingLevel level)
        {
            try
            {
                string line = $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} [{level}] {message}{(ex == null ? "" : Environment.NewLine + ex)}";
                lock (Sync) File.AppendAllText(LogFilePath, line + Environment.NewLine);
            }
            catch
            {
                // Logging never throws.
            }
        }
    }
}
