/*
 * Converts between DMS inspection elements (nominal IPE_* objects and their Inspected_* measured
 * counterparts) and Pw objects. Each converter sets up its mapping in its constructor by
 * registering dimension, vector, tolerance and value maps, or by adding its own IDmsPropertyMap.
 * CanConvertFromPw and CanConvertFromIpe overrides choose which converter takes an object. Several
 * converters share one DMS type and split it by a predicate: for IPE_Point, whether MainAxis is
 * specified; for IPE_Line, whether Calculation_NominalElement has entries. DmsExtension provides
 * the Vector3D/Vec3D helpers these predicates and maps rely on.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using SYBETRO.PW.PWObjects;
using SYBETRO.PW.PWObjects.Attributes;
using SYBETRO.Tools;
using SYBETRO.Tools.LoggingSystem.DLog;
using SYBETRO.Tools.Math;
using SYBETRO.Tools.Properties;

namespace SYBETRO.IO.IppDms
{
    /// <summary>
    /// Implement a DmsSingleConverter for Ipe_DistanceBetween
    /// </summary>
    public class DmsDistanceConverter : DmsCalculatedElementConverter<IPE_Distance, Inspected_IPE_Distance, PwDistance>
    {
        public DmsDistanceConverter() : base("IPP_DistanceBetween")
        {
            // The overall 3D distance is mapped as a dimension with a Tol_Distance tolerance. The
            // per-axis components are copied by XyzDistanceMap, and each per-axis tolerance type
            // is tied to one component of the Pw Distance vector.
            AddDimensionMap<Tol_Distance>(pw => pw.Distance3D, dms => dms.Distance, inspectedDms => inspectedDms.Distance);
            PropertyMaps.Add(new XyzDistanceMap());
            AddToleranceVecMap<Tol_AxisDist_X>( pw => pw.Distance, AxisName.X );
            AddToleranceVecMap<Tol_AxisDist_Y>( pw => pw.Distance, AxisName.Y );
            AddToleranceVecMap<Tol_AxisDist_Z>( pw => pw.Distance, AxisName.Z );
        }

        /// <summary>
        /// Copies each component of the Pw Distance vector into the flat AxisDist_X/Y/Z fields, and
        /// back again. Nominal values go to the IPE object and measured values go to the inspected
        /// object. Both capability flags are true, so neither direction is excluded.
        /// </summary>
        private class XyzDistanceMap : IDmsPropertyMap
        {
            public bool HasInspectedMapping => true;
            public bool HasIpeToPwMapping => true;
            public void ReadFromPw(PwDistance pwObject, IPE_Distance ipeObject)
            {
                ipeObject.AxisDist_X = pwObject.Distance.X.Nominal;
                ipeObject.AxisDist_Y = pwObject.Distance.Y.Nominal;
                ipeObject.AxisDist_Z = pwObject.Distance.Z.Nominal;
                // Marks all three axis values as present. Without these flags the copied values
                // would carry the not-specified state in the DMS object.
                ipeObject.AxisDist_XSpecified = ipeObject.AxisDist_YSpecified = ipeObject.AxisDist_ZSpecified = true;
            }

            public void ReadFromPwInspected(PwDistance pwObject, IPE_Distance ipeObject, Inspected_IPE_Distance inspectedIpeObject)
            {
                inspectedIpeObject.AxisDist_X = pwObject.Distance.X.Measured;
                inspectedIpeObject.AxisDist_Y = pwObject.Distance.Y.Measured;
                inspectedIpeObject.AxisDist_Z = pwObject.Distance.Z.Measured;
                inspectedIpeObject.AxisDist_XSpecified = inspectedIpeObject.AxisDist_YSpecified = inspectedIpeObject.AxisDist_ZSpecified = true;
            }

            /// <summary>
            /// Reads the axis values without checking the AxisDist_*Specified flags. An unspecified
            /// axis therefore still overwrites the Pw nominal with whatever value the field holds.
            /// </summary>
            public void WriteToPw(PwDistance pwObject, IPE_Distance ipeObject)
            {
                pwObject.Distance.X.Nominal = ipeObject.AxisDist_X;
                pwObject.Distance.Y.Nominal = ipeObject.AxisDist_Y;
                pwObject.Distance.Z.Nominal = ipeObject.AxisDist_Z;
            }

            public void WriteToPwInspected(PwDistance pwObject, IPE_Distance ipeObject, Inspected_IPE_Distance inspectedIpeObject)
            {
                pwObject.Distance.X.Measured = inspectedIpeObject.AxisDist_X;
                pwObject.Distance.Y.Measured = inspectedIpeObject.AxisDist_Y;
                pwObject.Distance.Z.Measured = inspectedIpeObject.AxisDist_Z;
            }
        }
    }


    /// <summary>
    /// Implement a DmsSingleConverter for AngleBetween
    /// </summary>
    public class DmsAngleConverter : DmsCalculatedElementConverter<IPE_Angle, Inspected_IPE_Angle, PwAngle>
    {
        public DmsAngleConverter() : base("IPP_AngleBetween")
        {
            AddDimensionMap<Tol_Angle>(pw => pw.Angle3D, dms => dms.Angle, inspectedDms => inspectedDms.Angle);
            // The plane angles are registered without a tolerance type argument, and their
            // tolerances are added separately below. The DMS XZ plane angle pairs with the Pw
            // ZxAngle, not an XzAngle.
            AddDimensionMap(pw => pw.XyAngle, dms => dms.PlaneAngle_XY, inspectedDms => inspectedDms.PlaneAngle_XY);
            AddDimensionMap(pw => pw.YzAngle, dms => dms.PlaneAngle_YZ, inspectedDms => inspectedDms.PlaneAngle_YZ);
            AddDimensionMap(pw => pw.ZxAngle, dms => dms.PlaneAngle_XZ, inspectedDms => inspectedDms.PlaneAngle_XZ);
            // Each plane-angle tolerance is linked to the same Pw dimension as its value through
            // the tolerance's Criterion.
            ToleranceMaps.Add( new ToleranceMap<IDimension<double>, Tol_PlaneAngle_XY>( pw => pw.XyAngle, tol => tol.Criterion ) );
            ToleranceMaps.Add( new ToleranceMap<IDimension<double>, Tol_PlaneAngle_YZ>( pw => pw.YzAngle, tol => tol.Criterion ) );
            ToleranceMaps.Add( new ToleranceMap<IDimension<double>, Tol_PlaneAngle_XZ>( pw => pw.ZxAngle, tol => tol.Criterion ) );
            // Registers that the axis-angle values must stay unset (their Specified flags false)
            // on the DMS side. This angle element carries only the 3D and plane angles.
            AddValueMustBeMap( dms => dms.AxisAngle_XSpecified, false );
            AddValueMustBeMap( dms => dms.AxisAngle_YSpecified, false );
            AddValueMustBeMap( dms => dms.AxisAngle_ZSpecified, false );
        }
    }

    /// <summary>
    /// Implement a DmsSingleConverter for SymmetricPointUuid
    /// </summary>
    public class DmsSymmetricPointConverter : DmsCalculatedElementConverter<IPE_SymmetricPoint, Inspected_IPE_SymmetricPoint, PwPoint>
    {
        public DmsSymmetricPointConverter() : base("IPP_Symmetry")
        {
            AddVectorMap(pw => pw.Position, dms => dms.Origin, inspectedDms => inspectedDms.Origin);
            // A point has no orientation, so the DMS Orientation vector is registered as one that
            // must stay unused.
            PropertyMaps.Add(new VecMustBeUnusedMap( dms => dms.Orientation ));
        }

        public override bool CanConvertFromPw(IPwObject pwObject)
        {
            // Only symmetry points match here. DmsPointConverter rejects symmetry points, so an
            // IPoint never satisfies both predicates.
            return pwObject is IPoint point && point.IsSymmetryPoint();
        }
    }

    /// <summary>
    /// Implement a DmsSingleConverter for PointUuid
    /// </summary>
    public class DmsPointConverter : DmsGeometricConverter<IPE_Point, Inspected_IPE_Point, PwPoint>
    {
        public DmsPointConverter()
        {
            AddVectorMap(pw => pw.Position, dms => dms.Origin, inspectedDms => inspectedDms.Origin);
            PropertyMaps.Add(new VecMustBeUnusedMap( dms => dms.Orientation ));
        }
        public override bool CanConvertFromPw(IPwObject pwObject)
        {
            // Plain points only: symmetry points belong to DmsSymmetricPointConverter, and
            // intersection points are also excluded.
            return pwObject is IPoint point && !point.IsSymmetryPoint() && !point.IsIntersectionPoint();
        }
        public override bool CanConvertFromIpe(IPE_Single dmsObject)
        {
            // IsSpecified returns false for a null MainAxis, so a point without an axis comes
            // here. A point with an axis goes to DmsPointToSrfConverter, whose test is the exact
            // negation.
            return dmsObject is IPE_Point point && !point.MainAxis.IsSpecified();
        }
    }

    /// <summary>
    /// Implement a DmsSingleConverter for PointUuid
    /// </summary>
    public class DmsPointToSrfConverter : DmsGeometricConverter<IPE_Point, Inspected_IPE_Point, PwComparisonPoint>
    {
        public DmsPointToSrfConverter()
        {
            // The Origin mapping also receives MainAxis as an extra selector, and MainAxis itself
            // becomes the Pw Normal. This is the only point converter that uses the axis.
            AddVectorMap(pw => pw.Position, dms => dms.Origin, inspectedDms => inspectedDms.Origin, dms => dms.MainAxis);
            AddVectorMap(pw => pw.Normal, dms => dms.MainAxis, inspectedDms => inspectedDms.MainAxis);
            PropertyMaps.Add(new VecMustBeUnusedMap( dms => dms.Orientation ));
        }
        public override bool CanConvertFromPw(IPwObject pwObject)
        {
            // Returns false, so this converter is never chosen for Pw objects; it is chosen only
            // when reading DMS points that have an axis.
            return false;
        }
        public override bool CanConvertFromIpe(IPE_Single dmsObject)
        {
            return dmsObject is IPE_Point point && point.MainAxis.IsSpecified();
        }
    }

    /// <summary>
    /// Implement a DmsSingleConverter for DmsConstructedLineConverter
    /// </summary>
    public class DmsConstructedLineConverter : DmsCalculatedElementConverter<IPE_Line, Inspected_IPE_Line, PwLine>
    {
        public DmsConstructedLineConverter() : base("IPP_Construct_IPE_Line")
        {
            // The Pw midpoint, not the Pw Origin, is mapped to the DMS Origin here.
            // DmsLineConverter maps Pw Origin instead.
            AddVectorMap(pw => pw.MidPoint, dms => dms.Origin, inspectedDms => inspectedDms.Origin);
            AddVectorMap(pw => pw.Orientation, dms => dms.MainAxis, inspectedDms => inspectedDms.MainAxis);
        }
        public override bool CanConvertFromPw(IPwObject pwObject)
        {
            return false;
        }
        public override bool CanConvertFromIpe(IPE_Single dmsObject)
        {
            // A null list gives null and an empty list gives false, and neither equals true. Only
            // a line with at least one nominal calculation element is treated as constructed.
            // DmsLineConverter tests != true, so each IPE_Line matches exactly one of the two
            // converters.
            return dmsObject is IPE_Line line && (line.Calculation_NominalElement?.Any()) == true;
        }
    }

    /// <summary>
    /// Implement a DmsSingleConverter for LineUuid
    /// </summary>
    public class DmsLineConverter : DmsGeometricConverter<IPE_Line, Inspected_IPE_Line, PwLine>
    {
        public DmsLineConverter()
        {
            AddVectorMap(pw => pw.Origin, dms => dms.Origin, inspectedDms => inspectedDms.Origin);
            AddVectorMap(pw => pw.Orientation, dms => dms.MainAxis, inspectedDms => inspectedDms.MainAxis);
        }
        public override bool CanConvertFromPw(IPwObject pwObject)
        {
            return false;
        }
        public override bool CanConvertFromIpe(IPE_Single dmsObject)
        {
            // The complement of DmsConstructedLineConverter's test: a null or empty
            // Calculation_NominalElement makes this a plain measured line.
            return dmsObject is IPE_Line line && (line.Calculation_NominalElement?.Any()) != true;
        }
    }

    /// <summary>
    /// Implement a DmsSingleConverter for LimitedLineUuid
    /// </summary>
    public class DmsLimitedLineConverter : DmsCalculatedElementConverter<IPE_LimitedLine, Inspected_IPE_LimitedLine, PwLine>
    {
        public DmsLimitedLineConverter() : base(DmsConstants.ConstructLimitedLineUuid)
        {
            AddVectorMap(pw => pw.Origin, dms => dms.Origin, inspectedDms => inspectedDms.Origin);
            AddVectorMap(pw => pw.Orientation, dms => dms.MainAxis, inspectedDms => inspectedDms.MainAxis);
            // Unlike the infinite line converters, a limited line also carries its Length as a
            // dimension with a Tol_Distance tolerance.
            AddDimensionMap<Tol_Distance>(pw => pw.Length, dms => dms.Length, inspectedDms => inspectedDms.Length);
        }
    }

    /// <summary>
    /// Implement a DmsSingleConverter for DmsFlushGapConverter
    /// </summary>
    public class DmsFlushGapConverter : DmsSingleConverter<IPE_Generic, Inspected_IPE_Generic, PwFlushGap>
    {
        public DmsFlushGapConverter()
        {
            // The property map uses the default Fug generic type, the same one whose Uuid
            // CanConvertFromIpe checks.
            PropertyMaps.Add( new FlushGapMap( DmsGenericIpeTypes.Default.Fug ) );
            // Gap and Flush use the same tolerance type, Tol_Distance. The two maps differ only in
            // the selected Pw dimension and the extra string argument.
            ToleranceMaps.Add( new ToleranceMap<IDimension<double>, Tol_Distance>( pw => pw.Gap, tol => tol.Criterion, "S" ) );
            ToleranceMaps.Add( new ToleranceMap<IDimension<double>, Tol_Distance>( pw => pw.Flush, tol => tol.Criterion, "V" ) );
        }

        public override bool CanConvertFromPw(IPwObject pwObject)
        {
            return false;
        }

        public override bool CanConvertFromIpe(IPE_Single dmsObject)
        {
            // A non-generic object gives null through the as cast, and so does one with no type
            // reference. Provided the Fug Uuid is not null, that null fails the comparison.
            return (dmsObject as IPE_Generic)?.Generic_IPE_Type_ref?.uuid == DmsGenericIpeTypes.Default.Fug.Uuid;
        }

        private class FlushGapMap : IDmsPropertyMap
        {
            private readonly DmsGenericIpeTypeFug _fugType;

            public FlushGapMap(DmsGenericIpeTypeFug type)
            {
                _fugType = type;
            }

            /// <summary>
            /// Only the DMS-to-Pw nominal direction is implemented. This matches CanConvertFromPw
            /// returning false.
            /// </summary>
            public void ReadFromPw(PwFlushGap pwObject, IPE_Generic ipeObject)
            {
                throw new NotSupportedException();
            }

            public void ReadFromPwInspected(PwFlushGap pwObject, IPE_Generic ipeObject, Inspected_IPE_Generic inspectedIpeObject)
            {
                throw new NotSupportedException();
            }

            public void WriteToPw(PwFlushGap pwObject, IPE_Generic ipeObject)
            {
                // Origin, normal, flush and gap are read through the Fug type's attribute
                // accessors, each given the attribute descriptor and the generic object.
                pwObject.Position.Nominal = _fugType.GetVectorAttribute(_fugType.Origin, ipeObject);
                pwObject.Normal.Nominal = _fugType.GetVectorAttribute(_fugType.Normal, ipeObject);
                pwObject.Flush.Nominal = _fugType.GetNumericalAttribute(_fugType.Flush, ipeObject);
                pwObject.Gap.Nominal = _fugType.GetNumericalAttribute(_fugType.Gap, ipeObject);
                // Height and width directions are not read from the DMS attributes, so they are
                // set to Vec3D.UNDEFINED. The flush/gap type is fixed to one constant string.
                pwObject.HeightDir.Nominal = SYBETRO.Tools.Math.Vec3D.UNDEFINED;
                pwObject.WidthDir.Nominal = SYBETRO.Tools.Math.Vec3D.UNDEFINED;
                pwObject.FlushGapType.Nominal = "AutoDirections Universal";
            }

            public void WriteToPwInspected(PwFlushGap pwObject, IPE_Generic ipeObject, Inspected_IPE_Generic inspectedIpeObject)
            {
                throw new NotSupportedException();
            }

            /// <summary>
            /// HasInspectedMapping reports false, because the inspected read and write methods
            /// throw NotSupportedException.
            /// </summary>
            public bool HasInspectedMapping { get; } = false;
            /// <summary>
            /// True because WriteToPw is the one implemented method of this map.
            /// </summary>
            public bool HasIpeToPwMapping { get; } = true;
        }
    }

    internal static class DmsExtension
    {
        /// <summary>
        /// Shared by IsSpecified and ReadVecFromDms to report partly specified vectors.
        /// </summary>
        static readonly Logger Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// A vector is unspecified when it is null or when none of its three flags is set. It is
        /// specified when all three are set. A mixed case, for example x set but y and z not, logs
        /// an error naming this method and still returns true, so callers treat it as specified.
        /// </summary>
        public static bool IsSpecified(this Vector3D vector3D)
        {
            if (vector3D == null)
            {
                return false;
            }
            if (vector3D.xSpecified && vector3D.ySpecified && vector3D.zSpecified)
            {
                return true;
            }
            else if (!vector3D.xSpecified && !vector3D.ySpecified && !vector3D.zSpecified)
            {
                return false;
            }
            else
            {
                Log.Error(SYBETRO.Tools.Properties.Resources.Vec3DNotSpecified, nameof(IsSpecified));
                return true;
            }
        }

        /// <summary>
        /// Converts a Dms Vector3D to a SYBETRO.Tools.Math.Vec3D.
        /// </summary>
        /// <param name="vector3D">Dms Vector3D.</param>
        public static Vec3D ToVec3D(this Vector3D vector3D) =>
            new Vec3D( vector3D.x, vector3D.y, vector3D.z );

        /// <summary>
        /// Converts a SYBETRO.Tools.Math.Vec3D to a Dms Vector3D.
        /// </summary>
        /// <param name="vec3D">The vector that is to be converted.</param>
        public static Vector3D ToVector3D(this Vec3D vec3D) =>
            new Vector3D
            {
                xSpecified = true, ySpecified = true, zSpecified = true,
                x = vec3D.x, y = vec3D.y, z = vec3D.z
            };

        /// <summary>
        /// Returns a copy of a SYBETRO.Tools.Math.Vec3D.
        /// </summary>
        /// <param name="vec3D">The vector that is to be copied.</param>
        public static Vec3D Copy(this Vec3D vec3D) =>
            new Vec3D( vec3D.x, vec3D.y, vec3D.z );

        /// <summary>
        /// Converts a Dms Vector3D to a SYBETRO.Tool.Math.Vec3D.
        /// </summary>
        /// <param name="thisVec3D">The vector which the DmsVector3D is to be converted to.</param>
        /// <param name="dmsVector3D">The vector that is to be converted.</param>
        public static Vec3D ReadVecFromDms(this Vec3D thisVec3D, Vector3D dmsVector3D)
        {
            // Overwrites the components of the receiving vector in place and returns that same
            // instance, so the call can be chained.
            thisVec3D.x = dmsVector3D.x;
            thisVec3D.y = dmsVector3D.y;
            thisVec3D.z = dmsVector3D.z;
            // The check runs after the copy. Unspecified components are still copied; this only
            // logs an error.
            if (!(dmsVector3D.xSpecified && dmsVector3D.ySpecified && dmsVector3D.zSpecified))
            {
                Log.Error(SYBETRO.Tools.Properties.Resources.Vec3DNotSpecified, nameof(ReadVecFromDms));
            }

            return thisVec3D;
        }

        /// <summary>
        /// Moves the start point by a specified distance along a specified direction.
        /// </summary>
        /// <param name="vector">The vector that is to be moved.</param>
        /// <param name="direction">Directional vector pointing towards the movement of the start point.</param>
        /// <param name="distance">Strength of the movement.</param>
        public static void Move(this Vec3D vector, Vec3D direction, double distance)
        {
            // Writes the shifted components back into vector rather than returning a new one.
            // Example: vector (1,2,3), direction (0,0,1), distance 2 gives (1,2,5).
            var res = vector + direction * distance;
            vector.x = res.x;
            vector.y = res.y;
            vector.z = res.z;
        }


        /// <summary>
        /// Moves the start point by a specified distance along a inverted specified direction.
        /// </summary>
        /// <param name="vector">The vector that is to be moved.</param>
        /// <param name="direction">Directional vector pointing away from the movement of the start point.</param>
        /// <param name="distance">Strength of the movement.</param>
        public static void MoveInverse(this Vec3D vector, Vec3D direction, double distance)
        {
            // Negates the direction and reuses Move. With the same inputs, (1,2,3) along (0,0,1)
            // by 2 becomes (1,2,1).
            vector.Move( direction * -1, distance );
        }

        /// <summary>
        /// Converts a Dms ID4Objects object to a ID4Referencing object.
        /// </summary>
        /// <param name="id4Objects">The ID4Objects object that is to be converted.</param>
        public static ID4Referencing ToId4Referencing(this ID4Objects id4Objects) => new ID4Referencing {uuid = id4Objects.uuid};
    }
}
