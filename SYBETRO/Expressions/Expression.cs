#region

using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using SYBETRO.Aqdef;
using SYBETRO.Tools.LoggingSystem.DLog;

#endregion

namespace SYBETRO.Expressions
{
    /// <summary>
    /// Resolves the expressions in header texts: "$(Name)" or "$(Name:argument)" is replaced by
    /// the value of the driver of that name, e.g. "$(DateTime:yyyy)" by the current year.
    /// Expressions naming no driver stay in the text as written.
    /// </summary>
    public static class Expression
    {
        #region Fields

        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        private static readonly Regex ExpressionPattern =
            new Regex(@"\$\((?<name>[A-Za-z_][A-Za-z0-9_]*)(:(?<argument>[^)]*))?\)", RegexOptions.Compiled);

        private static readonly List<IVariableDriver> AllDrivers = new List<IVariableDriver>
        {
            new FixedValueDriver(),
            new DateTimeDriver(),
            new MsclVariableDriver()
        };

        #endregion

        #region Properties

        /// <summary>
        /// The registered drivers, in registration order.
        /// </summary>
        public static IEnumerable<IVariableDriver> Drivers => AllDrivers;

        #endregion

        #region Functions

        /// <summary>
        /// The text with every expression replaced by its value; null stays null.
        /// </summary>
        public static string ResolveExpressions(string text)
        {
            if (string.IsNullOrEmpty(text))
                return text;
            return ExpressionPattern.Replace(text, match =>
            {
                var driver = AllDrivers.FirstOrDefault(d => d.Name == match.Groups["name"].Value);
                if (driver == null)
                {
                    Log.Warn("Unknown expression: " + match.Value, nameof(ResolveExpressions));
                    return match.Value;
                }
                return driver.GetValue(match.Groups["argument"].Success ? match.Groups["argument"].Value : null) ?? "";
            });
        }

        /// <summary>
        /// The expression for a driver name and argument, e.g. "$(FixedValue:abc)"; without an
        /// argument "$(Name)".
        /// </summary>
        public static string GetExpresionString(string name, string argument)
        {
            return string.IsNullOrEmpty(argument) ? $"$({name})" : $"$({name}:{argument})";
        }

        #endregion
    }
}
