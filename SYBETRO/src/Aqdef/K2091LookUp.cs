/*
 * Reads a custom property of a measured control and translates its numeric code into a K2091
 * string.
 */
using SYBETRO.Tools.LoggingSystem.DLog;
using MsclEngine;

namespace SYBETRO.Aqdef
{
    internal class K2091LookUp : IAqdefExpression
    {
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        public string Name { get; } = "K2091LookUp";
        public string GetValue(string feature, string control, string argument)
        {
            var value = Command.MeasureControlCustom_PropertyGet(control, argument, out var propertyValue, feature).Execute();
            if (value== true)
            {
                // Codes "1" to "8" map to the letter codes below, for example "5" gives "BMF"; an
                // empty property, "0" and any other text all give an empty string.
                switch (propertyValue.Value)
                {
                    case "":
                        return "";
                    case "0":
                        return "";
                    case "1":
                        return "V";
                    case "2":
                        return "C";
                    case "3":
                        return "B";
                    case "4":
                        return "A";
                    case "5":
                        return "BMF";
                    case "6":
                        return "BMZ";
                    case "7":
                        return "BMS";
                    case "8":
                        return "TLD";
                    default:
                        return "";
                }
            }
            // A failed read is logged and, like an unknown code, yields an empty string, so
            // callers cannot tell the two apart from the result alone.
            Log.Error($"Error reading custom control property {argument} from {feature}.{control}", nameof(GetValue));
            return "";
        }
    }
}
