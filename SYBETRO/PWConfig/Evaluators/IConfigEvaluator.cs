#region

using System.Collections.Generic;

#endregion

namespace SYBETRO.PWConfig.Evaluators
{
    /// <summary>
    /// Reads and writes one kind of host configuration value through MSCL.
    /// </summary>
    public interface IConfigEvaluator
    {
        /// <summary>
        /// The MSCL commands this evaluator handles; "" makes it the fallback for all others.
        /// </summary>
        IEnumerable<string> Names { get; }

        /// <summary>
        /// Reads the current value: the output arguments the host returns, joined by ",".
        /// </summary>
        /// <param name="mscl">the command, e.g. "CONFIG DISPLAY UNITS"</param>
        /// <param name="value">the current value, null if it could not be read</param>
        /// <param name="arguments">the entry's arguments; inputs are sent, outputs read</param>
        /// <param name="rawArguments">the entry's argument text as written in the set file</param>
        bool TryGetConfigValue(string mscl, out string value, List<ConfigUnit.Arg> arguments, string rawArguments);

        /// <summary>
        /// Writes the entry's arguments as the new value.
        /// </summary>
        bool TrySetConfigValue(string mscl, List<ConfigUnit.Arg> arguments, string rawArguments);
    }
}
