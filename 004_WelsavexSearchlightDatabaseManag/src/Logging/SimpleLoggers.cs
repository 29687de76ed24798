using System;
using System.IO;
using Welsavex.Logging.Abstractions;

namespace Welsavex.Logging
{
    /// <summary>
    /// Writes log entries at or above the minimum level to the console (errors to standard error).
    /// </summary>
    public class SimpleConsoleLogger(WelsavexLogLevel minimumLevel = WelsavexLogLevel.Info) : IWelsavexLogger
    {
        public WelsavexLogLevel MinimumLevel { get; } = minimumLevel;

        public virtual void Log(LogEntry entry)
        {
            if (entry.LogLevel < MinimumLevel)
                return;

            (entry.LogLevel >= WelsavexLogLevel.Error ? Console.Error : Console.Out).WriteLine(Format(entry));
        }

        internal static string Format(LogEntry entry)
            => entry.Exception == null ? entry.Message : entry.Message + " " + entry.Exception;
    }

    /// <summary>
    /// Appends log entries at or above the minimum level to a file, and to the console as well when asked.
    /// </summary>
    public class SimpleFileLogger(string filePath, bool writeToConsoleAsWell = false, WelsavexLogLevel minimumLevel = WelsavexLogLevel.Info) : IWelsavexLogger
    {
        private static readonly object fileLock = new();
        private readonly SimpleConsoleLogger console = writeToConsoleAsWell ? new SimpleConsoleLogger(minimumLevel) : null;

        public WelsavexLogLevel MinimumLevel { get; } = minimumLevel;

        public virtual void Log(LogEntry entry)
        {
            if (entry.LogLevel < MinimumLevel)
                return;

            console?.Log(entry);

            if (string.IsNullOrEmpty(filePath))
                return;

            lock (fileLock)
            {
                File.AppendAllText(filePath, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} [{entry.LogLevel}] {SimpleConsoleLogger.Format(entry)}{Environment.NewLine}");
            }
        }
    }
}
