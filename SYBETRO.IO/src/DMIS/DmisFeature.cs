using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SYBETRO.IO.Common;
using SYBETRO.PW.PWObjects;
using SYBETRO.PW.PWObjects.Attributes;
using SYBETRO.Tools;
using SYBETRO.Tools.Math;

namespace SYBETRO.IO.DMIS
{
    /// <summary>
    /// One feature in DMIS: its FEAT statement, nominal (F) or actual (FA), the TOL statements of
    /// its toleranced values (T) and their actual deviations (TA). Tolerance labels are the
    /// feature label plus the <see cref="DmisConfig"/> postfix of the value.
    /// </summary>
    internal class DmisFeature : IDimension
    {
        #region Fields

        private readonly string _name;
        private readonly string _featureType;
        private readonly Func<bool, string> _parameters;
        private readonly List<Tolerance> _tolerances = new List<Tolerance>();

        #endregion

        #region Constructors

        /// <param name="obj">the feature</param>
        /// <param name="featureType">the DMIS feature type, e.g. CIRCLE</param>
        /// <param name="parameters">the FEAT parameters after the type, nominal or actual</param>
        public DmisFeature(IPwObject obj, string featureType, Func<bool, string> parameters)
        {
            _name = obj.Name;
            _featureType = featureType;
            _parameters = parameters;
        }

        #endregion

        #region Building

        /// <summary>
        /// Adds the X, Y and Z tolerances of a location (TOL/CORTOL).
        /// </summary>
        public DmisFeature Cortol(IDimension3D location)
        {
            return Tol(DmisConfig.Default.DmisTolXaxis, "CORTOL,XAXIS", location.X)
                  .Tol(DmisConfig.Default.DmisTolYaxis, "CORTOL,YAXIS", location.Y)
                  .Tol(DmisConfig.Default.DmisTolZaxis, "CORTOL,ZAXIS", location.Z);
        }

        /// <summary>
        /// Adds a tolerance, written T(name+postfix)=TOL/kind,lower,upper+suffix; left out if
        /// the value has no proper tolerance.
        /// </summary>
        public DmisFeature Tol(string postfix, string kind, IDimension<double> value, string suffix = "")
        {
            if (value.Tolerance != null && value.Tolerance.IsProper())
                _tolerances.Add(new Tolerance { Postfix = postfix, Kind = kind, Value = value, Suffix = suffix });
            return this;
        }

        #endregion

        #region IDimension

        public string OutputDefinition(bool nominal)
        {
            return $"{(nominal ? "F" : "FA")}({new Label(_name)})=FEAT/{_featureType},{_parameters(nominal)}";
        }

        public string OutputTolerance()
        {
            return Lines(_tolerances,
                         t => $"T({new Label(_name + t.Postfix)})=TOL/{t.Kind},{Len(t.Value.Tolerance.Lower)},{Len(t.Value.Tolerance.Upper)}{t.Suffix}");
        }

        /// <summary>
        /// The deviation is measured minus nominal (a value without nominal is a deviation
        /// itself), INTOL within the limits, else OUTOL.
        /// </summary>
        public string OutputDeviation()
        {
            return Lines(_tolerances.Where(t => t.Value.Measured.IsProper()),
                         t =>
                         {
                             double dev = t.Value.Measured - (t.Value.Nominal.IsProper() ? t.Value.Nominal : 0);
                             bool inTol = dev >= t.Value.Tolerance.Lower && dev <= t.Value.Tolerance.Upper;
                             return $"TA({new Label(_name + t.Postfix)})=TOL/{t.Kind},{Len(dev)},{(inTol ? "INTOL" : "OUTOL")}";
                         });
        }

        #endregion

        #region Formatting

        /// <summary>
        /// INNER for a hole, OUTER for a boss.
        /// </summary>
        public static string InOut(IIsoFeature obj) => obj.IsInner ? "INNER" : "OUTER";

        /// <summary>
        /// A length, nominal or actual; an actual that was not measured is given as the nominal.
        /// </summary>
        public static string Len(IAttribute<double> value, bool nominal)
        {
            return Len(nominal || !value.Measured.IsProper() ? value.Nominal : value.Measured);
        }

        /// <summary>
        /// x,y,z of a location, nominal or actual (the nominal if it was not measured).
        /// </summary>
        public static string Pos(IAttribute<Vec3D> value, bool nominal) => Vec(Pick(value, nominal), "0.0000");

        /// <summary>
        /// i,j,k of a direction, nominal or actual (the nominal if it was not measured).
        /// </summary>
        public static string Dir(IAttribute<Vec3D> value, bool nominal) => Vec(Pick(value, nominal), "0.000000");

        public static string Dir(Vec3D value) => Vec(value, "0.000000");

        private static string Len(double d) => SYBETROTools.D2S(d, "0.0000");

        private static Vec3D Pick(IAttribute<Vec3D> value, bool nominal)
        {
            return nominal || value.Measured == null || !value.Measured.IsProper() ? value.Nominal : value.Measured;
        }

        private static string Vec(Vec3D v, string fmt)
        {
            return string.Join(",", SYBETROTools.D2S(v.x, fmt), SYBETROTools.D2S(v.y, fmt), SYBETROTools.D2S(v.z, fmt));
        }

        private static string Lines(IEnumerable<Tolerance> tolerances, Func<Tolerance, string> line)
        {
            var sb = new StringBuilder();
            foreach (var t in tolerances)
                sb.AppendLine(line(t));
            return sb.ToString();
        }

        #endregion

        private class Tolerance
        {
            public string Postfix;
            public string Kind;
            public IDimension<double> Value;
            public string Suffix;
        }
    }
}
