#region

using System.Windows.Controls;

#endregion

namespace SYBETRO.MsclMacros.CustomWindows
{
    /// <summary>
    /// Input for one AQDEF K field of a custom window. The plug-in only names the type, as the
    /// item of <see cref="Aqdef.AqdefControls"/>; nothing builds one.
    /// </summary>
    public class AqdefControl : StackPanel
    {
    }
}
