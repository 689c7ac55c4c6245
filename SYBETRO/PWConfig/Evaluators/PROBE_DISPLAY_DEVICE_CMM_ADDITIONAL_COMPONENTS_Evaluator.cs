#region

using System.Collections.Generic;
using System.Linq;
using MsclEngine;

#endregion

namespace SYBETRO.PWConfig.Evaluators
{
    /// <summary>
    /// The additional components shown with a CMM probing device: the command takes them as one
    /// list, "{ "a", "b" }", and its GET returns that list.
    /// </summary>
    public class PROBE_DISPLAY_DEVICE_CMM_ADDITIONAL_COMPONENTS_Evaluator : IConfigEvaluator
    {
        public IEnumerable<string> Names { get; } = new[] { "PROBE DISPLAY DEVICE CMM ADDITIONAL_COMPONENTS" };

        public bool TryGetConfigValue(string mscl, out string value, List<ConfigUnit.Arg> arguments, string rawArguments)
        {
            var cmd = ConfigCommand.Get(mscl, new string[0], 1);
            bool ok = cmd.Execute(CommandBase.ExecutionOptions.ReturnNoSucceedFalse | CommandBase.ExecutionOptions.Silent);
            value = ok ? cmd.Result : null;
            return ok;
        }

        public bool TrySetConfigValue(string mscl, List<ConfigUnit.Arg> arguments, string rawArguments)
        {
            return ConfigCommand.Set(mscl, arguments.Select(a => a.Value).ToList())
                                .Execute(CommandBase.ExecutionOptions.ReturnNoSucceedFalse);
        }
    }
}
