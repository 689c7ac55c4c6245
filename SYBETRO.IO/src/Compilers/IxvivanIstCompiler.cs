/*
 * Turns measurement objects into fixed-width text lines, one block per object. The outer compiler
 * registers one nested compiler per object type. Each nested compiler is given its object through
 * Init and then builds its lines with Compile. Before compiling, the objects are sorted by their
 * index custom property. This order matters because comment and key lines are written only when
 * their value differs from the previously compiled object, and the last-seen values are kept in
 * fields that all nested compilers share through their Compiler reference.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Globalization;
using SYBETRO.PW.PWObjects;
using SYBETRO.IO.Common;
using SYBETRO.Tools.Math;
using SYBETRO.PW.PWObjects.Attributes;
using SYBETRO.PW.CustomProperties;
using SYBETRO.Tools;

namespace SYBETRO.IO.Compilers
{
    /// <summary>
    /// Turns the sorted object list into Ist-file text. ExportMeasured chooses whether measured or
    /// nominal values are read wherever the shared helpers pick between the two.
    /// </summary>
    [Serializable]
    public class IxvivanIstCompiler : CompilerBase
    {
        #region ObjectCompilers
        /// <summary>
        /// Base for the per-type compilers. Obj is filled by Init and read by Compile, so Init must
        /// run first for each object. Each instance is registered once and reused for every object
        /// of its type.
        /// </summary>
        private abstract class IxvivanIstObjectCompiler<T> : IObjectCompiler where T:class, IPwObject
        {
            /// <summary>
            /// Becomes null when Init receives an object that is not a T, since the cast uses "as".
            /// </summary>
            protected T Obj;
            /// <summary>
            /// Gives access to the shared change-tracking fields, ExportMeasured and the name
            /// helper of the owning compiler.
            /// </summary>
            protected IxvivanIstCompiler Compiler;

            protected IxvivanIstObjectCompiler(IxvivanIstCompiler compiler)
            {
                Compiler = compiler;
            }

            /// <summary>
            /// Only stores the object. Nothing is compiled until Compile is called.
            /// </summary>
            public void Init(IPwObject pw_object)
            {
                Obj = pw_object as T;
            }

            /// <summary>
            /// Comment order is fixed here: general, then the pair of Ixvivan keys, then Bereich,
            /// then feature comment. Each line appears only when its value changed since the last
            /// compiled object, so output depends on the sort order of objects.
            /// </summary>
            protected string CompileCommon(IPwObject obj)
            {
                StringBuilder res = new StringBuilder();

                res.AppendNotEmptyLine(TryToCompileGeneralComment(obj));
                res.AppendNotEmptyLine(TryToCompileMessregionskennung(obj));
                res.AppendNotEmptyLine(TryToCompileEinzelteilkennung(obj));
                res.AppendNotEmptyLine(TryToCompileBereichskennung(obj));
                res.AppendNotEmptyLine(TryToCompileFeatureComment(obj));

                return res.ToString();
            }

            /// <summary>
            /// Each TryToCompile method pairs one object custom property with its Curr field on the
            /// owning compiler. CompareAndGet both compares against that field and overwrites it.
            /// </summary>
            private string TryToCompileGeneralComment(IPwObject obj)
            {
                return CompareAndGet(ref Compiler.CurrGeneralComment, obj.GetCPVal(ObjectCustomProperties.IxvivanGeneralComment));
            }
            private string TryToCompileMessregionskennung(IPwObject obj)
            {
                return CompareAndGet(ref Compiler.CurrMessregionskennung, obj.GetCPVal(ObjectCustomProperties.IxvivanMessregionsKennung));
            }
            private string TryToCompileBereichskennung(IPwObject obj)
            {
                return CompareAndGet(ref Compiler.CurrBereichskennung, obj.GetCPVal(ObjectCustomProperties.IxvivanBereichsKennung));
            }
            private string TryToCompileEinzelteilkennung(IPwObject obj)
            {
                return CompareAndGet(ref Compiler.CurrEinzelteilkennung, obj.GetCPVal(ObjectCustomProperties.IxvivanSnr));
            }
            private string TryToCompileFeatureComment(IPwObject obj)
            {
                return CompareAndGet(ref Compiler.CurrFeatureComment, obj.GetCPVal(ObjectCustomProperties.IxvivanFeatureComment));
            }


            /// <summary>
            /// Scales each coordinate and the W value by 100 and rounds to an int. For example, x =
            /// 1.234 gives 123.4, which rounds to 123 and is written as X+000123, and x = -3.21
            /// gives X-000321.
            /// </summary>
            protected static string CompileNormalNumericData(string name, Vec3D v, double w_val, string type_str)
            {
                return IxvivanIstCompiler.CompileNumericData(name, (int)Math.Round(v.x*100), (int)Math.Round(v.y*100), (int)Math.Round(v.z*100), (int)Math.Round(w_val*100), type_str);
            }
            /// <summary>
            /// Reads the measured or nominal vector depending on ExportMeasured. A null w_dim
            /// leaves W at 0.
            /// </summary>
            protected string CompileNormalNumericData(string name, IDimension3D dim, IDimension<double> w_dim, string type_str)
            {
                Vec3D v = Compiler.ExportMeasured ? dim.Measured : dim.Nominal;
                double w_val = 0;
                if (w_dim != null)
                    w_val = Compiler.ExportMeasured ? w_dim.Measured : w_dim.Nominal;

                return CompileNormalNumericData(name, v, w_val, type_str);
            }
            /// <summary>
            /// Builds a vector from separate scalar dimensions. A null dimension contributes 0.
            /// Slots and rectangles pass Length and Width as X and Y. Length 40.0 and width 8.0
            /// give X+004000 Y+000800 Z+000000 W+000000.
            /// </summary>
            protected string CompileNormalNumericData(string name, IDimension<double> x_dim, IDimension<double> y_dim, IDimension<double> z_dim, IDimension<double> w_dim, string type_str)
            {
                var x_val = 0d;
                if (x_dim != null)
                    x_val = Compiler.ExportMeasured ? x_dim.Measured : x_dim.Nominal;
                var y_val = 0d;
                if (y_dim != null)
                    y_val = Compiler.ExportMeasured ? y_dim.Measured : y_dim.Nominal;
                var z_val = 0d;
                if (z_dim != null)
                    z_val = Compiler.ExportMeasured ? z_dim.Measured : z_dim.Nominal;
                var w_val = 0d;
                if (w_dim != null)
                    w_val = Compiler.ExportMeasured ? w_dim.Measured : w_dim.Nominal;

                return CompileNormalNumericData(name, new Vec3D(x_val, y_val, z_val), w_val, type_str);
            }
            /// <summary>
            /// Scales by 100000 instead of 100, so direction components keep five decimals. A
            /// component of 0.70710678 becomes 70710.678, which rounds to 70711 and is written as
            /// +070711. A component of 1.0 becomes +100000.
            /// </summary>
            protected string CompileVectorNumericData(string name, IAttribute<Vec3D> dim, IAttribute<double> w_dim, string type_str)
            {
                var real_val = Compiler.ExportMeasured ? dim.Measured : dim.Nominal;
                double w_val = 0;
                if (w_dim != null)
                    w_val = Compiler.ExportMeasured ? w_dim.Measured : w_dim.Nominal;

                return CompileNumericData(name, (int)Math.Round(real_val.x*100000), (int)Math.Round(real_val.y*100000), (int)Math.Round(real_val.z*100000), (int)Math.Round(w_val*100000), type_str);
            }

            /// <summary>
            /// Drops the first two characters of the Messregion key and parses the rest as an int.
            /// For example, "AB12" gives 12. An empty key fails the assert, and a non-numeric
            /// remainder makes int.Parse throw.
            /// </summary>
            protected static int GetMessregionNr(IPwObject obj)
            {
                SYBETROTools.Assert(!string.IsNullOrEmpty(obj.GetCPVal(ObjectCustomProperties.IxvivanMessregionsKennung)), "Messregion could not be empty for object: " + obj.Name);
                return int.Parse(obj.GetCPVal(ObjectCustomProperties.IxvivanMessregionsKennung).Substring(2)); // thorw-Exception could be ignored, because it should be checked in Validator
            }

            /// <summary>
            /// Turns a name such as "L0012" into -12 and "R0012" into 12. The sign records the L or
            /// R prefix, and the digits after the first character must parse as an int.
            /// </summary>
            protected static int GetNameNum(IPwObject obj)
            {
                SYBETROTools.Assert(obj.Name.StartsWith("L") || obj.Name.StartsWith("R"), "Name of linked object starts not with L or R: " + obj.Name);
                return int.Parse(obj.Name.Substring(1)) * (obj.Name.StartsWith("L")?-1:1); // thorw-Exception could be ignored, because it should be checked in Validator
            }

            /// <summary>
            /// Maps the linked object's type to the number written in the K131 and K132 lines. Any
            /// type not listed, for example a line or a distance, throws ArgumentException.
            /// </summary>
            protected static int GetKNum(IPwObject obj)
            {
                switch (obj.GetPwType())
                {
                    case EObject.TYPE.PW_COMPARISONPOINT:
                        return 1;
                    case EObject.TYPE.PW_PLANE:
                        return 2;
                    case EObject.TYPE.PW_CIRCLE:
                        return 4;
                    case EObject.TYPE.PW_SPHERE:
                        return 5;
                    case EObject.TYPE.PW_CYLINDER:
                        return 6;
                    case EObject.TYPE.PW_CONE:
                        return 7;
                    case EObject.TYPE.PW_SLOT:
                        return 8;
                    case EObject.TYPE.PW_RECTANGLE:
                        return 9;
                    case EObject.TYPE.PW_TRIMPOINT:
                        return 10;
                    default:
                        throw new ArgumentException("Object provided to get KNummer is not supported: "+obj.Name);
                }
            }

            /// <summary>
            /// Both outputs start as Vec3D.UNDEFINED. A value is filled in only when the object
            /// implements the matching interface, so callers compare against UNDEFINED to skip
            /// lines the object cannot supply.
            /// </summary>
            protected void GetObjectPosDir(IPwObject obj, out Vec3D position, out Vec3D direction)
            {
                direction = new Vec3D(Vec3D.UNDEFINED);
                position = new Vec3D(Vec3D.UNDEFINED);
                var posObj = obj as IPositionObject;
                if (posObj!= null)
                    position = Compiler.ExportMeasured ? posObj.Position.Measured : posObj.Position.Nominal;
                var dirObj = obj as INormalDirObject;
                if (dirObj != null)
                    direction = Compiler.ExportMeasured ? dirObj.Normal.Measured : dirObj.Normal.Nominal;
            }
            /// <summary>
            /// Returns the object's lines, or an empty string when nothing is written. Called after
            /// Init.
            /// </summary>
            public abstract string Compile();
        }

        /// <summary>
        /// Writes the common comment lines, then centre with diameter as W, then the normal vector.
        /// </summary>
        private class CircleCompile : IxvivanIstObjectCompiler<ICircle>
        {
            public CircleCompile(IxvivanIstCompiler compiler) : base(compiler)
            {
            }

            public override string Compile()
            {
                StringBuilder res = new StringBuilder();
                res.AppendNotEmptyLine(CompileCommon(Obj));
                res.AppendNotEmptyLine(CompileNormalNumericData(Compiler.GetObjProperName(Obj), Obj.Position, Obj.Diameter, "K004"));
                res.AppendNotEmptyLine(CompileVectorNumericData(Compiler.GetObjProperName(Obj), Obj.Normal, null, "K111"));

                return res.ToString();
            }
        }
        /// <summary>
        /// Writes position, then length and width as X and Y, then the normal and the length
        /// orientation as separate vector lines.
        /// </summary>
        private class SlotCompile : IxvivanIstObjectCompiler<ISlot>
        {
            public SlotCompile(IxvivanIstCompiler compiler) : base(compiler)
            {
            }

            public override string Compile()
            {
                StringBuilder res = new StringBuilder();

                res.AppendNotEmptyLine(CompileCommon(Obj));
                res.AppendNotEmptyLine(CompileNormalNumericData(Compiler.GetObjProperName(Obj), Obj.Position, null, "K008"));
                res.AppendNotEmptyLine(CompileNormalNumericData(Compiler.GetObjProperName(Obj), Obj.Length, Obj.Width, null, null, "K102"));
                res.AppendNotEmptyLine(CompileVectorNumericData(Compiler.GetObjProperName(Obj), Obj.Normal, null, "K111"));
                res.AppendNotEmptyLine(CompileVectorNumericData(Compiler.GetObjProperName(Obj), Obj.LengthOrientation, null, "K112"));

                return res.ToString();
            }
        }
        /// <summary>
        /// Same line layout as slots, apart from the type code on the position line.
        /// </summary>
        private class RectangleCompile : IxvivanIstObjectCompiler<IRectangle>
        {
            public RectangleCompile(IxvivanIstCompiler compiler) : base(compiler)
            {
            }

            public override string Compile()
            {
                StringBuilder res = new StringBuilder();

                res.AppendNotEmptyLine(CompileCommon(Obj));
                res.AppendNotEmptyLine(CompileNormalNumericData(Compiler.GetObjProperName(Obj), Obj.Position, null, "K009"));
                res.AppendNotEmptyLine(CompileNormalNumericData(Compiler.GetObjProperName(Obj), Obj.Length, Obj.Width, null, null, "K102"));
                res.AppendNotEmptyLine(CompileVectorNumericData(Compiler.GetObjProperName(Obj), Obj.Normal, null, "K111"));
                res.AppendNotEmptyLine(CompileVectorNumericData(Compiler.GetObjProperName(Obj), Obj.LengthOrientation, null, "K112"));

                return res.ToString();
            }
        }
        /// <summary>
        /// The angle goes through CompileNormalNumericData, so it is scaled by 10 here and by 100
        /// there, 1000 in total. For example, 12.5 becomes 12500, written as W+012500.
        /// </summary>
        private class ConeCompile : IxvivanIstObjectCompiler<ICone>
        {
            public ConeCompile(IxvivanIstCompiler compiler) : base(compiler)
            {
            }

            public override string Compile()
            {
                StringBuilder res = new StringBuilder();

                res.AppendNotEmptyLine(CompileCommon(Obj));
                res.AppendNotEmptyLine(CompileNormalNumericData(
                    Compiler.GetObjProperName(Obj),
                    Compiler.ExportMeasured ? Obj.MidPoint.Measured : Obj.MidPoint.Nominal,
                    (Compiler.ExportMeasured ? Obj.NarrowAngle.Measured : Obj.NarrowAngle.Nominal) * 10d /*We have old-style Grad values (0 - 400)*/,
                    "K007"));
                res.AppendNotEmptyLine(CompileVectorNumericData(Compiler.GetObjProperName(Obj), Obj.Direction, null, "K111"));
                // Only X carries the length. Y, Z and W are 0.
                res.AppendNotEmptyLine(CompileNormalNumericData(Compiler.GetObjProperName(Obj), Obj.Length, null, null, null, "K102"));

                return res.ToString();
            }
        }
        /// <summary>
        /// Midpoint with diameter as W, then the axis vector, then the length in X.
        /// </summary>
        private class CylinderCompile : IxvivanIstObjectCompiler<ICylinder>
        {
            public CylinderCompile(IxvivanIstCompiler compiler) : base(compiler)
            {
            }

            public override string Compile()
            {
                StringBuilder res = new StringBuilder();

                res.AppendNotEmptyLine(CompileCommon(Obj));
                res.AppendNotEmptyLine(CompileNormalNumericData(Compiler.GetObjProperName(Obj), Obj.MidPoint, Obj.Diameter, "K006"));
                res.AppendNotEmptyLine(CompileVectorNumericData(Compiler.GetObjProperName(Obj), Obj.Normal, null, "K111"));
                res.AppendNotEmptyLine(CompileNormalNumericData(Compiler.GetObjProperName(Obj), Obj.Length, null, null, null, "K102"));

                return res.ToString();
            }
        }
        /// <summary>
        /// Only one data line, the position with diameter as W. No direction is written.
        /// </summary>
        private class SphereCompile : IxvivanIstObjectCompiler<ISphere>
        {
            public SphereCompile(IxvivanIstCompiler compiler) : base(compiler)
            {
            }

            public override string Compile()
            {
                StringBuilder res = new StringBuilder();

                res.AppendNotEmptyLine(CompileCommon(Obj));
                res.AppendNotEmptyLine(CompileNormalNumericData(Compiler.GetObjProperName(Obj), Obj.Position, Obj.Diameter, "K005"));

                return res.ToString();
            }
        }
        /// <summary>
        /// Writes the centroid and then the normal vector.
        /// </summary>
        private class PlaneCompile : IxvivanIstObjectCompiler<IPlane>
        {
            public PlaneCompile(IxvivanIstCompiler compiler) : base(compiler)
            {
            }

            public override string Compile()
            {
                StringBuilder res = new StringBuilder();

                res.AppendNotEmptyLine(CompileCommon(Obj));
                res.AppendNotEmptyLine(CompileNormalNumericData(Compiler.GetObjProperName(Obj), Obj.Centroid, null, "K003"));
                res.AppendNotEmptyLine(CompileVectorNumericData(Compiler.GetObjProperName(Obj), Obj.Normal, null, "K111"));

                return res.ToString();
            }
        }
        /// <summary>
        /// Writes the surface point and then the normal vector.
        /// </summary>
        private class ComparisonPointCompile : IxvivanIstObjectCompiler<IComparisonPoint>
        {
            public ComparisonPointCompile(IxvivanIstCompiler compiler) : base(compiler)
            {
            }

            public override string Compile()
            {
                StringBuilder res = new StringBuilder();

                res.AppendNotEmptyLine(CompileCommon(Obj));
                res.AppendNotEmptyLine(CompileNormalNumericData(Compiler.GetObjProperName(Obj), Obj.SurfacePt, null, "K001"));
                res.AppendNotEmptyLine(CompileVectorNumericData(Compiler.GetObjProperName(Obj), Obj.Normal, null, "K111"));

                return res.ToString();
            }
        }
        /// <summary>
        /// The K112 line uses the edge point through the ×100 helper, not a vector through the
        /// ×100000 helper.
        /// </summary>
        private class TrimPointCompile : IxvivanIstObjectCompiler<ITrimPoint>
        {
            public TrimPointCompile(IxvivanIstCompiler compiler) : base(compiler)
            {
            }

            public override string Compile()
            {
                StringBuilder res = new StringBuilder();

                res.AppendNotEmptyLine(CompileCommon(Obj));
                res.AppendNotEmptyLine(CompileNormalNumericData(Compiler.GetObjProperName(Obj), Obj.EdgePoint, null, "K010"));
                res.AppendNotEmptyLine(CompileVectorNumericData(Compiler.GetObjProperName(Obj), Obj.Normal, null, "K111"));
                res.AppendNotEmptyLine(CompileNormalNumericData(Compiler.GetObjProperName(Obj), Obj.EdgePoint, null, "K112"));

                return res.ToString();
            }
        }
        /// <summary>
        /// Describes a point built from two linked objects. The link lines use the two eldest
        /// sub-objects found recursively.
        /// </summary>
        private class PointCompile : IxvivanIstObjectCompiler<IPoint>
        {
            public PointCompile(IxvivanIstCompiler compiler) : base(compiler)
            {
            }

            public override string Compile()
            {
                StringBuilder res = new StringBuilder();
                var objs = Obj.GetEldestSubObjectsRecursive(); // SubOBject count needs to be 2 due to validation
                // With any other count, nothing is written and CompileCommon is not called, so the
                // shared comment state stays as it was for the next object.
                if (objs != null && (objs.Count == 2))
                {
                    res.AppendNotEmptyLine(CompileCommon(Obj));
                    res.AppendNotEmptyLine(CompileNormalNumericData(Compiler.GetObjProperName(Obj), Obj.Position, null, "K044"));

                    Vec3D dir1, dir2, pos1;
                    GetObjectPosDir(objs[0], out pos1, out dir1);
                    Vec3D pos2;
                    GetObjectPosDir(objs[1], out pos2, out dir2);

                    // Direction lines are written with the ×100 scaling of
                    // CompileNormalNumericData, unlike the ×100000 used for an object's own
                    // normal.
                    if (dir1 != Vec3D.UNDEFINED)
                        res.AppendNotEmptyLine(CompileNormalNumericData(Compiler.GetObjProperName(Obj), dir1, 0, "K111"));
                    if (dir2 != Vec3D.UNDEFINED)
                        res.AppendNotEmptyLine(CompileNormalNumericData(Compiler.GetObjProperName(Obj), dir2, 0, "K112"));
                    if (pos1 != Vec3D.UNDEFINED)
                        res.AppendNotEmptyLine(CompileNormalNumericData(Compiler.GetObjProperName(Obj), pos1, 0, "K121"));
                    if (pos2 != Vec3D.UNDEFINED)
                        res.AppendNotEmptyLine(CompileNormalNumericData(Compiler.GetObjProperName(Obj), pos2, 0, "K122"));
                    // X, Y and Z here are the linked object's Messregion number, signed name
                    // number and type number, not coordinates. These calls can throw on a bad key,
                    // a bad name or an unsupported type.
                    res.AppendNotEmptyLine(CompileNumericData(Compiler.GetObjProperName(Obj), GetMessregionNr(objs[0]), GetNameNum(objs[0]), GetKNum(objs[0]), 0, "K131"));
                    res.AppendNotEmptyLine(CompileNumericData(Compiler.GetObjProperName(Obj), GetMessregionNr(objs[1]), GetNameNum(objs[1]), GetKNum(objs[1]), 0, "K132"));
                }

                return res.ToString();
            }
        }
        /// <summary>
        /// Requires exactly two linked objects, both with measured values. Otherwise it throws
        /// instead of returning empty text.
        /// </summary>
        private class DistanceCompile : IxvivanIstObjectCompiler<IDistance>
        {
            public DistanceCompile(IxvivanIstCompiler compiler) : base(compiler)
            {
            }

            public override string Compile()
            {
                StringBuilder res = new StringBuilder();
                if ((Obj.SubObjects.Count == 2) && Obj.SubObjects[0].Object.HasMeasured && Obj.SubObjects[1].Object.HasMeasured)
                {
                    res.AppendNotEmptyLine(CompileCommon(Obj));
                    // Distance.Measured fills X, Y and Z through the vector overload, and the
                    // scalar Distance3D.Measured goes into W.
                    res.AppendNotEmptyLine(CompileNormalNumericData(Compiler.GetObjProperName(Obj), Obj.Distance.Measured, Obj.Distance3D.Measured, "K041"));

                    Vec3D dir1, dir2, pos1;
                    GetObjectPosDir(Obj.SubObjects[0].Object, out pos1, out dir1);
                    Vec3D pos2;
                    GetObjectPosDir(Obj.SubObjects[1].Object, out pos2, out dir2);

                    if (dir1 != Vec3D.UNDEFINED)
                        res.AppendNotEmptyLine(CompileNormalNumericData(Compiler.GetObjProperName(Obj), dir1, 0, "K111"));
                    if (dir2 != Vec3D.UNDEFINED)
                        res.AppendNotEmptyLine(CompileNormalNumericData(Compiler.GetObjProperName(Obj), dir2, 0, "K112"));
                    if (pos1 != Vec3D.UNDEFINED)
                        res.AppendNotEmptyLine(CompileNormalNumericData(Compiler.GetObjProperName(Obj), pos1, 0, "K121"));
                    if (pos2 != Vec3D.UNDEFINED)
                        res.AppendNotEmptyLine(CompileNormalNumericData(Compiler.GetObjProperName(Obj), pos2, 0,"K122"));

                    res.AppendNotEmptyLine(CompileNumericData(Compiler.GetObjProperName(Obj), GetMessregionNr(Obj.SubObjects[0].Object), GetNameNum(Obj.SubObjects[0].Object), GetKNum(Obj.SubObjects[0].Object), 0, "K131"));
                    res.AppendNotEmptyLine(CompileNumericData(Compiler.GetObjProperName(Obj), GetMessregionNr(Obj.SubObjects[1].Object), GetNameNum(Obj.SubObjects[1].Object), GetKNum(Obj.SubObjects[1].Object), 0, "K132"));
                }
                else
                    throw new Exception("Linked objects are not proper");

                return res.ToString();
            }
        }
        /// <summary>
        /// Both linked objects must have a normal direction and measured values, or Compile throws.
        /// </summary>
        private class AngleCompile : IxvivanIstObjectCompiler<IAngle>
        {
            public AngleCompile(IxvivanIstCompiler ixvivanIstCompiler) : base(ixvivanIstCompiler)
            {
            }

            public override string Compile()
            {
                StringBuilder res = new StringBuilder();

                if ((Obj.SubObjects[0].Object is INormalDirObject) && (Obj.SubObjects[1].Object is INormalDirObject) && Obj.SubObjects[0].Object.HasMeasured && Obj.SubObjects[1].Object.HasMeasured)
                {
                    res.AppendNotEmptyLine(CompileCommon(Obj));
                    // The position part is zero. Only the 3D angle is written, in W.
                    res.AppendNotEmptyLine(CompileNormalNumericData(Compiler.GetObjProperName(Obj), Vec3D.ZERO, Obj.Angle3D.Measured, "K043"));

                    var normal1 = ((INormalDirObject)Obj.SubObjects[0].Object).Normal.Measured;
                    res.AppendNotEmptyLine(CompileNormalNumericData(Compiler.GetObjProperName(Obj), normal1, 0, "K111"));
                    var normal2 = ((INormalDirObject)Obj.SubObjects[1].Object).Normal.Measured;
                    res.AppendNotEmptyLine(CompileNormalNumericData(Compiler.GetObjProperName(Obj), normal2, 0, "K112"));

                    // Position lines are added only when both linked objects have a position. Then
                    // both K121 and K122 are written, or neither.
                    if (Obj.SubObjects[0].Object is IPositionObject && Obj.SubObjects[1].Object is IPositionObject)
                    {
                        var pos1 = (Obj.SubObjects[0].Object as IPositionObject).Position;
                        var pos2 = (Obj.SubObjects[1].Object as IPositionObject).Position;
                        res.AppendNotEmptyLine(CompileNormalNumericData(Compiler.GetObjProperName(Obj), pos1.Measured, 0, "K121"));
                        res.AppendNotEmptyLine(CompileNormalNumericData(Compiler.GetObjProperName(Obj), pos2.Measured, 0, "K122"));
                    }

                    res.AppendNotEmptyLine(CompileNumericData(Compiler.GetObjProperName(Obj), GetMessregionNr(Obj.SubObjects[0].Object), GetNameNum(Obj.SubObjects[0].Object), GetKNum(Obj.SubObjects[0].Object), 0, "K131"));
                    res.AppendNotEmptyLine(CompileNumericData(Compiler.GetObjProperName(Obj), GetMessregionNr(Obj.SubObjects[1].Object), GetNameNum(Obj.SubObjects[1].Object), GetKNum(Obj.SubObjects[1].Object), 0, "K132"));
                }
                else
                    throw new Exception("Linked objects are not proper");

                return res.ToString();
            }
        }
        /// <summary>
        /// Writes the origin and then the orientation, both with the ×100 scaling.
        /// </summary>
        private class LineCompile : IxvivanIstObjectCompiler<ILine>
        {
            public LineCompile(IxvivanIstCompiler ixvivanIstCompiler) : base(ixvivanIstCompiler)
            {
            }

            public override string Compile()
            {
                StringBuilder res = new StringBuilder();

                res.AppendNotEmptyLine(CompileCommon(Obj));
                res.AppendNotEmptyLine(CompileNormalNumericData(Compiler.GetObjProperName(Obj), Obj.Origin.Measured, 0, "K002"));
                res.AppendNotEmptyLine(CompileNormalNumericData(Compiler.GetObjProperName(Obj), Obj.Orientation.Measured, 0, "K111"));

                return res.ToString();
            }
        }

        #endregion ObjectCompilers

        #region Comparer
        /// <summary>
        /// Orders objects by the integer value of their index custom property, so that output order
        /// follows that property rather than list order.
        /// </summary>
        private class IxvivanIndexComparer : IComparer<IPwObject>
        {
            #region Implementation of IComparer<in IPwObject>

            /// <summary>
            /// Compares two objects by their index property. Returns -1 if one of them is null.
            /// </summary>
            /// <param name="x">The first object to compare</param><param name="y">The second object to compare</param>
            public int Compare(IPwObject x, IPwObject y)
            {
                if (x == null || y == null)
                    return -1;
                var xIndex = x.GetCPVal(ObjectCustomProperties.IxvivanIndex).AsInt();
                var yIndex = y.GetCPVal(ObjectCustomProperties.IxvivanIndex).AsInt();
                // A smaller index sorts first. Equal indexes return 0, and List.Sort does not keep
                // their original order.
                return xIndex - yIndex;
            }
            #endregion
        }
        #endregion Comparer


        /// <summary>
        /// Caller-supplied text that is written first in the header.
        /// </summary>
        private string _headerStr;
        /// <summary>
        /// These fields hold the last value written for each comment or key. They are shared by
        /// every nested compiler, and nothing in this class resets them, so a second run on the
        /// same instance starts from the last object's values.
        /// </summary>
        private string CurrEinzelteilkennung = string.Empty;
        private string CurrBereichskennung = string.Empty;
        private string CurrMessregionskennung = string.Empty;
        private string CurrGeneralComment = string.Empty;
        private string CurrFeatureComment = string.Empty;

        /// <summary>
        /// True reads Measured values and false reads Nominal values in the helpers that check it.
        /// It also decides which data CanCompileObject requires.
        /// </summary>
        private bool ExportMeasured = true;

        public IxvivanIstCompiler(string header, Tools.IVersionGetter versionGetter, bool export_measured) : base(versionGetter)
        {
            _headerStr = header;
            ExportMeasured = export_measured;
        }

        /// <summary>
        /// One compiler instance per supported type. Types not registered here get no compiler from
        /// this class.
        /// </summary>
        protected override void RegisterObjectCompilers()
        {
            AddCompiler(EObject.TYPE.PW_CIRCLE, new CircleCompile(this));
            AddCompiler(EObject.TYPE.PW_SPHERE, new SphereCompile(this));
            AddCompiler(EObject.TYPE.PW_SLOT, new SlotCompile(this));
            AddCompiler(EObject.TYPE.PW_RECTANGLE, new RectangleCompile(this));
            AddCompiler(EObject.TYPE.PW_CONE, new ConeCompile(this));
            AddCompiler(EObject.TYPE.PW_CYLINDER, new CylinderCompile(this));
            AddCompiler(EObject.TYPE.PW_PLANE, new PlaneCompile(this));
            AddCompiler(EObject.TYPE.PW_COMPARISONPOINT, new ComparisonPointCompile(this));
            AddCompiler(EObject.TYPE.PW_TRIMPOINT, new TrimPointCompile(this));
            AddCompiler(EObject.TYPE.PW_POINT, new PointCompile(this));
            AddCompiler(EObject.TYPE.PW_DISTANCE, new DistanceCompile(this));
            AddCompiler(EObject.TYPE.PW_ANGLE, new AngleCompile(this));
            AddCompiler(EObject.TYPE.PW_LINE, new LineCompile(this));
        }

        /// <summary>
        /// Builds a header record from project-level custom properties. Each property is cast to
        /// string and passed through StrNonNull.
        /// </summary>
        public static IxvivanHeader RecoverIxvivanHeaderFromCustomProperties(CD3DClass data)
        {
            return new IxvivanHeader
            {
                Type = ((string)ProjectCustomProperties.CPType).StrNonNull(),
                Keyword = ((string)ProjectCustomProperties.CPKeyword).StrNonNull(),
                Artcode = ((string)ProjectCustomProperties.CPArtcode).StrNonNull(),
                Naming = ((string)ProjectCustomProperties.CPNaming).StrNonNull(),
                Artcodeprod = ((string)ProjectCustomProperties.CPArtcodeprod).StrNonNull(),
                Namingprod = ((string)ProjectCustomProperties.CPNamingprod).StrNonNull(),
                Supplier = ((string)ProjectCustomProperties.CPSupplier).StrNonNull(),
                Suppliercode = ((string)ProjectCustomProperties.CPSuppliercode).StrNonNull(),
                Editcode = ((string)ProjectCustomProperties.CPEditcode).StrNonNull(),
                Editindex = ((string)ProjectCustomProperties.CPEditindex).StrNonNull(),
                Version = ((string)ProjectCustomProperties.CPVersion).StrNonNull(),
                Objectcode = ((string)ProjectCustomProperties.CPObjectcode).StrNonNull(),
                ProductId = ((string)ProjectCustomProperties.CPProductId).StrNonNull(),
                Receiptcode = ((string)ProjectCustomProperties.CPReceiptcode).StrNonNull(),
                Meastype = ((string)ProjectCustomProperties.CPMeastype).StrNonNull(),
                Name = ((string)ProjectCustomProperties.CPName).StrNonNull(),
                Division = ((string)ProjectCustomProperties.CPDivision).StrNonNull(),
                Phone = ((string)ProjectCustomProperties.CPPhone).StrNonNull(),
                Date = ((string)ProjectCustomProperties.CPDate).StrNonNull(),
                Time = ((string)ProjectCustomProperties.CPTime).StrNonNull(),
                Reportnumber = ((string)ProjectCustomProperties.CPReportnumber).StrNonNull(),
                Ordernumber = ((string)ProjectCustomProperties.CPOrdernumber).StrNonNull(),
                Productstage = ((string)ProjectCustomProperties.CPProductstage).StrNonNull(),
                Equipvariant = ((string)ProjectCustomProperties.CPEquipvariant).StrNonNull(),
                Equipprod = ((string)ProjectCustomProperties.CPEquipprod).StrNonNull(),
                Assembly = ((string)ProjectCustomProperties.CPAssembly).StrNonNull(),
                Measset = ((string)ProjectCustomProperties.CPMeasset).StrNonNull(),
            };
        }

        /// <summary>
        /// Writes the caller header, then a block of "//" comment lines with tool version,
        /// PolyWorks version and a timestamp.
        /// </summary>
        protected override string CompileHeaderPart(CD3DClass data)
        {
            StringBuilder res = new StringBuilder();

            // AppendLine adds the newline, so the header string needs no trailing line break.
            res.AppendLine(_headerStr);
            string comment = "// SYBETRO++ Generated IXVIVANMess Ist-File"
                                   + Environment.NewLine + "// Version: " + GetSYBETROVersionString()
                                   + Environment.NewLine + "// PolyWorks version: " + GetPolyWorksVersionString()
                                   + Environment.NewLine + "// Date: " + CompilerBase.GetDateTimeStamp("dd.MMM.yyyy, HH:mm") // Whole European world is able to read this one
                                   + Environment.NewLine + "// Pelrebex-3d AG";
            res.AppendLine(comment);

            return res.ToString();
        }
        protected override string CompileObjectsPart(CD3DClass data)
        {
            // The list is sorted in place, so data.PwObjects stays in index order after this call.
            // Sorting must happen before the base compiles the objects, because CompareAndGet
            // emits a line only when a value changes from the previous object.
            var comparer = new IxvivanIndexComparer();
            data.PwObjects.Sort(comparer);
            return base.CompileObjectsPart(data);
        }

        /// <summary>
        /// Builds one fixed-width line. The name is cut to at most five characters and
        /// right-aligned in five columns. Each number has an explicit sign and six digits. An empty
        /// string padded to 17 spaces sits before W, and the type is right-aligned in four columns.
        /// For example, L0012 with x 123 and W 0 gives "L0012 X+000123 Y... Z...", seventeen
        /// spaces, "W+000000 K004".
        /// </summary>
        private static string CompileNumericData(string name, int x_val, int y_val, int z_val, int w_val, string type_str)
        {
            // The invariant culture keeps the number formatting independent of the machine locale.
            // A value of one million or more needs more than six digits and widens the line.
            return string.Format(CultureInfo.InvariantCulture, "{0,5} X{1:+000000;-000000} Y{2:+000000;-000000} Z{3:+000000;-000000}{4,17}W{5:+000000;-000000} {6,4}", 
                name.Substring(0, (name.Length < 5)? name.Length: 5),
                x_val, y_val, z_val, string.Empty, w_val, type_str);
        }

        /// <summary>
        /// Always stores object_val as the new current value. It returns object_val only when that
        /// value differs from the previous one, ignoring case, and otherwise returns an empty
        /// string. With the initial empty state, a first object whose value is "X" returns "X", and
        /// a following object with "x" returns empty. When current is null, the call returns empty
        /// whatever the new value is.
        /// </summary>
        private static string CompareAndGet(ref string current, string object_val)
        {
            string ret = current;
            current = object_val;
            if (ret != null && !ret.Equals(object_val, StringComparison.OrdinalIgnoreCase))
            {
                return object_val;
            }
            return String.Empty;
        }

        protected override string ObjectCannotBeExported(IPwObject obj)
        {
            // Writes an error marker line with an explicit CRLF in place of the object's data.
            return "%Error - " + obj.Name + "\r\n";
        }

        protected override bool ShouldCompileObject(IPwObject obj)
        {
            // The checks read the postfix-stripped name, except the L or R test, which reads the
            // raw name. For example, "L0012_a" with postfix "_a" becomes "L0012" and passes, while
            // "L012" fails the length check.
            if (string.IsNullOrEmpty(GetObjProperName(obj)))
                return false;
            return base.ShouldCompileObject(obj) && ((GetObjProperName(obj)).Length == 5) && ((obj.Name[0] == 'L') || (obj.Name[0] == 'R')) && GetObjProperName(obj).Substring(1).IsNumeric();
        }

        protected override bool CanCompileObject(IPwObject obj)
        {
            // && binds tighter than ||, so this reads as measured export needing measured data, or
            // nominal export needing nominal data.
            return ExportMeasured && obj.HasMeasured || !ExportMeasured && obj.HasNominal;
        }

        /// <summary>
        /// Returns the object name without its configured postfix. Objects without a postfix, or
        /// whose name does not end with it, keep their full name.
        /// </summary>
        public string GetObjProperName (IPwObject obj)
        {
            var postfix = obj.GetCPVal(ObjectCustomProperties.IxvivanPostfix);
            // The postfix is removed only when the name ends with it, ignoring case. LastIndexOf
            // uses the same comparison, so a differently cased postfix is found and removed too.
            if(!string.IsNullOrEmpty(postfix) && obj.Name.EndsWith(postfix,StringComparison.InvariantCultureIgnoreCase))
            {
                var postfixIndex = obj.Name.LastIndexOf(postfix, StringComparison.InvariantCultureIgnoreCase);
                return obj.Name.Remove(postfixIndex);
            }
            return obj.Name;
        }
    }
}
