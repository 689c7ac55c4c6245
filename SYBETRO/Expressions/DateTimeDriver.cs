#region

using System;

#endregion

namespace SYBETRO.Expressions
{
    /// <summary>
    /// The current date and time in the .NET format given as argument.
    /// </summary>
    internal class DateTimeDriver : IVariableDriver
    {
        private const string DEFAULT_FORMAT = "yyyy/MM/dd HH:mm:ss";

        public string Name { get; } = "DateTime";

        public string Description { get; } = "Current date and time; the argument is the format, default " + DEFAULT_FORMAT;

        public string Example => Expression.GetExpresionString(Name, "dd.MM.yyyy");

        public string GetValue(string argument)
        {
            return DateTime.Now.ToString(string.IsNullOrEmpty(argument) ? DEFAULT_FORMAT : argument);
        }

        /// <summary>
        /// The clock cannot be written.
        /// </summary>
        public void SetValue(string argument, string value)
        { }
    }
}
