using System;
using System.Windows.Forms;
using MsclEngine;
using MsclEngine.Plugin;
using MsclEngine.Services;
using SYBETRO.BRINEREN;
using SYBETRO.IppDme;
using SYBETRO.Macros.Commands;
using SYBETRO.Properties;
using SYBETRO.Tools.LoggingSystem.DLog;

namespace SYBETRO.PW
{
    /// <summary>
    /// The start of the plug-in: the host calls <see cref="Load"/> once its main window is up and
    /// <see cref="Unload"/> before it exits.
    /// </summary>
    public class CPolyWorksPlugin : IPlugin
    {
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Sets up paths, config and logging (<see cref="Base.Initialize"/>); only if that succeeds
        /// and the host version is supported, wires the host state, registers the commands and
        /// starts the servers and the delayed toolbar check and start-up macros.
        /// </summary>
        public bool Load(IWin32Window mainWindow)
        {
            CPolyWorksBase.MainWindow = mainWindow;
            if (!Base.Initialize())
                return false;
            if (!Base.Init.IsSYBETROPluginAllowed())
            {
                Log.Error($"SYBETRO++ {Base.Init.SYBETRO.Version} does not support {Base.Init.PolyWorks.PW_String} {Base.Init.PolyWorks.Version}.");
                return false;
            }
            if (Base.Init.ShouldShowPluginUpdateWarning())
                Log.Warn($"SYBETRO++ {Base.Init.SYBETRO.Version} is older than {Base.Init.PolyWorks.PW_String} {Base.Init.PolyWorks.Version}; please update it.");

            CPolyWorksBase.UseIxvivanFlushAndGap = true;
            CPolyWorksBase.UseValviviaPmpAutomation = true;
            CPolyWorksBase.CreateMirroredObjects = SYBETROConfig.Default.ImportGeneral.CreateMirroredObjects;
            CPolyWorksBase.FGHeight = SYBETROConfig.Default.IxvivanFlushAndGap.FgHeight;
            CPolyWorksBase.FGWidth = SYBETROConfig.Default.IxvivanFlushAndGap.FgWidth;
            Mscl.ShowCommandHistory = SYBETROConfig.Default.General.ShowCommandHistory;

            Base.GetSequenceCommands = () => MacroFileCommand.FromFolder(Base.Init.SYBETRO.SequenceMacrosDir);
            Base.GetBuildAndRunTimeCommands = () => SYBETROCommands.Registered;
            // The device manager holds WPF controls, which cannot load where WPF does not run.
            Try(() => BrinerenManager.GetAllCommands = () => CommandCenter.Commands, nameof(Load));
            Base.AlignObject = new HostRpsAlignment();
            Base.MeasureObject = new HostMeasurement();
            SYBETROCommands.Register();

            Base.InitRemoteMacro();
            Base.InitIppDmeServer();
            Base.InitToolbarDelayed();
            Base.InitAutoStartMacroDelayed();
            return true;
        }

        /// <summary>
        /// Stops the servers and the Brineren helper and saves the settings with this version.
        /// </summary>
        public void Unload()
        {
            Try(Base.StopRemoteMacro, nameof(Unload));
            Try(IppDmeServer.Stop, nameof(Unload));
            Try(BrinerenManager.Cleanup, nameof(Unload));
            Try(() =>
            {
                Settings.Default.Version = Base.Init.GetSYBETROVersion().ToString();
                Settings.Default.Save();
            }, nameof(Unload));
        }

        /// <summary>
        /// Runs a step whose failure is logged and does not stop the others.
        /// </summary>
        private static void Try(Action action, string caller)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                Log.Error(ex, caller);
            }
        }
    }
}
