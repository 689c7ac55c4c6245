#region

using System.Collections.Generic;
using SYBETRO.PW.CustomProperties;
using SYBETRO.PW.PWObjects.Attributes;

#endregion

namespace SYBETRO.PW.PWObjects
{
    #region Base

    /// <summary>
    /// A feature of the host: its kind, name, values, custom properties and the features it is
    /// built from (sub-objects).
    /// </summary>
    public interface IPwObject
    {
        string Name { get; set; }
        EObjectFlags Flags { get; set; }

        /// <summary>
        /// True when any value has a nominal / measured side.
        /// </summary>
        bool HasNominal { get; }
        bool HasMeasured { get; }

        /// <summary>
        /// Selected in the host's tree.
        /// </summary>
        bool IsSelected { get; set; }

        List<SubObject> SubObjects { get; }

        EObject.TYPE GetPwType();

        /// <summary>
        /// The custom property's value; empty if the feature does not have it.
        /// </summary>
        string GetCPVal(ObjectCp key);

        void SetCPVal(ObjectCp key, string value);

        /// <summary>
        /// Adds a sub-object by name; it is found in the storage of the feature when used.
        /// </summary>
        void RegisterSubObject(string name);

        /// <summary>
        /// The features at the end of the sub-object chains; the feature itself if it has none.
        /// </summary>
        IList<IPwObject> GetEldestSubObjectsRecursive();

        /// <summary>
        /// Where the nominal points of the feature lie in Y (left: GT, right: LT).
        /// </summary>
        Positioning GetNominalYPositioning();
    }

    public interface IPositionObject : IPwObject
    {
        IDimension3D Position { get; }
    }

    public interface INormalDirObject : IPwObject
    {
        IDimension3D Normal { get; }
    }

    /// <summary>
    /// A feature that is a hole (inner) or a boss (outer).
    /// </summary>
    public interface IIsoFeature : IPwObject
    {
        bool IsInner { get; set; }
    }

    #endregion

    #region Features

    public interface ICircle : IPositionObject, INormalDirObject, IIsoFeature
    {
        IDimension<double> Diameter { get; }
    }

    public interface IPolygon : IPositionObject, INormalDirObject, IIsoFeature
    {
        IDimension<double> Diameter { get; }
        IDimension3D VertexOrientation { get; }
        IAttribute<int> NumberOfSides { get; }
    }

    public interface IRectangle : IPositionObject, INormalDirObject, IIsoFeature
    {
        IDimension<double> Length { get; }
        IDimension<double> Width { get; }
        IDimension3D LengthOrientation { get; }
        IDimension<double> CornerRadius { get; }
    }

    public interface ISlot : IRectangle
    {
    }

    public interface IEllipse : IPositionObject, INormalDirObject, IIsoFeature
    {
        IDimension<double> MajorDiameter { get; }
        IDimension<double> MinorDiameter { get; }
        IDimension3D MajorDirection { get; }
    }

    public interface IPlane : IPositionObject, INormalDirObject
    {
        IDimension3D Centroid { get; }
    }

    public interface ICylinder : IPositionObject, INormalDirObject, IIsoFeature
    {
        IDimension3D MidPoint { get; }
        IDimension3D Direction { get; }
        IDimension<double> Diameter { get; }
        IDimension<double> Length { get; }
    }

    public interface ICone : IPositionObject, INormalDirObject, IIsoFeature
    {
        IDimension3D MidPoint { get; }
        IDimension3D Direction { get; }
        IDimension<double> Length { get; }
        IDimension<double> DistanceFromApex { get; }
        IDimension<double> NarrowAngle { get; }
    }

    public interface ISphere : IPositionObject, IIsoFeature
    {
        IDimension<double> Diameter { get; }
    }

    public interface IComparisonPoint : IPositionObject, INormalDirObject
    {
        IDimension3D SurfacePt { get; }
        IDimension3D SurfaceDirection { get; }
        IDimension<double> SurfaceDistance { get; }
        IDimension<double> Distance3D { get; }

        /// <summary>
        /// The operator (code, name, operands) the point was built with in the file it came from.
        /// </summary>
        string OprType { get; set; }
        string OprName { get; set; }
        List<PwObjectBase.Opr> OprObjects { get; }
    }

    public interface ITrimPoint : IComparisonPoint
    {
        IDimension3D EdgePoint { get; }
        IDimension3D EdgeDirection { get; }
        IDimension<double> EdgeDistance { get; }

        /// <summary>
        /// The comparison point the trim point belongs to (its first sub-object), or null.
        /// </summary>
        SubObject RealtiveCmpPoint { get; }
    }

    public interface IHemmedEdge : ITrimPoint
    {
    }

    public interface IPoint : IPositionObject
    {
        IDimension<double> Distance3D { get; }

        /// <summary>
        /// The first comparison point among the sub-objects, or null.
        /// </summary>
        IComparisonPoint ConnectedSurfacePoint { get; }

        bool IsSymmetryPoint();
        bool IsIntersectionPoint();
    }

    public interface ILine : IPwObject
    {
        IDimension3D Origin { get; }
        IDimension3D Orientation { get; }
        IDimension3D MidPoint { get; }
        IDimension<double> Length { get; }
    }

    public interface IDistance : IPwObject
    {
        /// <summary>
        /// The distance per axis.
        /// </summary>
        IDimension3D Distance { get; }
        IDimension<double> Distance3D { get; }
    }

    public interface IAngle : IPwObject
    {
        IDimension<double> Angle3D { get; }
        IDimension<double> XyAngle { get; }
        IDimension<double> YzAngle { get; }
        IDimension<double> ZxAngle { get; }
    }

    public interface ICrossSection : IPositionObject, INormalDirObject
    {
        IDimension3D Centroid { get; }
        IDimension3D HeightDir { get; }
        IDimension3D WidthDir { get; }
        IDimension<double> Height { get; }
        IDimension<double> Width { get; }
    }

    public interface IFlushGap : IPositionObject, INormalDirObject
    {
        IDimension3D HeightDir { get; }
        IDimension3D WidthDir { get; }
        IAttribute<string> FlushGapType { get; }
        IDimension<double> Height { get; }
        IDimension<double> Width { get; }
        IDimension<double> Gap { get; }
        IDimension<double> Flush { get; }
        IDimension<double> RadiusA { get; }
        IDimension<double> RadiusB { get; }
    }

    public interface IRpsBase : IPositionObject
    {
        IDimension3D Point { get; }
    }

    public interface IRpsFeaturePoint : IRpsBase
    {
        /// <summary>
        /// The feature the RPS point is bound to.
        /// </summary>
        SubObject BoundObject { get; }
        bool UseForAlignment { get; set; }
        bool XAlign { get; set; }
        bool YAlign { get; set; }
        bool ZAlign { get; set; }
    }

    public interface IRpsSurfacePoint : IRpsBase
    {
    }

    #endregion
}
