#region

using System;
using System.Threading;
using System.Windows.Forms;
using SYBETRO.Tools.LoggingSystem.DLog;

#endregion

namespace SYBETRO.Tools.LoggingSystem
{
    /// <summary>
    /// Logs exceptions that no caller handled, on the UI thread and on any other thread.
    /// </summary>
    public static class UnhandledExceptionHandler
    {
        #region Fields

        private static readonly Logger Log = LogManager.GetCurrentClassLogger();
        private static bool _initialized;

        #endregion

        #region Functions

        /// <summary>
        /// Hooks the handlers once; later calls do nothing.
        /// </summary>
        public static void InitUnhandledExceptionHandler()
        {
            if (_initialized)
                return;
            _initialized = true;
            AppDomain.CurrentDomain.UnhandledException += OnUnhandledException;
            Application.ThreadException += OnThreadException;
        }

        private static void OnThreadException(object sender, ThreadExceptionEventArgs e)
        {
            Log.Error("Unhandled exception", e.Exception, "ThreadException");
        }

        private static void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Log.Error("Unhandled exception" + (e.IsTerminating ? " (terminating)" : ""), e.ExceptionObject as Exception,
                      "UnhandledException");
        }

        #endregion
    }
}
