#region

using System.Windows.Forms;

#endregion

namespace SYBETRO.PW
{
    /// <summary>
    /// The plug-in's state in the host: the host's main window and the switches set from the
    /// settings at start-up.
    /// </summary>
    public static class CPolyWorksBase
    {
        /// <summary>
        /// Owner of the plug-in's dialogs.
        /// </summary>
        public static IWin32Window MainWindow { get; set; }

        /// <summary>
        /// The plug-in runs as the Ralsaro edition.
        /// </summary>
        public static bool RalsaroPlugin { get; set; }

        public static bool UseIxvivanFlushAndGap { get; set; }
        public static bool UseValviviaPmpAutomation { get; set; }

        /// <summary>
        /// Lines (JT) are exported to IXVIVAN CSV.
        /// </summary>
        public static bool EnableJt { get; set; }

        /// <summary>
        /// Imports add mirrored copies of features marked for it.
        /// </summary>
        public static bool CreateMirroredObjects { get; set; } = true;

        /// <summary>
        /// Height and width of the cross-sections of imported flush-and-gap features.
        /// </summary>
        public static double FGHeight { get; set; }
        public static double FGWidth { get; set; }

        /// <summary>
        /// The running import brings measured values.
        /// </summary>
        public static bool ImportMeasured { get; set; }

        /// <summary>
        /// Name (serial number) of the measured piece.
        /// </summary>
        public static string PieceName { get; set; } = string.Empty;
    }
}
