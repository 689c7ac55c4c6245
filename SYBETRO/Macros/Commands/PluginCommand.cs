using System;
using MsclEngine.COM;
using SYBETRO.Tools.LoggingSystem.DLog;

namespace SYBETRO.Macros.Commands
{
    /// <summary>
    /// An MSCL command of the plug-in ("SYBETRO &lt;name&gt;") that runs a delegate. A failure is
    /// logged and makes the command fail.
    /// </summary>
    public class PluginCommand : CComCmd
    {
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        private readonly Func<object[], bool> _run;

        /// <param name="name">the name after "SYBETRO "</param>
        /// <param name="menuLocation">menu path below the plug-in's menu root</param>
        /// <param name="run">runs the command on the parameter values; false if it failed</param>
        public PluginCommand(string name, string description, string menuLocation, Func<object[], bool> run, params CComParamInfo[] parameters)
            : base("SYBETRO " + name, description, Properties.Res.plgMnuRuntimeMacrosInfoRoot + menuLocation, null, parameters)
        {
            _run = run;
        }

        public override bool Execute(object[] values)
        {
            try
            {
                return _run(values);
            }
            catch (Exception ex)
            {
                Log.Error(ex, CmdNameGet());
                return false;
            }
        }

        #region parameters

        public static CComParamInfo In(string name, CComParamInfo.EType type) => new CComParamInfo(name, type);

        public static CComParamInfo Out(string name) => new CComParamInfo(name, CComParamInfo.EType.String, false);

        #endregion
    }
}
