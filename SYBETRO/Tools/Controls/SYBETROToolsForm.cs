#region

using System.Windows.Forms;

#endregion

namespace SYBETRO.Tools.Controls
{
    /// <summary>
    /// Base of the plug-in's modeless tool windows: centred on the screen and kept out of the
    /// task bar, beside the host's main window.
    /// </summary>
    public class SYBETROToolsForm : Form
    {
        public SYBETROToolsForm()
        {
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
