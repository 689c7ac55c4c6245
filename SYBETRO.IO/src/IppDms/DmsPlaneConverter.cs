using System.Linq;
using System.Linq.Expressions;

using SYBETRO.PW.PWObjects;
using SYBETRO.PW.PWObjects.Attributes;
using SYBETRO.Tools.Math;

namespace SYBETRO.IO.IppDms
{
   /// <summary>
   /// Maps a plane using its origin and main axis. Orientation is left to the exchange object.
   /// </summary>
   public class DmsPlaneConverter : DmsGeometricConverter<IPE_Plane, Inspected_IPE_Plane, PwPlane>
   {
      public DmsPlaneConverter()
      {
         // The trailing MainAxis selector is passed with the position so the origin is handled
         // relative to that axis.
         AddVectorMap(pw => pw.Position,
                      dms => dms.Origin,
                      inspectedDms => inspectedDms.Origin,
                      dms => dms.MainAxis);
         AddVectorMap(pw => pw.Normal,
                      dms => dms.MainAxis,
                      inspectedDms => inspectedDms.MainAxis);

         PropertyMaps.Add(new VecMustBeUnusedMap(dms => dms.Orientation)); // IPE_Plane does not allow the Orientation to be set because it is just calculated from the MainAxis
      }
   }
}
