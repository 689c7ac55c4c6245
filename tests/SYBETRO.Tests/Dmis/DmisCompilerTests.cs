/*
 * Checks the DMIS lines written for the host workspace's features. The Export helper sets the
 * nominal and measured switches on the shared DmisConfig.Default and the static compiler header.
 * It then builds a DmisCompiler with the requested encoding and runs it over the recovered host
 * features, returning the output lines. Because those switches are shared by every test in the
 * collection, Export sets both back to true in a finally block, even when the export throws. One
 * test compares whole feature, tolerance and actual lines and expects ENDFIL last. The other
 * expects a nominal-only export under an unknown encoding name to contain no FA or TA line.
 */
using System;
using System.Linq;
using MsclEngine.Host;
using SYBETRO.IO.Common;
using SYBETRO.IO.DMIS;
using SYBETRO.Tests.Compilers;
using Xunit;

namespace SYBETRO.Tests.Dmis
{
    /// <summary>
    /// The HostWorkspace collection makes these tests run one after another with the other classes
    /// that change the same static workspace and configuration.
    /// </summary>
    [Collection("HostWorkspace")]
    public class DmisCompilerTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test method, so Fill runs before every test rather
        /// than once for the class.
        /// </summary>
        public DmisCompilerTests() => HostFeatures.Fill();

        private static string[] Export(bool nominal, bool measured, string encoding)
        {
            DmisConfig.Default.DmisExportNominal = nominal;
            DmisConfig.Default.DmisExportMeasured = measured;
            // The header is static on DmisCompiler, and the first test expects it back as the
            // first output line.
            DmisCompiler.DmisHeader = "FILNAM/'t.dmo',05.2" + Environment.NewLine;
            try
            {
                var compiler = new DmisCompiler(null);
                compiler.SetEncoding(encoding);
                return HostFeatures.Export(compiler, HostFeatures.Recover());
            }
            finally
            {
                DmisConfig.Default.DmisExportNominal = DmisConfig.Default.DmisExportMeasured = true;
            }
        }

        [Fact]
        public void HostFeaturesAreWrittenWithActualsTolerancesAndDeviations()
        {
            // With L0005 given a tolerance of -0.1 to 0.1, its profile actual of 0.2000 lies
            // outside that range, which is why TA(L0005_P) is expected to end in OUTOL.
            HostWorkspace.FindFeature("L0005").Tolerances["SurfaceDistance"] = new[] { -0.1, 0.1 };
            var lines = Export(true, true, "UTF8");

            Assert.Equal("FILNAM/'t.dmo',05.2", lines[0]);
            Assert.Contains("F(L0001)=FEAT/CIRCLE,INNER,CART,100.0000,50.0000,10.0000,0.000000,0.000000,1.000000,8.0000", lines);
            Assert.Contains("FA(L0001)=FEAT/CIRCLE,INNER,CART,100.1000,50.0000,10.0000,0.000000,0.000000,1.000000,8.0200", lines);
            Assert.Contains("T(L0001_X)=TOL/CORTOL,XAXIS,-0.5000,0.5000", lines);
            Assert.Contains("TA(L0001_X)=TOL/CORTOL,XAXIS,0.1000,INTOL", lines);
            Assert.Contains("TA(L0001_D)=TOL/DIAM,0.0200,INTOL", lines);
            Assert.Contains("F(L0002)=FEAT/CPARLN,OUTER,ROUND,CART,200.0000,50.0000,10.0000,0.000000,0.000000,1.000000,1.000000,0.000000,0.000000,20.0000,8.0000", lines);
            Assert.Contains("F(L0003)=FEAT/CPARLN,OUTER,FLAT,CART,300.0000,50.0000,10.0000,0.000000,0.000000,1.000000,1.000000,0.000000,0.000000,30.0000,10.0000", lines);
            Assert.Contains("FA(L0004)=FEAT/PLANE,CART,0.0000,0.0000,0.0200,0.000000,0.000000,1.000000", lines);
            Assert.Contains("TA(L0005_P)=TOL/PROFP,0.2000,OUTOL", lines);
            Assert.Contains("FA(L0006)=FEAT/EDGEPT,CART,40.3000,20.0000,30.0000,0.000000,1.000000,0.000000,1.000000,0.000000,0.000000", lines);
            Assert.Contains("TA(L0006_P)=TOL/PROFP,0.3000,INTOL", lines);
            Assert.Contains("F(L0007)=FEAT/CYLNDR,OUTER,CART,50.0000,60.0000,70.0000,0.000000,0.000000,1.000000,12.0000", lines);
            Assert.Contains("FA(L0008)=FEAT/SPHERE,OUTER,CART,1.0000,2.0000,3.0000,25.1000", lines);
            Assert.Contains("FA(L0009)=FEAT/POINT,CART,25.0000,20.1000,30.0000,0.000000,1.000000,0.000000", lines);
            // The rectangle was not measured; distances are no DMIS feature here.
            Assert.DoesNotContain(lines, l => l.StartsWith("FA(L0003)") || l.Contains("L0010"));
            Assert.Equal("ENDFIL", lines.Last());
        }

        [Fact]
        public void NominalOnlyExportHasNoActualsAndAnUnknownEncodingStillExports()
        {
            // The encoding name matches no encoding, yet the circle and its diameter tolerance
            // lines must still be written.
            var lines = Export(true, false, "no-such-encoding");

            Assert.Contains("F(L0001)=FEAT/CIRCLE,INNER,CART,100.0000,50.0000,10.0000,0.000000,0.000000,1.000000,8.0000", lines);
            Assert.Contains("T(L0001_D)=TOL/DIAM,-0.1000,0.1000", lines);
            Assert.DoesNotContain(lines, l => l.StartsWith("FA(") || l.StartsWith("TA("));
        }
    }
}
