#region

using MsclEngine;

#endregion

namespace SYBETRO.Expressions
{
    /// <summary>
    /// The value of a host macro variable, named by the argument.
    /// </summary>
    internal class MsclVariableDriver : IVariableDriver
    {
        public string Name { get; } = "MsclVariable";

        public string Description { get; } = "Value of a PolyWorks macro variable; the argument is its name";

        public string Example => Expression.GetExpresionString(Name, "MyVariable");

        /// <summary>
        /// Empty when the variable is not defined.
        /// </summary>
        public string GetValue(string argument)
        {
            return string.IsNullOrEmpty(argument) ? "" : Mscl.GetPwVariableValue(argument) ?? "";
        }

        /// <summary>
        /// Declares the variable with the value in the host.
        /// </summary>
        public void SetValue(string argument, string value)
        {
            Command.Custom($"DECLARE ( {argument}, \"{value}\" )").Execute();
        }
    }
}
