#region

using System.Collections.Generic;
using System.Linq;
using MsclEngine;

#endregion

namespace SYBETRO.PWConfig.Evaluators
{
    /// <summary>
    /// The fallback for every command without an evaluator of its own: the input arguments go
    /// into the GET, which returns one value per output argument; the SET takes all arguments in
    /// their order.
    /// </summary>
    public class StandardEvaluator : IConfigEvaluator
    {
        public virtual IEnumerable<string> Names { get; } = new[] { "" };

        public virtual bool TryGetConfigValue(string mscl, out string value, List<ConfigUnit.Arg> arguments, string rawArguments)
        {
            var cmd = ConfigCommand.Get(mscl, arguments.Where(a => a.IsInput).Select(a => a.Value),
                                        arguments.Count(a => !a.IsInput));
            bool ok = cmd.Execute(CommandBase.ExecutionOptions.ReturnNoSucceedFalse | CommandBase.ExecutionOptions.Silent);
            value = ok ? cmd.Result : null;
            return ok;
        }

        public virtual bool TrySetConfigValue(string mscl, List<ConfigUnit.Arg> arguments, string rawArguments)
        {
            return ConfigCommand.Set(mscl, arguments.Select(a => (object)a.Value).ToArray())
                                .Execute(CommandBase.ExecutionOptions.ReturnNoSucceedFalse);
        }
    }
}
