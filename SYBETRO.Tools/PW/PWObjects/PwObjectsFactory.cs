#region

using System;
using System.Collections.Generic;

#endregion

namespace SYBETRO.PW.PWObjects
{
    /// <summary>
    /// How the factory makes features: the storage they are bound to.
    /// </summary>
    public class ObjectCreationOptions
    {
        /// <summary>
        /// Set by the parsers; nothing in the features depends on it.
        /// </summary>
        public bool IsParsed { get; set; }
        public CD3DClass Storage { get; set; }
    }

    /// <summary>
    /// Makes features of every kind, named and bound to the storage of its options (where their
    /// sub-objects are looked up); adding them is the caller's step.
    /// </summary>
    public class PwObjectsFactory
    {
        #region Fields

        /// <summary>
        /// The kinds by their host name.
        /// </summary>
        private static readonly Dictionary<string, Func<PwObjectBase>> Kinds = new Dictionary<string, Func<PwObjectBase>>();

        #endregion

        #region Constructors

        static PwObjectsFactory()
        {
            foreach (var make in new Func<PwObjectBase>[]
            {
                () => new PwPoint(), () => new PwCircle(), () => new PwPolygon(), () => new PwRectangle(), () => new PwSlot(),
                () => new PwEllipse(), () => new PwPlane(), () => new PwCylinder(), () => new PwCone(), () => new PwSphere(),
                () => new PwComparisonPoint(), () => new PwTrimPoint(), () => new PwHemmedEdge(), () => new PwLine(),
                () => new PwDistance(), () => new PwAngle(), () => new PwCrossSection(), () => new PwFlushGap(),
                () => new PwRpsFeaturePoint(), () => new PwRpsSurfacePoint()
            })
            {
                Kinds[make().KindName] = make;
            }
        }

        #endregion

        #region Properties

        public ObjectCreationOptions CreationOptions { get; set; } = new ObjectCreationOptions();

        #endregion

        #region Functions

        /// <summary>
        /// A new feature of the kind, named.
        /// </summary>
        public T Create<T>(string name) where T : PwObjectBase, new()
        {
            return Setup(new T(), name);
        }

        /// <summary>
        /// A new feature of the kind the host names so (e.g. "Circle"); null for an unknown kind.
        /// </summary>
        public PwObjectBase Create(string kindName, string name)
        {
            return Kinds.TryGetValue(kindName ?? string.Empty, out var make) ? Setup(make(), name) : null;
        }

        public PwPoint CreatePoint(string name) => Create<PwPoint>(name);
        public PwCircle CreateCircle(string name) => Create<PwCircle>(name);
        public PwPolygon CreatePolygon(string name) => Create<PwPolygon>(name);
        public PwRectangle CreateRectangle(string name) => Create<PwRectangle>(name);
        public PwSlot CreateSlot(string name) => Create<PwSlot>(name);
        public PwEllipse CreateEllipse(string name) => Create<PwEllipse>(name);
        public PwPlane CreatePlane(string name) => Create<PwPlane>(name);
        public PwCylinder CreateCylinder(string name) => Create<PwCylinder>(name);
        public PwCone CreateCone(string name) => Create<PwCone>(name);
        public PwSphere CreateSphere(string name) => Create<PwSphere>(name);
        public PwComparisonPoint CreateComparisonPoint(string name) => Create<PwComparisonPoint>(name);
        public PwTrimPoint CreateTrimPoint(string name) => Create<PwTrimPoint>(name);
        public PwHemmedEdge CreateHemmedEdge(string name) => Create<PwHemmedEdge>(name);
        public PwLine CreateLine(string name) => Create<PwLine>(name);
        public PwDistance CreateDistance(string name) => Create<PwDistance>(name);
        public PwAngle CreateAngle(string name) => Create<PwAngle>(name);
        public PwCrossSection CreateCrossSection(string name) => Create<PwCrossSection>(name);
        public PwRpsSurfacePoint CreateRpsSurfacePoint(string name) => Create<PwRpsSurfacePoint>(name);

        /// <summary>
        /// An RPS point bound to the feature named boundName, locking the given axes.
        /// </summary>
        public PwRpsFeaturePoint CreateRpsFeaturePoint(string name, string boundName, bool xAlign, bool yAlign, bool zAlign)
        {
            var rps = Create<PwRpsFeaturePoint>(name);
            rps.RegisterSubObject(boundName);
            rps.XAlign = xAlign;
            rps.YAlign = yAlign;
            rps.ZAlign = zAlign;
            return rps;
        }

        private T Setup<T>(T obj, string name) where T : PwObjectBase
        {
            obj.Name = name;
            obj.Storage = CreationOptions?.Storage;
            return obj;
        }

        #endregion
    }
}
