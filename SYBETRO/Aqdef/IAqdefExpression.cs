namespace SYBETRO.Aqdef
{
    /// <summary>
    /// A data source driver for K fields whose value depends on the feature and control it is
    /// read for.
    /// </summary>
    internal interface IAqdefExpression
    {
        /// <summary>
        /// The driver name a field definition refers to.
        /// </summary>
        string Name { get; }

        string GetValue(string feature, string control, string argument);
    }
}
