/*
 * Builds a fixed set of features in a CD3DClass, hands them to the host with PostParse, and offers
 * helpers to recover them and run a compiler into a temporary file. The values chosen in Fill are
 * the ones CompilerTests expects in the export lines, so changing them changes those expectations.
 * The two Set overloads fill nominal, measured and tolerance of a dimension, using double.MaxValue
 * for bounds not given.
 */
using System.IO;
using MsclEngine.Host;
using SYBETRO.IO.Compilers;
using SYBETRO.PW;
using SYBETRO.PW.CustomProperties;
using SYBETRO.PW.PWObjects;
using SYBETRO.PW.PWObjects.Attributes;
using SYBETRO.Tools.Math;
using Xunit;

namespace SYBETRO.Tests.Compilers
{
    /// <summary>
    /// Puts features of several kinds into the host's store through the model and PostParse, and
    /// runs a compiler on what RecoverObjects reads back.
    /// </summary>
    internal static class HostFeatures
    {
        public static void Fill()
        {
            // Clears the host store so only the features below are present afterwards.
            HostWorkspace.Reset();
            var d = new CD3DClass();

            var c = d.GetOrCreateCircle("L0001");
            Set(c.Position, new Vec3D(100, 50, 10), new Vec3D(100.1, 50, 10), -0.5, 0.5);
            Set(c.Normal, new Vec3D(0, 0, 1), new Vec3D(0, 0, 1));
            Set(c.Diameter, 8, 8.02, -0.1, 0.1);
            // The inner flag and set S1 show up in the Evlelix CIR row as INNER and in the SET
            // line.
            c.IsInner = true;
            c.SetCPVal(ObjectCustomProperties.Set, "S1");

            var s = d.GetOrCreateSlot("L0002");
            Set(s.Position, new Vec3D(200, 50, 10), new Vec3D(200, 50.05, 10));
            Set(s.Normal, new Vec3D(0, 0, 1), new Vec3D(0, 0, 1));
            Set(s.LengthOrientation, new Vec3D(1, 0, 0), new Vec3D(1, 0, 0));
            Set(s.Length, 20, 20.1);
            Set(s.Width, 8, 8.1);
            s.SetCPVal(ObjectCustomProperties.Set, "S1");

            // The rectangle has nominals only, so the exports report L0003 as an error.
            var r = d.GetOrCreateRectangle("L0003");
            // A null measured vector is skipped by Set, so the rectangle's measured position and
            // normal stay unassigned.
            Set(r.Position, new Vec3D(300, 50, 10), null);
            Set(r.Normal, new Vec3D(0, 0, 1), null);
            Set(r.LengthOrientation, new Vec3D(1, 0, 0), null);
            // The double overload always assigns Measured, so double.MaxValue is passed as the
            // measured length and width.
            Set(r.Length, 30, double.MaxValue);
            Set(r.Width, 10, double.MaxValue);

            var pl = d.GetOrCreatePlane("L0004");
            Set(pl.Centroid, new Vec3D(0, 0, 0), new Vec3D(0, 0, 0.02));
            Set(pl.Normal, new Vec3D(0, 0, 1), new Vec3D(0, 0, 1));

            var cp = d.GetOrCreateComparisonPoint("L0005");
            Set(cp.Position, new Vec3D(10, 20, 30), new Vec3D(10, 20.2, 30));
            Set(cp.Normal, new Vec3D(0, 1, 0), new Vec3D(0, 1, 0));
            Set(cp.SurfaceDistance, 0, 0.2, -0.5, 0.5);

            var tp = d.GetOrCreateTrimPoint("L0006");
            Set(tp.Position, new Vec3D(40, 20, 30), new Vec3D(40.3, 20, 30));
            Set(tp.EdgeDirection, new Vec3D(1, 0, 0), new Vec3D(1, 0, 0));
            Set(tp.SurfaceDirection, new Vec3D(0, 1, 0), new Vec3D(0, 1, 0));
            Set(tp.EdgeDistance, 0, 0.3, -0.7, 0.7);
            // L0006 gets MR02; the loop below gives MR01 only to objects whose identifier is still
            // empty.
            tp.SetCPVal(ObjectCustomProperties.IxvivanMessregionsKennung, "MR02");

            var cy = d.GetOrCreateCylinder("L0007");
            Set(cy.MidPoint, new Vec3D(50, 60, 70), new Vec3D(50, 60, 70));
            Set(cy.Direction, new Vec3D(0, 0, 1), new Vec3D(0, 0, 1));
            Set(cy.Diameter, 12, 12.05);
            Set(cy.Length, 40, 40);

            var sp = d.GetOrCreateSphere("L0008");
            Set(sp.Position, new Vec3D(1, 2, 3), new Vec3D(1, 2, 3));
            Set(sp.Diameter, 25, 25.1);

            var pt = d.GetOrCreatePoint("L0009");
            Set(pt.Position, new Vec3D(25, 20, 30), new Vec3D(25, 20.1, 30));
            Set(pt.Distance3D, 0, 0.1);
            pt.RegisterSubObject("L0005");
            pt.RegisterSubObject("L0006");

            var di = d.GetOrCreateDistance("L0010");
            Set(di.Distance, new Vec3D(100, 0, 0), new Vec3D(100.1, 0, 0));
            Set(di.Distance3D, 100, 100.1, -0.2, 0.2);
            // The sub-objects L0001 and L0002 supply the two positions written in the Evlelix DIST
            // and OPR lines.
            di.RegisterSubObject("L0001");
            di.RegisterSubObject("L0002");

            var an = d.GetOrCreateAngle("L0011");
            Set(an.Angle3D, 90, 90.5);
            Set(an.XyAngle, 0, 0);
            Set(an.YzAngle, 90, 90.5);
            Set(an.ZxAngle, 90, 90);
            an.RegisterSubObject("L0004");
            an.RegisterSubObject("L0007");

            var fg = d.GetOrCreateFlushGap("L0012");
            Set(fg.Position, new Vec3D(5, 6, 7), new Vec3D(5, 6, 7));
            Set(fg.Normal, new Vec3D(0, 0, 1), new Vec3D(0, 0, 1));
            Set(fg.Flush, 0.5, 0.6, -1, 1);
            Set(fg.Gap, 3, 3.2, -0.5, 0.5);
            Set(fg.RadiusA, 0, 0);
            Set(fg.RadiusB, 0, 0);
            fg.FlushGapType.Nominal = "FG";
            // The flush-and-gap feature names its cross section before that object is created. The
            // cross section's measured centroid Z 7.1 is what the Ixvivan FUG row shows.
            fg.RegisterSubObject("L0012_CRS");
            var cs = d.GetOrCreateCrossSection("L0012_CRS");
            Set(cs.Centroid, new Vec3D(5, 6, 7), new Vec3D(5, 6, 7.1));
            Set(cs.Normal, new Vec3D(0, 0, 1), new Vec3D(0, 0, 1));
            Set(cs.HeightDir, new Vec3D(0, 0, 1), new Vec3D(0, 0, 1));
            Set(cs.WidthDir, new Vec3D(1, 0, 0), new Vec3D(1, 0, 0));
            Set(cs.Height, 10, 10);
            Set(cs.Width, 20, 20);

            foreach (var o in d.PwObjects)
            {
                if (o.GetCPVal(ObjectCustomProperties.IxvivanMessregionsKennung) == "")
                    o.SetCPVal(ObjectCustomProperties.IxvivanMessregionsKennung, "MR01");
            }

            // PostParse runs after every object and property is set.
            d.PostParse();
        }

        /// <summary>
        /// Each call builds a new CPWMeasure and returns a new CD3DClass; the default recovers
        /// nominal and measured values.
        /// </summary>
        public static CD3DClass Recover(ERecoverObjects what = ERecoverObjects.NominalAndMeasured) => new CPWMeasure().RecoverObjects(what, null);

        /// <summary>
        /// Runs the compiler's SaveToFile and returns the lines of the file.
        /// </summary>
        public static string[] Export(CompilerBase compiler, CD3DClass data)
        {
            var file = Path.GetTempFileName();
            // Fails the test if SaveToFile reports failure. The file is read with the compiler's
            // own Encoding so its text decodes as written.
            Assert.True(compiler.SaveToFile(data, file));
            var lines = File.ReadAllLines(file, compiler.Encoding);
            File.Delete(file);
            return lines;
        }

        /// <summary>
        /// A null measured leaves Measured unassigned. The bounds are the same on each axis: lower
        /// −0.5 and upper 0.5 give (−0.5,−0.5,−0.5) to (0.5,0.5,0.5), and with no bounds both are
        /// double.MaxValue.
        /// </summary>
        private static void Set(IDimension3D dim, Vec3D nominal, Vec3D measured, double lower = double.MaxValue, double upper = double.MaxValue)
        {
            dim.Nominal = nominal;
            if (measured != null)
                dim.Measured = measured;
            dim.Tolerance = new Dimension3dTolerance(new Vec3D(lower, lower, lower), new Vec3D(upper, upper, upper));
        }

        /// <summary>
        /// Unlike the vector overload, this one always assigns Measured.
        /// </summary>
        private static void Set(IDimension<double> dim, double nominal, double measured, double lower = double.MaxValue, double upper = double.MaxValue)
        {
            dim.Nominal = nominal;
            dim.Measured = measured;
            dim.Tolerance = new DimensionTolerance(lower, upper);
        }
    }
}
