/*
 * Contract for writing a dimension's definition, tolerance and deviation as text.
 */
namespace SYBETRO.IO.DMIS
{
    public interface IDimension
    {
        string OutputDefinition(bool nominal);
        string OutputTolerance();
        string OutputDeviation();
    }
}
