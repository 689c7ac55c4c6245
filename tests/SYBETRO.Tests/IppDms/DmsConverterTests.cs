/*
 * Tests exporting the host's features as a zipped inspection plan and loading plans and results
 * back into the host. FillHost builds one feature of each supported kind through CD3DClass, with
 * nominal, measured and symmetric tolerance values from the two Set helpers. Describe turns the
 * workspace into name-sorted text lines so that two states can be compared as arrays. The
 * round-trip test exports, empties the host, loads the zip and expects the same lines. Other tests
 * check the tolerance kind written for each feature, the import of a hand-written plan, and that
 * results follow the uuid they reference rather than their own name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MsclEngine.Host;
using SYBETRO.IO.IppDms;
using SYBETRO.PW.CustomProperties;
using SYBETRO.PW.PWObjects;
using SYBETRO.PW.PWObjects.Attributes;
using SYBETRO.Tools.CommonTools;
using SYBETRO.Tools.LoggingSystem.DLog;
using SYBETRO.Tools.Math;
using Xunit;

namespace SYBETRO.Tests.IppDms
{
    /// <summary>
    /// The I++ zip export of the host's features (GetInspection + SaveToZipFile) and the import of
    /// I++ plans and results (DmsConverter.LoadFile / Load) into the host.
    /// </summary>
    [Collection("HostWorkspace")]
    public class DmsConverterTests
    {
        /// <summary>
        /// Namespace declarations put into the root element of each hand-written plan and result so
        /// they deserialize.
        /// </summary>
        private const string Ipp = "xmlns='http://www.inspection-plusplus.org' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'";
        private readonly string _dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        [Fact]
        public void ExportedZipImportsIntoAnEmptyHostAsTheSameFeatures()
        {
            FillHost();
            var before = Describe();
            var errors = new List<string>();
            // Error-level messages are collected only around the export, so errors from the load
            // afterwards are not counted.
            Action<LogLevel, string, string, Exception> onEntry = (level, message, category, ex) => { if (level == LogLevel.Error) errors.Add(message); };

            LogManager.EntryWritten += onEntry;
            // The zip path is given without extension and plan.zip is loaded below, so
            // SaveToZipFile is expected to add the .zip extension.
            new DmsConverter().GetInspection(_dir).SaveToZipFile(Path.Combine(_dir, "plan"));
            LogManager.EntryWritten -= onEntry;
            // Features without material thickness or tolerances are normal; FileExportAny fails on errors.
            Assert.Empty(errors);
            // The host is emptied first, so every feature after loading comes from the zip alone.
            HostWorkspace.Reset();
            new DmsConverter().LoadFile(Path.Combine(_dir, "plan.zip"), new CD3DClass());

            // Describe covers type, name, nominal, measured, tolerances and properties, so each of
            // these must survive the round trip unchanged.
            Assert.Equal(before, Describe());
        }

        [Fact]
        public void EachToleranceKindIsWrittenAsItsCriterion()
        {
            FillHost();
            var plan = new DmsConverter().GetInspection(_dir).InspectionPlan;

            // Each single quality check is joined to its tolerance and its first IPE through their
            // uuid references, and the tolerance's Criterion is read by reflection. For example,
            // C1's X tolerance of -0.5 to 0.5 from FillHost comes out as C1 IPE_Circle
            // Tol_AxisPos_X X -0.5/0.5.
            var written = plan.QC.OfType<QC_Single>().Select(qc =>
            {
                var tol = plan.Tolerance.Single(t => t.SystemID.uuid == qc.Tolerance_ref.uuid);
                var crit = (IntervalToleranceCriterion)tol.GetType().GetProperty("Criterion").GetValue(tol);
                var ipe = plan.IPE.Single(i => i.SystemID.uuid == qc.IPE_ref[0].uuid);
                return $"{ipe.name} {ipe.GetType().Name} {tol.GetType().Name} {qc.GeoObjectDetail[0]} {crit.LowerToleranceValue}/{crit.UpperToleranceValue}";
            });

            // The list follows FillHost. The inner circle C2 appears as IPE_RoundHole and the
            // outer C1 as IPE_Circle. The inner slot SL1 becomes IPE_OblongHole and the outer SL2
            // IPE_Slot. D1 gets Tol_AxisDist_X from its -0.4 to 0.4 X tolerance and Tol_Distance
            // from its -0.3 to 0.3 Distance3D tolerance. Empty details show as two spaces, and PL1
            // has no line at all.
            Assert.Equal(new[]
            {
                "A1 IPE_Angle Tol_Angle Angle -1/1",
                "A1 IPE_Angle Tol_PlaneAngle_XY  -0.5/0.5",
                "C1 IPE_Circle Tol_AxisPos_X X -0.5/0.5",
                "C1 IPE_Circle Tol_Diameter Diameter -0.1/0.1",
                "C2 IPE_RoundHole Tol_Diameter Diameter -0.1/0.1",
                "CP1 IPE_SurfacePoint Tol_ProfileOfPoint  -0.5/0.5",
                "CY1 IPE_Bolt Tol_Diameter Diameter -0.1/0.1",
                "CY1 IPE_Bolt Tol_Distance Length -0.5/0.5",
                "D1 IPE_Distance Tol_AxisDist_X X -0.4/0.4",
                "D1 IPE_Distance Tol_Distance Distance -0.3/0.3",
                "L1 IPE_LimitedLine Tol_Distance Length -0.2/0.2",
                "R1 IPE_RectangularHole Tol_Distance Length -0.2/0.2",
                "R1 IPE_RectangularHole Tol_Distance Width -0.1/0.1",
                "SL1 IPE_OblongHole Tol_Distance Length -0.2/0.2",
                "SL1 IPE_OblongHole Tol_Distance Width -0.1/0.1",
                "SL2 IPE_Slot Tol_Diameter Diameter -0.1/0.1",
                "SL2 IPE_Slot Tol_Distance Length -0.2/0.2",
                "SP1 IPE_Sphere Tol_Diameter Diameter -0.1/0.1",
                "TP1 IPE_CutPoint Tol_Distance MainAxis -0.5/0.5",
            }, written.OrderBy(s => s));
        }

        [Fact]
        public void HandWrittenPlanWithoutTolerancesImportsCircleSlotPlaneAndSurfacePoint()
        {
            HostWorkspace.Reset();
            var file = Path.Combine(_dir, "inspection_plan.xml");
            // Besides the four features, the group with the Alignment function that refers to C is
            // expected to add the RPS feature point C_RPS_XYZ.
            File.WriteAllText(file, $@"<InspectionPlan {Ipp} name='P'>
  <IPE xsi:type='IPE_Circle' name='C'><SystemID uuid='c'/><Origin x='1' y='2' z='3'/><MainAxis x='0' y='0' z='1'/><Diameter>8</Diameter></IPE>
  <IPE xsi:type='IPE_Slot' name='S'><SystemID uuid='s'/><Orientation x='1' y='0' z='0'/><Origin x='10' y='0' z='0'/><MainAxis x='0' y='0' z='1'/><Diameter>6</Diameter><Length>20</Length></IPE>
  <IPE xsi:type='IPE_Plane' name='PL'><SystemID uuid='p'/><Origin x='0' y='0' z='5'/><MainAxis x='0' y='1' z='0'/></IPE>
  <IPE xsi:type='IPE_SurfacePoint' name='SP'><SystemID uuid='sp'/><Origin x='4' y='5' z='6'/><MainAxis x='1' y='0' z='0'/></IPE>
  <IPE xsi:type='IPE_Group' name='G'><Function>Alignment</Function><Function>Inline</Function><IPE_ref uuid='c'/></IPE>
</InspectionPlan>");

            new DmsConverter().LoadFile(file, new CD3DClass());

            Assert.Equal(new[] { "C Circle", "C_RPS_XYZ RpsFeaturePoint", "PL Plane", "S Slot", "SP ComparisonPoint" },
                HostWorkspace.Features.Select(f => f.Name + " " + f.Type).OrderBy(s => s));
            var slot = HostWorkspace.FindFeature("S");
            // The expected Position.X of 17 equals the origin 10 plus (20 − 6) / 2 along the x
            // orientation. Width is expected to take the diameter 6.
            Assert.Equal(new[] { 17.0, 6, 20 }, new[] { slot.Nominal["Position.X"], slot.Nominal["Width"], slot.Nominal["Length"] });
            Assert.Equal(8, HostWorkspace.FindFeature("C").Nominal["Diameter"]);
            Assert.Equal(1, HostWorkspace.FindFeature("PL").Nominal["Normal.Y"]);
            Assert.Equal(new[] { 6.0, 0 }, new[] { HostWorkspace.FindFeature("SP").Nominal["Position.Z"], HostWorkspace.FindFeature("SP").Nominal["SurfaceDistance"] });
            // The slot keeps the uuid of its SystemID as a custom property, which is what results
            // use to find it later.
            Assert.Equal("s", slot.CustomProperties[ObjectCustomProperties.Uuid.Name]);
        }

        [Fact]
        public void ResultsFindTheirFeatureByUuid()
        {
            HostWorkspace.Reset();
            var store = new CD3DClass();
            // Two circles with equal nominals differ only in name and uuid, so only the uuid can
            // tell them apart.
            foreach (var name in new[] { "A", "B" })
            {
                var c = store.GetOrCreateCircle(name);
                c.Position.Nominal = new Vec3D(0, 0, 0);
                c.Diameter.Nominal = 5;
                c.SetCPVal(ObjectCustomProperties.Uuid, "uuid-" + name);
            }
            store.PostParse();
            // The result is named A but refers to uuid-B. The test expects B to get the measured
            // diameter 5.2 and A to get none.
            var results = new DmsInspectionContainer
            {
                Inspection = $@"<Inspection {Ipp}><Inspected_IPE xsi:type='Inspected_IPE_Circle' name='A'>
  <IPE_ref uuid='uuid-B'/><Origin x='0.1' y='0' z='0'/><Diameter>5.2</Diameter></Inspected_IPE></Inspection>".Deserialize<Inspection>()
            };

            new DmsConverter().Load(results, new CD3DClass());

            Assert.Equal(5.2, HostWorkspace.FindFeature("B").Measured["Diameter"]);
            Assert.False(HostWorkspace.FindFeature("A").Measured.ContainsKey("Diameter"));
        }

        [Fact]
        public void PlanResultsGoToTheFeatureTheirIpeBecame()
        {
            HostWorkspace.Reset();
            // The slot result is named L but refers to the slot's uuid s, and the line result has
            // no name. Both are expected to reach their features through the uuid alone.
            var container = new DmsInspectionContainer
            {
                InspectionPlan = $@"<InspectionPlan {Ipp}>
  <IPE xsi:type='IPE_Slot' name='S'><SystemID uuid='s'/><Orientation x='1' y='0' z='0'/><Origin x='0' y='0' z='0'/><MainAxis x='0' y='0' z='1'/><Diameter>6</Diameter><Length>20</Length></IPE>
  <IPE xsi:type='IPE_Line' name='L'><SystemID uuid='l'/><Origin x='0' y='0' z='0'/><MainAxis x='1' y='0' z='0'/></IPE>
</InspectionPlan>".Deserialize<InspectionPlan>(),
                Inspection = $@"<Inspection {Ipp}>
  <Inspected_IPE xsi:type='Inspected_IPE_Slot' name='L'><IPE_ref uuid='s'/><Orientation x='1' y='0' z='0'/><Origin x='0' y='0' z='0'/><Diameter>6</Diameter><Length>20.5</Length></Inspected_IPE>
  <Inspected_IPE xsi:type='Inspected_IPE_Line'><IPE_ref uuid='l'/><Origin x='0' y='0.2' z='0'/><MainAxis x='1' y='0' z='0'/></Inspected_IPE>
</Inspection>".Deserialize<Inspection>()
            };

            new DmsConverter().Load(container, new CD3DClass());

            Assert.Equal(20.5, HostWorkspace.FindFeature("S").Measured["Length"]);
            Assert.Equal(0.2, HostWorkspace.FindFeature("L").Measured["Origin.Y"]);
        }

        /// <summary>
        /// Features of every kind the I++ zip carries, with the values and tolerances it keeps.
        /// </summary>
        private static void FillHost()
        {
            // Starts from an empty workspace, so every FillHost caller sees exactly these
            // features.
            HostWorkspace.Reset();
            var s = new CD3DClass();
            var c = s.GetOrCreateCircle("C1");
            // With the vector Set, C1's measured position becomes (1.1, 2, 2.9) while its nominal
            // stays (1, 2, 3).
            Set(c.Position, 1, 2, 3); c.Normal.Nominal = new Vec3D(0, 0, 1); Set(c.Diameter, 10, 10.05, 0.1);
            c.Position.X.Tolerance = new DimensionTolerance(-0.5, 0.5);
            var hole = s.GetOrCreateCircle("C2");
            hole.IsInner = true; Set(hole.Position, 4, 4, 4); Set(hole.Normal, 0, 0, 1); Set(hole.Diameter, 6, 6.05, 0.1);
            foreach (var r in new PwRectangle[] { s.GetOrCreateSlot("SL1"), s.GetOrCreateRectangle("R1"), s.GetOrCreateSlot("SL2") })
            {
                // SL1 and R1 are inner and SL2 outer. The position's y is the name's length, 3 for
                // SL1 and SL2 and 2 for R1.
                r.IsInner = r.Name != "SL2"; Set(r.Position, 5, r.Name.Length, 0); Set(r.Normal, 0, 0, 1); Set(r.LengthOrientation, 1, 0, 0);
                Set(r.Length, 30, 30.1, 0.2); Set(r.Width, 10, 10.1, 0.1);
            }
            var pl = s.GetOrCreatePlane("PL1");
            Set(pl.Position, 0, 0, 5); Set(pl.Normal, 0, 0, 1);
            var cy = s.GetOrCreateCylinder("CY1");
            Set(cy.Position, 3, 3, 3); Set(cy.Normal, 0, 1, 0); Set(cy.Diameter, 12, 12.05, 0.1); Set(cy.Length, 40, 40.2, 0.5);
            var sp = s.GetOrCreateSphere("SP1");
            Set(sp.Position, 9, 9, 9); Set(sp.Diameter, 25, 25.05, 0.1);
            var cp = s.GetOrCreateComparisonPoint("CP1");
            Set(cp.Position, 1, 1, 1); Set(cp.Normal, 0, 0, 1); Set(cp.SurfaceDistance, 0, 0.3, 0.5);
            var tp = s.GetOrCreateTrimPoint("TP1");
            Set(tp.Position, 2, 2, 2); Set(tp.EdgeDirection, 1, 0, 0); Set(tp.SurfaceDirection, 0, 0, 1); Set(tp.EdgeDistance, double.MaxValue, 0.2, 0.5);
            var d = s.GetOrCreateDistance("D1");
            // The distance vector's nominal (10, 0, 0) is measured as (10.1, 0, -0.1); its X
            // component then gets a tolerance of its own.
            Set(d.Distance, 10, 0, 0); Set(d.Distance3D, 10, 10.1, 0.3); d.Distance.X.Tolerance = new DimensionTolerance(-0.4, 0.4);
            var a = s.GetOrCreateAngle("A1");
            Set(a.Angle3D, 30, 30.2, 1); Set(a.XyAngle, 10, 10.1, 0.5);
            var l = s.GetOrCreateLine("L1");
            Set(l.Origin, 0, 0, 0); Set(l.Orientation, 1, 0, 0); Set(l.Length, 10, 10.1, 0.2);
            s.PostParse();
        }

        /// <summary>
        /// The measured vector moves x by +0.1 and z by −0.1, so a normal (0, 0, 1) is measured as
        /// (0.1, 0, 0.9).
        /// </summary>
        private static void Set(IDimension3D v, double x, double y, double z)
        {
            v.Nominal = new Vec3D(x, y, z);
            v.Measured = new Vec3D(x + 0.1, y, z - 0.1);
        }

        /// <summary>
        /// The tolerance is symmetric around zero: tol 0.1 gives -0.1 to 0.1, which is the
        /// Tol_Diameter range expected in the criterion test.
        /// </summary>
        private static void Set(IDimension<double> d, double nominal, double measured, double tol)
        {
            d.Nominal = nominal;
            d.Measured = measured;
            d.Tolerance = new DimensionTolerance(-tol, tol);
        }

        /// <summary>
        /// Features are sorted by name and every dictionary by key, so insertion order does not
        /// matter. Each tolerance is written as its key followed by its bounds joined with a slash,
        /// such as Diameter-0.1/0.1.
        /// </summary>
        private static string[] Describe() => HostWorkspace.Features.OrderBy(f => f.Name).Select(f =>
            $"{f.Type} {f.Name} {string.Join(",", f.Nominal.OrderBy(k => k.Key))} {string.Join(",", f.Measured.OrderBy(k => k.Key))} " +
            $"{string.Join(",", f.Tolerances.OrderBy(k => k.Key).Select(k => k.Key + string.Join("/", k.Value)))} {string.Join(",", f.Properties.OrderBy(k => k.Key))}").ToArray();
    }
}
