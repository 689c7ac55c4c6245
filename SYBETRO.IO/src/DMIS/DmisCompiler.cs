/*
 * Turns each supported feature type into a DmisFeature and writes it as one block of the .dmo
 * file. RegisterObjectCompilers pairs a type with a lambda that builds the FEAT parameters and
 * chains the tolerances, and FeatureCompile.Compile writes the block that description produces.
 * The two static header strings are shared by every instance, so they must be set before an
 * export. CompileHeaderPart puts DmisHeader first and CompileStampPart closes with ENDFIL. Whether
 * a block has nominal lines, actual lines or both comes from DmisConfig at compile time, narrowed
 * by what each object holds.
 */
using System;
using System.Linq;
using System.Text;
using SYBETRO.IO.Common;
using SYBETRO.IO.Compilers;
using SYBETRO.PW.PWObjects;
using SYBETRO.Tools;
using SYBETRO.Tools.LoggingSystem.DLog;
using SYBETRO.Tools.Math;

namespace SYBETRO.IO.DMIS
{
    /// <summary>
    /// Writes features as a DMIS output file (.dmo): the header, then per feature the object
    /// header, its nominal (F) and/or actual (FA) definition as <see cref="DmisConfig"/> asks,
    /// its tolerances (T) and, where measured, their deviations (TA); the file ends with ENDFIL.
    /// </summary>
    public class DmisCompiler : CompilerBase
    {
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        #region Static Properties

        /// <summary>
        /// Header text written first, from FILNAM on; set by the caller before the export.
        /// </summary>
        public static string DmisHeader { get; set; } = string.Empty;

        /// <summary>
        /// Text written before each feature.
        /// </summary>
        public static string DmisObjectHeader { get; set; } = string.Empty;

        #endregion

        #region Construction

        public DmisCompiler(IVersionGetter versionGetter) : base(versionGetter)
        {
        }

        /// <summary>
        /// Sets the file encoding by name, e.g. "UTF8", "ASCII" or "Windows-1252"; an unknown
        /// name keeps the encoding and logs an error.
        /// </summary>
        public void SetEncoding(string encodingName)
        {
            // Names are compared without '-' and '_' and in lower case, so "Windows-1252" becomes
            // "windows1252" and "UTF8" matches "utf-8". Both the web name and the display name of
            // each installed encoding are tried, and the first match wins.
            string key = SimpleName(encodingName);
            var info = Encoding.GetEncodings().FirstOrDefault(e => SimpleName(e.Name) == key || SimpleName(e.DisplayName) == key);
            // On a failed lookup, Encoding keeps its current value; the error message reports that
            // encoding's web name.
            if (info != null)
                Encoding = info.GetEncoding();
            else
                Log.Error($"Unknown DMIS encoding: {encodingName}; using {Encoding.WebName}");
        }

        /// <summary>
        /// A null name becomes an empty key, so it matches no encoding instead of throwing here.
        /// </summary>
        private static string SimpleName(string name) => (name ?? string.Empty).Replace("-", string.Empty).Replace("_", string.Empty).ToLowerInvariant();

        #endregion

        #region CompilerBase

        /// <summary>
        /// Each lambda runs once per compiled object. The order of the Tol calls is the order of
        /// the T and TA lines in the output.
        /// </summary>
        protected override void RegisterObjectCompilers()
        {
            AddCompiler(EObject.TYPE.Circle, new FeatureCompile<ICircle>(this, o => new DmisFeature(o, "CIRCLE",
                n => $"{DmisFeature.InOut(o)},CART,{DmisFeature.Pos(o.Position, n)},{DmisFeature.Dir(o.Normal, n)},{DmisFeature.Len(o.Diameter, n)}")
                .Cortol(o.Position).Tol(DmisConfig.Default.DmisTolDiam, "DIAM", o.Diameter)));
            // Slots and rectangles both go through ParallelLine as CPARLN; only the end type ROUND
            // or FLAT differs.
            AddCompiler(EObject.TYPE.Slot, new FeatureCompile<ISlot>(this, o => ParallelLine(o, "ROUND")));
            AddCompiler(EObject.TYPE.Rectangle, new FeatureCompile<IRectangle>(this, o => ParallelLine(o, "FLAT")));
            AddCompiler(EObject.TYPE.Plane, new FeatureCompile<IPlane>(this, o => new DmisFeature(o, "PLANE",
                n => $"CART,{DmisFeature.Pos(o.Centroid, n)},{DmisFeature.Dir(o.Normal, n)}").Cortol(o.Centroid)));
            AddCompiler(EObject.TYPE.ComparisonPoint, new FeatureCompile<IComparisonPoint>(this, o => new DmisFeature(o, "POINT",
                n => $"CART,{DmisFeature.Pos(o.SurfacePt, n)},{DmisFeature.Dir(o.SurfaceDirection, n)}")
                .Cortol(o.SurfacePt).Tol(DmisConfig.Default.DmisTolProfs, "PROFP", o.SurfaceDistance)));
            // Trim points and hemmed edges share the same ITrimPoint description, so both are
            // written as EDGEPT.
            AddCompiler(EObject.TYPE.TrimPoint, new FeatureCompile<ITrimPoint>(this, EdgePoint));
            AddCompiler(EObject.TYPE.HemmedEdge, new FeatureCompile<ITrimPoint>(this, EdgePoint));
            AddCompiler(EObject.TYPE.Cylinder, new FeatureCompile<ICylinder>(this, o => new DmisFeature(o, "CYLNDR",
                n => $"{DmisFeature.InOut(o)},CART,{DmisFeature.Pos(o.MidPoint, n)},{DmisFeature.Dir(o.Direction, n)},{DmisFeature.Len(o.Diameter, n)}")
                .Cortol(o.MidPoint).Tol(DmisConfig.Default.DmisTolDiam, "DIAM", o.Diameter)));
            AddCompiler(EObject.TYPE.Sphere, new FeatureCompile<ISphere>(this, o => new DmisFeature(o, "SPHERE",
                n => $"{DmisFeature.InOut(o)},CART,{DmisFeature.Pos(o.Position, n)},{DmisFeature.Len(o.Diameter, n)}")
                .Cortol(o.Position).Tol(DmisConfig.Default.DmisTolDiam, "DIAM", o.Diameter)));
            // A point has no direction of its own: that of its surface point, else +Z.
            AddCompiler(EObject.TYPE.Point, new FeatureCompile<IPoint>(this, o => new DmisFeature(o, "POINT",
                n => $"CART,{DmisFeature.Pos(o.Position, n)},{(o.ConnectedSurfacePoint != null ? DmisFeature.Dir(o.ConnectedSurfacePoint.Normal, n) : DmisFeature.Dir(new Vec3D(0, 0, 1)))}")
                .Cortol(o.Position)));
        }

        /// <summary>
        /// DmisHeader is copied as is, with no line break added after it. A non-empty header must
        /// therefore end in a line break, or the first "$$" line joins its last line.
        /// </summary>
        protected override string CompileHeaderPart(CD3DClass data)
        {
            var sb = new StringBuilder(DmisHeader);
            sb.AppendLine("$$ SYBETRO++ Generated DMIS-File");
            sb.AppendLine("$$ Version: " + GetSYBETROVersionString());
            sb.AppendLine("$$ PolyWorks version: " + GetPolyWorksVersionString());
            sb.AppendLine("$$ Date: " + GetDateTimeStamp());
            sb.AppendLine();
            return sb.ToString();
        }

        protected override string CompileStampPart(CD3DClass data)
        {
            // Appended after all feature blocks to end the file.
            return "ENDFIL" + Environment.NewLine;
        }

        /// <summary>
        /// Used when neither nominal nor actual data can be written, so the file still names the
        /// skipped object in a DMIS comment.
        /// </summary>
        protected override string ObjectCannotBeExported(IPwObject obj)
        {
            return $"$$ Error - {obj.Name}" + Environment.NewLine;
        }

        #endregion

        #region Features

        /// <summary>
        /// Slot (ROUND ends) or rectangle (FLAT ends): centre, normal, length direction, length,
        /// width.
        /// </summary>
        private static DmisFeature ParallelLine(IRectangle o, string ends)
        {
            // The LONG and SHORT widths share the kind WIDTH and differ only in their suffix.
            // Their labels come from separate DmisConfig postfixes, so two equal postfixes would
            // give two T lines with the same label.
            return new DmisFeature(o, "CPARLN",
                    n => $"{DmisFeature.InOut(o)},{ends},CART,{DmisFeature.Pos(o.Position, n)},{DmisFeature.Dir(o.Normal, n)},{DmisFeature.Dir(o.LengthOrientation, n)},{DmisFeature.Len(o.Length, n)},{DmisFeature.Len(o.Width, n)}")
                .Cortol(o.Position)
                .Tol(DmisConfig.Default.DmisTolWidthLong, "WIDTH", o.Length, ",LONG")
                .Tol(DmisConfig.Default.DmisTolWidthShort, "WIDTH", o.Width, ",SHORT");
        }

        /// <summary>
        /// Trim point: point, surface direction, edge direction; its edge distance is the
        /// profile tolerance.
        /// </summary>
        private static DmisFeature EdgePoint(ITrimPoint o)
        {
            // The edge distance is the value the profile tolerance limits; the surface distance is
            // not used here.
            return new DmisFeature(o, "EDGEPT",
                    n => $"CART,{DmisFeature.Pos(o.EdgePoint, n)},{DmisFeature.Dir(o.SurfaceDirection, n)},{DmisFeature.Dir(o.EdgeDirection, n)}")
                .Cortol(o.EdgePoint)
                .Tol(DmisConfig.Default.DmisTolProfs, "PROFP", o.EdgeDistance);
        }

        /// <summary>
        /// Writes one feature as its <see cref="DmisFeature"/> describes it.
        /// </summary>
        private class FeatureCompile<T> : ObjectCompiler<T> where T : class, IPwObject
        {
            private readonly DmisCompiler _compiler;
            private readonly Func<T, DmisFeature> _describe;

            public FeatureCompile(DmisCompiler compiler, Func<T, DmisFeature> describe)
            {
                _compiler = compiler;
                _describe = describe;
            }

            public override string Compile()
            {
                // The description is built before the data checks, so it is also built for objects
                // that end up as an error line.
                IDimension feature = _describe(Obj);
                bool nominal = DmisConfig.Default.DmisExportNominal;
                bool measured = DmisConfig.Default.DmisExportMeasured;
                // A requested part that the object lacks is reported and dropped alone, so an
                // object with only measured data still gets its FA and TA lines.
                if (nominal && !Obj.HasNominal)
                {
                    _compiler.NominalCannotBeExported(Obj);
                    nominal = false;
                }
                if (measured && !Obj.HasMeasured)
                {
                    _compiler.MeasuredCannotBeExported(Obj);
                    measured = false;
                }
                // The error line is returned only when neither part is left; for example, a
                // nominal-only export of an object without nominal data.
                if (!nominal && !measured)
                    return _compiler.ObjectCannotBeExported(Obj);

                var sb = new StringBuilder();
                // Trailing CR and LF are trimmed from the configured object header before it is
                // appended.
                sb.AppendNotEmptyLine(DmisObjectHeader?.TrimEnd('\r', '\n'));
                if (nominal)
                    sb.AppendLine(feature.OutputDefinition(true));
                if (measured)
                    sb.AppendLine(feature.OutputDefinition(false));
                // T lines are written once, whichever parts are exported. TA lines follow only
                // with measured data, so a nominal-only block is F then T, and a full block is F,
                // FA, T, TA.
                sb.Append(feature.OutputTolerance());
                if (measured)
                    sb.Append(feature.OutputDeviation());
                // An empty line ends each feature block.
                sb.AppendLine();
                return sb.ToString();
            }
        }

        #endregion
    }
}
