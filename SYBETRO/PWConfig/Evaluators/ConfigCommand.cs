#region

using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using MsclEngine;

#endregion

namespace SYBETRO.PWConfig.Evaluators
{
    /// <summary>
    /// The MSCL of a configuration entry: "&lt;mscl&gt; ( args )" to set it and
    /// "&lt;mscl&gt; GET ( inputs, outputs )" to read it; numbers are passed bare, other values
    /// quoted.
    /// </summary>
    internal class ConfigCommand : CommandBase
    {
        private readonly List<MString> _outputs = new List<MString>();

        private ConfigCommand()
        {
        }

        /// <summary>
        /// Sets the entry: every argument in its order; a list of texts becomes one MSCL list.
        /// </summary>
        public static ConfigCommand Set(string mscl, params object[] values)
        {
            var cmd = new ConfigCommand();
            cmd.AddLine(mscl + Args(values.Select(v => v is string s ? Value(s) : v).ToArray()));
            return cmd;
        }

        /// <summary>
        /// Reads the entry: the input values, then one output per value to read.
        /// </summary>
        public static ConfigCommand Get(string mscl, IEnumerable<string> inputs, int outputCount)
        {
            var cmd = new ConfigCommand();
            var args = inputs.Select(Value).ToList();
            for (int i = 0; i < outputCount; i++)
            {
                var output = new MString();
                cmd._outputs.Add(output);
                args.Add(new MsclWord(cmd.AddOutput(output)));
            }
            cmd.AddLine(mscl + " GET" + Args(args.ToArray()));
            return cmd;
        }

        /// <summary>
        /// The values read by a GET, joined by ",".
        /// </summary>
        public string Result => string.Join(",", _outputs.Select(o => o.Value));

        private static object Value(string s)
        {
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out _) ? (object)new MsclWord(s) : s;
        }
    }
}
