/*
 * Stores a feature's values as nominal/measured pairs, with tolerances, and moves them to and from
 * a host feature. Scalars (Dim) go into the feature's Nominal, Measured and Tolerances
 * dictionaries under their name. Points (Dim3D) go under name.X, name.Y and name.Z. Plain values
 * (Attr) are written as invariant-culture text in Properties, with the measured side under
 * name.Measured. The host side is reached only through the internal IHostAttribute: WriteTo skips
 * unset values and ReadFrom reads only the sides asked for. Dim3D's X, Y and Z are live views that
 * read and write the parent's vectors and tolerance.
 */
#region

using System.Collections.Generic;
using MsclEngine.Host;
using SYBETRO.Tools;
using SYBETRO.Tools.Math;

#endregion

namespace SYBETRO.PW.PWObjects.Attributes
{
    #region Interfaces

    /// <summary>
    /// One value of a feature, with its nominal and its measured side.
    /// </summary>
    public interface IAttribute<T>
    {
        T Nominal { get; set; }
        T Measured { get; set; }
    }

    /// <summary>
    /// A value with a tolerance.
    /// </summary>
    public interface IDimension<T> : IAttribute<T>
    {
        DimensionToleranceBase<T> Tolerance { get; set; }
    }

    /// <summary>
    /// A point or direction; X, Y and Z are views of its components with their tolerances.
    /// </summary>
    public interface IDimension3D : IAttribute<Vec3D>
    {
        Dimension3dTolerance Tolerance { get; set; }
        /// <summary>
        /// Each axis view shares storage with Nominal, Measured and Tolerance, so changing
        /// X.Nominal changes the Nominal vector.
        /// </summary>
        IDimension<double> X { get; }
        IDimension<double> Y { get; }
        IDimension<double> Z { get; }
    }

    /// <summary>
    /// How an attribute travels to and from a host feature under its name.
    /// </summary>
    internal interface IHostAttribute
    {
        /// <summary>
        /// Each implementation has its own idea of a present side: non-null and non-default for
        /// Attr, IsProper for Dim and Dim3D.
        /// </summary>
        bool HasNominal { get; }
        bool HasMeasured { get; }

        /// <summary>
        /// Writes the values and tolerance under the name; undefined values are left out.
        /// </summary>
        void WriteTo(HostFeature feature, string name);

        /// <summary>
        /// Reads the nominal and/or measured side and the tolerance back.
        /// </summary>
        void ReadFrom(HostFeature feature, string name, bool nominal, bool measured);

        /// <summary>
        /// Mirrors the value at the XZ plane (Y negated).
        /// </summary>
        void MirrorY();
    }

    /// <summary>
    /// Host attribute names of a location's components.
    /// </summary>
    public enum EName
    {
        Loc_X,
        Loc_Y,
        Loc_Z
    }

    #endregion

    #region Tolerances

    /// <summary>
    /// Lower and upper limit; unset limits are double.MaxValue.
    /// </summary>
    public abstract class DimensionToleranceBase<T>
    {
        public abstract T Lower { get; set; }
        public abstract T Upper { get; set; }

        /// <summary>
        /// True when both limits are set.
        /// </summary>
        public abstract bool IsProper();
    }

    public class DimensionTolerance : DimensionToleranceBase<double>
    {
        /// <summary>
        /// Both limits start at double.MaxValue, the unset mark, so Dim.WriteTo skips a new
        /// tolerance until both limits are given.
        /// </summary>
        public DimensionTolerance() : this(double.MaxValue, double.MaxValue)
        {
        }

        public DimensionTolerance(double lower, double upper)
        {
            Lower = lower;
            Upper = upper;
        }

        public override double Lower { get; set; }
        public override double Upper { get; set; }

        public override bool IsProper() => Lower.IsProper() && Upper.IsProper();
    }

    /// <summary>
    /// Per-axis limits of a point; Lower and Upper return the stored vectors, so setting one
    /// component changes the tolerance.
    /// </summary>
    public class Dimension3dTolerance : DimensionToleranceBase<Vec3D>
    {
        public Dimension3dTolerance() : this(new Vec3D(), new Vec3D())
        {
        }

        public Dimension3dTolerance(Vec3D lower, Vec3D upper)
        {
            Lower = lower;
            Upper = upper;
        }

        public override Vec3D Lower { get; set; }
        public override Vec3D Upper { get; set; }

        /// <summary>
        /// Null vectors make the tolerance improper instead of throwing, so callers can test it
        /// before writing.
        /// </summary>
        public override bool IsProper() => Lower != null && Upper != null && Lower.IsProper() && Upper.IsProper();
    }

    #endregion

    #region Attributes

    /// <summary>
    /// A plain value (text, count) without tolerance.
    /// </summary>
    public class Attr<T> : IAttribute<T>, IHostAttribute
    {
        public T Nominal { get; set; }
        public T Measured { get; set; }

        bool IHostAttribute.HasNominal => IsSet(Nominal);
        bool IHostAttribute.HasMeasured => IsSet(Measured);

        /// <summary>
        /// Unset means null or the type's default, so an Attr&lt;int&gt; holding 0 or an
        /// Attr&lt;bool&gt; holding false is never written and its key stays out of Properties.
        /// </summary>
        private static bool IsSet(T value) => value != null && !EqualityComparer<T>.Default.Equals(value, default(T));

        void IHostAttribute.WriteTo(HostFeature feature, string name)
        {
            if (IsSet(Nominal))
                feature.Properties[name] = System.Convert.ToString(Nominal, System.Globalization.CultureInfo.InvariantCulture);
            if (IsSet(Measured))
                feature.Properties[name + ".Measured"] = System.Convert.ToString(Measured, System.Globalization.CultureInfo.InvariantCulture);
        }

        void IHostAttribute.ReadFrom(HostFeature feature, string name, bool nominal, bool measured)
        {
            // A missing key leaves the current value. A text that does not convert to T makes
            // ChangeType throw, and the exception leaves ReadFrom.
            if (nominal && feature.Properties.TryGetValue(name, out var n))
                Nominal = (T)System.Convert.ChangeType(n, typeof(T), System.Globalization.CultureInfo.InvariantCulture);
            if (measured && feature.Properties.TryGetValue(name + ".Measured", out var m))
                Measured = (T)System.Convert.ChangeType(m, typeof(T), System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Plain values have no direction, so mirroring leaves them as they are.
        /// </summary>
        void IHostAttribute.MirrorY()
        {
        }
    }

    /// <summary>
    /// A size, distance or angle with its tolerance; unset values are double.MaxValue.
    /// </summary>
    public class Dim : IDimension<double>, IHostAttribute
    {
        /// <summary>
        /// double.MaxValue marks an unset side; HasNominal, HasMeasured and WriteTo test it through
        /// IsProper.
        /// </summary>
        public double Nominal { get; set; } = double.MaxValue;
        public double Measured { get; set; } = double.MaxValue;
        public DimensionToleranceBase<double> Tolerance { get; set; } = new DimensionTolerance();

        bool IHostAttribute.HasNominal => Nominal.IsProper();
        bool IHostAttribute.HasMeasured => Measured.IsProper();

        void IHostAttribute.WriteTo(HostFeature feature, string name)
        {
            if (Nominal.IsProper())
                feature.Nominal[name] = Nominal;
            if (Measured.IsProper())
                feature.Measured[name] = Measured;
            // The tolerance is written as a two-element array, lower first, and only when both
            // limits are set; a one-sided tolerance is not written.
            if (Tolerance != null && Tolerance.IsProper())
                feature.Tolerances[name] = new[] { Tolerance.Lower, Tolerance.Upper };
        }

        void IHostAttribute.ReadFrom(HostFeature feature, string name, bool nominal, bool measured)
        {
            // The nominal side has three cases. If it is asked for and present, it is taken. If it
            // is asked for and absent, the current value stays. If it is not asked for, it is
            // reset to unset. The measured side is only overwritten, never reset.
            if (nominal && feature.Nominal.TryGetValue(name, out var n))
                Nominal = n;
            else if (!nominal)
                Nominal = double.MaxValue; // not even a kind's default nominal when only measured values are read
            if (measured && feature.Measured.TryGetValue(name, out var m))
                Measured = m;
            // The tolerance is read whatever the flags say, and a new DimensionTolerance replaces
            // the old one; the stored array must hold at least two entries.
            if (feature.Tolerances.TryGetValue(name, out var t))
                Tolerance = new DimensionTolerance(t[0], t[1]);
        }

        /// <summary>
        /// A size, distance or angle keeps its value under mirroring.
        /// </summary>
        void IHostAttribute.MirrorY()
        {
        }
    }

    /// <summary>
    /// A point or direction; directions change sign in Y when mirrored just as points do.
    /// </summary>
    public class Dim3D : IDimension3D, IHostAttribute
    {
        #region Constructors

        public Dim3D()
        {
            // Each view holds this instance and its axis index (0 X, 1 Y, 2 Z), and looks up
            // Nominal, Measured and Tolerance on every access, so it follows later replacements of
            // those properties.
            X = new Component(this, 0);
            Y = new Component(this, 1);
            Z = new Component(this, 2);
        }

        /// <summary>
        /// A location not stored in the object, e.g. one worked out for an export.
        /// </summary>
        public Dim3D(EName x, EName y, EName z, IPwObject owner) : this()
        {
        }

        #endregion

        #region Properties

        public Vec3D Nominal { get; set; } = new Vec3D();
        public Vec3D Measured { get; set; } = new Vec3D();
        public Dimension3dTolerance Tolerance { get; set; } = new Dimension3dTolerance();
        public IDimension<double> X { get; }
        public IDimension<double> Y { get; }
        public IDimension<double> Z { get; }

        bool IHostAttribute.HasNominal => Nominal != null && Nominal.IsProper();
        bool IHostAttribute.HasMeasured => Measured != null && Measured.IsProper();

        #endregion

        #region Host

        void IHostAttribute.WriteTo(HostFeature feature, string name)
        {
            // Example: name "Loc" with nominal (1, 2, 3) writes Nominal["Loc.X"] = 1,
            // Nominal["Loc.Y"] = 2 and Nominal["Loc.Z"] = 3; an improper or null vector writes
            // nothing.
            Write(feature.Nominal, name, Nominal);
            Write(feature.Measured, name, Measured);
            if (Tolerance == null)
                return;
            // Limits are written per axis under name.X, name.Y and name.Z in Tolerances, so one
            // axis can carry a tolerance while the others do not.
            for (int i = 0; i < 3; i++)
            {
                var tol = Get(i).Tolerance;
                if (tol.IsProper())
                    feature.Tolerances[name + "." + Axes[i]] = new[] { tol.Lower, tol.Upper };
            }
        }

        void IHostAttribute.ReadFrom(HostFeature feature, string name, bool nominal, bool measured)
        {
            // Read returns null unless all three keys exist, and the ?? then keeps the current
            // vector. Unlike Dim, a side not asked for is not reset.
            if (nominal)
                Nominal = Read(feature.Nominal, name) ?? Nominal;
            if (measured)
                Measured = Read(feature.Measured, name) ?? Measured;
            for (int i = 0; i < 3; i++)
            {
                // Axis limits go through the component views, which write into the parent's limit
                // vectors and create the Dimension3dTolerance if it is null.
                if (feature.Tolerances.TryGetValue(name + "." + Axes[i], out var t))
                {
                    Get(i).Tolerance.Lower = t[0];
                    Get(i).Tolerance.Upper = t[1];
                }
            }
        }

        void IHostAttribute.MirrorY()
        {
            // Only a set y is negated, so an unset y keeps its mark. A new vector is assigned
            // instead of changing the old one.
            if (Nominal != null && Nominal.y.IsProper())
                Nominal = new Vec3D(Nominal.x, -Nominal.y, Nominal.z);
            if (Measured != null && Measured.y.IsProper())
                Measured = new Vec3D(Measured.x, -Measured.y, Measured.z);
        }

        /// <summary>
        /// Key suffixes for each axis, indexed like the component views in Get.
        /// </summary>
        private static readonly string[] Axes = { "X", "Y", "Z" };

        private IDimension<double> Get(int i) => i == 0 ? X : i == 1 ? Y : Z;

        private static void Write(Dictionary<string, double> values, string name, Vec3D v)
        {
            if (v == null || !v.IsProper())
                return;
            values[name + ".X"] = v.x;
            values[name + ".Y"] = v.y;
            values[name + ".Z"] = v.z;
        }

        private static Vec3D Read(Dictionary<string, double> values, string name)
        {
            if (!values.TryGetValue(name + ".X", out var x) || !values.TryGetValue(name + ".Y", out var y) || !values.TryGetValue(name + ".Z", out var z))
                return null;
            return new Vec3D(x, y, z);
        }

        #endregion

        #region Component

        /// <summary>
        /// A null vector reads as double.MaxValue, the unset mark, on every axis. Any index other
        /// than 0 or 1 means Z, here and in SetAxis.
        /// </summary>
        private static double Axis(Vec3D v, int axis) => v == null ? double.MaxValue : axis == 0 ? v.x : axis == 1 ? v.y : v.z;

        private static void SetAxis(Vec3D v, int axis, double value)
        {
            if (axis == 0) v.x = value;
            else if (axis == 1) v.y = value;
            else v.z = value;
        }

        /// <summary>
        /// One axis of the parent: values and limits are read from and written to its vectors.
        /// </summary>
        private class Component : IDimension<double>
        {
            private readonly Dim3D _parent;
            private readonly int _axis;

            public Component(Dim3D parent, int axis)
            {
                _parent = parent;
                _axis = axis;
                Tolerance = new ComponentTolerance(parent, axis);
            }

            public double Nominal
            {
                get => Of(_parent.Nominal);
                // Setting one axis builds a new vector from the parent's vector (or a fresh one
                // when it is null), sets this axis on it and assigns it to the parent, so the
                // parent's Nominal becomes a new object.
                set => _parent.Nominal = With(_parent.Nominal, value);
            }

            public double Measured
            {
                get => Of(_parent.Measured);
                set => _parent.Measured = With(_parent.Measured, value);
            }

            /// <summary>
            /// Starts as the ComponentTolerance bound to this axis; assigning another tolerance
            /// detaches this view's limits from the parent.
            /// </summary>
            public DimensionToleranceBase<double> Tolerance { get; set; }

            private double Of(Vec3D v) => Axis(v, _axis);

            private Vec3D With(Vec3D v, double value)
            {
                var r = v == null ? new Vec3D() : new Vec3D(v);
                SetAxis(r, _axis, value);
                return r;
            }
        }

        private class ComponentTolerance : DimensionToleranceBase<double>
        {
            private readonly Dim3D _parent;
            private readonly int _axis;

            public ComponentTolerance(Dim3D parent, int axis)
            {
                _parent = parent;
                _axis = axis;
            }

            public override double Lower
            {
                get => Axis(_parent.Tolerance?.Lower, _axis);
                // Changes the parent's stored limit vector in place rather than assigning a new
                // one.
                set => SetAxis(Tol().Lower, _axis, value);
            }

            public override double Upper
            {
                get => Axis(_parent.Tolerance?.Upper, _axis);
                set => SetAxis(Tol().Upper, _axis, value);
            }

            public override bool IsProper() => Lower.IsProper() && Upper.IsProper();

            /// <summary>
            /// Example: setting Y.Tolerance.Lower = -0.5 on a Dim3D whose Tolerance is null first
            /// assigns a new Dimension3dTolerance to it, then sets its Lower.y to -0.5.
            /// </summary>
            private Dimension3dTolerance Tol() => _parent.Tolerance ?? (_parent.Tolerance = new Dimension3dTolerance());
        }

        #endregion
    }

    #endregion
}
