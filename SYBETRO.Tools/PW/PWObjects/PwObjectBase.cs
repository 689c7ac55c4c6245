#region

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using MsclEngine.Host;
using SYBETRO.PW.CustomProperties;
using SYBETRO.PW.PWObjects.Attributes;
using SYBETRO.Tools;

#endregion

namespace SYBETRO.PW.PWObjects
{
    /// <summary>
    /// A feature this feature is built from, found by name in the storage unless set directly.
    /// </summary>
    public class SubObject
    {
        private readonly PwObjectBase _owner;
        private IPwObject _object;

        public SubObject(PwObjectBase owner, string name)
        {
            _owner = owner;
            Name = name;
        }

        public string Name { get; set; }

        public IPwObject Object
        {
            get => _object ?? _owner?.Storage?.GetObject(Name);
            set => _object = value;
        }
    }

    /// <summary>
    /// Base of all feature kinds: name, flags, custom properties, sub-objects and the named
    /// attributes, which are what travels to and from the host.
    /// </summary>
    public abstract class PwObjectBase : IPwObject
    {
        #region Nested

        /// <summary>
        /// An operand of an operator: its feature name and type code.
        /// </summary>
        public class Opr
        {
            public string ObjName { get; set; }
            public string Type { get; set; }
        }

        #endregion

        #region Fields

        private const string FlagsKey = "Flags";
        private const string SubObjectsKey = "SubObjects";

        private readonly List<KeyValuePair<string, IHostAttribute>> _attributes = new List<KeyValuePair<string, IHostAttribute>>();
        private readonly List<Dim3D> _positions = new List<Dim3D>();
        private readonly Dictionary<string, string> _customProperties = new Dictionary<string, string>();

        #endregion

        #region Properties

        public string Name { get; set; }
        public EObjectFlags Flags { get; set; }
        public bool IsSelected { get; set; } = true;

        /// <summary>
        /// The storage the feature was added to; sub-objects are looked up there.
        /// </summary>
        public CD3DClass Storage { get; internal set; }

        public List<SubObject> SubObjects { get; } = new List<SubObject>();

        /// <summary>
        /// The kind's name in the host, e.g. "Circle" for PwCircle.
        /// </summary>
        public string KindName => GetType().Name.Substring(2);

        public bool HasNominal => _attributes.Any(a => a.Value.HasNominal);
        public bool HasMeasured => _attributes.Any(a => a.Value.HasMeasured);

        #endregion

        #region IPwObject

        public abstract EObject.TYPE GetPwType();

        public string GetCPVal(ObjectCp key) => _customProperties.TryGetValue(key.Name, out var v) ? v ?? string.Empty : string.Empty;

        public void SetCPVal(ObjectCp key, string value) => _customProperties[key.Name] = value;

        public void RegisterSubObject(string name) => SubObjects.Add(new SubObject(this, name));

        public IList<IPwObject> GetEldestSubObjectsRecursive()
        {
            if (SubObjects.Count == 0)
                return new List<IPwObject> { this };
            return SubObjects.Select(s => s.Object).Where(o => o != null).SelectMany(o => o.GetEldestSubObjectsRecursive()).ToList();
        }

        public Positioning GetNominalYPositioning()
        {
            var result = Positioning.Undefined;
            foreach (var pos in _positions)
            {
                var v = pos.Nominal;
                if (v == null || !v.y.IsProper())
                    result |= Positioning.NotProper;
                else
                    result |= v.y > 0 ? Positioning.GT : v.y < 0 ? Positioning.LT : Positioning.EQ;
            }
            if (_positions.Count == 0)
            {
                foreach (var sub in SubObjects.Select(s => s.Object).Where(o => o != null))
                    result |= sub.GetNominalYPositioning();
            }
            return result;
        }

        public override string ToString() => $"{KindName} {Name}";

        #endregion

        #region Attributes

        /// <summary>
        /// Declares a point of the feature; points decide the feature's side.
        /// </summary>
        protected Dim3D AddPosition(string name)
        {
            var d = Add(name, new Dim3D());
            _positions.Add(d);
            return d;
        }

        protected Dim3D AddDirection(string name) => Add(name, new Dim3D());

        protected Dim AddDim(string name) => Add(name, new Dim());

        protected Attr<T> AddAttr<T>(string name) => Add(name, new Attr<T>());

        private T Add<T>(string name, T attr) where T : IHostAttribute
        {
            _attributes.Add(new KeyValuePair<string, IHostAttribute>(name, attr));
            return attr;
        }

        /// <summary>
        /// The values that can carry a tolerance, by name, in declaration order; points and
        /// directions as their components ("Position.X").
        /// </summary>
        public IList<KeyValuePair<string, IDimension<double>>> GetDimensions()
        {
            var result = new List<KeyValuePair<string, IDimension<double>>>();
            foreach (var a in _attributes)
            {
                if (a.Value is IDimension<double> d)
                    result.Add(new KeyValuePair<string, IDimension<double>>(a.Key, d));
                else if (a.Value is IDimension3D v)
                {
                    result.Add(new KeyValuePair<string, IDimension<double>>(a.Key + ".X", v.X));
                    result.Add(new KeyValuePair<string, IDimension<double>>(a.Key + ".Y", v.Y));
                    result.Add(new KeyValuePair<string, IDimension<double>>(a.Key + ".Z", v.Z));
                }
            }
            return result;
        }

        /// <summary>
        /// The kind's own settings (inner/outer, RPS axes, operator): the settable bool and text
        /// properties the kind declares.
        /// </summary>
        private IEnumerable<PropertyInfo> SettingProperties =>
            GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.DeclaringType != typeof(PwObjectBase) && p.CanWrite && (p.PropertyType == typeof(bool) || p.PropertyType == typeof(string)));

        #endregion

        #region Host

        /// <summary>
        /// The feature as the host holds it.
        /// </summary>
        internal HostFeature ToHost()
        {
            var f = new HostFeature { Type = KindName, Name = Name, Selected = IsSelected };
            foreach (var a in _attributes)
                a.Value.WriteTo(f, a.Key);
            foreach (var cp in _customProperties)
                f.CustomProperties[cp.Key] = cp.Value ?? string.Empty;
            foreach (var p in SettingProperties)
            {
                var v = p.GetValue(this);
                if (v != null)
                    f.Properties[p.Name] = Convert.ToString(v, CultureInfo.InvariantCulture);
            }
            f.Properties[FlagsKey] = ((int)Flags).ToString(CultureInfo.InvariantCulture);
            if (SubObjects.Count > 0)
                f.Properties[SubObjectsKey] = string.Join("\n", SubObjects.Select(s => s.Name));
            return f;
        }

        /// <summary>
        /// Takes the values of a host feature: nominal and/or measured side, tolerances, custom
        /// properties, settings and sub-object names.
        /// </summary>
        internal void FromHost(HostFeature f, bool nominal, bool measured)
        {
            Name = f.Name;
            IsSelected = f.Selected;
            foreach (var a in _attributes)
                a.Value.ReadFrom(f, a.Key, nominal, measured);
            foreach (var cp in f.CustomProperties)
                _customProperties[cp.Key] = cp.Value;
            foreach (var p in SettingProperties)
            {
                if (f.Properties.TryGetValue(p.Name, out var v))
                    p.SetValue(this, p.PropertyType == typeof(bool) ? (object)bool.Parse(v) : v);
            }
            if (f.Properties.TryGetValue(FlagsKey, out var flags))
                Flags = (EObjectFlags)int.Parse(flags, CultureInfo.InvariantCulture);
            SubObjects.Clear();
            if (f.Properties.TryGetValue(SubObjectsKey, out var subs))
            {
                foreach (var s in subs.Split('\n'))
                    RegisterSubObject(s);
            }
        }

        /// <summary>
        /// A copy of the feature mirrored at the XZ plane, under the new name.
        /// </summary>
        internal PwObjectBase CreateMirror(string name, Func<string, string> mirrorName)
        {
            var copy = (PwObjectBase)Activator.CreateInstance(GetType());
            copy.FromHost(ToHost(), true, true);
            foreach (var a in copy._attributes)
                a.Value.MirrorY();
            copy.Name = name;
            foreach (var s in copy.SubObjects)
                s.Name = mirrorName(s.Name);
            return copy;
        }

        #endregion
    }
}
