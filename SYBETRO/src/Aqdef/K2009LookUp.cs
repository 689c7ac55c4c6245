/*
 * Looks up a K2009 value for a control type by scanning the configured lookup pairs for the first
 * key equal to the control. If none matches, it logs a warning naming the feature and returns "0".
 */
using SYBETRO.MsclMacros;
using SYBETRO.Tools.LoggingSystem.DLog;

namespace SYBETRO.Aqdef
{
    internal class K2009LookUp : IAqdefExpression
    {
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        public string GetValue(string feature, string control, string argument)
        {
            foreach (var pair in AqdefConfig.Default.K2009LookUps)
            {
                // Uses ordinal, case-sensitive string equality, and the first matching pair wins
                // if keys repeat.
                if (pair.Key == control)
                {
                    return pair.K2009;
                }
            }

            Log.Warn(
                "Unable to find K2009 Value for controltype '" + control + "' of Feature " + feature +
                ". Please update the Q-Das Configuration File to support this control.");
            return "0";
        }

        public string Name { get; } = "K2009LookUp";
    }
}
