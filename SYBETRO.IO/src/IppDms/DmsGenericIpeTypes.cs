/*
 * Binds the DMS's Generic_IPE_Type definitions to a fixed set of known generic IPE types so their
 * attribute values can be read later. LoadGenerics first clears every binding, then matches each
 * incoming type by its first code to a supported DmsGenericIpeType, and each of that type's
 * attribute types by code to a DmsGenericAttribute, storing the received definition objects. Types
 * whose code is in the ignored set are remembered by uuid instead, for IsIgnoredType.
 * GetVectorAttribute and GetNumericalAttribute find an IPE's value by comparing its attribute type
 * reference uuid with the bound attribute's uuid, so they depend on LoadGenerics having run first.
 */
namespace SYBETRO.IO.IppDms
{
    using SYBETRO.Tools.LoggingSystem.DLog;
    using SYBETRO.Tools.Math;
    using System.Collections.Generic;
    using System.Linq;

    internal class DmsGenericIpeTypes
    {
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Shared instance; LoadGenerics mutates it in place, so every user of Default sees the
        /// most recently loaded definitions.
        /// </summary>
        public static DmsGenericIpeTypes Default = new DmsGenericIpeTypes();

        /// <summary>
        /// Codes of generic types that are recorded by uuid rather than bound; the set uses the
        /// default, case-sensitive string comparer.
        /// </summary>
        private static HashSet<string> _ignoredCodes = new HashSet<string>() { "KE", "KT", "KF", "KV", "KD", "KIO" };

        public DmsGenericIpeTypeFug Fug = new DmsGenericIpeTypeFug();

        /// <summary>
        /// Only types in this list can be bound; the constructor adds Fug, so "FUG" is the single
        /// supported code.
        /// </summary>
        private readonly List<DmsGenericIpeType> _supportedIpeTypes = new List<DmsGenericIpeType>();
        /// <summary>
        /// Maps a generic type's SystemID uuid to its code, filled for ignored types only.
        /// </summary>
        private readonly Dictionary<string, string> _ignored = new Dictionary<string, string>();

        public DmsGenericIpeTypes()
        {
            //Add all supported DmsGenericIpeTypes to the collection
            _supportedIpeTypes.Add(Fug);
        }

        public void LoadGenerics(Generic_IPE_Type[] types)
        {
            try
            {
                // Clearing first means a load never keeps bindings from an earlier one, and a null
                // array leaves everything unbound.
                Clear();

                if (types == null) return;

                foreach (Generic_IPE_Type ipeType in types)
                {
                    // Only the first Code entry decides the match; First throws on an empty Code
                    // collection, and the catch below logs that.
                    string code = ipeType.Code.First().text;
                    DmsGenericIpeType dmsIpeType = _supportedIpeTypes.FirstOrDefault(ipe => ipe.Code == code);

                    if (dmsIpeType != null)
                    {
                        // The received definition itself is stored; if two incoming types share
                        // the code, the later one replaces the earlier.
                        dmsIpeType.GenericIpeType = ipeType;

                        foreach (Generic_Attribute_Type att in ipeType.Generic_Attribute_Type)
                        {
                            string attributeCode = att.Code.First().text;
                            DmsGenericAttribute dmsAttribute = dmsIpeType.Attributes.FirstOrDefault(attribute => attribute.Code == attributeCode);
                            if (dmsAttribute != null)
                            {
                                dmsAttribute.GenericAttributeType = att;
                            }
                            else
                            {
                                Log.Warn($"The Generic_IPE_Type {code} doesn't support the attribute '{attributeCode}'!", nameof(LoadGenerics));
                            }
                        }
                    }
                    else if (_ignoredCodes.Contains(code))
                    {
                        // Dictionary.Add throws on a repeated uuid, which leaves the loop through
                        // the catch, so the remaining types are not processed.
                        _ignored.Add(ipeType.SystemID.uuid, code);
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Errors are logged, not rethrown, so a failed load can leave some types bound and
                // others still cleared.
                Log.Error(ex, nameof(LoadGenerics));
            }
        }

        public void Clear()
        {
            _ignored.Clear();

            foreach (DmsGenericIpeType supportedType in _supportedIpeTypes)
            {
                supportedType.Clear();
            }
        }

        public bool IsIgnoredType(IPE_Single ipe)
        {
            // Non-generic IPEs, and generic ones without a type reference, give a null uuid and
            // count as not ignored.
            string uuid = (ipe as IPE_Generic)?.Generic_IPE_Type_ref?.uuid;
            if (string.IsNullOrEmpty(uuid)) return false;
            return _ignored.ContainsKey(uuid);
        }
    }

    internal abstract class DmsGenericIpeType
    {
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The base getter returns null, so a subclass must override it or it can never match an
        /// incoming code.
        /// </summary>
        public virtual string Code { get; }
        public Generic_IPE_Type GenericIpeType { get; set; }
        public string Uuid => GenericIpeType?.SystemID.uuid;

        public List<DmsGenericAttribute> Attributes = new List<DmsGenericAttribute>();

        protected DmsGenericIpeType()
        {
        }

        public void Clear()
        {
            // After this, Uuid and every attribute's Uuid read null until the next load binds them
            // again.
            GenericIpeType = null;

            foreach (DmsGenericAttribute attribute in Attributes)
            {
                attribute.GenericAttributeType = null;
            }
        }

        public Vec3D GetVectorAttribute(DmsGenericAttribute attribute, IPE_Generic ipe)
        {
            // Takes the IPE's first attribute whose type reference uuid equals the bound uuid; if
            // that is not a Vector3D_Attribute, or none is found, the fallback below runs. An
            // unbound attribute has a null Uuid.
            if (ipe.Generic_Attribute.FirstOrDefault(genericAttribute => genericAttribute.Generic_Attribute_Type_ref.uuid == attribute.Uuid) is Vector3D_Attribute fug)
            {
                return fug.Value.ToVec3D();
            }

            Log.Warn($"The Generic_IPE {ipe.name} doesn't support the attribute '{attribute.Code}'!", nameof(GetVectorAttribute));
            // Callers get a default vector rather than an exception when the attribute is missing.
            return new Vec3D();
        }

        public double GetNumericalAttribute(DmsGenericAttribute attribute, IPE_Generic ipe)
        {
            // Same lookup as GetVectorAttribute but expects a Numerical_Attribute; a missing value
            // yields 0, which callers cannot tell apart from a real zero.
            if (ipe.Generic_Attribute.FirstOrDefault(genericAttribute => genericAttribute.Generic_Attribute_Type_ref.uuid == attribute.Uuid) is Numerical_Attribute fug)
            {
                return fug.Value;
            }

            Log.Warn($"The Generic_IPE {ipe.name} doesn't support the attribute '{attribute.Code}'!", nameof(GetNumericalAttribute));
            return 0;
        }
    }

    internal class DmsGenericIpeTypeFug : DmsGenericIpeType
    {
        public override string Code => "FUG";

        /// <summary>
        /// Each field is matched by its code string against the Code of an incoming
        /// Generic_Attribute_Type.
        /// </summary>
        public DmsGenericAttribute Flush = new DmsGenericAttribute("V");
        public DmsGenericAttribute Gap = new DmsGenericAttribute("S");
        public DmsGenericAttribute Origin = new DmsGenericAttribute("X");
        public DmsGenericAttribute Normal = new DmsGenericAttribute("U");
        public DmsGenericAttribute Rp = new DmsGenericAttribute("Rp");
        public DmsGenericAttribute Rs = new DmsGenericAttribute("Rs");

        public DmsGenericIpeTypeFug() : base()
        {
            // Registering the fields in Attributes is what lets LoadGenerics bind them and Clear
            // reset them.
            Attributes.AddRange(new DmsGenericAttribute[] { Flush, Gap, Origin, Normal, Rp, Rs });
        }
    }

    internal class DmsGenericAttribute
    {
        public DmsGenericAttribute(string code)
        {
            Code = code;
        }

        public string Code { get; }

        /// <summary>
        ///     The found Generic_Attribute_Type of the attribute.
        ///     After a generic was returend from the DMS this will be set.
        /// </summary>
        public Generic_Attribute_Type GenericAttributeType { get; set; }

        /// <summary>
        /// Null until LoadGenerics binds GenericAttributeType.
        /// </summary>
        public string Uuid => GenericAttributeType?.SystemID.uuid;
    }
}
