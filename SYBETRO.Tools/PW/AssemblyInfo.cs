namespace SYBETRO.PW
{
    /// <summary>
    /// Product name and copyright year shared by the assembly attributes of every part.
    /// </summary>
    public static class AssemblyInfo
    {
        public const string ProductName = "SYBETRO++";
        public const string RelYearEnd = "2024";
    }
}
