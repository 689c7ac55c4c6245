// Stand-in of the host's macro API (MsclEngine): engine settings and host variables.
using System.Linq;
using MsclEngine.Host;

namespace MsclEngine
{
    /// <summary>
    /// The macro engine's settings and the host's variables.
    /// </summary>
    public static class Mscl
    {
        /// <summary>
        /// Whether the host echoes every command it runs to its command history.
        /// </summary>
        public static bool ShowCommandHistory { get; set; }

        /// <summary>
        /// Value of a host variable, e.g. "$_TEMP_PATH" or "$myVariable"; null if it is not defined.
        /// </summary>
        public static string GetPwVariableValue(string name) => MsclHost.GetVariable(name.TrimStart('$'));

        /// <summary>
        /// The host's system variables ($_TEMP_PATH, $_USERCONFIG_PATH).
        /// </summary>
        public static class PwSystemvariables
        {
            /// <summary>
            /// The host's user configuration folder of its version ($_USERCONFIG_PATH).
            /// </summary>
            public static string GetUserConfigPath() => MsclHost.GetVariable("_USERCONFIG_PATH");

            /// <summary>
            /// Replaces every system variable ("$_NAME") in the text by its value.
            /// </summary>
            public static string ReplacePwSystemVariables(string text) =>
                text == null ? null : MsclHost.SystemVariables.Aggregate(text, (s, v) => s.Replace("$" + v.Key, v.Value));
        }
    }
}
