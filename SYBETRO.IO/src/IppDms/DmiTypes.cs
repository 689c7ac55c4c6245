/*
 * Declares two small enums: nominal versus measured attribute kinds, and the three axis names.
 */
using System.Windows.Media.Media3D;

namespace SYBETRO.IO.IppDms
{
    public enum SYBETROAttributeType
    {
        Nominal,
        Measured
    }

    public enum AxisName
    {
        X, Y, Z
    }
}
