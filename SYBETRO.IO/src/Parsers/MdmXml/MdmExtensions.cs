using System;
using SYBETRO.Tools;
using SYBETRO.Tools.Math;

namespace SYBETRO.IO.Parsers.MdmXml
{
    /// <summary>
    /// Conversions of the MDM export's attribute values.
    /// </summary>
    public static class MdmExtensions
    {
        private static readonly char[] Separators = { ' ', '\t', ';', ',' };

        /// <summary>
        /// A vector attribute ("x y z", invariant numbers; ';' or ',' may separate them too) as
        /// a vector. Text without three numbers gives an undefined vector.
        /// </summary>
        public static Vec3D ToVec3D(this string value)
        {
            var parts = (value ?? string.Empty).Split(Separators, StringSplitOptions.RemoveEmptyEntries);
            return parts.Length == 3 ? new Vec3D(parts[0], parts[1], parts[2]) : new Vec3D();
        }

        /// <summary>
        /// The TRANSFORM matrix (16 numbers, row by row) as a transformation; none is the
        /// identity.
        /// </summary>
        public static Mat44 ToMat44(this MatrixContentType transform)
        {
            if (string.IsNullOrWhiteSpace(transform?.Text))
                return new Mat44();
            var parts = transform.Text.Split(Separators, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length != 16)
                throw new FormatException($"TRANSFORM '{transform.trafo_id}' holds {parts.Length} values instead of 16.");
            return new Mat44(Array.ConvertAll(parts, SYBETROTools.S2D));
        }
    }
}
