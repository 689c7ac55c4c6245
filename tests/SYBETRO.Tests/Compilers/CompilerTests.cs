/*
 * Runs each export compiler (Ixvivan IST/SOL and CSV, Evlelix CSV, GOM, FlexText) against one set
 * of host features and checks the written lines. Each test reads the features back with
 * HostFeatures.Recover, sometimes adds or filters objects in the recovered CD3DClass, and passes
 * that to HostFeatures.Export. The "HostWorkspace" collection keeps these tests from running in
 * parallel with other tests of that collection that reset the host.
 */
using System.IO;
using System.Linq;
using SYBETRO.IO.Common;
using SYBETRO.IO.Compilers;
using SYBETRO.IO.FlexText;
using SYBETRO.PW;
using SYBETRO.PW.CustomProperties;
using SYBETRO.PW.PWObjects;
using SYBETRO.PW.PWObjects.Attributes;
using SYBETRO.Tools.Math;
using Xunit;

namespace SYBETRO.Tests.Compilers
{
    /// <summary>
    /// Each export writes the host's features (HostFeatures) as read back by RecoverObjects.
    /// </summary>
    [Collection("HostWorkspace")]
    public class CompilerTests
    {
        /// <summary>
        /// xUnit builds a new instance per test method, so the host is reset and refilled before
        /// every test.
        /// </summary>
        public CompilerTests() => HostFeatures.Fill();

        [Fact]
        public void IxvivanIstAndSolWriteRecordsFromTheHost()
        {
            // Sets the project name property that the last assertion reads back through
            // RecoverIxvivanHeaderFromCustomProperties.
            ProjectCustomProperties.CPName.Value = "Meier";
            // The two runs differ in the third constructor argument and in what is recovered: the
            // first line sets hold measured coordinates, the second nominal ones.
            var ist = HostFeatures.Export(new IxvivanIstCompiler("HEADER", null, true), HostFeatures.Recover());
            var sol = HostFeatures.Export(new IxvivanIstCompiler("HEADER", null, false), HostFeatures.Recover(ERecoverObjects.Nominal));

            Assert.Equal("HEADER", ist[0]);
            // L0001's measured X 100.1 and diameter 8.02 appear as X+010010 and W+000802, that is
            // in hundredths, signed and padded to six digits.
            Assert.Contains("L0001 X+010010 Y+005000 Z+001000                 W+000802 K004", ist);
            Assert.Contains("L0002 X+002010 Y+000810 Z+000000                 W+000000 K102", ist);
            Assert.Contains("L0009 X+000002 Y-000006 Z+000010                 W+000000 K132", ist);
            // L0003 has no measured position and double.MaxValue as measured length and width. The
            // IST export writes an error line for it, while the SOL export writes it normally.
            Assert.Contains("%Error - L0003", ist);
            Assert.Contains("L0001 X+010000 Y+005000 Z+001000                 W+000800 K004", sol);
            Assert.Contains("L0003 X+030000 Y+005000 Z+001000                 W+000000 K009", sol);
            Assert.Equal("Meier", IxvivanIstCompiler.RecoverIxvivanHeaderFromCustomProperties(null).Name);
        }

        [Fact]
        public void IxvivanCsvWritesNominalAndMeasuredRows()
        {
            var rows = HostFeatures.Export(new IxvivanCsvCompiler(false, null, "S"), HostFeatures.Recover());
            var nominalOnly = HostFeatures.Export(new IxvivanCsvCompiler(false, null, "S"), HostFeatures.Recover(ERecoverObjects.Nominal));

            Assert.StartsWith("InspectionTask,InspectionPlan,PartSingle,IPE.Name,", rows[0]);
            // Nominal row of L0001: position 100,50,10, normal 0,0,1, diameter 8, then the ±0.5
            // position and ±0.1 diameter tolerances.
            Assert.StartsWith(",,,L0001,,KRE,100,50,10,0,0,1,,,,,,,,,,8,,,,,,,-0.5,0.5,-0.5,0.5,-0.5,0.5,-0.1,0.1,", rows[1]);
            Assert.EndsWith(",MPT", rows[1]);
            // The measured row of L0001 follows, with X 100.1 and diameter 8.02, ending in the "S"
            // passed to the constructor.
            Assert.StartsWith(",,,L0001,,KRE,100.1,50,10,0,0,1,,,,,,,,,,8.02,", rows[2]);
            Assert.EndsWith(",S", rows[2]);
            // FLUSH, GAP and TYPE_FLUSH_GAP are one kind: the flush-and-gap feature reaches the
            // compiler registered as TYPE_FLUSH_GAP.
            Assert.Contains(rows, r => r.StartsWith(",,,L0012,,FUG,5,6,7.1,0,0,1,,0,0,1,1,0,0,10,20,3.2,0.6,"));
            // Although the feature reaches the TYPE_FLUSH_GAP compiler, the recovered object
            // reports FLUSH as its type.
            Assert.Equal(EObject.TYPE.FLUSH, HostFeatures.Recover().PwObjects.Single(o => o.Name == "L0012").GetPwType());
            // With only nominal values recovered, no measured rows ending in "S" appear, and L0003
            // is written because it lacks only measured values.
            Assert.DoesNotContain(nominalOnly, r => r.EndsWith(",S"));
            Assert.Contains(nominalOnly, r => r.StartsWith(",,,L0003,,RLO,300,50,10,"));
        }

        [Fact]
        public void EvlelixCsvWritesSetsRowsAndToleranceGroups()
        {
            var lines = HostFeatures.Export(new EvlelixCsvCompiler("MAP: M1", null), HostFeatures.Recover());

            // The header text passed to the constructor comes first, followed by a fixed comment
            // line.
            Assert.Equal(new[] { "MAP: M1", "$$ SYBETRO++ Generated CSV Export-File" }, lines.Take(2));
            // Set S1 holds L0001 and L0002, whose Set property Fill assigned, hence the count 2
            // and their rows right after it.
            Assert.Equal("SET,S1,2", lines[6]);
            Assert.Equal("CIR,L0001,100.1,50,10,0,0,1,,8.02,,,,,INNER,TOL1,,0,,,,,,", lines[7]);
            Assert.Equal("SLT,L0002,200,50.05,10,0,0,1,ROUND,8.1,20.1,1,0,0,OUTER,,,0,,,,,,", lines[8]);
            // L0003 becomes an error comment line in place of a row.
            Assert.Equal("$$ Error - L0003", lines[9]);
            Assert.Contains("OPR,L0010,DIST,2,L0001,L0002", lines);
            // The distance row lists the measured positions of its sub-objects L0001 and L0002 and
            // the measured distance 100.1.
            Assert.Contains("DIST,L0010,100.1,50,10,200,50.05,10,,100.1,,,,,,TOL4,,0,,,,,,", lines);
            // TOL1 is the group named in the circle's row. It expands to X, Y, Z and diameter
            // members, and the diameter member carries the ±0.1 tolerance.
            Assert.Contains("TG,TOL1,4,TOL1_X,TOL1_Y,TOL1_Z,TOL1_D", lines);
            Assert.Contains("TOL,TOL1_D,4,-0.1,0.1,,,1", lines);
            // TOL3 carries the ±0.7 edge-distance tolerance that Fill set on the trim point.
            Assert.Contains("TOL,TOL3,5,-0.7,0.7,,,1", lines);
            Assert.DoesNotContain(lines, l => l.StartsWith("TG,TOL2"));
        }

        [Fact]
        public void EvlelixCsvToleranceGroupsAreSharedAndKeepTheirNames()
        {
            var data = HostFeatures.Recover();
            // L0020 gets the same ±0.5 surface-distance tolerance as L0005 from Fill, so both
            // should share one group.
            var twin = data.GetOrCreateComparisonPoint("L0020");
            twin.Position.Nominal = twin.Position.Measured = new Vec3D(1, 1, 1);
            twin.SurfaceDistance.Tolerance = new DimensionTolerance(-0.5, 0.5);
            // Setting ToleranceName on L0006 replaces its generated group name with "EDGE".
            data.GetObject("L0006").SetCPVal(ObjectCustomProperties.ToleranceName, "EDGE");

            var lines = HostFeatures.Export(new EvlelixCsvCompiler("", null), data);

            Assert.Contains("PT,L0020,1,1,1,,,,,,,,,,,TOL2,,0,,,,,,", lines);
            // Two points use the ±0.5 tolerance, yet only one TOL2 definition is written.
            Assert.Single(lines, l => l.StartsWith("TOL,TOL2,"));
            Assert.Contains("TOL,EDGE,5,-0.7,0.7,,,1", lines);
        }

        [Fact]
        public void GomWritesQuotedTypeAndNameWithNominalActualAndTolerances()
        {
            var lines = HostFeatures.Export(new GomCompiler(), HostFeatures.Recover());

            Assert.StartsWith("\"Type\",\"Name\",\"nom-coord-x\"", lines[0]);
            // Quoted type and name come first, then nominal and measured values, lower and upper
            // tolerances, and a quoted flag. Empty fields hold the places of values a feature
            // lacks.
            Assert.Contains("\"cmm_circle\",\"L0001\",100,50,10,,,,,,,0,0,1,,,,,,8,100.1,50,10,0,0,1,,,,,,8.02,-0.5,-0.5,-0.5,,,,,,-0.1,0.5,0.5,0.5,,,,,,0.1,\"Nein\"", lines);
            Assert.Contains(lines, l => l.StartsWith("\"cmm_slotted_hole\",\"L0002\",200,50,10,,,,,,,0,0,1,1,0,0,20,8,,200,50.05,10,"));
            Assert.Contains(lines, l => l.StartsWith("\"cmm_edge_point_1v\",\"L0006\",40,20,30,"));
            Assert.DoesNotContain(lines, l => l.Contains("L0010"));
        }

        [Fact]
        public void FlexTextWritesHeaderAndOneLinePerValue()
        {
            FlexTextCatalogConfig.SYBETROAllUsersDir = Path.GetTempPath();
            // Each $ code in the two setting strings becomes a column: the first string gives the
            // header and the second the per-value lines.
            FlexTextCompiler.ParseFlexTextSettings("$0006;ABC;", "#POINT;Extension;$0001;$2110;$2111;$2543;$2101;", out var header, out var data);

            var lines = HostFeatures.Export(new FlexTextCompiler(header, data, null), HostFeatures.Recover());

            Assert.Equal("$0006:ABC", lines[0]);
            Assert.Equal("#POINT: Extension: $0001: $2110: $2111: $2543: $2101: ", lines[2]);
            // One line per value, here D for L0001's diameter: deviation 0.02 (8.02 − 8),
            // tolerance −0.1 and 0.1, then 100, which matches the nominal X, and the nominal 8.
            Assert.Contains("L0001:D:0.0200:-0.1000:0.1000:100.0000:8.0000:", lines);
            Assert.Contains("L0001:X:0.1000:-0.5000:0.5000:100.0000:100.0000:", lines);
            // L0012's gap (nominal 3, measured 3.2, ±0.5) appears as the B line, with 5, its
            // nominal X, in the fourth place.
            Assert.Contains("L0012:B:0.2000:-0.5000:0.5000:5.0000:3.0000:", lines);
            Assert.Contains("; Error exporting - L0003", lines);
        }

        [Fact]
        public void HemmedEdgeReachesTheCompilerOfEachSpelling()
        {
            var data = HostFeatures.Recover();
            var edge = data.GetOrCreateHemmedEdge("L0030");
            edge.Position.Nominal = edge.Position.Measured = new Vec3D(1, 2, 3);
            edge.Normal.Nominal = edge.Normal.Measured = new Vec3D(1, 0, 0);
            // Keeps only the new hemmed edge, so each export holds that one feature.
            data.PwObjects = data.PwObjects.Where(o => o == edge).ToList();

            // Evlelix writes the edge as BPT and Ixvivan as KPT, both starting with position
            // 1,2,3.
            Assert.Contains(HostFeatures.Export(new EvlelixCsvCompiler("", null), data), l => l.StartsWith("BPT,L0030,1,2,3,1,0,0,ROUND,"));
            Assert.Contains(HostFeatures.Export(new IxvivanCsvCompiler(false, null, "S"), data), l => l.StartsWith(",,,L0030,,KPT,1,2,3,"));
        }

        [Fact]
        public void IxvivanCsvWritesTheMeasuredOriginOfALine()
        {
            var data = HostFeatures.Recover();
            var line = data.GetOrCreateLine("L0031");
            line.Origin.Nominal = new Vec3D(1, 2, 3);
            line.Origin.Measured = new Vec3D(1.5, 2, 3);
            line.Orientation.Nominal = line.Orientation.Measured = new Vec3D(0, 0, 1);
            line.Length.Nominal = line.Length.Measured = 10;
            line.RegisterSubObject("L0001");
            line.RegisterSubObject("L0004");
            // EnableJt is static, so finally restores it for the other tests.
            CPolyWorksBase.EnableJt = true;
            try
            {
                var rows = HostFeatures.Export(new IxvivanCsvCompiler(false, null, "S"), data);

                // The row carries the measured origin 1.5,2,3, not the nominal 1,2,3.
                Assert.Contains(rows, r => r.StartsWith(",,,L0031,,LIN,1.5,2,3,0,0,1,"));
            }
            finally
            {
                CPolyWorksBase.EnableJt = false;
            }
        }
    }
}
