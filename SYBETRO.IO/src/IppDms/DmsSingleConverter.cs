/*
 * Converts between IPE objects and PW objects, driven by lists of maps that subclasses register
 * through the protected Add methods. The non-generic overrides take base types, cast them to the
 * three type arguments and call typed virtual methods. Each of those methods loops over one map
 * list in registration order. Property maps carry nominal values and, optionally, inspected
 * (measured) values. Tolerance maps turn QC tolerances into PW dimension limits and back. Custom
 * property maps link PW custom properties to IPE properties. Vector maps can shift a nominal
 * position by the material thickness. The direction of that shift comes from an IPP_Beam
 * calculation element or from a registered IPE property.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq.Expressions;
using SYBETRO.PW;
using SYBETRO.PW.CustomProperties;
using SYBETRO.PW.PWObjects;
using SYBETRO.PW.PWObjects.Attributes;
using SYBETRO.Tools;
using SYBETRO.Tools.CommonTools;
using SYBETRO.Tools.LoggingSystem;
using SYBETRO.Tools.Math;
using Vec3D = SYBETRO.Tools.Math.Vec3D;
using SYBETRO.Tools.Properties;

namespace SYBETRO.IO.IppDms
{
  /// <summary>
  /// Binds one IPE type, its inspected counterpart and one PW type. The map lists below hold all
  /// the conversion knowledge. Import into PW is done by DmsToPwObject, ApplyTolerancesToPwObject,
  /// ApplyCustPropToPwObject and PropertyMapFromInspectedIpeToPw. Export is done by
  /// PropertyMapFromPwToIpe, PwToInspectedDmsObject, PwTolerancesToDms and the ReadCustProp
  /// methods. Callers run each step separately.
  /// </summary>
  public abstract class DmsSingleConverter<TIpeObject, TInspectedIpeObject, TPwObject> : DmsSingleConverterBase
    where TIpeObject : IPE_Single, new()
    where TInspectedIpeObject : Inspected_IPE_Single, new()
    where TPwObject : PwObjectBase, new()
  {
    /// <summary>
    /// Shared by the instance methods and by the static material-thickness helpers, which have no
    /// instance to log through.
    /// </summary>
    private static readonly SYBETRO.Tools.LoggingSystem.DLog.Logger Log = SYBETRO.Tools.LoggingSystem.DLog.LogManager.GetCurrentClassLogger();

    /// <summary>
    /// Filled by AddDimensionMap, AddVectorMap, AddValueMustBeMap and AddFixedValueMap. Every
    /// conversion loop visits these maps in the order they were added.
    /// </summary>
    protected readonly List<IDmsPropertyMap> PropertyMaps = new List<IDmsPropertyMap>();
    /// <summary>
    /// Filled by AddDimensionMap&lt;TTolerance&gt; and AddToleranceVecMaps. It is searched by
    /// tolerance type and GeoObjectDetail on import, and each entry is read on export.
    /// </summary>
    protected readonly ToleranceMapList ToleranceMaps = new ToleranceMapList();
    /// <summary>
    /// Filled only by AddCustPropMap. It is walked by the three custom property methods, each of
    /// which catches errors per map.
    /// </summary>
    protected readonly List<IDmsCustomPropertyMap> CustomPropertyMaps = new List<IDmsCustomPropertyMap>();

    /// <summary>
    /// These three properties expose the generic arguments as Type values, for code that only holds
    /// the non-generic base.
    /// </summary>
    public override Type PwType { get; } = typeof(TPwObject);
    public override Type IpeType { get; } = typeof(TIpeObject);
    public override Type InspectedIpeType { get; } = typeof(TInspectedIpeObject);

    #region Create

    /// <summary>
    /// Asks storage for an object of this name through GetOrCreateObject with the storage's own
    /// factory, then registers it with AddObject before returning it.
    /// </summary>
    protected TPwObject CreatePwObject(string name, CD3DClass storage)
    {
      var pwObject = storage.GetOrCreateObject<TPwObject>(name, storage.ObjectsFactory, true);
      storage.AddObject(pwObject);
      return pwObject;
    }

    /// <summary>
    /// Uses the parameterless constructor only. Unlike CreateIpeObjectInternal, no SystemID is
    /// assigned here.
    /// </summary>
    protected TInspectedIpeObject CreateInspectedIpeObject()
    {
      return new TInspectedIpeObject();
    }

    /// <summary>
    /// Erstellt ein typgerechtes IPE-Objekt.
    /// </summary>
    public override IPE_Single CreateIpeObject()
    {
      return CreateIpeObjectInternal();
    }

    /// <summary>
    /// Erstellt ein typgerechtes IPE-Objekt.
    /// </summary>
    protected TIpeObject CreateIpeObjectInternal()
    {
      // Every IPE object created through this converter gets a fresh SystemID from
      // DmsTools.GetNewId4Objects.
      return new TIpeObject { SystemID = DmsTools.GetNewId4Objects() };
    }

    #endregion

    #region Maps

    /// <summary>
    /// The cast throws InvalidCastException when the object is not a TIpeObject. CanConvertFromIpe
    /// tests the exact type beforehand.
    /// </summary>
    public override IPwObject DmsToPwObject(IPE_Single dmsObject, CD3DClass storage)
    {
      return DmsToPwObject((TIpeObject)dmsObject, storage);
    }

    /// <summary>
    /// Nominal import. The PW object is named after the IPE name, and each map that has an IPE
    /// property writes its value into it. Tolerances, custom properties and measured values are
    /// applied by separate calls.
    /// </summary>
    public virtual TPwObject DmsToPwObject(TIpeObject dmsObject, CD3DClass storage)
    {
      var pwObject = CreatePwObject(dmsObject.name, storage);

      // Maps run in registration order. When two maps write the same PW property, the later one
      // wins.
      foreach (var propertyMap in PropertyMaps)
      {
        if (propertyMap.HasIpeToPwMapping)
          propertyMap.WriteToPw(pwObject, dmsObject);
      }

      return pwObject;
    }

    /// <summary>
    /// Compares exact runtime types, so an object of a class derived from TPwObject is not
    /// accepted.
    /// </summary>
    public override bool CanConvertFromPw(IPwObject pwObject)
    {
      return typeof(TPwObject) == pwObject.GetType();
    }

    public override bool CanConvertFromIpe(IPE_Single dmsObject)
    {
      // Same exact-type test as CanConvertFromPw, applied to the IPE side.
      return typeof(TIpeObject) == dmsObject.GetType();
    }

    public override void PropertyMapFromPwToIpe(IPwObject pwObject, IPE_Single dmsObject)
    {
      PropertyMapFromPwToIpe((TPwObject)pwObject, (TIpeObject)dmsObject);
    }

    /// <summary>
    /// Nominal export. Each map with an IPE property reads its PW value into dmsObject, which is
    /// changed in place.
    /// </summary>
    public virtual void PropertyMapFromPwToIpe(TPwObject pwObject, TIpeObject dmsObject)
    {
      if (dmsObject == null)
        dmsObject = CreateIpeObjectInternal();

      foreach (var propertyMap in PropertyMaps)
      {
        if (propertyMap.HasIpeToPwMapping)
          propertyMap.ReadFromPw(pwObject, dmsObject);
      }
    }

    public override void PropertyMapFromInspectedIpeToPw(IPwObject pwObject, IPE_Single dmsObject, Inspected_IPE_Single inspectedDmsObject)
    {
      PropertyMapFromInspectedIpeToPw((TPwObject)pwObject, (TIpeObject)dmsObject, (TInspectedIpeObject)inspectedDmsObject);
    }

    /// <summary>
    /// Measured import. Each map is wrapped in its own try block, so one failing map is logged and
    /// the rest still run.
    /// </summary>
    public virtual void PropertyMapFromInspectedIpeToPw(TPwObject pwObject, TIpeObject dmsObject, TInspectedIpeObject inspectedDmsObject)
    {
      foreach (var propertyMap in PropertyMaps)
      {
        try
        {
          // Maps registered without an inspected property are skipped. For these,
          // _inspectedIpeProp would be null.
          if (propertyMap.HasInspectedMapping)
            propertyMap.WriteToPwInspected(pwObject, dmsObject, inspectedDmsObject);
        }
        catch (Exception ex)
        {
          Log.Error(ex, nameof(PropertyMapFromInspectedIpeToPw));
        }
      }
    }

    public override Inspected_IPE_Single PwToInspectedDmsObject(IPwObject pwObject, IPE_Single dmsObject)
    {
      return (Inspected_IPE_Single)PwToInspectedDmsObject((TPwObject)pwObject, (TIpeObject)dmsObject);
    }

    /// <summary>
    /// Measured export into a new inspected object. The nominal dmsObject is passed along because
    /// converters need its material-thickness data.
    /// </summary>
    public virtual TInspectedIpeObject PwToInspectedDmsObject(TPwObject pwObject, TIpeObject dmsObject)
    {
      var inspectedDmsObject = CreateInspectedIpeObject();

      foreach (var propertyMap in PropertyMaps)
      {
        if (propertyMap.HasInspectedMapping)
          propertyMap.ReadFromPwInspected(pwObject, dmsObject, inspectedDmsObject);
      }

      return inspectedDmsObject;
    }

    public override void ApplyTolerancesToPwObject(IPwObject pwObject, DmsQcInternalList tolerances)
    {
      ApplyTolerancesToPwObject((TPwObject)pwObject, tolerances);
    }

    /// <summary>
    /// Each QC is matched to a tolerance map by tolerance type and GeoObjectDetail. A QC with no
    /// matching map is logged and skipped, and the loop continues.
    /// </summary>
    public virtual void ApplyTolerancesToPwObject(TPwObject pwObject, DmsQcInternalList tolerances)
    {
      foreach (var tolerance in tolerances)
      {
        var map = ToleranceMaps.GetToleranceMap(tolerance);
        if (map != null)
        {
          map.ApplyToleranceToPwObject(pwObject, tolerance.Tolerance);
        }
        else
        {
          // Logging the tolerance SystemID together with the object name and type identifies which
          // QC had no map.
          Log.Error("Unknown Tolerance " + tolerance.Tolerance.SystemID.uuid + " for " + pwObject.Name + " (Type:" + pwObject.GetType().Name + ")", nameof(ApplyTolerancesToPwObject));
        }
      }
    }

    public override DmsQcInternalList PwTolerancesToDms(IPwObject pwObject)
    {
      return PwTolerancesToDms((TPwObject)pwObject);
    }

    public virtual DmsQcInternalList PwTolerancesToDms(TPwObject pwObject)
    {
      var tolerances = new DmsQcInternalList();

      // Each tolerance map is read independently; a failure is logged and that tolerance is left
      // out of the result instead of aborting the whole export. An unset tolerance gives no QC.
      foreach (var propertyMap in ToleranceMaps)
      {
        try
        {
          // Returns null when the PW dimension carries no proper tolerance. Such a map adds
          // nothing to the result.
          var qc = propertyMap.ReadToleranceFromPwObject(pwObject);
          if (qc != null)
            tolerances.Add(qc);
        }
        catch (Exception ex)
        {
          Log.Error("Unexpected Error while reading tolerance " + propertyMap.ToleranceType.Name + " of Object " + pwObject.Name + ". Error: " + ex.Message, ex, nameof(PwTolerancesToDms));
        }
      }

      return tolerances;
    }

    public override void ApplyCustPropToPwObject(IPwObject pwObject, IPE_Single dmsObject)
    {
      ApplyCustPropToPwObject((TPwObject)pwObject, (TIpeObject)dmsObject);
    }

    /// <summary>
    /// Custom property import. Maps without an IPE property are skipped, and each map's failure is
    /// logged on its own.
    /// </summary>
    public virtual void ApplyCustPropToPwObject(TPwObject pwObject, TIpeObject dmsObject)
    {
      foreach (var customPropertyMap in CustomPropertyMaps)
      {
        try
        {
          if (customPropertyMap.HasIpeToPwMapping)
            customPropertyMap.WriteToPw(pwObject, dmsObject);
        }
        catch (Exception ex)
        {
          Log.Error($"Unexpected Error writing CustomProperty {customPropertyMap.CustomProperty} of Object {pwObject.Name}. Error: {ex.Message}", ex, nameof(ApplyCustPropToPwObject));
        }
      }
    }

    public override void ReadCustPropFromPwObject(IPwObject pwObject, IPE_Single dmsObject)
    {
      ReadCustPropFromPwObject((TPwObject)pwObject, (TIpeObject)dmsObject);
    }

    /// <summary>
    /// Custom property export. Every custom map is called whether or not HasIpeToPwMapping is set.
    /// Any exception is logged per map.
    /// </summary>
    public virtual void ReadCustPropFromPwObject(TPwObject pwObject, TIpeObject dmsObject)
    {
      foreach (var customPropertyMap in CustomPropertyMaps)
      {
        try
        {
          customPropertyMap.ReadFromPw(pwObject, dmsObject);
        }
        catch (Exception ex)
        {
          Log.Error($"Unexpected Error reading CustomProperty {customPropertyMap.CustomProperty} of Object {pwObject.Name}. Error: {ex.Message}", ex, nameof(ReadCustPropFromPwObject));
        }
      }
    }

    public override void ReadCustPropFromPwObjectInspected(IPwObject pwObject, Inspected_IPE_Single dmsObject)
    {
      ReadCustPropFromPwObjectInspected((TPwObject)pwObject, (TInspectedIpeObject)dmsObject);
    }

    /// <summary>
    /// Measured custom property export. Only maps that have an inspected property take part.
    /// </summary>
    public virtual void ReadCustPropFromPwObjectInspected(TPwObject pwObject, TInspectedIpeObject dmsObject)
    {
      foreach (var customPropertyMap in CustomPropertyMaps)
      {
        try
        {
          if (customPropertyMap.HasInspectedMapping)
            customPropertyMap.ReadFromPwInspected(pwObject, dmsObject);
        }
        catch (Exception ex)
        {
          Log.Error($"Unexpected Error reading CustomProperty {customPropertyMap.CustomProperty} of Object {pwObject.Name} (Inspected). Error: {ex.Message}", ex, nameof(ReadCustPropFromPwObjectInspected));
        }
      }
    }

    /// <summary>
    /// Registers the dimension map and also a tolerance map for TTolerance. The tolerance map's
    /// GeoObjectDetail is the IPE property name. For example, mapping x =&gt; x.Diameter tags it
    /// "Diameter", so only QCs whose GeoObjectDetail is "Diameter" or empty select it.
    /// </summary>
    protected void AddDimensionMap<TTolerance>(Expression<Func<TPwObject, IDimension<double>>> pwProperty, Expression<Func<TIpeObject, double>> dmsProperty, Expression<Func<TInspectedIpeObject, double>> inspectedDmsProperty = null)
        where TTolerance : Tol_Size, new()
    {
      AddDimensionMap(pwProperty, dmsProperty, inspectedDmsProperty);
      // Tolerance maps are added in the same order as the dimension maps. For a QC with an empty
      // GeoObjectDetail, the first map of the matching tolerance type wins.
      ToleranceMaps.Add(new ToleranceMap<IDimension<double>, TTolerance>(pwProperty, tolerance => tolerance.Criterion, PropertyUtil.GetPropertyInfo(dmsProperty).Name));
    }

    /// <summary>
    /// Plain dimension mapping with no tolerance. The inspected property is optional.
    /// </summary>
    protected void AddDimensionMap(Expression<Func<TPwObject, IDimension<double>>> pwProperty, Expression<Func<TIpeObject, double>> dmsProperty, Expression<Func<TInspectedIpeObject, double>> inspectedDmsProperty = null)
    {
      var propertyMap = new DimensionMap<double>(pwProperty, dmsProperty, inspectedDmsProperty);
      PropertyMaps.Add(propertyMap);
    }

    /// <summary>
    /// Maps a 3D dimension to an IPE vector. The optional move-direction and surface-normal
    /// properties enable the material-thickness shift of the nominal value.
    /// addAxisPosToleranceMapping also registers X, Y and Z axis-position tolerance maps for the
    /// same PW property.
    /// </summary>
    protected void AddVectorMap(
       Expression<Func<TPwObject, IDimension3D>> pwProperty
      , Expression<Func<TIpeObject, Vector3D>> dmsProperty
      , Expression<Func<TInspectedIpeObject, Vector3D>> inspectedDmsProperty = null
      , Expression<Func<TIpeObject, Vector3D>> materialMoveDirectionProperty = null
      , Expression<Func<TIpeObject, Vector3D>> surfaceNormalProperty = null
      , bool addAxisPosToleranceMapping = false
        )
    {
      var propertyMap = new Vec3DMap<IDimension3D>(pwProperty, dmsProperty, inspectedDmsProperty, materialMoveDirectionProperty, surfaceNormalProperty);
      PropertyMaps.Add(propertyMap);
      if (addAxisPosToleranceMapping)
      {
        AddToleranceVecMaps(pwProperty);
      }
    }

    /// <summary>
    /// Same mapping for a plain Vec3D attribute. This overload offers no tolerance mapping.
    /// </summary>
    protected void AddVectorMap(Expression<Func<TPwObject, IAttribute<Vec3D>>> pwProperty,
      Expression<Func<TIpeObject, Vector3D>> dmsProperty,
      Expression<Func<TInspectedIpeObject, Vector3D>> inspectedDmsProperty = null,
      Expression<Func<TIpeObject, Vector3D>> materialMoveDirectionProperty = null,
      Expression<Func<TIpeObject, Vector3D>> surfaceNormalProperty = null)
    {
      var propertyMap = new Vec3DMap<IAttribute<Vec3D>>(pwProperty, dmsProperty, inspectedDmsProperty, materialMoveDirectionProperty, surfaceNormalProperty);
      PropertyMaps.Add(propertyMap);
    }

    /// <summary>
    /// Adds a read-only map that checks whether a specific value is set for a specified IPE property.
    /// If the value is not equal to the requested value the map returns a warning on IPE->PW.
    /// </summary>
    /// <param name="dmsProperty">IPE property to check.</param>
    /// <param name="requestedValue">Value the property has to be set for.</param>
    protected void AddValueMustBeMap<TDmsProperty>(Expression<Func<TIpeObject, TDmsProperty>> dmsProperty, TDmsProperty requestedValue)
    {
      // Registered as a property map, so the equality check runs during both nominal import and
      // nominal export.
      var propertyMap = new ValueMustBeMap<TDmsProperty>(dmsProperty, requestedValue);
      PropertyMaps.Add(propertyMap);
    }

    /// <summary>
    /// PW-side fixed value. It is written into the PW object on import. Export and inspected
    /// mapping do nothing.
    /// </summary>
    protected void AddFixedValueMap<TPwProperty>(Expression<Func<TPwObject, TPwProperty>> pwProperty, TPwProperty value)
    {
      var propertyMap = new FixedValueMap<TPwProperty>(pwProperty, null, value);
      PropertyMaps.Add(propertyMap);
    }

    /// <summary>
    /// IPE-side fixed value. It is written into the IPE object on export. Import does nothing,
    /// because the PW reference stays null.
    /// </summary>
    protected void AddFixedValueMap<TIpeProperty>(Expression<Func<TIpeObject, TIpeProperty>> ipeProperty, TIpeProperty value)
    {
      var propertyMap = new FixedValueMap<TIpeProperty>(null, ipeProperty, value);
      PropertyMaps.Add(propertyMap);
    }

    /// <summary>
    /// A null inspectedDmsProperty leaves HasInspectedMapping false. The map then takes no part in
    /// ReadCustPropFromPwObjectInspected.
    /// </summary>
    protected void AddCustPropMap<TDmsProperty>(ObjectCp customProperty, Expression<Func<TIpeObject, TDmsProperty>> dmsProperty, Expression<Func<TInspectedIpeObject, TDmsProperty>> inspectedDmsProperty = null)
    {
      var customPropertyMap = new DmsCustomPropertyMap<TDmsProperty>(customProperty, dmsProperty, inspectedDmsProperty);
      CustomPropertyMaps.Add(customPropertyMap);
    }

    /// <summary>
    /// Resolves the two directions and then calls the vector overload. Nothing happens unless a
    /// move-direction property was registered and the object is an IPE_Geometric with
    /// MoveByMaterialThickness set. The beam axis takes precedence over the move-direction
    /// property.
    /// </summary>
    public static void MoveByMaterialThiknessIfRequired(TIpeObject ipeObject, Vec3D vec3D, PropertyReference<TIpeObject, Vector3D> materialMoveDirectionProp, PropertyReference<TIpeObject, Vector3D> surfaceNormalProp, bool backward)
    {
      if (ipeObject is IPE_Geometric geo && materialMoveDirectionProp != null)
      {
        if (geo.MoveByMaterialThickness)
        {
          var surfaceNormal = surfaceNormalProp?.GetValue(ipeObject)?.ToVec3D();
          var materialMove = materialMoveDirectionProp?.GetValue(ipeObject)?.ToVec3D();
          // With no surface normal, the normal becomes the move direction. Their angle is then 0,
          // so the thickness is used unchanged.
          if (surfaceNormal == null)
            surfaceNormal = materialMove;

          var materialMoveDirection = LoadBeam(geo.Calculation_NominalElement);
          // A null result from LoadBeam means there is no usable IPP_Beam element, so the
          // registered move-direction property is used instead.
          if (materialMoveDirection == null)
          {
            materialMoveDirection = materialMove;
          }

          if (materialMoveDirection != null)
          {
            MoveByMaterialThiknessIfRequired(ipeObject, vec3D, materialMoveDirection, surfaceNormal, backward);
          }
        }
      }
    }

    /// <summary>
    /// Scans every IPP_Beam element for the three axis keys. A later key overwrites an earlier one.
    /// It returns the negated axis only when all three were found. Otherwise it warns and returns
    /// null. Any exception, for example an unparsable value, is logged and also gives null.
    /// </summary>
    private static Vec3D LoadBeam(Calculation_NominalElement[] elements)
    {
      try
      {
        if (elements == null)
        {
          return null;
        }

        // NaN marks an axis component that has not been found yet.
        var axisX = double.NaN;
        var axisY = double.NaN;
        var axisZ = double.NaN;

        foreach (var element in elements)
        {
          if (element.Operation == "IPP_Beam")
          {
            foreach (var parameter in element.OperationParameter)
            {
              foreach (var pair in parameter.KeyValuePairs)
              {
                switch (pair.key)
                {
                  case "IPP_BeamAxisX":
                    axisX = pair.value.ToDouble();
                    break;
                  case "IPP_BeamAxisY":
                    axisY = pair.value.ToDouble();
                    break;
                  case "IPP_BeamAxisZ":
                    axisZ = pair.value.ToDouble();
                    break;
                  default:
                    // Unknown keys only produce a warning. The axis can still resolve if all three
                    // axis keys are present.
                    Log.Warn("Unknown IPP_Beam Operationparameter: " + pair.key, nameof(LoadBeam));
                    break;
                }
              }
            }
          }
        }

        if (!double.IsNaN(axisX) && !double.IsNaN(axisY) && !double.IsNaN(axisZ))
        {
          // Reverses the beam axis. For example, axis (0, 0, 1) gives move direction (0, 0, -1).
          return new Vec3D(axisX, axisY, axisZ) * -1;
        }
        else
        {
          // This warning is also logged when the elements contain no IPP_Beam operation at all.
          Log.Warn("IPP_Beam could not be resolved correctly.", nameof(LoadBeam));
        }
      }
      catch (Exception ex)
      {
        Log.Error(ex, nameof(LoadBeam));
      }
      return null;
    }

    /// <summary>
    /// Shifts origin along materialMoveDirection. The thickness is divided by the cosine of the
    /// angle between move direction and surface normal, so the offset measured along the normal
    /// equals MaterialThickness. Example: thickness 2 with an angle of 60 degrees gives 2 /
    /// cos(60°) = 4.
    /// </summary>
    public static void MoveByMaterialThiknessIfRequired(TIpeObject ipeObject, Vec3D origin, Vec3D materialMoveDirection, Vec3D surfaceNormalDirection, bool backward)
    {
      if (ipeObject is IPE_Geometric geo && materialMoveDirection != null)
      {
        if (geo.MoveByMaterialThickness)
        {
          if (geo.MaterialThicknessSpecified)
          {
            var thickness = geo.MaterialThickness;
            // A missing or zero normal leaves the thickness unscaled, since no angle can be
            // measured against it.
            if (surfaceNormalDirection != null && !surfaceNormalDirection.IsZero())
            {
              var move = new System.Windows.Media.Media3D.Vector3D(materialMoveDirection.x, materialMoveDirection.y, materialMoveDirection.z);
              var normal = new System.Windows.Media.Media3D.Vector3D(surfaceNormalDirection.x, surfaceNormalDirection.y, surfaceNormalDirection.z);
              // Vector3D.AngleBetween returns degrees, which is why the cosine below converts to
              // radians first.
              var angle = System.Windows.Media.Media3D.Vector3D.AngleBetween(move, normal);
              // Angles up to 0.01 degrees are treated as parallel, and the raw thickness is kept.
              if (angle > 0.01)
                thickness = geo.MaterialThickness / Math.Cos(angle * Math.PI / 180);
            }
            // Normalizing mutates the passed direction vector in place, and the move length is
            // then exactly the computed thickness; origin is shifted in place too, so the caller's
            // vector carries the result.
            // Reversing the direction undoes a forward move with the same thickness, so nominal
            // values read back out to IPE return to their unshifted position.
            if (backward)
              materialMoveDirection *= -1;
            materialMoveDirection.Normalize();
            origin.Move(materialMoveDirection, thickness);
          }
          else
          {
            // The position is left unmoved and only an error is logged. The conversion itself
            // continues.
            Log.Error("The IPE " + ipeObject.name + " should be moved by MaterialThickness but the MaterialThickness is not spezified", nameof(MoveByMaterialThiknessIfRequired));
          }
        }
      }
    }

    /// <summary>
    /// Adds one map per axis. Each has its own tolerance type and carries the axis name as its
    /// GeoObjectDetail.
    /// </summary>
    protected void AddToleranceVecMaps(Expression<Func<TPwObject, IDimension3D>> pwProperty)
    {
      AddToleranceVecMap<Tol_AxisPos_X>(pwProperty, AxisName.X);
      AddToleranceVecMap<Tol_AxisPos_Y>(pwProperty, AxisName.Y);
      AddToleranceVecMap<Tol_AxisPos_Z>(pwProperty, AxisName.Z);
    }

    protected void AddToleranceVecMap<TTol>(Expression<Func<TPwObject, IDimension3D>> pwProperty, AxisName axisName)
        where TTol : Tol_AxisWithReference, new()
    {
      // The tolerance value is read from and written to the Criterion property of TTol.
      ToleranceMaps.Add(new ToleranceVecMap<IDimension3D, TTol>(pwProperty, tolerance => tolerance.Criterion, axisName));
    }

    #endregion

    /// <summary>
    /// Links a PW custom property, which is handled as a string through GetCPVal and SetCPVal, to a
    /// typed IPE property and optionally a typed inspected property. The two flags record which
    /// expressions were supplied. The matching property references stay null when a flag is false.
    /// </summary>
    public class DmsCustomPropertyMap<TDmsProperty> : IDmsCustomPropertyMap
    {
      private readonly PropertyReference<TIpeObject, TDmsProperty> _ipeProp;
      private readonly PropertyReference<TInspectedIpeObject, TDmsProperty> _inspectedIpeProp;

      public ObjectCp CustomProperty { get; }
      public bool HasInspectedMapping { get; }
      public bool HasIpeToPwMapping { get; }

      public DmsCustomPropertyMap(
          ObjectCp customProperty,
          Expression<Func<TIpeObject, TDmsProperty>> dmsProperty,
          Expression<Func<TInspectedIpeObject, TDmsProperty>> inspectedDmsProperty)
      {
        CustomProperty = customProperty;

        if (dmsProperty != null)
        {
          HasIpeToPwMapping = true;
          _ipeProp = new PropertyReference<TIpeObject, TDmsProperty>(dmsProperty);
        }

        if (inspectedDmsProperty != null)
        {
          HasInspectedMapping = true;
          _inspectedIpeProp = new PropertyReference<TInspectedIpeObject, TDmsProperty>(inspectedDmsProperty);
        }
      }

      public void ReadFromPwInspected(TPwObject pwObject, TInspectedIpeObject inspectedIpeObject)
      {
        // Guards against use without an inspected property, because _inspectedIpeProp is null
        // then.
        if (!HasInspectedMapping) throw new Exception("Mapping has no Inspected relation!");

        // The custom property value is converted with Convert.ChangeType using the invariant
        // culture, matching the formatting in WriteToPw below.
        TDmsProperty value = (TDmsProperty)(Convert.ChangeType(pwObject.GetCPVal(CustomProperty), typeof(TDmsProperty), CultureInfo.InvariantCulture));
        // Conversion happens before this line. For a non-string target, an empty or unparsable
        // custom value makes ChangeType throw, and the calling loop logs that exception.
        _inspectedIpeProp.SetValue(inspectedIpeObject, value);
        if (_inspectedIpeProp.PropertyInfo.PropertyType != typeof(string))
        {
          // Non-string properties also have a companion boolean named after them plus "Specified".
          // TrySetValue sets it to true so the value counts as present.
          PropertyUtil.TrySetValue(inspectedIpeObject, _inspectedIpeProp.PropertyInfo.Name + "Specified", true);
        }
      }

      public void ReadFromPw(TPwObject pwObject, TIpeObject ipeObject)
      {
        // A custom property that is not set leaves the IPE property unspecified.
        if (string.IsNullOrEmpty(pwObject.GetCPVal(CustomProperty)))
          return;
        // For example, the custom value "1.5" becomes the double 1.5 regardless of the current
        // culture.
        TDmsProperty value = (TDmsProperty)(Convert.ChangeType(pwObject.GetCPVal(CustomProperty), typeof(TDmsProperty), CultureInfo.InvariantCulture));
        _ipeProp.SetValue(ipeObject, value);
        if (_ipeProp.PropertyInfo.PropertyType != typeof(string))
        {
          PropertyUtil.TrySetValue(ipeObject, _ipeProp.PropertyInfo.Name + "Specified", true);
        }
      }

      public void WriteToPw(TPwObject pwObject, TIpeObject ipeObject)
      {
        // A null IPE value formats to an empty string. ReadFromPw treats an empty string as unset,
        // so a null survives the round trip.
        var value = string.Format(CultureInfo.InvariantCulture, "{0}", _ipeProp.GetValue(ipeObject));
        pwObject.SetCPVal(CustomProperty, value);
      }
    }

    /// <summary>
    /// Pairs one PW property with an IPE nominal property and an optional inspected property. The
    /// subclass's Converter does the value translation. IPE values are treated as Nominal,
    /// inspected values as Measured. "Read" methods fill IPE from PW; "Write" methods fill PW from
    /// IPE.
    /// </summary>
    public abstract class DmsPropertyMap<TPwProperty, TDmsProperty> : IDmsPropertyMap
    {
      protected readonly PropertyReference<TPwObject, TPwProperty> PwProp;
      private readonly PropertyReference<TIpeObject, TDmsProperty> _ipeProp;
      private readonly PropertyReference<TInspectedIpeObject, TDmsProperty> _inspectedIpeProp;
      /// <summary>
      /// Reference-type PW properties, such as the IDimension interfaces, are changed by the
      /// converter through the reference it holds. Only value-type properties are copies and must
      /// be set back after conversion.
      /// </summary>
      private bool _pwPropertyIsValueType;

      public abstract IDmsTypeConverter<TPwProperty, TDmsProperty, TIpeObject> Converter { get; }

      public bool HasInspectedMapping { get; }
      public bool HasIpeToPwMapping { get; }

      protected DmsPropertyMap(Expression<Func<TPwObject, TPwProperty>> pwProperty, Expression<Func<TIpeObject, TDmsProperty>> dmsProperty, Expression<Func<TInspectedIpeObject, TDmsProperty>> inspectedDmsProperty)
      {
        PwProp = new PropertyReference<TPwObject, TPwProperty>(pwProperty);

        if (dmsProperty != null)
        {
          HasIpeToPwMapping = true;
          _ipeProp = new PropertyReference<TIpeObject, TDmsProperty>(dmsProperty);
        }

        if (inspectedDmsProperty != null)
        {
          HasInspectedMapping = true;
          _inspectedIpeProp = new PropertyReference<TInspectedIpeObject, TDmsProperty>(inspectedDmsProperty);
        }

        _pwPropertyIsValueType = PwProp.PropertyInfo.PropertyType.IsValueType;
      }

      public void ReadFromPwInspected(TPwObject pwObject, TIpeObject ipeObject, TInspectedIpeObject inspectedIpeObject)
      {
        if (!HasInspectedMapping) throw new Exception("Mapping has no Inspected relation!");

        // The current inspected value is passed by ref, so the converter can start from it and
        // replace it.
        var value = _inspectedIpeProp.GetValue(inspectedIpeObject);
        Converter.ReadFromPw(PwProp.GetValue(pwObject), ref value, SYBETROAttributeType.Measured, ipeObject);
        _inspectedIpeProp.SetValue(inspectedIpeObject, value);
        if (_inspectedIpeProp.PropertyInfo.PropertyType != typeof(string))
        {
          PropertyUtil.TrySetValue(inspectedIpeObject, _inspectedIpeProp.PropertyInfo.Name + "Specified", true);
        }
      }

      public void ReadFromPw(TPwObject pwObject, TIpeObject ipeObject)
      {
        // _ipeProp is null for maps without an IPE property. Callers check HasIpeToPwMapping
        // before calling this method.
        var value = _ipeProp.GetValue(ipeObject);
        Converter.ReadFromPw(PwProp.GetValue(pwObject), ref value, SYBETROAttributeType.Nominal, ipeObject);
        _ipeProp.SetValue(ipeObject, value);
        if (_ipeProp.PropertyInfo.PropertyType != typeof(string))
        {
          PropertyUtil.TrySetValue(ipeObject, _ipeProp.PropertyInfo.Name + "Specified", true);
        }
      }

      public void WriteToPw(TPwObject pwObject, TIpeObject ipeObject)
      {
        var pwValue = PwProp.GetValue(pwObject);
        // Only the nominal IPE value is passed. The converter receives ipeObject as context, for
        // example for material-thickness data.
        Converter.WriteToPw(ref pwValue, _ipeProp.GetValue(ipeObject), SYBETROAttributeType.Nominal, ipeObject);
        if (_pwPropertyIsValueType)
          PwProp.SetValue(pwObject, pwValue);
      }

      public void WriteToPwInspected(TPwObject pwObject, TIpeObject ipeObject, TInspectedIpeObject inspectedIpeObject)
      {
        var pwValue = PwProp.GetValue(pwObject);
        // The measured value comes from the inspected object, while ipeObject still supplies the
        // nominal context.
        Converter.WriteToPw(ref pwValue, _inspectedIpeProp.GetValue(inspectedIpeObject), SYBETROAttributeType.Measured, ipeObject);
        if (_pwPropertyIsValueType)
          PwProp.SetValue(pwObject, pwValue);
      }
    }

    public class DimensionMap<T> : DmsPropertyMap<IDimension<T>, T>
    {
      /// <summary>
      /// Each map holds its own DimensionConverter instance, which does the value translation.
      /// </summary>
      public override IDmsTypeConverter<IDimension<T>, T, TIpeObject> Converter { get; } = new DimensionConverter<T, TIpeObject>();

      public DimensionMap(Expression<Func<TPwObject, IDimension<T>>> pwProperty, Expression<Func<TIpeObject, T>> dmsProperty, Expression<Func<TInspectedIpeObject, T>> inspectedDmsProperty)
        : base(pwProperty, dmsProperty, inspectedDmsProperty)
      {
      }
    }

    /// <summary>
    /// Serves as its own converter. This lets the conversion reach the move-direction and
    /// surface-normal references that belong to this map.
    /// </summary>
    public class Vec3DMap<TVec> : DmsPropertyMap<TVec, Vector3D>, IDmsTypeConverter<TVec, Vector3D, TIpeObject>
      where TVec : IAttribute<Vec3D>
    {
      /// <summary>
      /// Left null when not supplied. The static shift helper then does nothing, because it
      /// requires a move-direction reference.
      /// </summary>
      public PropertyReference<TIpeObject, Vector3D> MaterialMoveDirectionProp;
      public PropertyReference<TIpeObject, Vector3D> SurfaceNormalProp;

      public override IDmsTypeConverter<TVec, Vector3D, TIpeObject> Converter { get { return this; } }

      public Vec3DMap(Expression<Func<TPwObject, TVec>> pwProperty, Expression<Func<TIpeObject, Vector3D>> dmsProperty, Expression<Func<TInspectedIpeObject, Vector3D>> inspectedDmsProperty, Expression<Func<TIpeObject, Vector3D>> materialMoveDirectionProperty = null, Expression<Func<TIpeObject, Vector3D>> surfaceNormalProperty = null)
        : base(pwProperty, dmsProperty, inspectedDmsProperty)
      {
        if (materialMoveDirectionProperty != null)
        {
          MaterialMoveDirectionProp = new PropertyReference<TIpeObject, Vector3D>(materialMoveDirectionProperty);
        }
        if (surfaceNormalProperty != null)
        {
          SurfaceNormalProp = new PropertyReference<TIpeObject, Vector3D>(surfaceNormalProperty);
        }
      }

      public virtual void WriteToPw(ref TVec pwProperty, Vector3D otherProperty, SYBETROAttributeType attributeType, TIpeObject ipeObject)
      {
        // When no component was measured, or the inspected vector is missing, Measured is set to
        // Nominal instead of being left empty.
        if (attributeType == SYBETROAttributeType.Measured &&
        ((otherProperty == null) || (!otherProperty.xSpecified && !otherProperty.ySpecified && !otherProperty.zSpecified)))
        {
          pwProperty.Measured = pwProperty.Nominal;
          return;
        }
        Vec3D value = otherProperty.ToVec3D();
        switch (attributeType)
        {
          case SYBETROAttributeType.Nominal:
            // Only nominal values are shifted forward by the material thickness on import.
            // Measured values are stored as received.
            MoveByMaterialThiknessIfRequired(ipeObject, value, MaterialMoveDirectionProp, SurfaceNormalProp, false);
            pwProperty.Nominal = value;
            break;
          case SYBETROAttributeType.Measured:
            pwProperty.Measured = value;
            break;
          default:
            throw new ArgumentOutOfRangeException(nameof(attributeType), attributeType, null);
        }
      }

      /// <summary>
      /// Reverses the import shift on export when DmsConverterOptions asks for it. The options for
      /// nominal and measured values are separate. With an option off, the value goes out as stored
      /// in PW.
      /// </summary>
      public virtual void ReadFromPw(TVec pwProperty, ref Vector3D otherProperty, SYBETROAttributeType attributeType, TIpeObject ipeObject)
      {
        Vec3D value;
        switch (attributeType)
        {
          case SYBETROAttributeType.Nominal:
            value = pwProperty.Nominal;
            if (DmsConverterOptions.Default.MaterialThicknessMoveBackNominal)
            {
              MoveByMaterialThiknessIfRequired(ipeObject, value, MaterialMoveDirectionProp, SurfaceNormalProp, true);
            }
            break;
          case SYBETROAttributeType.Measured:
            value = pwProperty.Measured;
            if (DmsConverterOptions.Default.MaterialThicknessMoveBackMeasured)
            {
              MoveByMaterialThiknessIfRequired(ipeObject, value, MaterialMoveDirectionProp, SurfaceNormalProp, true);
            }
            break;
          default:
            throw new ArgumentOutOfRangeException(nameof(attributeType), attributeType, null);
        }

        // The caller stores this converted vector into the IPE or inspected property.
        otherProperty = value.ToVector3D();
      }
    }

    /// <summary>
    /// A check-only map: when the IPE vector has any specified value, it logs a warning that the
    /// property is not supported. Neither object is changed. HasIpeToPwMapping is true, so nominal
    /// import and export both run the check. HasInspectedMapping is false, so the inspected loops
    /// skip it.
    /// </summary>
    public class VecMustBeUnusedMap : IDmsPropertyMap
    {
      private readonly PropertyReference<TIpeObject, Vector3D> _prop;

      public void WriteToPwInspected(TPwObject pwObject, TIpeObject ipeObject, TInspectedIpeObject inspectedIpeObject)
      {
      }

      public bool HasInspectedMapping => false;
      public bool HasIpeToPwMapping => true;

      public VecMustBeUnusedMap(Expression<Func<TIpeObject, Vector3D>> ipeProperty)
      {
        _prop = new PropertyReference<TIpeObject, Vector3D>(ipeProperty);
      }

      public void ReadFromPw(TPwObject pwObject, TIpeObject ipeObject)
      {
        ValidateVectorUnused(ipeObject);
      }

      public void ReadFromPwInspected(TPwObject pwObject, TIpeObject ipeObject, TInspectedIpeObject inspectedIpeObject)
      {
        ValidateVectorUnused(ipeObject);
      }

      public void WriteToPw(TPwObject pwObject, TIpeObject ipeObject)
      {
        ValidateVectorUnused(ipeObject);
      }

      private void ValidateVectorUnused(TIpeObject ipeObject)
      {
        var vector = _prop.GetValue(ipeObject);
        // A null vector or one without specified components passes silently.
        if (vector != null && vector.IsSpecified())
        {
          Log.Warn(Resources.PropertyNotSupported.TryFormat(_prop.PropertyInfo.Name, ipeObject.name), nameof(ValidateVectorUnused));
        }
      }
    }

    /// <summary>
    /// A check-only map that warns whenever the IPE property differs from the requested value.
    /// Comparison uses EqualityComparer&lt;T&gt;.Default. The map writes nothing in either
    /// direction.
    /// </summary>
    public class ValueMustBeMap<T> : IDmsPropertyMap
    {
      // ReSharper disable once StaticMemberInGenericType
      private static readonly SYBETRO.Tools.LoggingSystem.DLog.Logger Log = SYBETRO.Tools.LoggingSystem.DLog.LogManager.GetCurrentClassLogger();

      private readonly PropertyReference<TIpeObject, T> _prop;
      private readonly T _requestedValue;

      public void WriteToPwInspected(TPwObject pwObject, TIpeObject ipeObject, TInspectedIpeObject inspectedIpeObject)
      {
      }

      public bool HasInspectedMapping => false;
      public bool HasIpeToPwMapping => true;

      public ValueMustBeMap(Expression<Func<TIpeObject, T>> ipeProperty, T requestedValue)
      {
        _prop = new PropertyReference<TIpeObject, T>(ipeProperty);
        _requestedValue = requestedValue;
      }

      public void ReadFromPw(TPwObject pwObject, TIpeObject ipeObject)
      {
        ValidateValue(ipeObject);
      }

      public void ReadFromPwInspected(TPwObject pwObject, TIpeObject ipeObject, TInspectedIpeObject inspectedIpeObject)
      {
        ValidateValue(ipeObject);
      }

      public void WriteToPw(TPwObject pwObject, TIpeObject ipeObject)
      {
        ValidateValue(ipeObject);
      }

      private void ValidateValue(TIpeObject ipeObject)
      {
        T propVal = _prop.GetValue(ipeObject);
        if (!EqualityComparer<T>.Default.Equals(propVal, _requestedValue))
        {
          Log.Warn(Resources.PropertyMustBeValue.TryFormat(_prop.PropertyInfo.Name, ipeObject.name, _requestedValue), nameof(ValidateValue));
        }
      }

      public void ApplyToleranceToPwObject(TPwObject pwObject, Tolerance tolerance)
      {
        throw new InvalidOperationException();
      }
    }

    /// <summary>
    /// Writes a constant into whichever side has a property reference. Import writes into PW,
    /// export writes into IPE. Measured handling does nothing.
    /// </summary>
    public class FixedValueMap<T> : IDmsPropertyMap
    {
      private readonly PropertyReference<TPwObject, T> _pwProp;
      private readonly PropertyReference<TIpeObject, T> _ipeProp;
      private readonly T _value;

      public void WriteToPwInspected(TPwObject pwObject, TIpeObject ipeObject, TInspectedIpeObject inspectedIpeObject)
      {
      }

      public bool HasInspectedMapping => false;
      public bool HasIpeToPwMapping => true;

      public FixedValueMap(Expression<Func<TPwObject, T>> pwProperty, Expression<Func<TIpeObject, T>> ipeProperty, T value)
      {
        if (pwProperty != null)
          _pwProp = new PropertyReference<TPwObject, T>(pwProperty);

        if (ipeProperty != null)
          _ipeProp = new PropertyReference<TIpeObject, T>(ipeProperty);

        _value = value;
      }

      public void ReadFromPw(TPwObject pwObject, TIpeObject ipeObject)
      {
        if (_ipeProp != null)
          _ipeProp.SetValue(ipeObject, _value);
      }

      public void ReadFromPwInspected(TPwObject pwObject, TIpeObject ipeObject, TInspectedIpeObject inspectedIpeObject)
      {
      }

      public void WriteToPw(TPwObject pwObject, TIpeObject ipeObject)
      {
        if (_pwProp != null)
          _pwProp.SetValue(pwObject, _value);
      }

      public void ApplyToleranceToPwObject(TPwObject pwObject, Tolerance tolerance)
      {
        throw new InvalidOperationException();
      }
    }

    /// <summary>
    /// Lookup is by exact tolerance type, and the first match in registration order wins. A QC with
    /// an empty GeoObjectDetail takes the first map of its type. Otherwise the detail must match
    /// too. Example: with Tol_Size maps tagged "Diameter" and "Length", a QC tagged "Length"
    /// selects the second. An untagged QC selects the first.
    /// </summary>
    public class ToleranceMapList : List<IToleranceMap>
    {
      public IToleranceMap GetToleranceMap(DmsQcInternal qc)
      {
        Type type = qc.Tolerance.GetType();
        foreach (var tol in this)
        {
          if (tol.ToleranceType == type)
          {
            //Wenn das GeoObjectDetail nicht spezifiziert ist, wird der erste Treffer beim ToleranzType genommen
            if (string.IsNullOrEmpty(qc.GeoObjectDetail))
              return tol;
            //Hat die Toleranz ein spezifiziertes GeoObjectDetail, wird geschaut, ob der ToleranzTyp + Detail übereinstimmt
            if (tol.GeoObjectDetail == qc.GeoObjectDetail)
              return tol;
          }
        }
        return null;
      }
    }

    /// <summary>
    /// Maps one scalar dimension's tolerance interval to the Criterion of TTolerance. The limits
    /// are converted between decimal and double.
    /// </summary>
    public class ToleranceMap<TPwProperty, TTolerance> : IToleranceMap
        where TPwProperty : IDimension<double>
        where TTolerance : Tolerance, new()
    {
      public string GeoObjectDetail { get; }
      public Type ToleranceType { get; }

      protected readonly PropertyReference<TPwObject, TPwProperty> PwProp;
      protected readonly PropertyReference<TTolerance, IntervalToleranceCriterion> TolProp;

      public ToleranceMap(
        Expression<Func<TPwObject, TPwProperty>> pwProperty,
        Expression<Func<TTolerance, IntervalToleranceCriterion>> tolProp,
        string geoObjectDetail = null)
      {
        PwProp = new PropertyReference<TPwObject, TPwProperty>(pwProperty);
        TolProp = new PropertyReference<TTolerance, IntervalToleranceCriterion>(tolProp);
        GeoObjectDetail = geoObjectDetail;
        ToleranceType = typeof(TTolerance);
      }

      public void ApplyToleranceToPwObject(TPwObject pwObject, Tolerance tolerance)
      {
        // Throws InvalidCastException when the tolerance is not a TTolerance. ToleranceMapList
        // only hands over tolerances of the matching type.
        ApplyToleranceToPwObject(pwObject, (TTolerance)tolerance);
      }

      public void ApplyToleranceToPwObject(TPwObject pwObject, TTolerance tolerance)
      {
        var pwObj = PwProp.GetValue(pwObject);
        var interval = TolProp.GetValue(tolerance);
        // The limits go straight into the Tolerance of the dimension obtained from the PW object,
        // and nothing is set back on pwObject. So this relies on the dimension being a reference
        // type.
        pwObj.Tolerance.Lower = (double)interval.LowerToleranceValue;
        pwObj.Tolerance.Upper = (double)interval.UpperToleranceValue;
      }

      public DmsQcInternal ReadToleranceFromPwObject(TPwObject pwObject)
      {
        // A new tolerance with a fresh SystemID is built on every export.
        var tol = new TTolerance { SystemID = DmsTools.GetNewId4Objects() };
        var qc = new DmsQcInternal
        {
          Tolerance = tol,
          GeoObjectDetail = GeoObjectDetail
        };

        var pwObj = PwProp.GetValue(pwObject);
        // Unset limits (double.MaxValue) mean no tolerance, so no criterion is written.
        if (!pwObj.Tolerance.IsProper())
          return null;
        var interval = new IntervalToleranceCriterion
        {
          LowerToleranceValue = (decimal)pwObj.Tolerance.Lower,
          UpperToleranceValue = (decimal)pwObj.Tolerance.Upper
        };
        TolProp.SetValue(tol, interval);

        return qc;
      }
    }

    /// <summary>
    /// Maps one axis of a 3D dimension's tolerance. The axis name serves as GeoObjectDetail, so X,
    /// Y and Z maps of the same PW property stay apart.
    /// </summary>
    public class ToleranceVecMap<TPwProperty, TTolerance> : IToleranceMap
        where TPwProperty : IDimension3D
        where TTolerance : Tolerance, new()
    {
      public string GeoObjectDetail { get; }
      public Type ToleranceType { get; }

      protected readonly PropertyReference<TPwObject, TPwProperty> PwProp;
      protected readonly PropertyReference<TTolerance, IntervalToleranceCriterion> TolProp;
      protected readonly AxisName Axis;


      public ToleranceVecMap(
        Expression<Func<TPwObject, TPwProperty>> pwProperty,
        Expression<Func<TTolerance, IntervalToleranceCriterion>> tolProp,
        AxisName axis)
      {
        PwProp = new PropertyReference<TPwObject, TPwProperty>(pwProperty);
        TolProp = new PropertyReference<TTolerance, IntervalToleranceCriterion>(tolProp);
        Axis = axis;

        GeoObjectDetail = Axis.ToString();
        ToleranceType = typeof(TTolerance);
      }

      public void ApplyToleranceToPwObject(TPwObject pwObject, Tolerance tolerance)
      {
        ApplyToleranceToPwObject(pwObject, (TTolerance)tolerance);
      }

      public void ApplyToleranceToPwObject(TPwObject pwObject, TTolerance tolerance)
      {
        var pwObj = PwProp.GetValue(pwObject);
        var interval = TolProp.GetValue(tolerance);
        var lower = pwObj.Tolerance.Lower;
        var upper = pwObj.Tolerance.Upper;
        // Only the component of the selected axis changes. The other two axes keep the limits they
        // already had.
        switch (Axis)
        {
          case AxisName.X:
            lower.x = (double)interval.LowerToleranceValue;
            upper.x = (double)interval.UpperToleranceValue;
            break;
          case AxisName.Y:
            lower.y = (double)interval.LowerToleranceValue;
            upper.y = (double)interval.UpperToleranceValue;
            break;
          case AxisName.Z:
            lower.z = (double)interval.LowerToleranceValue;
            upper.z = (double)interval.UpperToleranceValue;
            break;
          default:
            throw new ArgumentOutOfRangeException();
        }
      }

      public DmsQcInternal ReadToleranceFromPwObject(TPwObject pwObject)
      {
        var tol = new TTolerance { SystemID = DmsTools.GetNewId4Objects() };
        var qc = new DmsQcInternal
        {
          Tolerance = tol,
          GeoObjectDetail = GeoObjectDetail
        };

        var pwObj = PwProp.GetValue(pwObject);
        var interval = new IntervalToleranceCriterion();
        var lower = pwObj.Tolerance.Lower;
        var upper = pwObj.Tolerance.Upper;
        // An axis with unset limits (double.MaxValue) has no tolerance, so no criterion is written.
        var limits = Axis == AxisName.X ? new[] { lower.x, upper.x } : Axis == AxisName.Y ? new[] { lower.y, upper.y } : new[] { lower.z, upper.z };
        // Both limits of the selected axis must be proper before the decimal casts below. An unset
        // axis would otherwise overflow.
        if (!limits[0].IsProper() || !limits[1].IsProper())
          return null;
        switch (Axis)
        {
          case AxisName.X:
            interval.LowerToleranceValue = (decimal)lower.x;
            interval.UpperToleranceValue = (decimal)upper.x;
            break;
          case AxisName.Y:
            interval.LowerToleranceValue = (decimal)lower.y;
            interval.UpperToleranceValue = (decimal)upper.y;
            break;
          case AxisName.Z:
            interval.LowerToleranceValue = (decimal)lower.z;
            interval.UpperToleranceValue = (decimal)upper.z;
            break;
          default:
            throw new ArgumentOutOfRangeException();
        }
        TolProp.SetValue(tol, interval);

        return qc;
      }
    }

    /// <summary>
    /// Contract for custom property maps. The two flags tell the callers which methods are safe to
    /// call.
    /// </summary>
    public interface IDmsCustomPropertyMap
    {
      void ReadFromPw(TPwObject pwObject, TIpeObject ipeObject);
      void ReadFromPwInspected(TPwObject pwObject, TInspectedIpeObject inspectedIpeObject);
      void WriteToPw(TPwObject pwObject, TIpeObject ipeObject);

      bool HasInspectedMapping { get; }
      bool HasIpeToPwMapping { get; }
      ObjectCp CustomProperty { get; }
    }

    /// <summary>
    /// Contract for property maps. "ReadFromPw" exports PW values into IPE objects, and "WriteToPw"
    /// imports IPE values into PW. The flags decide which loops include a map.
    /// </summary>
    public interface IDmsPropertyMap
    {
      void ReadFromPw(TPwObject pwObject, TIpeObject ipeObject);
      void ReadFromPwInspected(TPwObject pwObject, TIpeObject ipeObject, TInspectedIpeObject inspectedIpeObject);
      void WriteToPw(TPwObject pwObject, TIpeObject ipeObject);
      void WriteToPwInspected(TPwObject pwObject, TIpeObject ipeObject, TInspectedIpeObject inspectedIpeObject);

      bool HasInspectedMapping { get; }
      bool HasIpeToPwMapping { get; }
    }

    /// <summary>
    /// ToleranceType and GeoObjectDetail together form the key that
    /// ToleranceMapList.GetToleranceMap matches a QC against.
    /// </summary>
    public interface IToleranceMap
    {
      void ApplyToleranceToPwObject(TPwObject pwObject, Tolerance tolerance);
      /// <summary>
      /// Returns null when the PW object holds no proper tolerance for this map, and the export
      /// then leaves it out.
      /// </summary>
      DmsQcInternal ReadToleranceFromPwObject(TPwObject pwObject);
      string GeoObjectDetail { get; }
      Type ToleranceType { get; }
    }
  }
}
