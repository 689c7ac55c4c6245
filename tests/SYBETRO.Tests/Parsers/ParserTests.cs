/*
 * Checks that each format's parser turns a small hand-written file into host features, looked up
 * by name with HostWorkspace.FindFeature. Where the format also has a compiler, the test writes
 * the features back with HostFeatures.Export over HostFeatures.Recover() and checks the lines that
 * come out. Input files go to the temp folder and are deleted once loaded. The workspace and two
 * static switches are shared by all tests, so the constructor clears the workspace and Dispose
 * restores the switches.
 */
using System;
using System.Collections.Generic;
using System.IO;
using MsclEngine.Host;
using SYBETRO.IO.Common;
using SYBETRO.IO.Compilers;
using SYBETRO.IO.Parsers;
using SYBETRO.IO.Parsers.MdmXml;
using SYBETRO.PW;
using SYBETRO.PW.CustomProperties;
using SYBETRO.PW.PWObjects;
using SYBETRO.Tests.Compilers;
using Xunit;

namespace SYBETRO.Tests.Parsers
{
    /// <summary>
    /// Each parser reads a small hand-written file into the host's features (through PostParse);
    /// where a compiler of the format exists, the features read are written again and compared.
    /// </summary>
    [Collection("HostWorkspace")]
    public class ParserTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test begins with an empty workspace
        /// and no features left from the previous one.
        /// </summary>
        public ParserTests() => HostWorkspace.Reset();

        public void Dispose()
        {
            // These flags are static and some tests change them, so they are set back here to keep
            // those changes out of later tests in the collection. One test sets
            // CreateMirroredObjects to false, and another sets CsvExportMeas to false before its
            // export.
            CPolyWorksBase.CreateMirroredObjects = true;
            Config.Default.CsvExportMeas = true;
        }

        /// <summary>
        /// Ten lines come before the Evlelix records: four header lines (map, model, user with
        /// date, serial numbers), then six blank lines.
        /// </summary>
        private const string EvlelixHeader = "MAP: M1\nMODEL: X\nUSER: U NAME: N DATUM: 01.01.24 12:00\nSNR: 1 DZNR: 2\n\n\n\n\n\n\n";

        [Fact]
        public void EvlelixCsvReadsFeaturesTolerancesTextGroupRpsAndMirrorsAndWritesThemBack()
        {
            // L0001 uses tolerance T1 and group GRP1, and L0002 uses tolerance group TG2, which
            // covers T2 and T3. The row "CIR,L0004,abc" has a non-numeric coordinate, and "RPS1
            // Hxy" asks for an RPS on the feature before it.
            Load(new EvlelixCsvParser(new CD3DClass(), EInspectionMode.TP), ".csv", EvlelixHeader +
                "SET,DOOR\n" +
                "CIR,L0001,100,50,10,0,0,1,,8,,,,,Inner,T1,1,0.8,,,GRP1\n" +
                "SLT,L0002,100,80,10,0,0,1,ROUND,6,12,1,0,0,,TG2\n" +
                "OPR,O1,DIST,2,L0001,L0002\n" +
                "DIST,L0003\n" +
                "CIR,L0004,abc\n" +
                "TXT,GRP1,,,,,,,,1\n" +
                "RPS1 Hxy\n" +
                "TOL,T1,4,-0.1,0.1\n" +
                "TG,TG2,2,T2,T3\nTOL,T2,4,-0.2,0.2\nTOL,T3,5,-0.3,0.3\n");

            var c = HostWorkspace.FindFeature("L0001");
            // The value 8 comes from the diameter column of the CIR row, and the [-0.1, 0.1]
            // tolerance comes from "TOL,T1,4,-0.1,0.1".
            Assert.Equal(8, c.Nominal["Diameter"]);
            Assert.Equal(new[] { -0.1, 0.1 }, c.Tolerances["Diameter"]);
            Assert.Equal("DOOR", c.CustomProperties["Set"]);
            Assert.Equal(new[] { -0.2, 0.2 }, HostWorkspace.FindFeature("L0002").Tolerances["Width"]);
            Assert.Equal(new[] { -0.3, 0.3 }, HostWorkspace.FindFeature("L0002").Tolerances["Length"]);
            Assert.Equal("True", c.Properties["IsInner"]);
            // R0001 is expected with Y = -50, the negated Y of 50 from L0001. It exists because
            // CreateMirroredObjects is still true in this test.
            Assert.Equal(-50, HostWorkspace.FindFeature("R0001").Nominal["Position.Y"]);
            Assert.Equal("L0001\nL0002", HostWorkspace.FindFeature("L0003").Properties["SubObjects"]);
            var rps = HostWorkspace.FindFeature("RPS_L0001");
            // "Hxy" yields X and Y alignment but not Z.
            Assert.Equal(new[] { "True", "True", "False" }, new[] { rps.Properties["XAlign"], rps.Properties["YAlign"], rps.Properties["ZAlign"] });
            // The row whose coordinate is "abc" produces no feature.
            Assert.Null(HostWorkspace.FindFeature("L0004"));

            // Turned off only for this export; Dispose turns it back on.
            Config.Default.CsvExportMeas = false;
            var lines = HostFeatures.Export(new EvlelixCsvCompiler("", null), HostFeatures.Recover());
            // The "Inner" flag that was read is written back in upper case.
            Assert.Contains(lines, l => l.StartsWith("CIR,L0001,100,50,10,0,0,1,,8,,,,,INNER,"));
            Assert.Contains(lines, l => l.StartsWith("SLT,L0002,100,80,10,0,0,1,ROUND,6,12,1,0,0,"));
            Assert.Contains("RPT,RPS_L0001,100,50,10,CIR,L0001", lines);
            // Group TG2 is written as one TOL line per member, named TG2_D and TG2_L, carrying the
            // types 4 and 5 and the limits of T2 and T3.
            Assert.Contains("TOL,TG2_D,4,-0.2,0.2,,,1", lines);
            Assert.Contains("TOL,TG2_L,5,-0.3,0.3,,,1", lines);
        }

        [Fact]
        public void EvlelixCsvOperatorPointsFollowTheOrderOfTheirCode()
        {
            // Turned off so that only the point L0005 is made from these rows; Dispose restores
            // it.
            CPolyWorksBase.CreateMirroredObjects = false;
            Load(new EvlelixCsvParser(new CD3DClass(), EInspectionMode.TP), ".csv", EvlelixHeader +
                "OPR,O1,BA,4,VWG_PRE_PROBING_PT1,P3,VWG_FORM_PT2,P2,VWG_FORM_PT1,P1,VWG_PRE_PROBING_PT2,P4\n" +
                "PT-C,L0005,1,2,3,0,0,1\n");

            var p = HostWorkspace.FindFeature("L0005");
            Assert.Equal("BA", p.Properties["OprType"]);
            // The code/point pairs come out sorted by code: VWG_FORM_PT1 and VWG_FORM_PT2 come
            // before VWG_PRE_PROBING_PT1 and VWG_PRE_PROBING_PT2. The file lists them in a mixed
            // order.
            Assert.Equal("O1,BA,4,VWG_FORM_PT1,P1,VWG_FORM_PT2,P2,VWG_PRE_PROBING_PT1,P3,VWG_PRE_PROBING_PT2,P4", p.CustomProperties["OprString"]);
        }

        [Fact]
        public void GomReadsNominalMeasuredAndTolerancesAndWritesThemBack()
        {
            // Columns in order: nominal position and normal, nominal diameter 8, measured position
            // (X 100.1) and normal, measured diameter 8.02, then lower limits -0.5 and upper
            // limits 0.5.
            const string circle = "\"cmm_circle\",\"L0001\",100,50,10,,,,,,,0,0,1,,,,,,8,100.1,50,10,0,0,1,,,,,,8.02,-0.5,-0.5,-0.5,,,,,,,0.5,0.5,0.5,,,,,,,\"Nein\"";
            // The point's nominal Z is "x", yet its measured X of 1.1 is still expected. The
            // sphere's name keeps its braces, as the export check below shows.
            var file = Write(".asc", "\"Type\",\"Name\",\"nom-coord-x\"\n" + circle + "\n" +
                "cmm_point,L0002,1,2,x,,,,,,,,,,,,,,,,1.1,2,3,,,,,,,,,,,,,,,,,,,,,,,,\n" +
                "cmm_sphere,L{0003},1,2,3,,,,,,,,,,,,,,,25,1,2,3,,,,,,,,,25.04,,,,,,,,,,,,,\n" +
                "polygon_hole,L0004,1,2,3,,,,,,,0,0,1,1,0,0,,,5" + new string(',', 25) + "\n");
            // The parser reads its files while it is being constructed, so the file can be deleted
            // right after and the features are already in the workspace.
            new GomParser(new CD3DClass(), new List<string> { file });
            File.Delete(file);

            var c = HostWorkspace.FindFeature("L0001");
            Assert.Equal(100.1, c.Measured["Position.X"]);
            Assert.Equal(8.02, c.Measured["Diameter"]);
            Assert.Equal(new[] { -0.5, 0.5 }, c.Tolerances["Position.Z"]);
            Assert.Equal(1.1, HostWorkspace.FindFeature("L0002").Measured["Position.X"]);
            Assert.Equal("6", HostWorkspace.FindFeature("L0004").Properties["NumberOfSides"]);

            var lines = HostFeatures.Export(new GomCompiler(), HostFeatures.Recover());
            Assert.Contains(lines, l => l.StartsWith("\"cmm_circle\",\"L0001\",100,50,10,,,,,,,0,0,1,,,,,,8,100.1,50,10,0,0,1,,,,,,8.02,-0.5,-0.5,-0.5,"));
            Assert.Contains(lines, l => l.StartsWith("\"cmm_sphere\",\"L{0003}\",1,2,3,,,,,,,,,,,,,,,25,1,2,3,,,,,,,,,25.04,"));
        }

        /// <summary>
        /// Column names for the Ixvivan CSV rows below, which fill these columns by position; the
        /// third row sets lower and upper limits per axis and per characteristic.
        /// </summary>
        private const string IxvivanCsvHeader = "IPE.Name,IPE.TYPE,IPE.Origin.X,IPE.Origin.Y,IPE.Origin.Z,IPE.MainAxis.X,IPE.MainAxis.Y,IPE.MainAxis.Z,IPE.Characteristic.1," +
                                                "TolAxisPosX.LowerToleranceValue,TolAxisPosX.UpperToleranceValue,TolAxisPosY.LowerToleranceValue,TolAxisPosY.UpperToleranceValue," +
                                                "TolAxisPosZ.LowerToleranceValue,TolAxisPosZ.UpperToleranceValue,TolCharacteristic1.LowerToleranceValue,TolCharacteristic1.UpperToleranceValue," +
                                                "IPE.MaterialThickness,IPEGroup.Function.Alignment,QC.GeoObjectDetail,InspectionCategories";

        [Fact]
        public void IxvivanCsvReadsNominalAndMeasuredRowsAndWritesThemBack()
        {
            // Both L0001 rows share one name: the first gives the nominal values, and the second,
            // with "s", gives the measured values. The first row's alignment "true" with detail
            // "xy" asks for the L0001_RPS_XY feature. The L0003 row stops after Y.
            Load(new IxvivanCsvParser(new CD3DClass()), ".csv", IxvivanCsvHeader + "\n" +
                "L0001,KRE,100,50,10,0,0,1,8,-0.5,0.5,-0.5,0.5,-0.5,0.5,-0.1,0.1,0.8,true,xy,MPT\n" +
                "L0001,KRE,100.1,50,10,0,0,1,8.02,-0.5,0.5,-0.5,0.5,-0.5,0.5,-0.1,0.1,0.8,,,s\n" +
                "L0002,FPT,1,2,3,0,1,0,,-0.5,0.5,-0.5,0.5,-0.5,0.5,-0.2,0.2,,,,MPT\n" +
                "L0003,KRE,1,2\n");

            var c = HostWorkspace.FindFeature("L0001");
            Assert.Equal(100, c.Nominal["Position.X"]);
            Assert.Equal(100.1, c.Measured["Position.X"]);
            Assert.Equal(8.02, c.Measured["Diameter"]);
            Assert.Equal("0.8", c.CustomProperties["MaterialThickness"]);
            var rps = HostWorkspace.FindFeature("L0001_RPS_XY");
            Assert.Equal("L0001", rps.Properties["SubObjects"]);
            Assert.Equal(new[] { -0.2, 0.2 }, HostWorkspace.FindFeature("L0002").Tolerances["SurfaceDistance"]);
            // The truncated row still creates L0003, but with no nominal values.
            Assert.Empty(HostWorkspace.FindFeature("L0003").Nominal);

            var rows = HostFeatures.Export(new IxvivanCsvCompiler(false, null, "S"), HostFeatures.Recover());
            // Each exported row begins with three empty columns before the name.
            Assert.Contains(rows, r => r.StartsWith(",,,L0001,,KRE,100,50,10,0,0,1,,,,,,,,,,8,,,,,,,-0.5,0.5,-0.5,0.5,-0.5,0.5,-0.1,0.1,"));
            Assert.Contains(rows, r => r.StartsWith(",,,L0001,,KRE,100.1,50,10,0,0,1,,,,,,,,,,8.02,"));
        }

        [Fact]
        public void IxvivanCsvHeaderIsToldFromOtherCsvHeaders()
        {
            // The header is recognised from its IPE. column names even with ';' as the separator,
            // which is reported back. The GOM and Evlelix first lines are rejected.
            Assert.NotNull(IxvivanCsvParser.TryParseHeaderLine("IPE.Name;IPE.TYPE;Unknown", out var separator));
            Assert.Equal(";", separator);
            Assert.Null(IxvivanCsvParser.TryParseHeaderLine("\"Type\",\"Name\",\"nom-coord-x\"", out _));
            Assert.Null(IxvivanCsvParser.TryParseHeaderLine("MAP: M1", out _));
        }

        [Fact]
        public void IxvivanSolReadsHeaderFeaturesAndRpsAndWritesThemBack()
        {
            // Header labels are padded to 19 columns and "$$" ends the header. Numbers are
            // hundredths of a millimetre: 0000800 reads as diameter 8, and TOLU/TOLL 0000010 and
            // -000010 give the [-0.1, 0.1] tolerance. The second L0002 row is a duplicate name.
            Load(new IxvivanSolParser(new CD3DClass()), ".sol",
                $"\n\n{"TYP",-19}{"BMW",-32}KW\n\n\n\n\n\n\n\n\n\n\n\n\n\n{"Fertigungsanlagen",-19}Anlage 7\n{"NAME",-19}Meier\n$$\n" +
                "TOLU   0000050  0000050  0000050                  0000010  K701\n" +
                "TOLL   -000050  -000050  -000050                  -000010  K702\n" +
                "L0001  0010000  0005000  0001000                   0000800 K004\n" +
                "N001   0000000  0000000  0100000                           K111\n" +
                "L0002  0020000  0005000  0001000    XYZ    B               K001\n" +
                "L0002  0030000  0005000  0001000    XY     B               K001\n");

            Assert.Equal("BMW", (string)ProjectCustomProperties.CPType);
            Assert.Equal("KW", (string)ProjectCustomProperties.CPKeyword);
            Assert.Equal("Meier", (string)ProjectCustomProperties.CPName);
            Assert.Contains("Fertigungsanlagen  Anlage 7", IxvivanIstCompiler.RecoverIxvivanHeaderFromCustomProperties(null).GetAsString());
            var c = HostWorkspace.FindFeature("L0001");
            Assert.Equal(8, c.Nominal["Diameter"]);
            Assert.Equal(1, c.Nominal["Normal.Z"]);
            Assert.Equal(new[] { -0.1, 0.1 }, c.Tolerances["Diameter"]);
            Assert.Equal("L0002", HostWorkspace.FindFeature("L0002_RPS_XYZ").Properties["SubObjects"]);
            // The repeated L0002 row is read under the name L0002(id0), and its RPS takes that
            // name too.
            Assert.Equal("L0002(id0)", HostWorkspace.FindFeature("L0002(id0)_RPS_XY").Properties["SubObjects"]);

            var sol = HostFeatures.Export(new IxvivanIstCompiler("HEADER", null, false), HostFeatures.Recover(ERecoverObjects.Nominal));
            // X 100 is written back as hundredths, X+010000.
            Assert.Contains("L0001 X+010000 Y+005000 Z+001000                 W+000800 K004", sol);
        }

        [Fact]
        public void VwInsReadsGroupsByTheirCodeLine()
        {
            // Each feature is a block between "---" lines and is named after its code line, for
            // example MXA123456P. The values after "X:" read as nominal 100 with limits -0.5 and
            // 0.5. A stray "??" line and a block whose code has letters in place of digits sit
            // between the valid blocks.
            Load(new VwInsParser(new CD3DClass()), ".ins",
                "---\nT1: 'Punkt 1'\nMXA123456P\nAAA\nBBB\nCCC\nX: - 100.0 - 0.0 -0.5 0.5\nY: 50.0 - 0.0 -0.5 0.5\nZ: 10.0 - 1.0 -0.5 0.5\nD: -\n---\n" +
                "??\n" +
                "---\nT1: 'Kaputt'\nMXABCDEFG\nAAA\nBBB\nCCC\nX: - 1.0 - 0.0 -0.5 0.5\nY: 1.0 - 0.0 -0.5 0.5\nZ: 1.0 - 1.0 -0.5 0.5\nD: -\n---\n" +
                "---\nT1: 'RPS HXY FZ Ausr'\nMXABC01234LRCA\nAAA\nNONE a b c d -Innen\nCCC\nX: - 200.0 - 0.0 -0.5 0.5\nY: 50.0 - 0.0 -0.5 0.5\nZ: 10.0 - 1.0 -0.5 0.5\nD: 8.0 -0.1 0.1\n---\n" +
                "---\nT1: 'Kugel 1'\nMXABC01235LRLC\nAAA\nNONE a b c d -Innen\nCCC\nX: - 300.0 - 0.0 -0.5 0.5\nY: 50.0 - 0.0 -0.5 0.5\nZ: 10.0 - 1.0 -0.5 0.5\nD: 25.0 -0.1 0.1\n---\n");

            var p = HostWorkspace.FindFeature("MXA123456P");
            Assert.Equal("ComparisonPoint", p.Type);
            Assert.Equal(100, p.Nominal["Position.X"]);
            Assert.Equal(1, p.Nominal["Normal.Z"]);
            var c = HostWorkspace.FindFeature("MXABC01234LRCA");
            Assert.Equal(8, c.Nominal["Diameter"]);
            Assert.Equal(new[] { -0.1, 0.1 }, c.Tolerances["Diameter"]);
            Assert.Equal(new[] { -0.5, 0.5 }, c.Tolerances["Position.X"]);
            Assert.Equal("True", HostWorkspace.FindFeature("RPS_MXABC01234LRCA").Properties["ZAlign"]);
            Assert.Equal(25, HostWorkspace.FindFeature("MXABC01235LRLC").Nominal["Diameter"]);
        }

        [Fact]
        public void MdmXmlPlacesEachElementByTheTransform()
        {
            // The transform is a row-major 4x4 matrix with translation (10, 20, 30). O2 has no
            // feature list.
            Load(new MdmXmlParser(new CD3DClass()), ".xml",
                "<MDMExport xmlns=\"http://www.smaragd.evlelix.com/Schemas/MDMExport\" version=\"3.4\" mode=\"COMPLETE\">" +
                "<TRANSFORM>1 0 0 10 0 1 0 20 0 0 1 30 0 0 0 1</TRANSFORM><ZBELEMENT elementname=\"Z1\">" +
                "<CIR name=\"C1\" midpoint=\"100 50 10\" surfacenormal=\"0 0 1\" diameter=\"8\"/>" +
                "<PT name=\"P1\" position=\"1 2 3\"/>" +
                "<OPR name=\"O1\" operation=\"SYM1_Y\" position=\"0 0 0\" featurelist=\"C1 P1\"/>" +
                "<OPR name=\"O2\" operation=\"CORN2\" position=\"0 0 0\"/>" +
                "</ZBELEMENT></MDMExport>");

            var c = HostWorkspace.FindFeature("C1");
            // The midpoint (100, 50, 10) plus the translation gives (110, 70, 40); in the same
            // way, P1's X of 1 becomes 11.
            Assert.Equal(new[] { 110.0, 70, 40 }, new[] { c.Nominal["Position.X"], c.Nominal["Position.Y"], c.Nominal["Position.Z"] });
            Assert.Equal(-1, c.Nominal["Normal.Z"]);
            Assert.Equal(8, c.Nominal["Diameter"]);
            Assert.Equal(11, HostWorkspace.FindFeature("P1").Nominal["Position.X"]);
            Assert.Equal("C1\nP1", HostWorkspace.FindFeature("O1").Properties["SubObjects"]);
            // The operation with no featurelist produces no feature.
            Assert.Null(HostWorkspace.FindFeature("O2"));
        }

        /// <summary>
        /// Writes the text to a temporary file with the extension and loads it with the parser.
        /// </summary>
        private static void Load(Parser parser, string extension, string text)
        {
            var file = Write(extension, text);
            parser.LoadFiles(new List<string> { file });
            File.Delete(file);
        }

        private static string Write(string extension, string text)
        {
            // The dot from GetRandomFileName is removed so the given extension is the only one in
            // the name.
            var file = Path.Combine(Path.GetTempPath(), "plan" + Path.GetRandomFileName().Replace(".", "") + extension);
            File.WriteAllText(file, text);
            return file;
        }
    }
}
