/*
 * Converts PW slots to and from IPE_Slot entries by registering property maps in the constructor.
 * The slot position is handled by a private SlotPositionMap. The PW position and the IPE origin
 * differ by half of (length minus width) along the slot's length direction. On export the map
 * shifts the point one way, and on import it shifts it back, for both nominal and measured values.
 * The slot width is carried in the IPE Diameter field.
 */
using SYBETRO.PW.PWObjects;
using SYBETRO.PW.PWObjects.Attributes;
using SYBETRO.Tools.Math;
using System.Linq.Expressions;

namespace SYBETRO.IO.IppDms
{
    public class DmsSlotConverter : DmsGeometricConverter<IPE_Slot, Inspected_IPE_Slot, PwSlot>
    {
        public DmsSlotConverter()
        {
            // Position needs its own map because the IPE origin is offset from the PW position,
            // while the vector and dimension maps below copy values across directly.
            PropertyMaps.Add(new SlotPositionMap());

            AddToleranceVecMaps(slot => slot.Position);

            AddVectorMap(pw => pw.Normal, dms => dms.MainAxis, inspectedDms => inspectedDms.MainAxis);

            // Width goes into the IPE Diameter, so WriteToPw's (Length - Diameter) is the same
            // span as ReadFromPw's (Length - Width).
            AddDimensionMap<Tol_Diameter>(pw => pw.Width, dms => dms.Diameter, inspectedDms => inspectedDms.Diameter);
            AddDimensionMap<Tol_Distance>(pw => pw.Length, dms => dms.Length, inspectedDms => inspectedDms.Length);

            AddVectorMap(pw => pw.LengthOrientation, dms => dms.Orientation, inspectedDms => inspectedDms.Orientation);
        }

        public override bool CanConvertFromPw(IPwObject pwObject)
        {
            // Only slots whose IsInner is false are accepted, on top of the base check.
            return base.CanConvertFromPw(pwObject) && pwObject is PwSlot slot && slot.IsInner == false;
        }
        #region Nested Types

        private class SlotPositionMap : IDmsPropertyMap
        {
            public bool HasInspectedMapping
            {
                get { return true; }
            }

            public bool HasIpeToPwMapping
            {
                get { return true; }
            }

            public void ReadFromPw(PwSlot pwObject, IPE_Slot ipeObject)
            {
                Vec3D inside = pwObject.Position.Nominal.Copy();
                // The origin lies (Length - Width)/2 back along LengthOrientation. For example,
                // Length 40 and Width 10 move the point 15 against that direction.
                inside.MoveInverse(pwObject.LengthOrientation.Nominal, (pwObject.Length.Nominal - pwObject.Width.Nominal) / 2);

                ipeObject.Origin = inside.ToVector3D();

                // The material-thickness shift runs only when this option is set. MainAxis and
                // MainAxis2 are passed null-conditionally, so an axis that is not set arrives as
                // null.
                if (DmsConverterOptions.Default.MaterialThicknessMoveBackNominal)
                    DmsSingleConverter<IPE_Slot, Inspected_IPE_Slot, PwSlot>.MoveByMaterialThiknessIfRequired(ipeObject, inside, ipeObject.MainAxis?.ToVec3D(), ipeObject.MainAxis2?.ToVec3D(), true);
            }

            public void ReadFromPwInspected(PwSlot pwObject, IPE_Slot ipeObject, Inspected_IPE_Slot inspectedIpeObject)
            {
                Vec3D inside = pwObject.Position.Measured.Copy();
                inside.MoveInverse(pwObject.LengthOrientation.Measured, (pwObject.Length.Measured - pwObject.Width.Measured) / 2);

                // For the measured path, the main axis passed on is the measured PW normal rather
                // than the IPE MainAxis.
                if (DmsConverterOptions.Default.MaterialThicknessMoveBackMeasured)
                    DmsSingleConverter<IPE_Slot, Inspected_IPE_Slot, PwSlot>.MoveByMaterialThiknessIfRequired(ipeObject, inside, pwObject.Normal.Measured, ipeObject.MainAxis2?.ToVec3D(), true);

                inspectedIpeObject.Origin = inside.ToVector3D();
            }

            public void WriteToPw(PwSlot pwObject, IPE_Slot ipeObject)
            {
                Vec3D inside = ipeObject.Origin.ToVec3D();
                // This reverses ReadFromPw: the origin moves forward along Orientation by (Length
                // - Diameter)/2. With Length 40 and Diameter 10 that is 15, which restores the PW
                // position.
                inside.Move(ipeObject.Orientation.ToVec3D(), (ipeObject.Length - ipeObject.Diameter) / 2);

                //Add Materialstärke (if ipeObject.MainAxis is parallel to normal)
                DmsSingleConverter<IPE_Slot, Inspected_IPE_Slot, PwSlot>.MoveByMaterialThiknessIfRequired(ipeObject, inside, ipeObject.MainAxis.ToVec3D(), ipeObject.MainAxis2?.ToVec3D(), false);

                pwObject.Position.Nominal = inside;
            }

            public void WriteToPwInspected(PwSlot pwObject, IPE_Slot ipeObject, Inspected_IPE_Slot inspectedIpeObject)
            {

                Vec3D inside = inspectedIpeObject.Origin.ToVec3D();
                // This is the same shift as WriteToPw, using the inspected origin, orientation,
                // length and diameter. The material-thickness step below still takes the nominal
                // IPE axes.
                inside.Move(inspectedIpeObject.Orientation.ToVec3D(), (inspectedIpeObject.Length - inspectedIpeObject.Diameter) / 2);

                //Add Materialstärke (if ipeObject.MainAxis is parallel to normal)
                DmsSingleConverter<IPE_Slot, Inspected_IPE_Slot, PwSlot>.MoveByMaterialThiknessIfRequired(ipeObject, inside, ipeObject.MainAxis.ToVec3D(), ipeObject.MainAxis2?.ToVec3D(), false);

                pwObject.Position.Measured = inside;
            }

            #endregion Nested Types
        }
    }
}
