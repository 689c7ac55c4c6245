/*
 * Defines the concrete feature classes: each constructor registers the class's named attributes
 * through the base's AddPosition, AddDirection, AddDim and AddAttr helpers and stores the returned
 * handles in get-only properties. Alias properties such as Centroid, MidPoint, Direction,
 * SurfacePt and EdgePoint are expression-bodied and return the same handle, so writing through
 * either name changes one value. Each class reports its kind by overriding GetPwType, and PwSlot
 * and PwHemmedEdge inherit every attribute from PwRectangle and PwTrimPoint. Links to other
 * features live in the base's SubObjects list, which ConnectedSurfacePoint, RealtiveCmpPoint,
 * BoundObject and the PwPoint classification methods read without changing it.
 */
#region

using System.Collections.Generic;
using System.Linq;
using SYBETRO.PW.PWObjects.Attributes;

#endregion

namespace SYBETRO.PW.PWObjects
{
    // One class per feature kind. Each declares its attributes under the names the host keeps
    // them by; where the callers know one value by two names (a cylinder's Position and
    // MidPoint), both return the same attribute.

    public class PwPoint : PwObjectBase, IPoint
    {
        /// <summary>
        /// PwObjectsFactory's static constructor builds one instance of every class here just to
        /// read its KindName, so each constructor runs once then, besides once per created feature.
        /// </summary>
        public PwPoint()
        {
            Position = AddPosition("Position");
            Distance3D = AddDim("Distance3D");
        }

        /// <summary>
        /// Handles to the attributes registered in the constructor; being get-only, each object
        /// keeps the same attribute instances for its whole life.
        /// </summary>
        public IDimension3D Position { get; }
        public IDimension<double> Distance3D { get; }

        /// <summary>
        /// Scans SubObjects in order and returns the Object of the first entry that implements
        /// IComparisonPoint; null when no entry does or the list is empty.
        /// </summary>
        public IComparisonPoint ConnectedSurfacePoint => SubObjects.Select(s => s.Object).OfType<IComparisonPoint>().FirstOrDefault();

        /// <summary>
        /// Every class overrides GetPwType with a constant, which is how derived classes such as
        /// PwSlot are told apart from their bases.
        /// </summary>
        public override EObject.TYPE GetPwType() => EObject.TYPE.Point;

        /// <summary>
        /// A point between two or more features (none of them a line or plane).
        /// </summary>
        public bool IsSymmetryPoint() => SubObjects.Count >= 2 && !IsIntersectionPoint();

        /// <summary>
        /// A point built from features of which at least one is a line or plane.
        /// </summary>
        public bool IsIntersectionPoint() => SubObjects.Count >= 2 && SubObjects.Select(s => s.Object).Any(o => o is ILine || o is IPlane);
    }

    public class PwCircle : PwObjectBase, ICircle
    {
        public PwCircle()
        {
            Position = AddPosition("Position");
            // The normal goes through AddDirection and the position through AddPosition, though
            // both give IDimension3D handles.
            Normal = AddDirection("Normal");
            Diameter = AddDim("Diameter");
        }

        public IDimension3D Position { get; }
        public IDimension3D Normal { get; }
        public IDimension<double> Diameter { get; }
        /// <summary>
        /// IsInner is a plain auto-property, not registered through the base helpers, so it is not
        /// among the object's named attributes; it defaults to false.
        /// </summary>
        public bool IsInner { get; set; }

        public override EObject.TYPE GetPwType() => EObject.TYPE.Circle;
    }

    public class PwPolygon : PwObjectBase, IPolygon
    {
        public PwPolygon()
        {
            Position = AddPosition("Position");
            Normal = AddDirection("Normal");
            VertexOrientation = AddDirection("VertexOrientation");
            Diameter = AddDim("Diameter");
            // AddAttr<int> gives an IAttribute<int> handle instead of the IDimension<double> that
            // AddDim returns.
            NumberOfSides = AddAttr<int>("NumberOfSides");
        }

        public IDimension3D Position { get; }
        public IDimension3D Normal { get; }
        public IDimension3D VertexOrientation { get; }
        public IDimension<double> Diameter { get; }
        public IAttribute<int> NumberOfSides { get; }
        public bool IsInner { get; set; }

        public override EObject.TYPE GetPwType() => EObject.TYPE.Polygon;
    }

    public class PwRectangle : PwObjectBase, IRectangle
    {
        public PwRectangle()
        {
            Position = AddPosition("Position");
            Normal = AddDirection("Normal");
            LengthOrientation = AddDirection("LengthOrientation");
            // The width is the first size (a TOL type 4 of an Evlelix/VW CSV file), the length the second.
            Width = AddDim("Width");
            Length = AddDim("Length");
            CornerRadius = AddDim("CornerRadius");
        }

        public IDimension3D Position { get; }
        public IDimension3D Normal { get; }
        public IDimension3D LengthOrientation { get; }
        /// <summary>
        /// Length is declared before Width here, but the constructor registers Width first; the
        /// registration order is the constructor's.
        /// </summary>
        public IDimension<double> Length { get; }
        public IDimension<double> Width { get; }
        public IDimension<double> CornerRadius { get; }
        public bool IsInner { get; set; }

        public override EObject.TYPE GetPwType() => EObject.TYPE.Rectangle;
    }

    /// <summary>
    /// A slot is a rectangle with round ends.
    /// </summary>
    public class PwSlot : PwRectangle, ISlot
    {
        /// <summary>
        /// No constructor of its own: PwRectangle's constructor registers the same six attributes,
        /// and only the reported type differs.
        /// </summary>
        public override EObject.TYPE GetPwType() => EObject.TYPE.Slot;
    }

    public class PwEllipse : PwObjectBase, IEllipse
    {
        public PwEllipse()
        {
            Position = AddPosition("Position");
            Normal = AddDirection("Normal");
            MajorDirection = AddDirection("MajorDirection");
            MajorDiameter = AddDim("MajorDiameter");
            MinorDiameter = AddDim("MinorDiameter");
        }

        public IDimension3D Position { get; }
        public IDimension3D Normal { get; }
        public IDimension3D MajorDirection { get; }
        public IDimension<double> MajorDiameter { get; }
        public IDimension<double> MinorDiameter { get; }
        public bool IsInner { get; set; }

        public override EObject.TYPE GetPwType() => EObject.TYPE.Ellipse;
    }

    public class PwPlane : PwObjectBase, IPlane
    {
        public PwPlane()
        {
            // A plane has no size attributes: only Position, also exposed as Centroid, and Normal.
            Position = AddPosition("Position");
            Normal = AddDirection("Normal");
        }

        public IDimension3D Position { get; }
        public IDimension3D Centroid => Position;
        public IDimension3D Normal { get; }

        public override EObject.TYPE GetPwType() => EObject.TYPE.Plane;
    }

    public class PwCylinder : PwObjectBase, ICylinder
    {
        public PwCylinder()
        {
            Position = AddPosition("Position");
            Normal = AddDirection("Normal");
            Diameter = AddDim("Diameter");
            Length = AddDim("Length");
        }

        public IDimension3D Position { get; }
        /// <summary>
        /// MidPoint and Direction return the Position and Normal handles themselves, so a cylinder
        /// has four names over two attributes.
        /// </summary>
        public IDimension3D MidPoint => Position;
        public IDimension3D Normal { get; }
        public IDimension3D Direction => Normal;
        public IDimension<double> Diameter { get; }
        public IDimension<double> Length { get; }
        public bool IsInner { get; set; }

        public override EObject.TYPE GetPwType() => EObject.TYPE.Cylinder;
    }

    public class PwCone : PwObjectBase, ICone
    {
        public PwCone()
        {
            Position = AddPosition("Position");
            Normal = AddDirection("Normal");
            Length = AddDim("Length");
            DistanceFromApex = AddDim("DistanceFromApex");
            NarrowAngle = AddDim("NarrowAngle");
        }

        public IDimension3D Position { get; }
        public IDimension3D MidPoint => Position;
        public IDimension3D Normal { get; }
        public IDimension3D Direction => Normal;
        public IDimension<double> Length { get; }
        public IDimension<double> DistanceFromApex { get; }
        /// <summary>
        /// Registered with AddDim like the lengths, so the angle is an IDimension&lt;double&gt;
        /// too.
        /// </summary>
        public IDimension<double> NarrowAngle { get; }
        public bool IsInner { get; set; }

        public override EObject.TYPE GetPwType() => EObject.TYPE.Cone;
    }

    public class PwSphere : PwObjectBase, ISphere
    {
        public PwSphere()
        {
            // No direction attribute: a sphere is given by Position and Diameter alone.
            Position = AddPosition("Position");
            Diameter = AddDim("Diameter");
        }

        public IDimension3D Position { get; }
        public IDimension<double> Diameter { get; }
        public bool IsInner { get; set; }

        public override EObject.TYPE GetPwType() => EObject.TYPE.Sphere;
    }

    /// <summary>
    /// A point on the surface; its normal is the surface direction.
    /// </summary>
    public class PwComparisonPoint : PwObjectBase, IComparisonPoint
    {
        public PwComparisonPoint()
        {
            Position = AddPosition("Position");
            Normal = AddDirection("Normal");
            // The handle has to exist before its nominal can be set on the next step.
            SurfaceDistance = AddDim("SurfaceDistance");
            // The distance to the nominal surface, which the nominal point lies on.
            SurfaceDistance.Nominal = 0;
            // Distance3D gets no nominal here, unlike SurfaceDistance just above.
            Distance3D = AddDim("Distance3D");
        }

        public IDimension3D Position { get; }
        public IDimension3D SurfacePt => Position;
        public IDimension3D Normal { get; }
        public IDimension3D SurfaceDirection => Normal;
        public IDimension<double> SurfaceDistance { get; }
        public IDimension<double> Distance3D { get; }
        public string OprType { get; set; }
        public string OprName { get; set; }
        /// <summary>
        /// Created with the instance and read-only: callers add Opr entries to this list but cannot
        /// replace it.
        /// </summary>
        public List<Opr> OprObjects { get; } = new List<Opr>();

        public override EObject.TYPE GetPwType() => EObject.TYPE.ComparisonPoint;
    }

    /// <summary>
    /// A point on a trimmed edge; its normal is the edge direction, the surface direction is
    /// its own.
    /// </summary>
    public class PwTrimPoint : PwObjectBase, ITrimPoint
    {
        public PwTrimPoint()
        {
            Position = AddPosition("Position");
            Normal = AddDirection("Normal");
            // Its own direction attribute here, whereas PwComparisonPoint aliases SurfaceDirection
            // to Normal; in this class Normal is the edge direction.
            SurfaceDirection = AddDirection("SurfaceDirection");
            SurfaceDistance = AddDim("SurfaceDistance");
            EdgeDistance = AddDim("EdgeDistance");
            Distance3D = AddDim("Distance3D");
        }

        public IDimension3D Position { get; }
        public IDimension3D SurfacePt => Position;
        /// <summary>
        /// SurfacePt and EdgePoint both return Position, so three names share one position
        /// attribute.
        /// </summary>
        public IDimension3D EdgePoint => Position;
        public IDimension3D Normal { get; }
        public IDimension3D EdgeDirection => Normal;
        public IDimension3D SurfaceDirection { get; }
        public IDimension<double> SurfaceDistance { get; }
        public IDimension<double> EdgeDistance { get; }
        public IDimension<double> Distance3D { get; }
        public string OprType { get; set; }
        public string OprName { get; set; }
        public List<Opr> OprObjects { get; } = new List<Opr>();
        /// <summary>
        /// First sub-object whatever its kind, null when none is registered; unlike
        /// PwPoint.ConnectedSurfacePoint it does not filter by type.
        /// </summary>
        public SubObject RealtiveCmpPoint => SubObjects.FirstOrDefault();

        public override EObject.TYPE GetPwType() => EObject.TYPE.TrimPoint;
    }

    public class PwHemmedEdge : PwTrimPoint, IHemmedEdge
    {
        /// <summary>
        /// Inherits all six attributes and the aliases of PwTrimPoint through its base constructor;
        /// only the reported type differs.
        /// </summary>
        public override EObject.TYPE GetPwType() => EObject.TYPE.HemmedEdge;
    }

    public class PwLine : PwObjectBase, ILine
    {
        public PwLine()
        {
            Origin = AddPosition("Origin");
            Orientation = AddDirection("Orientation");
            // MidPoint is a separate position attribute here, while PwCylinder and PwCone alias
            // MidPoint to Position; PwLine registers no "Position" attribute, its anchor being
            // "Origin".
            MidPoint = AddPosition("MidPoint");
            Length = AddDim("Length");
        }

        public IDimension3D Origin { get; }
        public IDimension3D Orientation { get; }
        public IDimension3D MidPoint { get; }
        public IDimension<double> Length { get; }

        public override EObject.TYPE GetPwType() => EObject.TYPE.Line;
    }

    public class PwDistance : PwObjectBase, IDistance
    {
        public PwDistance()
        {
            // The vector is registered with AddDirection rather than AddPosition; Distance3D is a
            // separate scalar attribute, not derived from it here.
            Distance = AddDirection("Distance");
            Distance3D = AddDim("Distance3D");
        }

        public IDimension3D Distance { get; }
        public IDimension<double> Distance3D { get; }

        public override EObject.TYPE GetPwType() => EObject.TYPE.Distance;
    }

    public class PwAngle : PwObjectBase, IAngle
    {
        public PwAngle()
        {
            // Four scalar angle attributes and no position or direction, so an angle carries no
            // location of its own.
            Angle3D = AddDim("Angle3D");
            XyAngle = AddDim("XyAngle");
            YzAngle = AddDim("YzAngle");
            ZxAngle = AddDim("ZxAngle");
        }

        public IDimension<double> Angle3D { get; }
        public IDimension<double> XyAngle { get; }
        public IDimension<double> YzAngle { get; }
        public IDimension<double> ZxAngle { get; }

        public override EObject.TYPE GetPwType() => EObject.TYPE.Angle;
    }

    public class PwCrossSection : PwObjectBase, ICrossSection
    {
        public PwCrossSection()
        {
            Position = AddPosition("Position");
            Normal = AddDirection("Normal");
            HeightDir = AddDirection("HeightDir");
            // HeightDir and WidthDir are independent direction attributes; nothing here keeps them
            // perpendicular to each other or to Normal.
            WidthDir = AddDirection("WidthDir");
            Height = AddDim("Height");
            Width = AddDim("Width");
        }

        public IDimension3D Position { get; }
        public IDimension3D Centroid => Position;
        public IDimension3D Normal { get; }
        public IDimension3D HeightDir { get; }
        public IDimension3D WidthDir { get; }
        public IDimension<double> Height { get; }
        public IDimension<double> Width { get; }

        public override EObject.TYPE GetPwType() => EObject.TYPE.CrossSection;
    }

    public class PwFlushGap : PwObjectBase, IFlushGap
    {
        public PwFlushGap()
        {
            Position = AddPosition("Position");
            Normal = AddDirection("Normal");
            HeightDir = AddDirection("HeightDir");
            WidthDir = AddDirection("WidthDir");
            // The only string-valued attribute in these classes, registered with AddAttr<string>
            // between the direction and size attributes.
            FlushGapType = AddAttr<string>("FlushGapType");
            Height = AddDim("Height");
            Width = AddDim("Width");
            Gap = AddDim("Gap");
            Flush = AddDim("Flush");
            RadiusA = AddDim("RadiusA");
            RadiusB = AddDim("RadiusB");
        }

        public IDimension3D Position { get; }
        public IDimension3D Normal { get; }
        public IDimension3D HeightDir { get; }
        public IDimension3D WidthDir { get; }
        public IAttribute<string> FlushGapType { get; }
        public IDimension<double> Height { get; }
        public IDimension<double> Width { get; }
        public IDimension<double> Gap { get; }
        public IDimension<double> Flush { get; }
        public IDimension<double> RadiusA { get; }
        public IDimension<double> RadiusB { get; }

        public override EObject.TYPE GetPwType() => EObject.TYPE.FlushGap;
    }

    public class PwRpsFeaturePoint : PwObjectBase, IRpsFeaturePoint
    {
        public PwRpsFeaturePoint()
        {
            // Only a position is registered; the bound feature is held as a sub-object, not as an
            // attribute.
            Position = AddPosition("Position");
        }

        public IDimension3D Position { get; }
        public IDimension3D Point => Position;

        /// <summary>
        /// The first sub-object; set when the point is created.
        /// </summary>
        public SubObject BoundObject => SubObjects.FirstOrDefault();
        /// <summary>
        /// Alignment use defaults to on, while the three axis flags start false until
        /// CreateRpsFeaturePoint or a caller sets them.
        /// </summary>
        public bool UseForAlignment { get; set; } = true;
        public bool XAlign { get; set; }
        public bool YAlign { get; set; }
        public bool ZAlign { get; set; }

        public override EObject.TYPE GetPwType() => EObject.TYPE.RpsFeaturePoint;
    }

    public class PwRpsSurfacePoint : PwObjectBase, IRpsSurfacePoint
    {
        public PwRpsSurfacePoint()
        {
            // Only Position is registered; unlike PwRpsFeaturePoint this class exposes no bound
            // sub-object.
            Position = AddPosition("Position");
        }

        public IDimension3D Position { get; }
        public IDimension3D Point => Position;

        public override EObject.TYPE GetPwType() => EObject.TYPE.RpsSurfacePoint;
    }
}
