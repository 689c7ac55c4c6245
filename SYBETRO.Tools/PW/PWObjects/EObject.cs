#region

using System;
using System.ComponentModel;

#endregion

namespace SYBETRO.PW.PWObjects
{
    /// <summary>
    /// The feature kinds. The export formats spell a kind in their own way; each spelling is an
    /// alias of the kind's one value, so every compiler finds the kinds it registers.
    /// </summary>
    public static class EObject
    {
        public enum TYPE
        {
            None = 0,

            Point = 1,
            POINT = Point,
            PW_POINT = Point,
            TYPE_POINT = Point,

            Circle = 2,
            CIRCLE = Circle,
            PW_CIRCLE = Circle,
            TYPE_CIRCLE = Circle,

            Polygon = 3,
            POLYGON = Polygon,

            Rectangle = 4,
            RECTANGLE = Rectangle,
            PW_RECTANGLE = Rectangle,
            TYPE_RECTANGLE = Rectangle,

            Slot = 5,
            SLOT = Slot,
            PW_SLOT = Slot,
            TYPE_SLOT = Slot,
            RectangleSlot = Slot,

            Ellipse = 6,
            ELLIPSE = Ellipse,

            Plane = 7,
            PLANE = Plane,
            PW_PLANE = Plane,
            TYPE_PLANE = Plane,

            Cylinder = 8,
            CYLINDER = Cylinder,
            PW_CYLINDER = Cylinder,
            CylinderFeature = Cylinder,

            Cone = 9,
            CONE = Cone,
            PW_CONE = Cone,
            ConeFeature = Cone,

            Sphere = 10,
            SPHERE = Sphere,
            PW_SPHERE = Sphere,
            SphereFeature = Sphere,

            ComparisonPoint = 11,
            COMPARISON_PT = ComparisonPoint,
            COMPARISON_POINT = ComparisonPoint,
            PW_COMPARISONPOINT = ComparisonPoint,
            TYPE_COMPARE_POINT = ComparisonPoint,

            TrimPoint = 12,
            TRIM_PT = TrimPoint,
            TRIM_POINT = TrimPoint,
            PW_TRIMPOINT = TrimPoint,
            TYPE_TRIM_POINT = TrimPoint,

            /// <summary>
            /// A trim point on a hemmed (folded) edge.
            /// </summary>
            HemmedEdge = 13,
            HEMMED_EDGE_PT = HemmedEdge,
            TYPE_HEMMED_EDGE = HemmedEdge,
            TrimPointOp = HemmedEdge,

            Line = 14,
            LINE = Line,
            PW_LINE = Line,
            TYPE_LINE = Line,

            Distance = 15,
            DISTANCE = Distance,
            PW_DISTANCE = Distance,
            TYPE_DISTANCE = Distance,

            Angle = 16,
            ANGLE = Angle,
            PW_ANGLE = Angle,
            TYPE_ANGLE = Angle,

            /// <summary>
            /// Flush and gap are measured together by one feature.
            /// </summary>
            FlushGap = 17,
            FLUSH = FlushGap,
            GAP = FlushGap,
            TYPE_FLUSH_GAP = FlushGap,

            CrossSection = 18,
            CROSS_SECTION = CrossSection,

            /// <summary>
            /// RPS point bound to a feature (datum).
            /// </summary>
            RpsFeaturePoint = 19,
            RPS_POINT = RpsFeaturePoint,
            RPS_FEAT = RpsFeaturePoint,
            DatumRps = RpsFeaturePoint,
            INTERSECTION_POINT = RpsFeaturePoint,

            /// <summary>
            /// RPS point on the surface.
            /// </summary>
            RpsSurfacePoint = 20,
            RPS_SURFACEPOINT = RpsSurfacePoint,
            RPS_SURF = RpsSurfacePoint,
            SpecialRps = RpsSurfacePoint,
            ON_SURFACE_POINT = RpsSurfacePoint
        }
    }

    /// <summary>
    /// State of a feature besides its values.
    /// </summary>
    [Flags]
    public enum EObjectFlags
    {
        None = 0,

        /// <summary>
        /// The feature is a reference of an RPS point.
        /// </summary>
        IsRpsRef = 2,

        /// <summary>
        /// A mirrored copy is to be created of the feature.
        /// </summary>
        IsMirrorObject = 4,

        /// <summary>
        /// The feature is itself a mirrored copy.
        /// </summary>
        IsCreatedAsMirrorObject = 8,

        /// <summary>
        /// A point built by the operator SYM1_Y (symmetric in Y).
        /// </summary>
        OperatorSYM1Y = 16
    }

    /// <summary>
    /// Where the nominal values of a feature lie relative to a coordinate plane.
    /// </summary>
    [Flags]
    public enum Positioning
    {
        Undefined = 0,
        GT = 1,
        LT = 2,
        EQ = 4,
        NotProper = 8
    }

    public static class Positionings
    {
        public static bool HasGtAndLt(Positioning p) => p.HasFlag(Positioning.GT) && p.HasFlag(Positioning.LT);

        public static bool UndefinedOrNotProper(Positioning p) => p == Positioning.Undefined || p.HasFlag(Positioning.NotProper);
    }

    /// <summary>
    /// How features are measured: teach program or standard.
    /// </summary>
    public enum EInspectionMode
    {
        TP,
        ST
    }

    /// <summary>
    /// What an import does when the host already has a feature of the same name.
    /// </summary>
    public enum PwObjAction
    {
        [Description("Replace the existing object")]
        Replace,

        [Description("Ignore the new object")]
        Ignore,

        [Description("Overwrite the existing object")]
        Overwrite,

        [Description("Update the existing object")]
        Update,

        [Description("All objects")]
        All,

        [Description("Compare the objects")]
        Compare,

        [Description("Selected objects")]
        Selection
    }
}
