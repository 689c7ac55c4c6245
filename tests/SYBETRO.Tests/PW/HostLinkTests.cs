/*
 * Tests the link between the plug-in's object model and the host workspace. HostFeatures.Fill puts
 * features into the host, and CPWMeasure and Recover read them back as typed objects.
 * CD3DClass.PostParse writes objects into the host, and CreateMirrorObject builds the counterpart
 * of a left-side object. The HostWorkspace collection keeps these tests from running in parallel
 * with others that use the shared host state.
 */
using System.Linq;
using MsclEngine.Host;
using SYBETRO.PW;
using SYBETRO.PW.CustomProperties;
using SYBETRO.PW.PWObjects;
using SYBETRO.PW.PWObjects.Attributes;
using SYBETRO.Tests.Compilers;
using SYBETRO.Tools.Math;
using Xunit;

namespace SYBETRO.Tests.PW
{
    [Collection("HostWorkspace")]
    public class HostLinkTests
    {
        [Fact]
        public void PostParseAndRecoverObjectsKeepKindsValuesTolerancesAndProperties()
        {
            HostFeatures.Fill();

            // Objects are keyed by name; L0010 holds L0001 itself as its first sub object, not a
            // copy.
            var all = CPWMeasure.GetExistingPwObjects();
            var circle = (ICircle)all["L0001"];
            Assert.Equal(new Vec3D(100, 50, 10), circle.Position.Nominal);
            Assert.Equal(new Vec3D(100.1, 50, 10), circle.Position.Measured);
            Assert.Equal(-0.5, circle.Position.Y.Tolerance.Lower);
            Assert.Equal(0.1, circle.Diameter.Tolerance.Upper);
            Assert.True(circle.IsInner);
            Assert.Equal("S1", circle.GetCPVal(ObjectCustomProperties.Set));
            Assert.Equal("", circle.GetCPVal(ObjectCustomProperties.CommentText));
            Assert.IsType<PwSlot>(all["L0002"]);
            Assert.Same(all["L0001"], all["L0010"].SubObjects[0].Object);

            // Recover with Nominal yields objects without measured values, and Scan3DPointCloud
            // yields objects without nominal values; the first measured circle's diameter is 8.02.
            var nominal = HostFeatures.Recover(ERecoverObjects.Nominal).PwObjects;
            var measured = HostFeatures.Recover(ERecoverObjects.Scan3DPointCloud).PwObjects;
            Assert.All(nominal, o => Assert.False(o.HasMeasured));
            Assert.All(measured, o => Assert.False(o.HasNominal));
            Assert.Equal(8.02, ((ICircle)measured.First()).Diameter.Measured);
        }

        [Fact]
        public void PostParseReplacesTheHostFeatureOfTheSameName()
        {
            HostFeatures.Fill();
            var data = new CD3DClass();
            // A sphere with the same name as the host's circle L0001.
            data.GetOrCreateSphere("L0001").Diameter.Nominal = 30;
            data.PostParse();

            // PostParse replaces the circle in place instead of adding a feature, so the count
            // stays at Fill's 13 and the sphere sits at index 0.
            Assert.Equal(13, HostWorkspace.Features.Count);
            Assert.Equal("Sphere", HostWorkspace.Features[0].Type);
            Assert.Equal(30, ((ISphere)CPWMeasure.GetExistingPwObjects()["L0001"]).Diameter.Nominal);
        }

        [Fact]
        public void MirrorObjectNegatesYAndSwapsLeftAndRight()
        {
            var data = new CD3DClass();
            var dist = data.GetOrCreateDistance("D1L");
            dist.RegisterSubObject("C1L");
            var point = data.GetOrCreateComparisonPoint("L0001");
            point.Position.Nominal = new Vec3D(1, 2, 3);
            point.Normal.Nominal = new Vec3D(0, 1, 0);
            point.SurfaceDistance.Tolerance = new DimensionTolerance(-1, 1);

            // Mirroring renames L0001 to R0001, negates Y of position (2 to -2) and normal (1 to
            // -1), and keeps the tolerance. On the distance, called with true, the sub object is
            // renamed as well: D1L becomes D1R and C1L becomes C1R.
            var mirror = (IComparisonPoint)CD3DClass.CreateMirrorObject(point, false);
            var distMirror = CD3DClass.CreateMirrorObject(dist, true);

            Assert.Equal("R0001", mirror.Name);
            Assert.Equal(new Vec3D(1, -2, 3), mirror.Position.Nominal);
            Assert.Equal(new Vec3D(0, -1, 0), mirror.Normal.Nominal);
            Assert.Equal(1, mirror.SurfaceDistance.Tolerance.Upper);
            // The original's nominal Y is 2, which is positive, so it reports GT.
            Assert.Equal(Positioning.GT, point.GetNominalYPositioning());
            Assert.Equal(new[] { "D1R", "C1R" }, new[] { distMirror.Name, distMirror.SubObjects[0].Name });
        }
    }
}
