#region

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
        private static bool _initialized;

        /// <summary>
        /// Starts with status 0 and no message; later calls do nothing.
        /// </summary>
        public static void Init()
        {
            if (_initialized)
                return;
            _initialized = true;
            Declare("0", "");
            HostTarget.Subscribe(LogLevel.Error, (level, message) => Declare("1", message));
        }

        private static void Declare(string status, string message)
        {
            var cmd = Command.Custom($"DECLARE ( SYBETRO_ERR_STATUS, {status} )");
            cmd.Append(Command.Custom($"DECLARE ( SYBETRO_ERR_MESSAGE, \"{HostTarget.MsclText(message)}\" )"));
            cmd.Execute(CommandBase.ExecutionOptions.Silent);
        }
    }
}
