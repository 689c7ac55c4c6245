using SYBETRO.PW.PWObjects;

namespace SYBETRO.Tools.Interfaces
{
    /// <summary>
    /// Measures the features of the open project.
    /// </summary>
    public interface IMeasureAble
    {
        void Measure(EInspectionMode mode);
    }
}
