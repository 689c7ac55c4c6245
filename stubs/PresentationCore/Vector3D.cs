// Stand-in for WPF's PresentationCore, which Mono does not have: just the Media3D vector that
// SYBETRO.IO's material-thickness move (I++ import and export) uses. It is copied only beside
// what runs under Mono (the tests); on Windows the framework's own assembly is used.
using System.Reflection;

[assembly: AssemblyVersion("4.0.0.0")]

namespace System.Windows.Media.Media3D
{
    /// <summary>
    /// A 3D vector.
    /// </summary>
    public struct Vector3D
    {
        public Vector3D(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }

        /// <summary>
        /// The angle between the two vectors in degrees.
        /// </summary>
        public static double AngleBetween(Vector3D a, Vector3D b)
        {
            double cos = (a.X * b.X + a.Y * b.Y + a.Z * b.Z) /
                         Math.Sqrt((a.X * a.X + a.Y * a.Y + a.Z * a.Z) * (b.X * b.X + b.Y * b.Y + b.Z * b.Z));
            return Math.Acos(Math.Max(-1, Math.Min(1, cos))) * 180 / Math.PI;
        }
    }
}
