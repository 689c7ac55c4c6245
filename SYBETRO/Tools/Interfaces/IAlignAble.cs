namespace SYBETRO.Tools.Interfaces
{
    /// <summary>
    /// Aligns the measured data of the open project to its nominal (RPS alignment).
    /// </summary>
    public interface IAlignAble
    {
        /// <param name="safetyFactor">share of the tolerance the RPS points may use, e.g. 0.999</param>
        /// <param name="updateable">whether the alignment updates with the data</param>
        void Align(double safetyFactor, bool updateable);
    }
}
