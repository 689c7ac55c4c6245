/*
 * Keeps at most one QuadraCheckToIppProxy for the process. Start builds it from the configured
 * serial port, and Stop stops it and drops it, so a later Start builds a new one.
 */
using SYBETRO.Tools;
using SYBETRO.Tools.LoggingSystem.DLog;
using static SYBETRO.SYBETROConfig;
using Logger = SYBETRO.Tools.LoggingSystem.DLog.Logger;

namespace SYBETRO.IppDme
{
    internal static class IppDmeServer
    {
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();


        private static Tools.QuadraCheck.QuadraCheckToIppProxy _proxy;

        public static void Start(IppDmeServerConfig config)
        {
            
            try
            {
                if (_proxy != null)
                {
                    return; // Already started
                }

                // If the constructor throws, _proxy stays null and the error is only logged, so a
                // later Start can try again.
                _proxy = new Tools.QuadraCheck.QuadraCheckToIppProxy(config.SerialPort);
            }
            catch (System.Exception ex)
            {
                Log.Error(ex, "Start");
            }
        }


        public static void Stop()
        {
            _proxy?.Stop();
            _proxy = null;
        }

    }
}
