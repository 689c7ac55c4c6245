#region

using System.Collections.Generic;

#endregion

namespace SYBETRO.PWConfig.Evaluators
{
    /// <summary>
    /// The host switches that can be set but not read back: their current value is shown as
    /// empty, and setting them works as for any other entry.
    /// </summary>
    public class NoGetEvaluator : StandardEvaluator
    {
        public override IEnumerable<string> Names { get; } = new[]
        {
            "WINDOW REFRESH",
            "TREEVIEW REFRESH",
            "PROJECT UPDATE_AUTO UPDATE"
        };

        public override bool TryGetConfigValue(string mscl, out string value, List<ConfigUnit.Arg> arguments, string rawArguments)
        {
            value = string.Empty;
            return true;
        }
    }
}
