#region

using System.Collections.Generic;
using System.Linq;
using MsclEngine.Host;
using SYBETRO.PW.PWObjects.Attributes;
using SYBETRO.Tools.LoggingSystem.DLog;
using SYBETRO.Tools.Math;

#endregion

namespace SYBETRO.PW.PWObjects
{
    /// <summary>
    /// The feature store between the files and the host: parsers fill it and PostParse writes it
    /// to the host; CPWMeasure fills it from the host for the compilers.
    /// </summary>
    public class CD3DClass
    {
        #region Fields

        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        #endregion

        #region Constructors

        public CD3DClass()
        {
            ObjectsFactory = new PwObjectsFactory { CreationOptions = { Storage = this } };
        }

        #endregion

        #region Properties

        public List<IPwObject> PwObjects { get; set; } = new List<IPwObject>();

        /// <summary>
        /// Makes the features of GetOrCreate...; a parser installs its own.
        /// </summary>
        public PwObjectsFactory ObjectsFactory { get; set; }

        /// <summary>
        /// The names of the features that PostParse wrote to the host in this session.
        /// </summary>
        public static HashSet<string> ImportedNames { get; } = new HashSet<string>();

        #endregion

        #region Objects

        /// <summary>
        /// The feature of that name, or null.
        /// </summary>
        public IPwObject GetObject(string name) => PwObjects.FirstOrDefault(o => o != null && o.Name == name);

        /// <summary>
        /// Adds the feature; one of the same name is replaced in its place, the same one is kept.
        /// </summary>
        public void AddObject(IPwObject obj)
        {
            if (obj is PwObjectBase b)
                b.Storage = this;
            if (PwObjects.Contains(obj))
                return;
            var idx = PwObjects.FindIndex(o => o != null && o.Name == obj.Name);
            if (idx >= 0)
                PwObjects[idx] = obj;
            else
                PwObjects.Add(obj);
        }

        /// <summary>
        /// The feature of that name if it is of kind T, else a new one from the factory, added.
        /// A feature of another kind under the name is replaced when replaceOtherKind is set;
        /// otherwise null is returned.
        /// </summary>
        public T GetOrCreateObject<T>(string name, PwObjectsFactory factory, bool replaceOtherKind) where T : PwObjectBase, new()
        {
            var existing = GetObject(name);
            if (existing is T t)
                return t;
            if (existing != null && !replaceOtherKind)
                return null;
            var created = (factory ?? ObjectsFactory).Create<T>(name);
            AddObject(created);
            return created;
        }

        public PwPoint GetOrCreatePoint(string name) => GetOrCreate<PwPoint>(name);
        public PwCircle GetOrCreateCircle(string name) => GetOrCreate<PwCircle>(name);
        public PwPolygon GetOrCreatePolygon(string name) => GetOrCreate<PwPolygon>(name);
        public PwRectangle GetOrCreateRectangle(string name) => GetOrCreate<PwRectangle>(name);
        public PwSlot GetOrCreateSlot(string name) => GetOrCreate<PwSlot>(name);
        public PwPlane GetOrCreatePlane(string name) => GetOrCreate<PwPlane>(name);
        public PwCylinder GetOrCreateCylinder(string name) => GetOrCreate<PwCylinder>(name);
        public PwCone GetOrCreateCone(string name) => GetOrCreate<PwCone>(name);
        public PwSphere GetOrCreateSphere(string name) => GetOrCreate<PwSphere>(name);
        public PwComparisonPoint GetOrCreateComparisonPoint(string name) => GetOrCreate<PwComparisonPoint>(name);
        public PwTrimPoint GetOrCreateTrimPoint(string name) => GetOrCreate<PwTrimPoint>(name);
        public PwHemmedEdge GetOrCreateHemmedEdge(string name) => GetOrCreate<PwHemmedEdge>(name);
        public PwLine GetOrCreateLine(string name) => GetOrCreate<PwLine>(name);
        public PwDistance GetOrCreateDistance(string name) => GetOrCreate<PwDistance>(name);
        public PwAngle GetOrCreateAngle(string name) => GetOrCreate<PwAngle>(name);
        public PwCrossSection GetOrCreateCrossSection(string name) => GetOrCreate<PwCrossSection>(name);
        public PwFlushGap GetOrCreateFlushGap(string name) => GetOrCreate<PwFlushGap>(name);

        /// <summary>
        /// The RPS point of that name, or a new one bound to the feature boundName; a new point
        /// starts at the bound feature's nominal position.
        /// </summary>
        public PwRpsFeaturePoint GetOrCreateRpsFeaturePoint(string name, string boundName, bool xAlign, bool yAlign, bool zAlign)
        {
            if (GetObject(name) is PwRpsFeaturePoint existing)
                return existing;
            var rps = ObjectsFactory.CreateRpsFeaturePoint(name, boundName, xAlign, yAlign, zAlign);
            if (GetObject(boundName) is IPositionObject bound && bound.Position.Nominal != null)
                rps.Point.Nominal = new Vec3D(bound.Position.Nominal);
            AddObject(rps);
            return rps;
        }

        private T GetOrCreate<T>(string name) where T : PwObjectBase, new() => GetOrCreateObject<T>(name, ObjectsFactory, true);

        #endregion

        #region Mirror and names

        /// <summary>
        /// A copy of the feature mirrored at the XZ plane (Y negated). The copy's name, and the
        /// names of its sub-objects, swap L and R: at the end for Evlelix names ("C1L" - "C1R"),
        /// at the start otherwise ("L0001" - "R0001").
        /// </summary>
        public static IPwObject CreateMirrorObject(IPwObject obj, bool isEvlelix)
        {
            string Mirror(string name) => MirrorName(name, isEvlelix);
            return ((PwObjectBase)obj).CreateMirror(Mirror(obj.Name), Mirror);
        }

        private static string MirrorName(string name, bool atEnd)
        {
            if (string.IsNullOrEmpty(name))
                return name;
            var i = atEnd ? name.Length - 1 : 0;
            var c = name[i] == 'L' ? 'R' : name[i] == 'R' ? 'L' : name[i];
            return name.Substring(0, i) + c + name.Substring(i + 1);
        }

        /// <summary>
        /// The feature's name as the files know it: without the set prefix ("set_") under
        /// which a host project keeps features of several sets apart, and with '§' turned back
        /// into the '$' the host does not allow.
        /// </summary>
        public static string ConvertPwName(string name, string set)
        {
            if (string.IsNullOrEmpty(name))
                return name;
            if (!string.IsNullOrEmpty(set) && name.StartsWith(set + "_"))
                name = name.Substring(set.Length + 1);
            return name.Replace('§', '$');
        }

        #endregion

        #region Host

        /// <summary>
        /// Writes every feature to the host: a host feature of the same name is replaced in
        /// place, others are added.
        /// </summary>
        public void PostParse(EInspectionMode mode = EInspectionMode.TP)
        {
            foreach (var obj in PwObjects.OfType<PwObjectBase>())
            {
                var feature = obj.ToHost();
                ImportedNames.Add(feature.Name);
                var idx = HostWorkspace.Features.FindIndex(f => f.Name == feature.Name);
                if (idx >= 0)
                    HostWorkspace.Features[idx] = feature;
                else
                    HostWorkspace.Features.Add(feature);
            }
            Log.Info($"{PwObjects.Count} objects written to the project ({mode}).");
        }

        #endregion
    }
}
