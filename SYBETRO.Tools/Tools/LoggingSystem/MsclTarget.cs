#region

using System;
using MsclEngine;
using SYBETRO.Tools.LoggingSystem.DLog;

#endregion

namespace SYBETRO.Tools.LoggingSystem
{
    /// <summary>
    /// Log target echoing warnings and errors to the host's macro output (MACRO ECHO), where a
    /// user running macros sees them.
    /// </summary>
    public static class MsclTarget
    {
        #region Fields

        private static bool _initialized;

        [ThreadStatic]
        private static bool _writing;

        #endregion

        #region Functions

        /// <summary>
        /// Starts echoing; later calls do nothing.
        /// </summary>
        public static void Init()
        {
            if (_initialized)
                return;
            _initialized = true;
            LogManager.EntryWritten += Write;
        }

        private static void Write(LogLevel level, string message, string category, Exception ex)
        {
            if (level < LogLevel.Warn || _writing)
                return;
            _writing = true;
            try
            {
                // MSCL strings have no escapes, so double quotes become single ones.
                string text = $"SYBETRO++ {level}: {message}".Replace('"', '\'').Replace("\r", "").Replace('\n', ' ');
                Command.Custom($"MACRO ECHO ( \"{text}\" )").Execute(CommandBase.ExecutionOptions.Silent);
            }
            catch (Exception)
            {
                // A host that cannot take the message must not break the code that logged it.
            }
            finally
            {
                _writing = false;
            }
        }

        #endregion
    }
}
