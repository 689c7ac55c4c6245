// Stand-in of the host's macro API (MsclEngine): the interface of a plug-in the host loads.
using System.Windows.Forms;

namespace MsclEngine.Plugin
{
    /// <summary>
    /// A plug-in of the host. The host creates the one public class implementing it in each
    /// dll of its plugins folder, calls <see cref="Load"/> after its main window is up and
    /// <see cref="Unload"/> before it exits. A plug-in registers its MSCL commands in
    /// <see cref="Services.CommandCenter"/> while loading.
    /// </summary>
    public interface IPlugin
    {
        /// <summary>
        /// Starts the plug-in.
        /// </summary>
        /// <param name="mainWindow">the host's main window, owner of the plug-in's dialogs</param>
        /// <returns>false if the plug-in could not start; the host then leaves it (no <see cref="Unload"/>)</returns>
        bool Load(IWin32Window mainWindow);

        /// <summary>
        /// Stops the plug-in: ends its servers and helpers, saves its settings.
        /// </summary>
        void Unload();
    }
}
