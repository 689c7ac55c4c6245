#region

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
        private static bool _initialized;

        /// <summary>
        /// Starts echoing; later calls do nothing.
        /// </summary>
        public static void Init()
        {
            if (_initialized)
                return;
            _initialized = true;
            HostTarget.Subscribe(LogLevel.Warn, (level, message) =>
                Command.Custom($"MACRO ECHO ( \"{HostTarget.MsclText($"SYBETRO++ {level}: {message}")}\" )")
                       .Execute(CommandBase.ExecutionOptions.Silent));
        }
    }
}
