// Stand-in of the host's macro API (MsclEngine): an MSCL command as text, run by the host.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using MsclEngine.Host;
using MsclEngine.Result;

namespace MsclEngine
{
    /// <summary>
    /// One or more MSCL command lines and the output values they fill. The text is what
    /// <see cref="MsclHost"/> parses; see there for the syntax.
    /// </summary>
    public abstract class CommandBase
    {
        #region types

        /// <summary>
        /// How the host runs a command.
        /// </summary>
        [Flags]
        public enum ExecutionOptions
        {
            None = 0,
            /// <summary>Accepted; the stand-in host shows no dialogs.</summary>
            HideDialog = 1,
            /// <summary>Accepted; the stand-in host cannot be interrupted.</summary>
            CannotBreak = 2,
            /// <summary>A failing command only returns false; the host does not report the error.</summary>
            ReturnNoSucceedFalse = 4,
            /// <summary>The command is not echoed to the command history and its errors are not reported.</summary>
            Silent = 8,
            /// <summary>The command is echoed to the command history (macro recorder) even when the echo is off.</summary>
            MACRORECORD = 16,
        }

        #endregion

        #region members

        private static int _outCounter;

        private readonly List<string> _lines = new List<string>();
        private readonly List<MResult> _outputs = new List<MResult>();

        #endregion

        /// <summary>
        /// The MSCL text of the command, one command a line.
        /// </summary>
        public string Text => string.Join(Environment.NewLine, _lines);

        #region protected helpers for the factories

        protected void AddLine(string line) => _lines.Add(line);

        protected void AddLines(CommandBase other)
        {
            _lines.AddRange(other._lines);
            _outputs.AddRange(other._outputs);
        }

        /// <summary>
        /// Registers an output value and returns the name of the host variable the command
        /// writes it to.
        /// </summary>
        protected string AddOutput(MResult result)
        {
            result.VariableName = "__MSCL_OUT_" + Interlocked.Increment(ref _outCounter);
            _outputs.Add(result);
            return result.VariableName;
        }

        /// <summary>
        /// An MSCL argument list " ( a, b )" of the non-null arguments, strings quoted.
        /// </summary>
        protected static string Args(params object[] args)
        {
            var parts = args.Where(a => a != null).Select(Arg).ToList();
            return parts.Count == 0 ? "" : " ( " + string.Join(", ", parts) + " )";
        }

        private static string Arg(object a)
        {
            switch (a)
            {
                case MsclWord w: return w.Name;
                case string s: return "\"" + s + "\"";
                case IEnumerable<string> list: return "{ " + string.Join(", ", list.Select(Arg)) + " }";
                case double d: return d.ToString("R", CultureInfo.InvariantCulture);
                case IFormattable f: return f.ToString(null, CultureInfo.InvariantCulture);
                default: return a.ToString();
            }
        }

        /// <summary>
        /// A bare word argument, e.g. the name of an output variable.
        /// </summary>
        protected class MsclWord
        {
            public MsclWord(string name) { Name = name; }
            public string Name { get; }
        }

        #endregion

        #region execution

        /// <summary>
        /// Runs the command in the host with default options.
        /// </summary>
        /// <returns>true if every line succeeded</returns>
        public bool Execute() => Execute(ExecutionOptions.None, string.Empty);

        /// <summary>
        /// Runs the command in the host.
        /// </summary>
        /// <returns>true if every line succeeded</returns>
        public bool Execute(ExecutionOptions options) => Execute(options, string.Empty);

        /// <summary>
        /// Runs the command's lines in the host, stopping at the first that fails, then fills the
        /// output values from the host variables the command wrote (and removes these).
        /// </summary>
        /// <param name="options">how the host runs it</param>
        /// <param name="context">text put before the host's error message when it reports a failure</param>
        /// <returns>true if every line succeeded</returns>
        public bool Execute(ExecutionOptions options, string context)
        {
            bool ok = MsclHost.Execute(Text, options, context);
            foreach (var output in _outputs)
            {
                if (HostWorkspace.Variables.TryGetValue(output.VariableName, out var value))
                {
                    output.SetFromHost(value);
                    HostWorkspace.Variables.Remove(output.VariableName);
                }
            }
            return ok;
        }

        #endregion

        public override string ToString() => Text;
    }
}
