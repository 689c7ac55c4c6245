#region

using System;
using MsclEngine;
using SYBETRO.Tools.LoggingSystem.DLog;

#endregion

namespace SYBETRO.Tools.LoggingSystem
{
    /// <summary>
    /// Log target keeping the error status in host macro variables, so that a macro can check
    /// whether the plug-in's commands failed: SYBETRO_ERR_STATUS becomes 1 on an error and
    /// SYBETRO_ERR_MESSAGE holds the last error's text.
    /// </summary>
    public static class ErrStatusTarget
    {
        #region Fields

        private const string STATUS_VARIABLE = "SYBETRO_ERR_STATUS";
        private const string MESSAGE_VARIABLE = "SYBETRO_ERR_MESSAGE";

        private static bool _initialized;

        [ThreadStatic]
        private static bool _writing;

        #endregion

        #region Functions

        /// <summary>
        /// Starts with status 0 and no message; later calls do nothing.
        /// </summary>
        public static void Init()
        {
            if (_initialized)
                return;
            _initialized = true;
            Declare("0", "");
            LogManager.EntryWritten += Write;
        }

        private static void Write(LogLevel level, string message, string category, Exception ex)
        {
            if (level != LogLevel.Error || _writing)
                return;
            _writing = true;
            try
            {
                Declare("1", message);
            }
            catch (Exception)
            {
                // A host that cannot take the status must not break the code that logged it.
            }
            finally
            {
                _writing = false;
            }
        }

        private static void Declare(string status, string message)
        {
            // MSCL strings have no escapes, so double quotes become single ones.
            string text = (message ?? "").Replace('"', '\'').Replace("\r", "").Replace('\n', ' ');
            var cmd = Command.Custom($"DECLARE ( {STATUS_VARIABLE}, {status} )");
            cmd.Append(Command.Custom($"DECLARE ( {MESSAGE_VARIABLE}, \"{text}\" )"));
            cmd.Execute(CommandBase.ExecutionOptions.Silent);
        }

        #endregion
    }
}
