/*
 * Exports a CD3DClass object list as comma-separated text: a header block, then one or more rows
 * per object, then tolerance rows. Each supported object type is registered with its own nested
 * compiler. That compiler fills a fixed array of columns from nominal or measured values, chosen
 * by Config.Default.CsvExportMeas, and hands it to CreateCsvString to be joined. Objects are
 * grouped by their Set custom property, and a SET row with a feature count opens each named group;
 * the data's own object list is reordered to match. Tolerance groups are refreshed in
 * BeforeCompile and written afterwards by CompileStampPart.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using SYBETRO.IO.Common;
using SYBETRO.PW.CustomProperties;
using SYBETRO.PW.PWObjects;
using SYBETRO.Tools;
using DLog = SYBETRO.Tools.LoggingSystem.DLog;
using SYBETRO.Tools.Math;

namespace SYBETRO.IO.Compilers
{
  /// <summary>
  /// CSV exporter whose base class drives the compile steps through the overridden hooks below,
  /// while the nested object compilers produce the per-object rows.
  /// </summary>
  [Serializable]
  public class EvlelixCsvCompiler : CompilerBase
  {
    /// <summary>
    /// Caller-supplied text written as the very first line of the export by CompileHeaderPart.
    /// </summary>
    private string HeaderStr { get; set; }
    /// <summary>
    /// Tolerance groups collected from the exported objects; BeforeCompile refills them and
    /// CompileStampPart reads them, so both work on the same instance.
    /// </summary>
    private CsvTolerances ValviviaEvlelixVwCsvTols = new CsvTolerances();
    /// <summary>
    /// Declared with new so this class logs under its own logger instead of the inherited one.
    /// </summary>
    protected new static readonly DLog.Logger Log = DLog.LogManager.GetCurrentClassLogger();

    /// <summary>
    /// Sets up an empty exporter
    /// </summary>
    /// <param name="headerStr">Header of the exported document</param>
    /// <param name="versionGetter">Returns a version string</param>
    public EvlelixCsvCompiler(string headerStr, IVersionGetter versionGetter) : base(versionGetter)
    {
      // CreateCsvString strips exactly one trailing character, so the separator must stay a single
      // character.
      Separator = ",";
      HeaderStr = headerStr;
    }

    /// <summary>
    /// Maps each object type to the compiler that writes its row; each compiler keeps a reference
    /// to this exporter so it can call CreateCsvString. Types not listed here have no compiler
    /// registered in this method.
    /// </summary>
    protected override void RegisterObjectCompilers()
    {
      AddCompiler(EObject.TYPE.POINT, new PointCompile(this));
      AddCompiler(EObject.TYPE.CIRCLE, new CircleCompile(this));
      AddCompiler(EObject.TYPE.POLYGON, new PolygonCompile(this));
      AddCompiler(EObject.TYPE.RECTANGLE, new RectangleCompile(this));
      AddCompiler(EObject.TYPE.SLOT, new SlotCompile(this));
      AddCompiler(EObject.TYPE.COMPARISON_PT, new ComparisonPointCompile(this));
      AddCompiler(EObject.TYPE.TRIM_PT, new TrimPointCompile(this));
      AddCompiler(EObject.TYPE.HEMMED_EDGE_PT, new HemmedEdgeCompile(this));
      AddCompiler(EObject.TYPE.CYLINDER, new CylinderCompile(this));
      AddCompiler(EObject.TYPE.SPHERE, new SphereCompile(this));
      AddCompiler(EObject.TYPE.CONE, new ConeCompile(this));
      AddCompiler(EObject.TYPE.PLANE, new PlaneCompile(this));
      AddCompiler(EObject.TYPE.CROSS_SECTION, new CrossSectionCompile(this));
      AddCompiler(EObject.TYPE.RPS_POINT, new RpsPointCompile(this));
      AddCompiler(EObject.TYPE.RPS_SURFACEPOINT, new RpsSurfacePointCompile(this));
      AddCompiler(EObject.TYPE.ELLIPSE, new EllipseCompile(this));
      AddCompiler(EObject.TYPE.DISTANCE, new DistanceCompile(this));
      AddCompiler(EObject.TYPE.ANGLE, new AngleCompile(this));
      AddCompiler(EObject.TYPE.LINE, new LineCompiler(this));
    }


    /// <summary>
    /// Joins the fields with Separator and ends the row with a line break; null entries become
    /// empty fields. Example: { "SET", null, "3" } gives "SET,,3" plus newline. The separator
    /// appended after the last field is removed again, so callers always pass at least one element.
    /// </summary>
    internal string CreateCsvString(string[] strArray)
    {
      StringBuilder builder = new StringBuilder();
      for (int i = 0; i < strArray.Length; i++)
      {
        if (strArray[i] != null)
        {
          builder.Append(strArray[i] + Separator);
        }
        else
        {
          builder.Append("" + Separator);
        }
      }
      // Drops the separator appended after the last field.
      builder.Remove(builder.Length - 1, 1);
      builder.AppendLine();
      return builder.ToString();
    }


    /// <summary>
    /// The export mode decides which data must exist: in measured mode an object needs measured
    /// values, otherwise it needs nominal values. Objects lacking the selected data fail this
    /// check.
    /// </summary>
    protected override bool CanCompileObject(IPwObject obj)
    {
      return (Config.Default.CsvExportMeas && obj.HasMeasured) || (!Config.Default.CsvExportMeas && obj.HasNominal);
    }

    /// <summary>
    /// Runs before the parts are compiled; the tolerance groups are rebuilt from the current Data
    /// here so CompileStampPart does not write groups from an earlier export.
    /// </summary>
    protected override void BeforeCompile()
    {
      base.BeforeCompile();
      // refreshing tolerances
      ValviviaEvlelixVwCsvTols.RefreshTolerancesFromObjects(Data);
    }

    /// <summary>
    /// Writes the caller's header line, then fixed $$ lines with the version string and a date
    /// stamp, then one empty line that separates the header from the object rows.
    /// </summary>
    protected override string CompileHeaderPart(CD3DClass data)
    {
      StringBuilder headerBuilder = new StringBuilder();
      headerBuilder.AppendLine(HeaderStr);
      string header = "$$ SYBETRO++ Generated CSV Export-File\r\n$$ Version: " + GetSYBETROVersionString() + "\r\n$$ Date: " + GetDateTimeStamp("dd.MMM.yyyy, HH:mm") + "\r\n$$ Pelrebex-3d AG";
      headerBuilder.AppendLine(header);
      headerBuilder.AppendLine();
      return headerBuilder.ToString();
    }

    /// <summary>
    /// Builds a single $$ error line carrying the object's name.
    /// </summary>
    protected override string ObjectCannotBeExported(IPwObject obj)
    {
      return "$$ Error - " + obj.Name + "\r\n";
    }

    /// <summary>
    /// An object passes only if its name is not blank and the base check passes. RPS points and RPS
    /// surface points are then always accepted. Every other type is rejected when its name ends in
    /// _SRFM, _CSM, _SRF or _PT; for example a circle named "H1_PT" is skipped, but an RPS point
    /// with that name is kept.
    /// </summary>
    protected override bool ShouldCompileObject(IPwObject obj)
    {
      return !string.IsNullOrWhiteSpace(obj.Name)
         && base.ShouldCompileObject(obj)
         && (obj.GetPwType() == EObject.TYPE.RPS_POINT || obj.GetPwType() == EObject.TYPE.RPS_SURFACEPOINT
             || (!obj.Name.EndsWith("_SRFM")
                 && !obj.Name.EndsWith("_CSM")
                 && !obj.Name.EndsWith("_SRF")
                 && !obj.Name.EndsWith("_PT")));
    }


    /// <summary>
    /// Groups the objects by Set value, writes the data's object list back in grouped order, then
    /// compiles group by group. LINQ GroupBy keeps the first-seen order of keys and the original
    /// order inside each group. Example: A(set S), B(no set), C(set S) becomes [A, C], [B]; the
    /// output is a SET row for S, then A, C, B. Objects without a set name get no SET row.
    /// </summary>
    protected override string CompileObjectsPart(CD3DClass data)
    {
      StringBuilder builder = new StringBuilder();

      List<List<IPwObject>> grouped_objects = data.PwObjects.GroupBy(u => u.GetCPVal(ObjectCustomProperties.Set)).Select(grp => grp.ToList()).ToList();
      // Replaces the contents of the shared object list, so anything reading data.PwObjects after
      // this point sees the grouped order.
      data.PwObjects.Clear();
      data.PwObjects.AddRange(grouped_objects.SelectMany(x => x).ToList());

      foreach (List<IPwObject> objs in grouped_objects)
      {
        // check if set has name and object is first one in set
        foreach (IPwObject obj in objs)
        {
          // The SET row is written only once, before the first object of a group, and only when
          // the group's set name is neither null nor empty.
          if (objs.First() == obj && !string.IsNullOrEmpty(obj.GetCPVal(ObjectCustomProperties.Set)))
          {
            // compiling set header
            builder.Append(CompileSet(obj.GetCPVal(ObjectCustomProperties.Set), objs.Count(p => ShouldCompileObject(p) && CanCompileObject(p))));
          }

          // Every object in the group goes to TryToCompileObject, including those that failed the
          // filters; the count in the SET row covers only objects passing both ShouldCompileObject
          // and CanCompileObject.
          builder.Append(TryToCompileObject(obj));
        }
      }
      return builder.ToString();
    }

    /// <summary>
    /// For each tolerance group, writes a TG row when it holds more than one tolerance, then one
    /// TOL row per tolerance, then an empty line.
    /// </summary>
    protected override string CompileStampPart(CD3DClass data)
    {
      StringBuilder builder = new StringBuilder();

      foreach (KeyValuePair<CsvToleranceGroup, CsvToleranceGroup> grp in ValviviaEvlelixVwCsvTols.TolGroups)
      {
        // An exception is logged and the loop moves on to the next group; rows already appended
        // for the failing group stay in the output.
        try
        {
          if (grp.Value.Length > 1)
          {
            builder.Append(CompileToleranceGroup(grp.Value));
          }
          //tolerances
          foreach (CsvTolerance tol in grp.Value.Tols)
          {
            builder.Append(CompileTolerance(tol));
          }
          builder.AppendLine();
        }
        catch (Exception e)
        {
          Log.Error(e, "CompileStampPart");
        }
      }
      return builder.ToString();
    }

    /// <summary>
    /// Produces "SET,&lt;name&gt;,&lt;count&gt;", with the count formatted in invariant culture so
    /// it never picks up culture-specific digits.
    /// </summary>
    private string CompileSet(string set_name, int feature_count)
    {
      string[] strArray = { "SET", set_name, feature_count.ToString(CultureInfo.InvariantCulture) };
      return CreateCsvString(strArray);
    }

    /// <summary>
    /// Row layout: TG, group name, group length, then the names of the group's tolerances. The
    /// array is sized 25, so fields 0 to 2 plus up to 22 names fit. Empty names are skipped and the
    /// array is trimmed to the filled part, so no trailing empty fields are written. Example: group
    /// "G" with names "a", "", "b" gives "TG,G,3,a,b". The length field still counts the skipped
    /// entry.
    /// </summary>
    private string CompileToleranceGroup(CsvToleranceGroup tg)
    {
      string[] strArray = new string[25];
      strArray[0] = "TG";
      strArray[1] = tg.Name;
      strArray[2] = tg.Length.ToString();
      int i = 3;
      for (int j = 0; j < (tg.Length); j++)
      {
        if (tg.Tols[j].Name.Length > 0)
        {
          strArray[i++] = tg.Tols[j].Name;
        }
      }

      //removing not required strings
      Array.Resize(ref strArray, i);
      return CreateCsvString(strArray);
    }

    /// <summary>
    /// Row layout: TOL, name, tolerance type, lower and upper bound, two empty fields, then a flag.
    /// The flag is "1" only when neither bound equals double.MaxValue; for example an upper bound
    /// of double.MaxValue yields "0".
    /// </summary>
    private string CompileTolerance(CsvTolerance tol)
    {
      string[] strArray =
      {
        "TOL", tol.Name, tol.TolType.ToString(), SYBETROTools.D2S(tol.Lower, "0.######"), SYBETROTools.D2S(tol.Upper, "0.######"), null,
        null, tol.Lower != Double.MaxValue && tol.Upper != Double.MaxValue ? "1" : "0"
      };

      return CreateCsvString(strArray);
    }


    /// <summary>
    /// Base for the per-type row writers. Init stores the object, then Compile allocates a fresh
    /// column array, fills it and joins it, so one instance can be reused object after object. Init
    /// must come before Compile. Column use: 0 type code, 1 name, 2 to 4 a position, 5 to 7 a
    /// direction or second position, 8 a keyword or height, 9 to 13 sizes and a second direction,
    /// 14 to 17 side or orientation, tolerance, layer and thickness.
    /// </summary>
    private abstract class EvlelixCsvObjectCompiler<T> : IObjectCompiler where T : class, IPwObject
    {
      protected readonly EvlelixCsvCompiler Compiler;
      protected T Obj;
      protected string[] Csv;

      protected EvlelixCsvObjectCompiler(EvlelixCsvCompiler compiler)
      {
        Compiler = compiler;
      }

      /// <summary>
      /// The "as" cast leaves Obj null when the object is not a T.
      /// </summary>
      public void Init(IPwObject pw_object)
      {
        Obj = pw_object as T;
      }

      /// <summary>
      /// Fills the columns every type shares; subclasses call this first and then write their
      /// geometry, so a subclass may overwrite one of these columns. Column 14 gets INNER or OUTER
      /// only for objects that implement IIsoFeature.
      /// </summary>
      protected virtual void GatherPrimitive(bool nominal)
      {
        Csv[0] = FeatureTypeToCsvString(Obj.GetPwType());
        Csv[1] = Obj.Name;
        if (Obj is IIsoFeature)
        {
          Csv[14] = ((IIsoFeature)Obj).IsInner ? "INNER" : "OUTER";
        }
        Csv[15] = Obj.GetCPVal(ObjectCustomProperties.ToleranceName);
        Csv[16] = Obj.GetCPVal(ObjectCustomProperties.LayerString);
      }

      /// <summary>
      /// Writes the MaterialThickness custom property, converted to a double and formatted, into
      /// column 17.
      /// </summary>
      protected void GatherMaterialThickness()
      {
        Csv[17] = SYBETROTools.D2S(CpValue.AsDouble(Obj.GetCPVal(ObjectCustomProperties.MaterialThickness)), "0.######");
      }

      /// <summary>
      /// Returns text written before the object's row; the default is empty, and operation types
      /// use it to emit an OPR row naming their references.
      /// </summary>
      protected virtual string PreCompile()
      {
        return string.Empty;
      }

      /// <summary>
      /// Builds a 24-field row, so every object row has 23 separators; columns left unset come out
      /// as empty fields. The nominal flag is the inverse of CsvExportMeas. GatherPrimitive runs
      /// before PreCompile, so an exception from geometry gathering is raised first.
      /// </summary>
      public virtual string Compile()
      {
        Csv = new string[24];
        GatherPrimitive(!Config.Default.CsvExportMeas);
        return PreCompile() + Compiler.CreateCsvString(Csv);
      }

      /// <summary>
      /// Maps object types to the short codes used in column 0 and in references. Several types
      /// share a code: rectangle and slot give SLT, both RPS types give RPT, trim and hemmed edge
      /// points give BPT. Every unlisted type, including plain and comparison points, falls through
      /// to PT.
      /// </summary>
      protected string FeatureTypeToCsvString(EObject.TYPE t)
      {
        switch (t)
        {
          case EObject.TYPE.CIRCLE:
            return "CIR";

          case EObject.TYPE.CONE:
            return "CON";

          case EObject.TYPE.CROSS_SECTION:
            return "SEC";

          case EObject.TYPE.CYLINDER:
            return "CYL";

          case EObject.TYPE.DISTANCE:
            return "DIST";

          case EObject.TYPE.ELLIPSE:
            return "ELL";

          case EObject.TYPE.PLANE:
            return "PLN";

          case EObject.TYPE.POLYGON:
            return "HEX";

          case EObject.TYPE.RECTANGLE:
          case EObject.TYPE.SLOT:
            return "SLT";

          case EObject.TYPE.SPHERE:
            return "SPH";

          case EObject.TYPE.RPS_POINT:
          case EObject.TYPE.RPS_SURFACEPOINT:
            return "RPT";

          case EObject.TYPE.TRIM_PT:
          case EObject.TYPE.HEMMED_EDGE_PT:
            return "BPT";

          case EObject.TYPE.ANGLE:
            return "ANG";

          case EObject.TYPE.LINE:
            return "LN";

          default:
            return "PT";
        }
      }
    }

    private class PointCompile : EvlelixCsvObjectCompiler<IPoint>
    {
      public PointCompile(EvlelixCsvCompiler compiler) : base(compiler)
      { }

      /// <summary>
      /// Besides the position, the row includes a normal only when the point is connected to a
      /// surface point; otherwise columns 5 to 7 stay empty.
      /// </summary>
      protected override void GatherPrimitive(bool nominal)
      {
        base.GatherPrimitive(nominal);

        Csv[2] = SYBETROTools.D2S(nominal ? Obj.Position.Nominal.x : Obj.Position.Measured.x, "0.######");
        Csv[3] = SYBETROTools.D2S(nominal ? Obj.Position.Nominal.y : Obj.Position.Measured.y, "0.######");
        Csv[4] = SYBETROTools.D2S(nominal ? Obj.Position.Nominal.z : Obj.Position.Measured.z, "0.######");

        if (Obj.ConnectedSurfacePoint != null)
        {
          var normal = nominal ? Obj.ConnectedSurfacePoint.Normal.Nominal : Obj.ConnectedSurfacePoint.Normal.Measured;
          // When the measured normal is undefined, the nominal normal of the surface point is
          // written instead.
          if (normal.Equals(Vec3D.UNDEFINED)) normal = Obj.ConnectedSurfacePoint.Normal.Nominal;
          Csv[5] = SYBETROTools.D2S(normal.i, "0.######");
          Csv[6] = SYBETROTools.D2S(normal.j, "0.######");
          Csv[7] = SYBETROTools.D2S(normal.k, "0.######");
        }
        // Overwrites column 14 with the orientation property, replacing the INNER or OUTER value
        // the base may have set.
        Csv[14] = Obj.GetCPVal(ObjectCustomProperties.OrientationString);
      }
    }

    private class CircleCompile : EvlelixCsvObjectCompiler<ICircle>
    {
      public CircleCompile(EvlelixCsvCompiler compiler) : base(compiler)
      { }

      /// <summary>
      /// Writes centre, normal and diameter; column 8 is left empty for circles.
      /// </summary>
      protected override void GatherPrimitive(bool nominal)
      {
        base.GatherPrimitive(nominal);

        GatherMaterialThickness();
        Csv[2] = SYBETROTools.D2S(nominal ? Obj.Position.Nominal.x : Obj.Position.Measured.x, "0.######");
        Csv[3] = SYBETROTools.D2S(nominal ? Obj.Position.Nominal.y : Obj.Position.Measured.y, "0.######");
        Csv[4] = SYBETROTools.D2S(nominal ? Obj.Position.Nominal.z : Obj.Position.Measured.z, "0.######");
        Csv[5] = SYBETROTools.D2S(nominal ? Obj.Normal.Nominal.i : Obj.Normal.Measured.i, "0.######");
        Csv[6] = SYBETROTools.D2S(nominal ? Obj.Normal.Nominal.j : Obj.Normal.Measured.j, "0.######");
        Csv[7] = SYBETROTools.D2S(nominal ? Obj.Normal.Nominal.k : Obj.Normal.Measured.k, "0.######");
        Csv[9] = SYBETROTools.D2S(nominal ? Obj.Diameter.Nominal : Obj.Diameter.Measured, "0.######");
      }
    }

    private class ConeCompile : EvlelixCsvObjectCompiler<ICone>
    {
      public ConeCompile(EvlelixCsvCompiler compiler) : base(compiler)
      { }

      /// <summary>
      /// Writes a point on the axis instead of the midpoint. It moves from the midpoint along the
      /// direction by half the length plus the apex distance; the height is length plus apex
      /// distance. Example: midpoint (0,0,0), direction (0,0,1), length 10, apex distance 2 gives
      /// position (0,0,7), height 12, and 2 in column 10. Column 9 holds the narrow angle.
      /// </summary>
      protected override void GatherPrimitive(bool nominal)
      {
        base.GatherPrimitive(nominal);

        GatherMaterialThickness();
        var midpoint = nominal ? Obj.MidPoint.Nominal : Obj.MidPoint.Measured;
        var dir = nominal ? Obj.Direction.Nominal : Obj.Direction.Measured;
        double length = nominal ? Obj.Length.Nominal : Obj.Length.Measured;
        double distApex = nominal ? Obj.DistanceFromApex.Nominal : Obj.DistanceFromApex.Measured;
        var pos = midpoint + dir * 0.5 * length + distApex * dir;
        double height = length + distApex;
        Csv[2]  = SYBETROTools.D2S(pos.x, "0.######");
        Csv[3]  = SYBETROTools.D2S(pos.y, "0.######");
        Csv[4]  = SYBETROTools.D2S(pos.z, "0.######");
        Csv[5]  = SYBETROTools.D2S(dir.i, "0.######");
        Csv[6]  = SYBETROTools.D2S(dir.j, "0.######");
        Csv[7]  = SYBETROTools.D2S(dir.k, "0.######");
        Csv[8]  = SYBETROTools.D2S(height, "0.######");
        Csv[9]  = SYBETROTools.D2S(nominal ? Obj.NarrowAngle.Nominal : Obj.NarrowAngle.Measured, "0.######");
        Csv[10] = SYBETROTools.D2S(distApex, "0.######");
      }
    }

    private class SphereCompile : EvlelixCsvObjectCompiler<ISphere>
    {
      public SphereCompile(EvlelixCsvCompiler compiler) : base(compiler)
      { }

      /// <summary>
      /// A sphere writes only centre, diameter and thickness; columns 5 to 8 stay empty.
      /// </summary>
      protected override void GatherPrimitive(bool nominal)
      {
        base.GatherPrimitive(nominal);

        GatherMaterialThickness();
        Csv[2] = SYBETROTools.D2S(nominal ? Obj.Position.Nominal.x : Obj.Position.Measured.x, "0.######");
        Csv[3] = SYBETROTools.D2S(nominal ? Obj.Position.Nominal.y : Obj.Position.Measured.y, "0.######");
        Csv[4] = SYBETROTools.D2S(nominal ? Obj.Position.Nominal.z : Obj.Position.Measured.z, "0.######");
        Csv[9] = SYBETROTools.D2S(nominal ? Obj.Diameter.Nominal : Obj.Diameter.Measured, "0.######");
      }
    }

    private class CylinderCompile : EvlelixCsvObjectCompiler<ICylinder>
    {
      public CylinderCompile(EvlelixCsvCompiler compiler) : base(compiler)
      { }

      /// <summary>
      /// Writes base position, axis direction, diameter in column 9 and length in column 10.
      /// </summary>
      protected override void GatherPrimitive(bool nominal)
      {
        base.GatherPrimitive(nominal);

        GatherMaterialThickness();
        Csv[2] = SYBETROTools.D2S(nominal ? Obj.Position.Nominal.x : Obj.Position.Measured.x, "0.######");
        Csv[3] = SYBETROTools.D2S(nominal ? Obj.Position.Nominal.y : Obj.Position.Measured.y, "0.######");
        Csv[4] = SYBETROTools.D2S(nominal ? Obj.Position.Nominal.z : Obj.Position.Measured.z, "0.######");
        Csv[5] = SYBETROTools.D2S(nominal ? Obj.Direction.Nominal.i : Obj.Direction.Measured.i, "0.######");
        Csv[6] = SYBETROTools.D2S(nominal ? Obj.Direction.Nominal.j : Obj.Direction.Measured.j, "0.######");
        Csv[7] = SYBETROTools.D2S(nominal ? Obj.Direction.Nominal.k : Obj.Direction.Measured.k, "0.######");
        Csv[9] = SYBETROTools.D2S(nominal ? Obj.Diameter.Nominal : Obj.Diameter.Measured, "0.######");
        Csv[10] = SYBETROTools.D2S(nominal ? Obj.Length.Nominal : Obj.Length.Measured, "0.######");
      }
    }

    private class PlaneCompile : EvlelixCsvObjectCompiler<IPlane>
    {
      public PlaneCompile(EvlelixCsvCompiler compiler) : base(compiler)
      { }

      /// <summary>
      /// Writes the centroid and normal only; size columns remain empty.
      /// </summary>
      protected override void GatherPrimitive(bool nominal)
      {
        base.GatherPrimitive(nominal);

        GatherMaterialThickness();
        Csv[2] = SYBETROTools.D2S(nominal ? Obj.Centroid.Nominal.x : Obj.Centroid.Measured.x, "0.######");
        Csv[3] = SYBETROTools.D2S(nominal ? Obj.Centroid.Nominal.y : Obj.Centroid.Measured.y, "0.######");
        Csv[4] = SYBETROTools.D2S(nominal ? Obj.Centroid.Nominal.z : Obj.Centroid.Measured.z, "0.######");
        Csv[5] = SYBETROTools.D2S(nominal ? Obj.Normal.Nominal.i : Obj.Normal.Measured.i, "0.######");
        Csv[6] = SYBETROTools.D2S(nominal ? Obj.Normal.Nominal.j : Obj.Normal.Measured.j, "0.######");
        Csv[7] = SYBETROTools.D2S(nominal ? Obj.Normal.Nominal.k : Obj.Normal.Measured.k, "0.######");
      }
    }

    private class CrossSectionCompile : EvlelixCsvObjectCompiler<ICrossSection>
    {
      public CrossSectionCompile(EvlelixCsvCompiler compiler) : base(compiler)
      { }

      /// <summary>
      /// Writes the centroid and normal, then the size.
      /// </summary>
      protected override void GatherPrimitive(bool nominal)
      {
        base.GatherPrimitive(nominal);

        Csv[2] = SYBETROTools.D2S(nominal ? Obj.Centroid.Nominal.x : Obj.Centroid.Measured.x, "0.######");
        Csv[3] = SYBETROTools.D2S(nominal ? Obj.Centroid.Nominal.y : Obj.Centroid.Measured.y, "0.######");
        Csv[4] = SYBETROTools.D2S(nominal ? Obj.Centroid.Nominal.z : Obj.Centroid.Measured.z, "0.######");
        Csv[5] = SYBETROTools.D2S(nominal ? Obj.Normal.Nominal.i : Obj.Normal.Measured.i, "0.######");
        Csv[6] = SYBETROTools.D2S(nominal ? Obj.Normal.Nominal.j : Obj.Normal.Measured.j, "0.######");
        Csv[7] = SYBETROTools.D2S(nominal ? Obj.Normal.Nominal.k : Obj.Normal.Measured.k, "0.######");

        double width = nominal ? Obj.Width.Nominal : Obj.Width.Measured;
        double height = nominal ? Obj.Height.Nominal : Obj.Height.Measured;

        // Sizes and the height direction are written only when both width and height are nonzero.
        // Otherwise columns 9 and 10 become "0" and columns 11 to 13 stay empty.
        if (width != 0 && height != 0)
        {
          Csv[9] = SYBETROTools.D2S(width, "0.######");
          Csv[10] = SYBETROTools.D2S(height, "0.######");
          Csv[11] = SYBETROTools.D2S(nominal ? Obj.HeightDir.Nominal.i : Obj.HeightDir.Measured.i, "0.######");
          Csv[12] = SYBETROTools.D2S(nominal ? Obj.HeightDir.Nominal.j : Obj.HeightDir.Measured.j, "0.######");
          Csv[13] = SYBETROTools.D2S(nominal ? Obj.HeightDir.Nominal.k : Obj.HeightDir.Measured.k, "0.######");
        }
        else
        {
          Csv[9] = Convert.ToString(0);
          Csv[10] = Convert.ToString(0);
        }
      }
    }

    private class SlotCompile : EvlelixCsvObjectCompiler<ISlot>
    {
      public SlotCompile(EvlelixCsvCompiler compiler) : base(compiler)
      { }

      /// <summary>
      /// Slots are marked ROUND in column 8; width, length and the length direction fill columns 9
      /// to 13.
      /// </summary>
      protected override void GatherPrimitive(bool nominal)
      {
        base.GatherPrimitive(nominal);

        GatherMaterialThickness();
        Csv[8] = "ROUND";
        Csv[2] = SYBETROTools.D2S(nominal ? Obj.Position.Nominal.x : Obj.Position.Measured.x, "0.######");
        Csv[3] = SYBETROTools.D2S(nominal ? Obj.Position.Nominal.y : Obj.Position.Measured.y, "0.######");
        Csv[4] = SYBETROTools.D2S(nominal ? Obj.Position.Nominal.z : Obj.Position.Measured.z, "0.######");
        Csv[5] = SYBETROTools.D2S(nominal ? Obj.Normal.Nominal.i : Obj.Normal.Measured.i, "0.######");
        Csv[6] = SYBETROTools.D2S(nominal ? Obj.Normal.Nominal.j : Obj.Normal.Measured.j, "0.######");
        Csv[7] = SYBETROTools.D2S(nominal ? Obj.Normal.Nominal.k : Obj.Normal.Measured.k, "0.######");
        Csv[9] = SYBETROTools.D2S(nominal ? Obj.Width.Nominal : Obj.Width.Measured, "0.######");
        Csv[10] = SYBETROTools.D2S(nominal ? Obj.Length.Nominal : Obj.Length.Measured, "0.######");
        Csv[11] = SYBETROTools.D2S(nominal ? Obj.LengthOrientation.Nominal.i : Obj.LengthOrientation.Measured.i, "0.######");
        Csv[12] = SYBETROTools.D2S(nominal ? Obj.LengthOrientation.Nominal.j : Obj.LengthOrientation.Measured.j, "0.######");
        Csv[13] = SYBETROTools.D2S(nominal ? Obj.LengthOrientation.Nominal.k : Obj.LengthOrientation.Measured.k, "0.######");
      }
    }

    private class RectangleCompile : EvlelixCsvObjectCompiler<IRectangle>
    {
      public RectangleCompile(EvlelixCsvCompiler compiler) : base(compiler)
      { }

      /// <summary>
      /// Same layout as a slot but marked FLAT, with an extra corner radius in column 19.
      /// </summary>
      protected override void GatherPrimitive(bool nominal)
      {
        base.GatherPrimitive(nominal);

        GatherMaterialThickness();
        Csv[8] = "FLAT";
        Csv[2] = SYBETROTools.D2S(nominal ? Obj.Position.Nominal.x : Obj.Position.Measured.x, "0.######");
        Csv[3] = SYBETROTools.D2S(nominal ? Obj.Position.Nominal.y : Obj.Position.Measured.y, "0.######");
        Csv[4] = SYBETROTools.D2S(nominal ? Obj.Position.Nominal.z : Obj.Position.Measured.z, "0.######");
        Csv[5] = SYBETROTools.D2S(nominal ? Obj.Normal.Nominal.i : Obj.Normal.Measured.i, "0.######");
        Csv[6] = SYBETROTools.D2S(nominal ? Obj.Normal.Nominal.j : Obj.Normal.Measured.j, "0.######");
        Csv[7] = SYBETROTools.D2S(nominal ? Obj.Normal.Nominal.k : Obj.Normal.Measured.k, "0.######");
        Csv[9] = SYBETROTools.D2S(nominal ? Obj.Width.Nominal : Obj.Width.Measured, "0.######");
        Csv[10] = SYBETROTools.D2S(nominal ? Obj.Length.Nominal : Obj.Length.Measured, "0.######");
        Csv[11] = SYBETROTools.D2S(nominal ? Obj.LengthOrientation.Nominal.i : Obj.LengthOrientation.Measured.i, "0.######");
        Csv[12] = SYBETROTools.D2S(nominal ? Obj.LengthOrientation.Nominal.j : Obj.LengthOrientation.Measured.j, "0.######");
        Csv[13] = SYBETROTools.D2S(nominal ? Obj.LengthOrientation.Nominal.k : Obj.LengthOrientation.Measured.k, "0.######");


        // The corner radius comes from the measured value in both modes and is left empty when
        // that value is double.MaxValue.
        Csv[19] = Obj.CornerRadius.Measured.Equals(Double.MaxValue) ? "" : SYBETROTools.D2S(Obj.CornerRadius.Measured, "0.######");
      }
    }

    private class PolygonCompile : EvlelixCsvObjectCompiler<IPolygon>
    {
      public PolygonCompile(EvlelixCsvCompiler compiler) : base(compiler)
      { }

      /// <summary>
      /// The single diameter is written into both size columns 9 and 10; the vertex orientation
      /// fills columns 11 to 13.
      /// </summary>
      protected override void GatherPrimitive(bool nominal)
      {
        base.GatherPrimitive(nominal);

        GatherMaterialThickness();
        Csv[2] = SYBETROTools.D2S(nominal ? Obj.Position.Nominal.x : Obj.Position.Measured.x, "0.######");
        Csv[3] = SYBETROTools.D2S(nominal ? Obj.Position.Nominal.y : Obj.Position.Measured.y, "0.######");
        Csv[4] = SYBETROTools.D2S(nominal ? Obj.Position.Nominal.z : Obj.Position.Measured.z, "0.######");
        Csv[5] = SYBETROTools.D2S(nominal ? Obj.Normal.Nominal.i : Obj.Normal.Measured.i, "0.######");
        Csv[6] = SYBETROTools.D2S(nominal ? Obj.Normal.Nominal.j : Obj.Normal.Measured.j, "0.######");
        Csv[7] = SYBETROTools.D2S(nominal ? Obj.Normal.Nominal.k : Obj.Normal.Measured.k, "0.######");
        Csv[9] = SYBETROTools.D2S(nominal ? Obj.Diameter.Nominal : Obj.Diameter.Measured, "0.######");
        Csv[10] = SYBETROTools.D2S(nominal ? Obj.Diameter.Nominal : Obj.Diameter.Measured, "0.######");
        Csv[11] = SYBETROTools.D2S(nominal ? Obj.VertexOrientation.Nominal.i : Obj.VertexOrientation.Measured.i, "0.######");
        Csv[12] = SYBETROTools.D2S(nominal ? Obj.VertexOrientation.Nominal.j : Obj.VertexOrientation.Measured.j, "0.######");
        Csv[13] = SYBETROTools.D2S(nominal ? Obj.VertexOrientation.Nominal.k : Obj.VertexOrientation.Measured.k, "0.######");
      }
    }

    private class EllipseCompile : EvlelixCsvObjectCompiler<IEllipse>
    {
      public EllipseCompile(EvlelixCsvCompiler compiler) : base(compiler)
      { }

      /// <summary>
      /// Major and minor diameters go to columns 9 and 10, and the major axis direction to columns
      /// 11 to 13.
      /// </summary>
      protected override void GatherPrimitive(bool nominal)
      {
        base.GatherPrimitive(nominal);

        GatherMaterialThickness();
        Csv[2] = SYBETROTools.D2S(nominal ? Obj.Position.Nominal.x : Obj.Position.Measured.x, "0.######");
        Csv[3] = SYBETROTools.D2S(nominal ? Obj.Position.Nominal.y : Obj.Position.Measured.y, "0.######");
        Csv[4] = SYBETROTools.D2S(nominal ? Obj.Position.Nominal.z : Obj.Position.Measured.z, "0.######");
        Csv[5] = SYBETROTools.D2S(nominal ? Obj.Normal.Nominal.i : Obj.Normal.Measured.i, "0.######");
        Csv[6] = SYBETROTools.D2S(nominal ? Obj.Normal.Nominal.j : Obj.Normal.Measured.j, "0.######");
        Csv[7] = SYBETROTools.D2S(nominal ? Obj.Normal.Nominal.k : Obj.Normal.Measured.k, "0.######");
        Csv[9] = SYBETROTools.D2S(nominal ? Obj.MajorDiameter.Nominal : Obj.MajorDiameter.Measured, "0.######");
        Csv[10] = SYBETROTools.D2S(nominal ? Obj.MinorDiameter.Nominal : Obj.MinorDiameter.Measured, "0.######");
        Csv[11] = SYBETROTools.D2S(nominal ? Obj.MajorDirection.Nominal.i : Obj.MajorDirection.Measured.i, "0.######");
        Csv[12] = SYBETROTools.D2S(nominal ? Obj.MajorDirection.Nominal.j : Obj.MajorDirection.Measured.j, "0.######");
        Csv[13] = SYBETROTools.D2S(nominal ? Obj.MajorDirection.Nominal.k : Obj.MajorDirection.Measured.k, "0.######");
      }
    }

    private class ComparisonPointCompile : EvlelixCsvObjectCompiler<IComparisonPoint>
    {
      public ComparisonPointCompile(EvlelixCsvCompiler compiler) : base(compiler)
      { }

      /// <summary>
      /// Uses the surface point as the position and the normal as the direction, then overwrites
      /// column 14 with the orientation property.
      /// </summary>
      protected override void GatherPrimitive(bool nominal)
      {
        base.GatherPrimitive(nominal);

        GatherMaterialThickness();
        Csv[2] = SYBETROTools.D2S(nominal ? Obj.SurfacePt.Nominal.x : Obj.SurfacePt.Measured.x, "0.######");
        Csv[3] = SYBETROTools.D2S(nominal ? Obj.SurfacePt.Nominal.y : Obj.SurfacePt.Measured.y, "0.######");
        Csv[4] = SYBETROTools.D2S(nominal ? Obj.SurfacePt.Nominal.z : Obj.SurfacePt.Measured.z, "0.######");
        Csv[5] = SYBETROTools.D2S(nominal ? Obj.Normal.Nominal.i : Obj.Normal.Measured.i, "0.######");
        Csv[6] = SYBETROTools.D2S(nominal ? Obj.Normal.Nominal.j : Obj.Normal.Measured.j, "0.######");
        Csv[7] = SYBETROTools.D2S(nominal ? Obj.Normal.Nominal.k : Obj.Normal.Measured.k, "0.######");
        Csv[14] = Obj.GetCPVal(ObjectCustomProperties.OrientationString);
      }
    }

    private class TrimPointCompile : EvlelixCsvObjectCompiler<ITrimPoint>
    {
      public TrimPointCompile(EvlelixCsvCompiler compiler) : base(compiler)
      { }

      /// <summary>
      /// Writes the edge point and its normal, marked FLAT; columns 11 to 13 hold a second
      /// direction.
      /// </summary>
      protected override void GatherPrimitive(bool nominal)
      {
        base.GatherPrimitive(nominal);

        GatherMaterialThickness();
        Csv[8] = "FLAT";
        Csv[2] = SYBETROTools.D2S(nominal ? Obj.EdgePoint.Nominal.x : Obj.EdgePoint.Measured.x, "0.######");
        Csv[3] = SYBETROTools.D2S(nominal ? Obj.EdgePoint.Nominal.y : Obj.EdgePoint.Measured.y, "0.######");
        Csv[4] = SYBETROTools.D2S(nominal ? Obj.EdgePoint.Nominal.z : Obj.EdgePoint.Measured.z, "0.######");
        Csv[5] = SYBETROTools.D2S(nominal ? Obj.Normal.Nominal.i : Obj.Normal.Measured.i, "0.######");
        Csv[6] = SYBETROTools.D2S(nominal ? Obj.Normal.Nominal.j : Obj.Normal.Measured.j, "0.######");
        Csv[7] = SYBETROTools.D2S(nominal ? Obj.Normal.Nominal.k : Obj.Normal.Measured.k, "0.######");

        // When the object refers to a comparison point, that point's normal is used for the second
        // direction. Otherwise the object itself is read as a comparison point and its surface
        // direction is used.
        if (Obj.RealtiveCmpPoint != null && Obj.RealtiveCmpPoint.Object is IComparisonPoint)
        {
          var cmpPoint = (IComparisonPoint)Obj.RealtiveCmpPoint.Object;
          Csv[11] = SYBETROTools.D2S(nominal ? cmpPoint.Normal.Nominal.i : cmpPoint.Normal.Measured.i, "0.######");
          Csv[12] = SYBETROTools.D2S(nominal ? cmpPoint.Normal.Nominal.j : cmpPoint.Normal.Measured.j, "0.######");
          Csv[13] = SYBETROTools.D2S(nominal ? cmpPoint.Normal.Nominal.k : cmpPoint.Normal.Measured.k, "0.######");
        }
        else
        {
          Csv[11] = SYBETROTools.D2S(nominal ? ((IComparisonPoint)Obj).SurfaceDirection.Nominal.i : ((IComparisonPoint)Obj).SurfaceDirection.Measured.i, "0.######");
          Csv[12] = SYBETROTools.D2S(nominal ? ((IComparisonPoint)Obj).SurfaceDirection.Nominal.j : ((IComparisonPoint)Obj).SurfaceDirection.Measured.j, "0.######");
          Csv[13] = SYBETROTools.D2S(nominal ? ((IComparisonPoint)Obj).SurfaceDirection.Nominal.k : ((IComparisonPoint)Obj).SurfaceDirection.Measured.k, "0.######");
        }
      }
    }

    private class HemmedEdgeCompile : TrimPointCompile
    {
      public HemmedEdgeCompile(EvlelixCsvCompiler compiler) : base(compiler)
      { }

      /// <summary>
      /// Reuses the trim point layout; setting column 8 after the base call replaces FLAT with
      /// ROUND.
      /// </summary>
      protected override void GatherPrimitive(bool nominal)
      {
        base.GatherPrimitive(nominal);
        Csv[8] = "ROUND";
      }
    }

    private class RpsPointCompile : EvlelixCsvObjectCompiler<IRpsFeaturePoint>
    {
      public RpsPointCompile(EvlelixCsvCompiler compiler) : base(compiler)
      { }

      /// <summary>
      /// RPS rows have only seven columns and skip PreCompile, so no OPR row precedes them.
      /// </summary>
      public override string Compile()
      {
        Csv = new string[7];
        GatherPrimitive(!Config.Default.CsvExportMeas);
        return Compiler.CreateCsvString(Csv);
      }

      /// <summary>
      /// Does not call the base, so the tolerance, layer and side columns are not written. The
      /// position is always the nominal point, whatever the export mode.
      /// </summary>
      protected override void GatherPrimitive(bool nominal)
      {
        Csv[0] = FeatureTypeToCsvString(Obj.GetPwType());
        Csv[1] = Obj.Name;
        Csv[2] = SYBETROTools.D2S(Obj.Point.Nominal.x, "0.######");
        Csv[3] = SYBETROTools.D2S(Obj.Point.Nominal.y, "0.######");
        Csv[4] = SYBETROTools.D2S(Obj.Point.Nominal.z, "0.######");

        // Columns 5 and 6 name the reference: for a plane, PT with the plane's name. For other
        // objects, the bound object itself when more than one eldest sub-object exists, otherwise
        // the first sub-object. Both columns stay empty when nothing is bound.
        if (Obj.BoundObject.Object != null)
        {
          if (Obj.BoundObject.Object.GetPwType() != EObject.TYPE.PLANE)
          {
            var childs = Obj.GetEldestSubObjectsRecursive();
            if (childs.Count > 1)
            {
              Csv[5] = FeatureTypeToCsvString(Obj.BoundObject.Object.GetPwType());
              Csv[6] = Obj.BoundObject.Object.Name;
            }
            else
            {
              Csv[5] = FeatureTypeToCsvString(childs[0].GetPwType());
              Csv[6] = childs[0].Name;
            }
          }
          else
          {
            Csv[5] = "PT";
            Csv[6] = Obj.BoundObject.Object.Name;
          }
        }
      }
    }

    private class RpsSurfacePointCompile : EvlelixCsvObjectCompiler<IRpsSurfacePoint>
    {
      public RpsSurfacePointCompile(EvlelixCsvCompiler compiler) : base(compiler)
      { }

      /// <summary>
      /// Seven-column row like an RPS point, without a reference.
      /// </summary>
      public override string Compile()
      {
        Csv = new string[7];
        GatherPrimitive(!Config.Default.CsvExportMeas);
        return Compiler.CreateCsvString(Csv);
      }

      /// <summary>
      /// Only type code, name and the nominal point are written; columns 5 and 6 stay empty.
      /// </summary>
      protected override void GatherPrimitive(bool nominal)
      {
        Csv[0] = FeatureTypeToCsvString(Obj.GetPwType());
        Csv[1] = Obj.Name;
        Csv[2] = SYBETROTools.D2S(Obj.Point.Nominal.x, "0.######");
        Csv[3] = SYBETROTools.D2S(Obj.Point.Nominal.y, "0.######");
        Csv[4] = SYBETROTools.D2S(Obj.Point.Nominal.z, "0.######");
      }
    }

    private class DistanceCompile : EvlelixCsvObjectCompiler<IDistance>
    {
      public DistanceCompile(EvlelixCsvCompiler compiler) : base(compiler)
      { }

      /// <summary>
      /// Emits an OPR row listing the two measured objects, e.g. "OPR,D1,DIST,2,P1,P2", ahead of
      /// the distance row itself.
      /// </summary>
      protected override string PreCompile()
      {
        if (Obj.SubObjects[0].Object == null || Obj.SubObjects[1].Object == null)
        {
          throw new ArgumentNullException("Could not compile distance");
        }

        return Compiler.CreateCsvString(new[] { "OPR", Obj.Name, "DIST", "2", Obj.SubObjects[0].Object.Name, Obj.SubObjects[1].Object.Name });
      }

      /// <summary>
      /// Columns 2 to 4 and 5 to 7 hold the positions of the two referenced objects, and column 9
      /// the 3D distance. Both references must be position objects, otherwise an exception ends the
      /// compile of this object.
      /// </summary>
      protected override void GatherPrimitive(bool nominal)
      {
        base.GatherPrimitive(nominal);
        GatherMaterialThickness();
        IPositionObject pos0 = Obj.SubObjects[0].Object as IPositionObject;
        IPositionObject pos1 = Obj.SubObjects[1].Object as IPositionObject;

        if (pos0 == null || pos1 == null)
        {
          throw new ArgumentNullException("Could not compile distance without reference object");
        }

        Csv[2] = SYBETROTools.D2S(nominal ? pos0.Position.Nominal.x : pos0.Position.Measured.x, "0.######");
        Csv[3] = SYBETROTools.D2S(nominal ? pos0.Position.Nominal.y : pos0.Position.Measured.y, "0.######");
        Csv[4] = SYBETROTools.D2S(nominal ? pos0.Position.Nominal.z : pos0.Position.Measured.z, "0.######");

        Csv[5] = SYBETROTools.D2S(nominal ? pos1.Position.Nominal.x : pos1.Position.Measured.x, "0.######");
        Csv[6] = SYBETROTools.D2S(nominal ? pos1.Position.Nominal.y : pos1.Position.Measured.y, "0.######");
        Csv[7] = SYBETROTools.D2S(nominal ? pos1.Position.Nominal.z : pos1.Position.Measured.z, "0.######");
        Csv[9] = SYBETROTools.D2S(nominal ? Obj.Distance3D.Nominal : Obj.Distance3D.Measured, "0.######");
      }
    }

    private class AngleCompile : EvlelixCsvObjectCompiler<IAngle>
    {
      public AngleCompile(EvlelixCsvCompiler compiler) : base(compiler)
      { }

      /// <summary>
      /// Emits an OPR row of type ANG that lists the two referenced objects.
      /// </summary>
      protected override string PreCompile()
      {
        if (Obj.SubObjects[0].Object == null || Obj.SubObjects[1].Object == null)
        {
          throw new ArgumentNullException("Could not compile distance");
        }

        return Compiler.CreateCsvString(new[] { "OPR", Obj.Name, "ANG", "2", Obj.SubObjects[0].Object.Name, Obj.SubObjects[1].Object.Name });
      }

      /// <summary>
      /// Same layout as a distance, without material thickness; column 8 is DEG and column 9 holds
      /// the 3D angle.
      /// </summary>
      protected override void GatherPrimitive(bool nominal)
      {
        base.GatherPrimitive(nominal);
        IPositionObject pos0 = Obj.SubObjects[0].Object as IPositionObject;
        IPositionObject pos1 = Obj.SubObjects[1].Object as IPositionObject;

        if (pos0 == null || pos1 == null)
        {
          throw new ArgumentNullException("Could not compile angle without reference object");
        }

        Csv[2] = SYBETROTools.D2S(nominal ? pos0.Position.Nominal.x : pos0.Position.Measured.x, "0.######");
        Csv[3] = SYBETROTools.D2S(nominal ? pos0.Position.Nominal.y : pos0.Position.Measured.y, "0.######");
        Csv[4] = SYBETROTools.D2S(nominal ? pos0.Position.Nominal.z : pos0.Position.Measured.z, "0.######");

        Csv[5] = SYBETROTools.D2S(nominal ? pos1.Position.Nominal.x : pos1.Position.Measured.x, "0.######");
        Csv[6] = SYBETROTools.D2S(nominal ? pos1.Position.Nominal.y : pos1.Position.Measured.y, "0.######");
        Csv[7] = SYBETROTools.D2S(nominal ? pos1.Position.Nominal.z : pos1.Position.Measured.z, "0.######");

        Csv[8] = "DEG";
        Csv[9] = SYBETROTools.D2S(nominal ? Obj.Angle3D.Nominal : Obj.Angle3D.Measured, "0.######");
      }
    }

    private class LineCompiler : EvlelixCsvObjectCompiler<ILine>
    {
      public LineCompiler(EvlelixCsvCompiler compiler) : base(compiler)
      { }

      /// <summary>
      /// An OPR row is written only when there are exactly two sub-object entries and neither entry
      /// is null; the names come from the entries themselves. Otherwise no prefix is emitted.
      /// </summary>
      protected override string PreCompile()
      {
        if (Obj.SubObjects.Count == 2 && Obj.SubObjects[0] != null && Obj.SubObjects[1] != null)
        {
          return Compiler.CreateCsvString(new[] { "OPR", Obj.Name, "LN", "2", Obj.SubObjects[0].Name, Obj.SubObjects[1].Name });
        }

        return string.Empty;
      }

      /// <summary>
      /// Writes the midpoint and the orientation vector; size columns remain empty.
      /// </summary>
      protected override void GatherPrimitive(bool nominal)
      {
        base.GatherPrimitive(nominal);

        Csv[2] = SYBETROTools.D2S(nominal ? Obj.MidPoint.Nominal.x : Obj.MidPoint.Measured.x, "0.######");
        Csv[3] = SYBETROTools.D2S(nominal ? Obj.MidPoint.Nominal.y : Obj.MidPoint.Measured.y, "0.######");
        Csv[4] = SYBETROTools.D2S(nominal ? Obj.MidPoint.Nominal.z : Obj.MidPoint.Measured.z, "0.######");

        Csv[5] = SYBETROTools.D2S(nominal ? Obj.Orientation.Nominal.i : Obj.Orientation.Measured.i, "0.######");
        Csv[6] = SYBETROTools.D2S(nominal ? Obj.Orientation.Nominal.j : Obj.Orientation.Measured.j, "0.######");
        Csv[7] = SYBETROTools.D2S(nominal ? Obj.Orientation.Nominal.k : Obj.Orientation.Measured.k, "0.######");
      }
    }
  }
}
