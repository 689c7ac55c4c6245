/*
 * Converts deserialized MDM XML feature objects into PW objects by handing each one to a creator
 * chosen by the object's runtime type. FeatureFactory fills a dictionary keyed by input type in
 * its constructor. CreatePwObject looks up the creator and calls its untyped Create, which the
 * generic base casts to the concrete type before the typed override runs. All seven creators build
 * their objects through the static Factory field, so that field must be assigned before any Create
 * call. Positions go through TransformCoordinate and directions through TransformVector with the
 * same matrix.
 */
using System;
using System.Collections.Generic;
using SYBETRO.Tools.Math;
using SYBETRO.PW.PWObjects;
using SYBETRO.PW.PWObjects.Attributes;

namespace SYBETRO.IO.Parsers.MdmXml
{
    using SYBETRO.Tools.LoggingSystem.DLog;

    /// <summary>
    /// Type is the key FeatureFactory registers a creator under, so two creators with the same Type
    /// cannot both be added to one factory.
    /// </summary>
    internal abstract class CreateFeatureBase
    {
        /// <summary>
        /// Static, so one PwObjectsFactory is shared by every creator instance and every
        /// FeatureFactory; nothing in this class assigns it.
        /// </summary>
        public static PwObjectsFactory Factory;
        public Type Type;

      protected CreateFeatureBase(Type type)
      {
         Type = type;
      }

        /* Public methods */
        public abstract IPwObject Create(object mdmObj, Mat44 transformation);
    }

   /// <summary>
   /// Passing typeof(T) to the base keeps the registration key identical to the type the typed
   /// overload accepts.
   /// </summary>
   internal abstract class CreateFeatureBaseGeneric<T> : CreateFeatureBase
   {
      protected CreateFeatureBaseGeneric() : base(typeof(T))
      {}

      public abstract IPwObject Create(T mdmObj, Mat44 transformation);

      public sealed override IPwObject Create(object mdmObj, Mat44 transformation)
      {
         // The cast throws if mdmObj is not a T; dispatch through CreatePwObject uses the exact
         // runtime type, so the cast holds on that path.
         return Create((T) mdmObj, transformation);
      }
   }

    internal class CreateCir : CreateFeatureBaseGeneric<CIRType>
    {
        public override IPwObject Create(CIRType mdmObj, Mat44 transformation)
        {
            var c = Factory.CreateCircle(mdmObj.name);
            c.Position.Nominal = MdmExtensions.ToVec3D(mdmObj.midpoint).TransformCoordinate(transformation);
            // The transformed surface normal is negated. Example: with an identity matrix,
            // surfacenormal (0,0,1) becomes a Normal of (0,0,-1).
            if (mdmObj.surfacenormal != null) c.Normal.Nominal = MdmExtensions.ToVec3D(mdmObj.surfacenormal).TransformVector(transformation) * -1;
            // if surfacenormal is not present, we use the punchdirection as normal for the circle, e.g. for holes.
            if (mdmObj.surfacenormal == null && mdmObj.punchdirection != null) c.Normal.Nominal = MdmExtensions.ToVec3D(mdmObj.punchdirection).TransformVector(transformation) * -1;
            // Diameter is copied as read; the transformation is applied only to the point and the
            // direction, not to scalar sizes.
            c.Diameter.Nominal = mdmObj.diameter;

            return c;
        }
    }

    internal class CreateOpr : CreateFeatureBaseGeneric<OPRType>
    {
        public override IPwObject Create(OPRType mdmObj, Mat44 transformation)
        {
            // Only SYM and SYM1_Y produce an object. Any other operation logs a warning and
            // returns null, so callers of CreatePwObject can receive null.
            if (mdmObj.operation == operationVList.SYM || mdmObj.operation == operationVList.SYM1_Y)
            {
                var opr = Factory.CreatePoint(mdmObj.name);
                opr.Position.Nominal = MdmExtensions.ToVec3D(mdmObj.position).TransformCoordinate(transformation);

                // Each id in featurelist is registered as a sub-object of the created point.
                foreach (var id in mdmObj.featurelist)
                {
                    opr.RegisterSubObject(id);
                }
                
                if (mdmObj.operation == operationVList.SYM1_Y)
                {
                    // Plain assignment, so this replaces whatever flags the point had after
                    // creation.
                    opr.Flags = EObjectFlags.OperatorSYM1Y;
                }

                return opr;
            }
            else
            {
                Log.Warn($" Operator '{mdmObj.operation}' '{mdmObj.name}' is not imported! Operators are currently not fully supported. Please ask your supplier to implemt the Operator, if required.", logCategory: nameof(Create));
            }

            return null;
        }

        private static readonly Logger Log = LogManager.GetCurrentClassLogger();
    }

    internal class CreateBpt : CreateFeatureBaseGeneric<BPTType>
    {
        public override IPwObject Create(BPTType mdmObj, Mat44 transformation)
        {
            var o = Factory.CreateTrimPoint(mdmObj.name);
            o.Position.Nominal = MdmExtensions.ToVec3D(mdmObj.position).TransformCoordinate(transformation);
            if (mdmObj.surfacenormal != null) o.Normal.Nominal = MdmExtensions.ToVec3D(mdmObj.surfacenormal).TransformVector(transformation) * -1;
            // Unlike the surface normal, edgenormal is not null-checked and is not negated after
            // transforming.
            o.EdgeDirection.Nominal = MdmExtensions.ToVec3D(mdmObj.edgenormal).TransformVector(transformation);

            return o;
        }
    }

    internal class CreatePhe : CreateFeatureBaseGeneric<PHEType>
    {
        public override IPwObject Create(PHEType mdmObj, Mat44 transformation)
        {
            var o = Factory.CreateHemmedEdge(mdmObj.name);
            o.Position.Nominal = MdmExtensions.ToVec3D(mdmObj.position).TransformCoordinate(transformation);
            // The roles differ from the other creators: edgenormal feeds Normal without negation,
            // and the negated surfacenormal feeds EdgeDirection.
            if (mdmObj.edgenormal != null) o.Normal.Nominal = MdmExtensions.ToVec3D(mdmObj.edgenormal).TransformVector(transformation);
            if (mdmObj.surfacenormal != null) o.EdgeDirection.Nominal = MdmExtensions.ToVec3D(mdmObj.surfacenormal).TransformVector(transformation) * -1;

            return o;
        }
    }

    internal class CreatePt : CreateFeatureBaseGeneric<PTType>
    {
        public override IPwObject Create(PTType mdmObj, Mat44 transformation)
        {
            var o = Factory.CreateComparisonPoint(mdmObj.name);
            o.Position.Nominal = MdmExtensions.ToVec3D(mdmObj.position).TransformCoordinate(transformation);
            if (mdmObj.surfacenormal != null) o.Normal.Nominal = MdmExtensions.ToVec3D(mdmObj.surfacenormal).TransformVector(transformation) * -1;

            return o;
        }
    }

    internal class CreateRect : CreateFeatureBaseGeneric<RECTType>
    {
        public override IPwObject Create(RECTType mdmObj, Mat44 transformation)
        {
            var o = Factory.CreateRectangle(mdmObj.name);
            o.Position.Nominal = MdmExtensions.ToVec3D(mdmObj.midpoint).TransformCoordinate(transformation);
            if (mdmObj.surfacenormal != null) o.Normal.Nominal = MdmExtensions.ToVec3D(mdmObj.surfacenormal).TransformVector(transformation) * -1;
            // if surfacenormal is not present, we use the punchdirection as normal for the circle, e.g. for holes.
            if (mdmObj.surfacenormal == null && mdmObj.punchdirection != null) o.Normal.Nominal = MdmExtensions.ToVec3D(mdmObj.punchdirection).TransformVector(transformation) * -1;
            // slotorientation is transformed as a direction with no null check, so every rectangle
            // needs one.
            o.LengthOrientation.Nominal = MdmExtensions.ToVec3D(mdmObj.slotorientation).TransformVector(transformation);
            o.Width.Nominal = mdmObj.width;
            o.Length.Nominal = mdmObj.length;
            // A missing attribute leaves filletradius at 0, so the Specified flag is what
            // separates "absent" from a real zero radius. Width and length are copied without
            // checking their flags.
            if (mdmObj.filletradiusSpecified) o.CornerRadius.Nominal = mdmObj.filletradius;

            return o;
        }
    }

    internal class CreateSlt : CreateFeatureBaseGeneric<SLTType>
    {
        public override IPwObject Create(SLTType mdmObj, Mat44 transformation)
        {
            var o = Factory.CreateSlot(mdmObj.name);
            o.Position.Nominal = MdmExtensions.ToVec3D(mdmObj.midpoint).TransformCoordinate(transformation);
            if (mdmObj.surfacenormal != null) o.Normal.Nominal = MdmExtensions.ToVec3D(mdmObj.surfacenormal).TransformVector(transformation) * -1;
            // if surfacenormal is not present, we use the punchdirection as normal for the circle, e.g. for holes.
            if (mdmObj.surfacenormal == null && mdmObj.punchdirection != null) o.Normal.Nominal = MdmExtensions.ToVec3D(mdmObj.punchdirection).TransformVector(transformation) * -1;
            o.LengthOrientation.Nominal = MdmExtensions.ToVec3D(mdmObj.slotorientation).TransformVector(transformation);
            o.Width.Nominal = mdmObj.width;
            o.Length.Nominal = mdmObj.length;

            return o;
        }
    }

    /// <summary>
    /// Determines all features for SYBETRO objects
    /// </summary>
    internal class FeatureFactory
    {
        /// <summary>
        /// Public ctor
        /// </summary>
        public FeatureFactory()
        {
            // The order of registration does not matter. A later AddCreator for any of these seven
            // input types throws, because the key already exists.
            AddCreator(new CreateCir());
            AddCreator(new CreateOpr());
            AddCreator(new CreateBpt());
            AddCreator(new CreatePhe());
            AddCreator(new CreatePt());
            AddCreator(new CreateRect());
            AddCreator(new CreateSlt());
        }

        /* Public methods */
        /// <summary>
        /// Adds a creator for a specific feature
        /// </summary>
        /// <param name="creator"></param>
        public void AddCreator(CreateFeatureBase creator)
        {
            // Dictionary.Add throws ArgumentException on a duplicate Type, so existing creators
            // cannot be replaced through this method.
            SupportedFeatures.Add(creator.Type,creator);
        }

        /// <summary>
        /// Creates the given PW object given by the type + transformations.
        /// </summary>
        /// <param name="mdmObj"></param>
        /// <param name="transformation"></param>
        /// <returns></returns>
        public IPwObject CreatePwObject(object mdmObj, Mat44 transformation)
        {
            CreateFeatureBase creator;
            // The lookup matches the exact runtime type, so a subclass of a registered type is not
            // found. A null mdmObj throws a NullReferenceException here.
            if (SupportedFeatures.TryGetValue(mdmObj.GetType(), out creator))
            {
                return creator.Create(mdmObj, transformation);
            }
            // Unregistered types throw instead of returning null. A null result therefore comes
            // only from a creator, such as an unsupported operator.
            throw new Exception("Unsupported Feature:" + mdmObj.ToString());
        }

        /* Properties */
        /// <summary>
        /// Contains all features creators by input type
        /// </summary>
        public Dictionary<Type,CreateFeatureBase> SupportedFeatures = new Dictionary<Type, CreateFeatureBase>();
    }
}
