/*
 * Implements a variable driver that echoes its argument back as the value and ignores writes.
 */
using SYBETRO.Expressions;

namespace SYBETRO.Aqdef
{
    class FixedValueDriver : IVariableDriver
    {
        public string Name { get; } = "FixedValue";

        public string Description { get; } = "Returns always the argument";

        public string Example
        {
            get
            {
                return Expression.GetExpresionString(Name, "TheValueYouWant");
            }
        }

        /// <summary>
        /// For example, an argument of TheValueYouWant yields TheValueYouWant.
        /// </summary>
        public string GetValue(string argument)
        {
            return argument;
        }

        public void SetValue(string argument, string value)
        { }
    }
}
