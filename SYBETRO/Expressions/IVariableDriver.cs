namespace SYBETRO.Expressions
{
    /// <summary>
    /// Source of the value an expression "$(Name:argument)" stands for.
    /// </summary>
    public interface IVariableDriver
    {
        /// <summary>
        /// The name written in the expression.
        /// </summary>
        string Name { get; }

        string Description { get; }

        /// <summary>
        /// An expression using this driver, as shown to the user.
        /// </summary>
        string Example { get; }

        string GetValue(string argument);

        /// <summary>
        /// Stores a value under the argument, for drivers whose source can be written.
        /// </summary>
        void SetValue(string argument, string value);
    }
}
