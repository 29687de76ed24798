/*
 * Defines the logging contract: a logger has a minimum level and receives LogEntry objects. The
 * extension methods create those entries only when the level is enabled, so callers never build
 * entries that would be dropped.
 */
using System;

namespace Welsavex.Logging.Abstractions
{
    /// <summary>
    /// Ordered by number, so level &gt;= MinimumLevel means at least as severe as the minimum.
    /// </summary>
    public enum WelsavexLogLevel
    {
        Trace = 0,
        Debug = 1,
        Info = 2,
        Warning = 3,
        Error = 4,
    }

    public class LogEntry(WelsavexLogLevel logLevel, string message, Exception exception = null)
    {
        public WelsavexLogLevel LogLevel { get; } = logLevel;
        public string Message { get; } = message;
        public Exception Exception { get; } = exception;
    }

    public interface IWelsavexLogger
    {
        WelsavexLogLevel MinimumLevel { get; }

        void Log(LogEntry entry);
    }

    /// <summary>
    /// Logging calls on a logger; a null logger (logging switched off) logs nothing.
    /// </summary>
    public static class WelsavexLoggerExtensions
    {
        /// <summary>
        /// With MinimumLevel Info (2), Debug (1) is off and Error (4) is on. For a null logger
        /// every level is off, which keeps Write from dereferencing it.
        /// </summary>
        public static bool IsLevelEnabled(this IWelsavexLogger logger, WelsavexLogLevel level)
            => logger != null && level >= logger.MinimumLevel;

        public static bool IsDebugLogLevelEnabled(this IWelsavexLogger logger)
            => logger.IsLevelEnabled(WelsavexLogLevel.Debug);

        public static void LogDebug(this IWelsavexLogger logger, string message)
            => Write(logger, WelsavexLogLevel.Debug, message);

        public static void LogInformation(this IWelsavexLogger logger, string message)
            => Write(logger, WelsavexLogLevel.Info, message);

        public static void LogError(this IWelsavexLogger logger, string message, Exception exception = null)
            => Write(logger, WelsavexLogLevel.Error, message, exception);

        /// <summary>
        /// The LogEntry is created only after the level check, so a disabled level allocates
        /// nothing.
        /// </summary>
        private static void Write(IWelsavexLogger logger, WelsavexLogLevel level, string message, Exception exception = null)
        {
            if (logger.IsLevelEnabled(level))
                logger.Log(new LogEntry(level, message, exception));
        }
    }
}
