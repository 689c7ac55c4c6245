/*
 * Holds two converters for edge features. The first pairs IPE_HighestPoint with PwHemmedEdge: the
 * IPE MainAxis holds the edge direction, and a private map derives the IPE Orientation from the
 * edge and surface directions by a cross product, then rebuilds the surface direction from it on
 * import. The second pairs IPE_CutPoint with PwTrimPoint, keeping the surface direction in
 * MainAxis2 and the edge direction in MainAxis. In both converters the distance properties have no
 * nominal IPE source and take only inspected values, with Tol_Distance tolerances attached.
 */
using SYBETRO.PW.PWObjects;
using SYBETRO.PW.PWObjects.Attributes;
using SYBETRO.Tools.Math;
using System.Linq.Expressions;

namespace SYBETRO.IO.IppDms
{
   public class DmsHemmedEdgeConverter : DmsGeometricConverter<IPE_HighestPoint, Inspected_IPE_HighestPoint, PwHemmedEdge>
   {
      public DmsHemmedEdgeConverter()
      {
         AddVectorMap(pw => pw.Position,
                      dms => dms.Origin,
                      inspectedDms => inspectedDms.Origin,
                      dms => dms.MainAxis);
         AddVectorMap(pw => pw.EdgeDirection,
                      dms => dms.MainAxis,
                      inspectedDms => inspectedDms.MainAxis);

         // This map depends on the EdgeDirection-to-MainAxis map above, because WriteToPw crosses
         // Orientation with MainAxis, which is the edge direction.
         PropertyMaps.Add(new OriToSurfaceCrossProductMap());

         AddDimensionMap(pw => pw.SurfaceDistance,
                         null,
                         inspectedDms => inspectedDms.SurfaceDistance);

         // EdgeDistance and SurfaceDistance both use Tol_Distance and the Criterion selector; the
         // two registrations differ only in their final string argument.
         ToleranceMaps.Add(new ToleranceMap<IDimension<double>, Tol_Distance>(pw => pw.EdgeDistance,
                                                                              tol => tol.Criterion,
                                                                              "MainAxis"));

         ToleranceMaps.Add(new ToleranceMap<IDimension<double>, Tol_Distance>(pw => pw.SurfaceDistance,
                                                                              tol => tol.Criterion,
                                                                              "MainAxis2"));
      }

      #region Nested Types

      private class OriToSurfaceCrossProductMap : IDmsPropertyMap
      {
         public bool HasInspectedMapping
         {
            get { return true; }
         }

         public bool HasIpeToPwMapping
         {
            get { return true; }
         }

         public void ReadFromPw(PwHemmedEdge pwObject, IPE_HighestPoint ipeObject)
         {
            // Orientation is Edge × Surface. For edge (1,0,0) and surface (0,0,1) this gives
            // (0,-1,0).
            ipeObject.Orientation = Vec3D.Cross(pwObject.EdgeDirection.Nominal, pwObject.SurfaceDirection.Nominal).ToVector3D();
         }

         public void ReadFromPwInspected(PwHemmedEdge pwObject, IPE_HighestPoint ipeObject, Inspected_IPE_HighestPoint inspectedIpeObject)
         {
            inspectedIpeObject.Orientation = Vec3D.Cross(pwObject.EdgeDirection.Measured, pwObject.SurfaceDirection.Measured).ToVector3D();
         }

         public void WriteToPw(PwHemmedEdge pwObject, IPE_HighestPoint ipeObject)
         {
            // Orientation × MainAxis gives back the surface direction when edge and surface are
            // perpendicular unit vectors. For example, (0,-1,0) × (1,0,0) = (0,0,1).
            pwObject.SurfaceDirection.Nominal = Vec3D.Cross(ipeObject.Orientation.ToVec3D(), ipeObject.MainAxis.ToVec3D());
         }

         public void WriteToPwInspected(PwHemmedEdge pwObject, IPE_HighestPoint ipeObject, Inspected_IPE_HighestPoint inspectedIpeObject)
         {
            // Each inspected vector falls back to its nominal IPE value when it is null or not
            // specified, so a measurement without an orientation or axis still yields a surface
            // direction.
            Vec3D orientation = inspectedIpeObject.Orientation != null && inspectedIpeObject.Orientation.IsSpecified() ? inspectedIpeObject.Orientation.ToVec3D() : ipeObject.Orientation.ToVec3D();
            Vec3D mainAxis = inspectedIpeObject.MainAxis != null && inspectedIpeObject.MainAxis.IsSpecified() ? inspectedIpeObject.MainAxis.ToVec3D() : ipeObject.MainAxis.ToVec3D();

            pwObject.SurfaceDirection.Measured = Vec3D.Cross(orientation, mainAxis);
         }
      }

      #endregion Nested Types
   }

   public class DmsCutPointConverter : DmsGeometricConverter<IPE_CutPoint, Inspected_IPE_CutPoint, PwTrimPoint>
   {
      public DmsCutPointConverter()
      {
         // Unlike the other point converters, the position map's fourth argument here is
         // MainAxis2, the same axis that holds the surface direction.
         AddVectorMap(pw => pw.Position,
                      dms => dms.Origin,
                      inspectedDms => inspectedDms.Origin,
                      dms => dms.MainAxis2);
         AddVectorMap(pw => pw.SurfaceDirection,
                      dms => dms.MainAxis2,
                      inspectedDms => inspectedDms.MainAxis2);
         AddVectorMap(pw => pw.EdgeDirection,
                      dms => dms.MainAxis,
                      inspectedDms => inspectedDms.MainAxis);

         PropertyMaps.Add(new VecMustBeUnusedMap(dms => dms.CutPlaneNormal));

         // With no nominal selector, only the inspected TrimDiff feeds EdgeDistance.
         AddDimensionMap(pw => pw.EdgeDistance,
                         null,
                         inspectedDms => inspectedDms.TrimDiff);

         ToleranceMaps.Add(new ToleranceMap<IDimension<double>, Tol_Distance>(pw => pw.EdgeDistance,
                                                                              tol => tol.Criterion,
                                                                              "MainAxis"));
      }
   }
}
