/*
 * Reads a custom property of a measured control and converts it into a K2080 string.
 */
using SYBETRO.Tools.LoggingSystem.DLog;
using MsclEngine;

namespace SYBETRO.Aqdef
{
    internal class K2080LookUp : IAqdefExpression
    {
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        public string Name { get; } = "K2080LookUp";
        public string GetValue(string feature, string control, string argument)
        {
            var value = Command.MeasureControlCustom_PropertyGet(control, argument, out var propertyValue, feature).Execute();
            if (value == true)
            {
                // Inverts a zero reading: "0" gives "1", an empty property stays empty, and any
                // other value, for example "3", gives "0".
                switch (propertyValue.Value)
                {
                    case "":
                        return "";
                    case "0":
                        return "1";
                    default:
                        return "0";
                }
            }
            // Reached when the property read does not report success; the error is logged and an
            // empty string is returned.
            Log.Error($"Error reading custom control property {argument} from {feature}.{control}", nameof(GetValue));
            return "";
        }
    }
}
