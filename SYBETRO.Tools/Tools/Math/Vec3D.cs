#region

using System;

#endregion

namespace SYBETRO.Tools.Math
{
    /// <summary>
    /// Point or direction in 3D. A class: it may be null and is changed through its fields. x, y, z
    /// are the coordinates; i, j, k name the same values when the vector is a direction.
    /// Equality compares the values.
    /// </summary>
    public class Vec3D : IEquatable<Vec3D>
    {
        #region Static

        /// <summary>
        /// Marks a value that is not set: every component double.MaxValue.
        /// </summary>
        public static Vec3D UNDEFINED => new Vec3D(double.MaxValue, double.MaxValue, double.MaxValue);

        public static Vec3D ZERO => new Vec3D(0, 0, 0);

        #endregion

        #region Ctors

        public Vec3D() : this(double.MaxValue, double.MaxValue, double.MaxValue)
        {
        }

        public Vec3D(double x, double y, double z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public Vec3D(Vec3D other) : this(other.x, other.y, other.z)
        {
        }

        /// <summary>
        /// Parses each component; text that is no number leaves it double.MaxValue.
        /// </summary>
        public Vec3D(string x, string y, string z) : this(SYBETROTools.S2D(x), SYBETROTools.S2D(y), SYBETROTools.S2D(z))
        {
        }

        #endregion

        #region Members

        public double x;
        public double y;
        public double z;

        public double i { get => x; set => x = value; }
        public double j { get => y; set => y = value; }
        public double k { get => z; set => z = value; }

        #endregion

        #region Functions

        /// <summary>
        /// True when no component is double.MaxValue or NaN.
        /// </summary>
        public bool IsProper() => x.IsProper() && y.IsProper() && z.IsProper();

        public bool IsZero() => x == 0 && y == 0 && z == 0;

        public double Length() => System.Math.Sqrt(x * x + y * y + z * z);

        /// <summary>
        /// True for a proper vector of length 1 within 1e-4.
        /// </summary>
        public bool IsProperDirection() => IsProper() && System.Math.Abs(Length() - 1) < 1e-4;

        /// <summary>
        /// Scales this vector to length 1 in place; a zero vector stays as it is.
        /// </summary>
        public Vec3D Normalize()
        {
            double l = Length();
            if (l > 0)
            {
                x /= l;
                y /= l;
                z /= l;
            }
            return this;
        }

        /// <summary>
        /// The point moved by the transformation (rotation and translation).
        /// </summary>
        public Vec3D TransformCoordinate(Mat44 m) => m.Transform(this, true);

        /// <summary>
        /// The direction turned by the rotation part of the transformation.
        /// </summary>
        public Vec3D TransformVector(Mat44 m) => m.Transform(this, false);

        public static double Skalar(Vec3D a, Vec3D b) => a.x * b.x + a.y * b.y + a.z * b.z;

        public static Vec3D Cross(Vec3D a, Vec3D b) => new Vec3D(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);

        public static double Distance(Vec3D a, Vec3D b) => (a - b).Length();

        public double Distance(Vec3D other) => Distance(this, other);

        public double DistanceToLine(Vec3D linePt, Vec3D dir) => DistanceToLine(this, linePt, dir);

        public static bool IsProperDirection(Vec3D v) => v != null && v.IsProperDirection();

        /// <summary>
        /// Distance of the point from the line through linePt along dir.
        /// </summary>
        public static double DistanceToLine(Vec3D p, Vec3D linePt, Vec3D dir)
        {
            var d = new Vec3D(dir).Normalize();
            return Cross(p - linePt, d).Length();
        }

        /// <summary>
        /// Parses three components into vec; false, and vec unchanged, when one is no number.
        /// </summary>
        public static bool TryParse(string x, string y, string z, ref Vec3D vec)
        {
            var v = new Vec3D(x, y, z);
            if (!v.IsProper())
                return false;
            vec = v;
            return true;
        }

        /// <summary>
        /// Parses what it can: empty or bad components become 0, and a vector with no number at
        /// all is null.
        /// </summary>
        public static Vec3D ParsePartial(string x, string y, string z)
        {
            var v = new Vec3D(x, y, z);
            if (!v.x.IsProper() && !v.y.IsProper() && !v.z.IsProper())
                return null;
            return new Vec3D(v.x.IsProper() ? v.x : 0, v.y.IsProper() ? v.y : 0, v.z.IsProper() ? v.z : 0);
        }

        public override string ToString() => $"{SYBETROTools.D2S(x)}, {SYBETROTools.D2S(y)}, {SYBETROTools.D2S(z)}";

        #endregion

        #region Operators and equality

        public static Vec3D operator +(Vec3D a, Vec3D b) => new Vec3D(a.x + b.x, a.y + b.y, a.z + b.z);

        public static Vec3D operator -(Vec3D a, Vec3D b) => new Vec3D(a.x - b.x, a.y - b.y, a.z - b.z);

        public static Vec3D operator -(Vec3D a) => new Vec3D(-a.x, -a.y, -a.z);

        public static Vec3D operator *(Vec3D a, double f) => new Vec3D(a.x * f, a.y * f, a.z * f);

        public static Vec3D operator *(double f, Vec3D a) => a * f;

        public static Vec3D operator /(Vec3D a, double f) => new Vec3D(a.x / f, a.y / f, a.z / f);

        public static bool operator ==(Vec3D a, Vec3D b) => ReferenceEquals(a, b) || (!ReferenceEquals(a, null) && a.Equals(b));

        public static bool operator !=(Vec3D a, Vec3D b) => !(a == b);

        public bool Equals(Vec3D other) => !ReferenceEquals(other, null) && x == other.x && y == other.y && z == other.z;

        public override bool Equals(object obj) => Equals(obj as Vec3D);

        public override int GetHashCode() => x.GetHashCode() ^ (y.GetHashCode() * 397) ^ (z.GetHashCode() * 7919);

        #endregion
    }
}
