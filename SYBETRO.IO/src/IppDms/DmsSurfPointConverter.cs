using System.Linq;
using System.Linq.Expressions;

using SYBETRO.PW.PWObjects;
using SYBETRO.PW.PWObjects.Attributes;
using SYBETRO.Tools.Math;

namespace SYBETRO.IO.IppDms
{
   /// <summary>
   /// Maps a surface point to an internal comparison point. Origin and MainAxis become position and
   /// normal.
   /// </summary>
   public class DmsSurfPointConverter : DmsGeometricConverter<IPE_SurfacePoint, Inspected_IPE_SurfacePoint, PwComparisonPoint>
   {
      public DmsSurfPointConverter()
      {
         AddVectorMap(pw => pw.Position,
                      dms => dms.Origin,
                      inspectedDms => inspectedDms.Origin,
                      dms => dms.MainAxis);
         AddVectorMap(pw => pw.Normal,
                      dms => dms.MainAxis,
                      inspectedDms => inspectedDms.MainAxis);

         // There is no nominal source: the comparison point's nominal surface distance is 0.
         AddDimensionMap(pw => pw.SurfaceDistance,
                         null,
                         inspectedDms => inspectedDms.SurfaceDistance);
         // The profile tolerance is stored under an empty axis name, unlike the axis-named
         // distance tolerances of the hemmed-edge converter.
         ToleranceMaps.Add(new ToleranceMap<IDimension<double>, Tol_ProfileOfPoint>(pw => pw.SurfaceDistance,
                                                                                    tol => tol.Criterion,
                                                                                    ""));

         PropertyMaps.Add(new VecMustBeUnusedMap(dms => dms.Orientation)); // IPE_SurfacePoint does not allow the Orientation to be set because it is just calculated from the MainAxis
      }

      public override bool CanConvertFromIpe(IPE_Single dmsObject)
      {
         if (dmsObject is IPE_HighestPoint) // the highest point is of the same type as a surface point but also has all the properties required to be converted to an hemmed edge
            return false;

         return base.CanConvertFromIpe(dmsObject);
      }
   }
}
