#region

using System;
using SYBETRO.Tools.LoggingSystem.DLog;

#endregion

namespace SYBETRO.Tools.LoggingSystem
{
    /// <summary>
    /// Common part of the log targets that pass entries on to the host through MSCL.
    /// </summary>
    internal static class HostTarget
    {
        [ThreadStatic]
        private static bool _writing;

        /// <summary>
        /// Hands every entry of at least the level to write. A failing host, or an entry logged
        /// while the host is being written to, is passed over rather than breaking the code that
        /// logged it.
        /// </summary>
        public static void Subscribe(LogLevel minLevel, Action<LogLevel, string> write)
        {
            LogManager.EntryWritten += (level, message, category, ex) =>
            {
                if (level < minLevel || _writing)
                    return;
                _writing = true;
                try
                {
                    write(level, message);
                }
                catch (Exception)
                {
                }
                finally
                {
                    _writing = false;
                }
            };
        }

        /// <summary>
        /// The text as one MSCL string literal's content: MSCL strings have no escapes, so double
        /// quotes become single ones and line breaks spaces.
        /// </summary>
        public static string MsclText(string text)
        {
            return (text ?? "").Replace('"', '\'').Replace("\r", "").Replace('\n', ' ');
        }
    }
}
