using System.IO;
using System.Linq;
using MsclEngine.Host;
using SYBETRO.IO.Common;
using SYBETRO.IO.DMIS;
using SYBETRO.PW;
using Xunit;

namespace SYBETRO.Tests.Dmis
{
    [Collection("HostWorkspace")]
    public class DmisCompilerTests
    {
        /// <summary>
        /// The host's features read back as the export does, then written as DMIS.
        /// </summary>
        private static string[] Export(bool nominal, bool measured, string encoding = "UTF8")
        {
            HostWorkspace.Reset();
            var circle = new HostFeature { Type = "Circle", Name = "C1", Properties = { ["IsInner"] = "True" } };
            foreach (var v in new[] { ("Position.X", 10.0, 10.1), ("Position.Y", 20.0, 20.2), ("Position.Z", 0.0, 0.0), ("Diameter", 8.0, 8.05) })
            {
                circle.Nominal[v.Item1] = v.Item2;
                circle.Measured[v.Item1] = v.Item3;
            }
            circle.Nominal["Normal.X"] = circle.Nominal["Normal.Y"] = 0;
            circle.Nominal["Normal.Z"] = 1;
            circle.Tolerances["Position.X"] = new[] { -0.5, 0.5 };
            circle.Tolerances["Position.Y"] = new[] { -0.1, 0.1 };
            circle.Tolerances["Diameter"] = new[] { -0.1, 0.1 };
            var slot = new HostFeature { Type = "Slot", Name = "S1", Nominal = { ["Position.X"] = 1, ["Position.Y"] = 2, ["Position.Z"] = 3, ["Length"] = 20, ["Width"] = 8,
                ["Normal.X"] = 0, ["Normal.Y"] = 0, ["Normal.Z"] = 1, ["LengthOrientation.X"] = 1, ["LengthOrientation.Y"] = 0, ["LengthOrientation.Z"] = 0 } };
            slot.Tolerances["Length"] = new[] { -0.2, 0.2 };
            var hidden = new HostFeature { Type = "Plane", Name = "PL1", Selected = false, Nominal = { ["Position.X"] = 0 } };
            HostWorkspace.Features.AddRange(new[] { circle, slot, hidden });

            DmisConfig.Default.DmisExportNominal = nominal;
            DmisConfig.Default.DmisExportMeasured = measured;
            DmisCompiler.DmisHeader = "FILNAM/'t.dmo',05.2\r\n";
            string file = Path.GetTempFileName();
            var compiler = new DmisCompiler(null);
            compiler.SetEncoding(encoding);
            Assert.True(compiler.SaveToFile(new CPWMeasure().RecoverObjects(ERecoverObjects.NominalAndMeasured, null), file));
            DmisConfig.Default.DmisExportNominal = DmisConfig.Default.DmisExportMeasured = true;
            HostWorkspace.Reset();
            return File.ReadAllLines(file);
        }

        [Fact]
        public void HostFeaturesAreWrittenWithActualsTolerancesAndDeviations()
        {
            var lines = Export(true, true);

            Assert.Equal("FILNAM/'t.dmo',05.2", lines[0].TrimStart('\uFEFF'));
            Assert.Contains("F(C1)=FEAT/CIRCLE,INNER,CART,10.0000,20.0000,0.0000,0.000000,0.000000,1.000000,8.0000", lines);
            Assert.Contains("FA(C1)=FEAT/CIRCLE,INNER,CART,10.1000,20.2000,0.0000,0.000000,0.000000,1.000000,8.0500", lines);
            Assert.Contains("T(C1_X)=TOL/CORTOL,XAXIS,-0.5000,0.5000", lines);
            Assert.Contains("TA(C1_X)=TOL/CORTOL,XAXIS,0.1000,INTOL", lines);
            Assert.Contains("TA(C1_Y)=TOL/CORTOL,YAXIS,0.2000,OUTOL", lines);
            Assert.Contains("TA(C1_D)=TOL/DIAM,0.0500,INTOL", lines);
            Assert.Contains("F(S1)=FEAT/CPARLN,OUTER,ROUND,CART,1.0000,2.0000,3.0000,0.000000,0.000000,1.000000,1.000000,0.000000,0.000000,20.0000,8.0000", lines);
            Assert.Contains("T(S1_L)=TOL/WIDTH,-0.2000,0.2000,LONG", lines);
            Assert.DoesNotContain(lines, l => l.StartsWith("FA(S1)") || l.Contains("(PL1)") || l.Contains("C1_Z"));
            Assert.Equal("ENDFIL", lines.Last());
        }

        [Fact]
        public void NominalOnlyExportHasNoActualsAndUnknownEncodingKeepsTheDefault()
        {
            var lines = Export(true, false, "no-such-encoding");

            Assert.Equal("FILNAM/'t.dmo',05.2", lines[0]);
            Assert.Contains("F(C1)=FEAT/CIRCLE,INNER,CART,10.0000,20.0000,0.0000,0.000000,0.000000,1.000000,8.0000", lines);
            Assert.Contains("T(C1_D)=TOL/DIAM,-0.1000,0.1000", lines);
            Assert.DoesNotContain(lines, l => l.StartsWith("FA(") || l.StartsWith("TA("));
        }
    }
}
