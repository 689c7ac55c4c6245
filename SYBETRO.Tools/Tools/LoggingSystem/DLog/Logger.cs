#region

using System;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;

#endregion

namespace SYBETRO.Tools.LoggingSystem.DLog
{
    /// <summary>
    /// Severity of a log entry; entries below <see cref="LogManager.MinLevel"/> are dropped.
    /// </summary>
    public enum LogLevel
    {
        Debug,
        Info,
        Warn,
        Error
    }

    /// <summary>
    /// Hands out loggers and writes every entry to the console and to the targets subscribed to
    /// <see cref="EntryWritten"/>.
    /// </summary>
    public static class LogManager
    {
        #region Properties

        public static LogLevel MinLevel { get; set; } = LogLevel.Info;

        /// <summary>
        /// Raised after an entry is written; further log targets subscribe here.
        /// </summary>
        public static event Action<LogLevel, string, string, Exception> EntryWritten;

        /// <summary>
        /// The targets subscribed to <see cref="EntryWritten"/> now, in subscription order.
        /// </summary>
        internal static Action<LogLevel, string, string, Exception>[] Targets =>
            EntryWritten?.GetInvocationList().Cast<Action<LogLevel, string, string, Exception>>().ToArray()
            ?? new Action<LogLevel, string, string, Exception>[0];

        #endregion

        #region Functions

        /// <summary>
        /// Returns a logger named after the class that calls it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Logger GetCurrentClassLogger()
        {
            var type = new StackFrame(1, false).GetMethod()?.DeclaringType;
            return new Logger(type?.FullName ?? "SYBETRO");
        }

        internal static void Write(LogLevel level, string logger, string message, Exception ex, string category)
        {
            if (level < MinLevel)
                return;
            string line = $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff}|{level.ToString().ToUpperInvariant()}|{logger}"
                          + (string.IsNullOrEmpty(category) ? "" : $"|{category}") + $"|{message}"
                          + (ex == null ? "" : $"|{ex.GetType().Name}: {ex.Message}");
            Console.Error.WriteLine(line);
            EntryWritten?.Invoke(level, message, category, ex);
        }

        #endregion
    }

    /// <summary>
    /// Named logger; every method takes an optional category, usually the calling member's name.
    /// </summary>
    public class Logger
    {
        public Logger(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public void Debug(string message, string logCategory = null) => LogManager.Write(LogLevel.Debug, Name, message, null, logCategory);

        public void Debug(Exception ex, string logCategory = null) => LogManager.Write(LogLevel.Debug, Name, ex?.Message, ex, logCategory);

        public void Info(string message, string logCategory = null) => LogManager.Write(LogLevel.Info, Name, message, null, logCategory);

        public void Info(string message, Exception ex, string logCategory = null) => LogManager.Write(LogLevel.Info, Name, message, ex, logCategory);

        public void Warn(string message, string logCategory = null) => LogManager.Write(LogLevel.Warn, Name, message, null, logCategory);

        public void Warn(string message, Exception ex, string logCategory = null) => LogManager.Write(LogLevel.Warn, Name, message, ex, logCategory);

        public void Error(string message, string logCategory = null) => LogManager.Write(LogLevel.Error, Name, message, null, logCategory);

        public void Error(Exception ex, string logCategory = null) => LogManager.Write(LogLevel.Error, Name, ex?.Message, ex, logCategory);

        public void Error(string message, Exception ex, string logCategory = null) => LogManager.Write(LogLevel.Error, Name, message, ex, logCategory);
    }
}
