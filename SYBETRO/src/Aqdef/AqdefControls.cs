/*
 * Names an observable collection of AqdefControl items and adds nothing to it.
 */
using SYBETRO.Tools;
using SYBETRO.Tools.LoggingSystem.DLog;
using SYBETRO.MsclMacros.CustomWindows;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using System.Windows;

namespace SYBETRO.Aqdef
{
    public class AqdefControls : ObservableCollection<AqdefControl>
    { }
}
