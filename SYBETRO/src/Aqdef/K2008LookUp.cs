/*
 * Maps a control type to its K2008 string using the K2009LookUps table of the shared
 * configuration.
 */
using SYBETRO.Tools.LoggingSystem.DLog;

namespace SYBETRO.Aqdef
{
    internal class K2008LookUp : IAqdefExpression
    {
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        public string Name { get; } = "K2008LookUp";
        /// <summary>
        /// Scans the rows in order and returns K2008 of the first whose Key equals control; feature
        /// is used only in the warning and argument not at all.
        /// </summary>
        public string GetValue(string feature, string control, string argument)
        {
            foreach (var lookup in AqdefConfig.Default.K2009LookUps)
            {
                if (lookup.Key == control)
                {
                    return lookup.K2008;
                }
            }
            // No row matched, so "0" is returned as the fallback after the warning.
            Log.Warn($"Unable to find K2008 Value for controltype '{control}' of Feature {feature}. Please update the Q-Das Configuration File to support this control.", nameof(GetValue));
            return "0";
        }
    }
}
