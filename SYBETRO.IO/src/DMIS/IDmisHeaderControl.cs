/*
 * Contract for a header element that exposes one string value that can be read and written.
 */
namespace SYBETRO.IO.DMIS
{
    public interface IDmisHeaderControl
    {
        string Value { get; set; }
    }
}
