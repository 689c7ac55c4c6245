/*
 * Returns the raw value of a named custom property of a measured control, and adds that property
 * when it cannot be read.
 */
using System.Collections.Generic;
using System.Linq;

using MsclEngine;
using MsclEngine.Result;

using SYBETRO.Tools;
using SYBETRO.Tools.LoggingSystem.DLog;

namespace SYBETRO.Aqdef

{
    internal class MeasureControlCustomPropertyExpression : IAqdefExpression
    {
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        public string Name { get; } = "ControlCustomProp";
        public string GetValue(string feature, string control, string argument)
        {
            // Unlike the K2080 and K2091 lookups, the read runs with the ReturnNoSucceedFalse
            // option before its result is compared with true.
            var value = Command.MeasureControlCustom_PropertyGet(control, argument, out var propertyValue, feature).Execute(CommandBase.ExecutionOptions.ReturnNoSucceedFalse);
            if (value == true)
            {
                return propertyValue.Value;
            }
            // On a failed read, a custom property named by argument is added through
            // MeasureControlCustom_PropertyAdd and "0" is returned in place of a read value.
            Log.Warn($"Error reading custom control property {argument} from {feature}.{control}! Trying to create the custom property now.", nameof(GetValue));
            Command.MeasureControlCustom_PropertyAdd(new List<string>() { argument }).Execute();
            return "0";
        }
    }
}
