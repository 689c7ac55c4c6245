/*
 * Turns measurement-plan objects into comma-separated text rows with a fixed 51-column layout, one
 * quoted header row followed by one row per object. The base class calls RegisterObjectCompilers
 * to map each object type to a nested compiler, and CompileHeaderPart to produce the header row.
 * Each nested compiler takes its object through Init, then Compile fills a 51-cell array by index
 * through Gather and hands it to createGOMString. createGOMString turns the cells into one line.
 * The array indices used in every Gather must match the positions of the column names in
 * GOMHeader.
 */
using SYBETRO.PW.PWObjects;
using SYBETRO.Tools;
using System;
using System.Text;

namespace SYBETRO.IO.Compilers
{
    /// <summary>
    /// Writes one header row plus one row per registered object type. The nested compilers share
    /// this instance only to reach createGOMString.
    /// </summary>
    [Serializable]
    public class GomCompiler : CompilerBase
    {
        #region Element Header

        /// <summary>
        /// Column names in output order, so each entry's index is the cell index that the Gather
        /// overrides write to. Compile allocates exactly 51 cells to match, and index 50 is the
        /// export flag set by the base Gather. Adding or moving a column means changing this table,
        /// the array size in Compile and every index used in the subclasses together.
        /// </summary>
        readonly string[] GOMHeader = new string[]
        {
            /*0*/      "Type",
            /*1*/      "Name",
            /*2*/      "nom-coord-x",
            /*3*/      "nom-coord-y",
            /*4*/      "nom-coord-z",
            /*5*/      "nom-spring-x",
            /*6*/      "nom-spring-y",
            /*7*/      "nom-spring-z",
            /*8*/      "nom-trimming-x",
            /*9*/      "nom-trimming-y",
            /*10*/     "nom-trimming-z",
            /*11*/     "nom-nor-x",
            /*12*/     "nom-nor-y",
            /*13*/     "nom-nor-z",
            /*14*/     "nom-dir-x",
            /*15*/     "nom-dir-y",
            /*16*/     "nom-dir-z",
            /*17*/     "nom-length",
            /*18*/     "nom-width",
            /*19*/     "nom-diameter",
            /*20*/     "act-coord-x",
            /*21*/     "act-coord-y",
            /*22*/     "act-coord-z",
            /*23*/     "act-nor-x",
            /*24*/     "act-nor-y",
            /*25*/     "act-nor-z",
            /*26*/     "act-dir-x",
            /*27*/     "act-dir-y",
            /*28*/     "act-dir-z",
            /*29*/     "act-length",
            /*30*/     "act-width",
            /*31*/     "act-diameter",
            /*32*/     "tol-x-lower",
            /*33*/     "tol-y-lower",
            /*34*/     "tol-z-lower",
            /*35*/     "tol-spring-lower",
            /*36*/     "tol-trimming-lower",
            /*37*/     "tol-in-plane-lower",
            /*38*/     "tol-length-lower",
            /*39*/     "tol-width-lower",
            /*40*/     "tol-diameter-lower",
            /*41*/     "tol-x-upper",
            /*42*/     "tol-y-upper",
            /*43*/     "tol-z-upper",
            /*44*/     "tol-spring-upper",
            /*45*/     "tol-trimming-upper",
            /*46*/     "tol-in-plane-upper",
            /*47*/     "tol-length-upper",
            /*48*/     "tol-width-upper",
            /*49*/     "tol-diameter-upper",
            /*50*/     "is inactiv?"
        };

        #endregion

        const string q = "\"";
        const char sep = ',';

        #region Construction/Init/Props

        public GomCompiler()
            : base(null) { }

        #endregion

        #region Public Methods 

        /// <summary>
        /// Joins the cells into one line that ends with Environment.NewLine. The header row is
        /// recognised by its first cell being "Type", and every cell in it is quoted. In data rows
        /// only cells 0 and 1 are quoted. Non-empty later cells have commas turned into dots, and
        /// null or empty cells leave just a separator. Example: ["cmm_circle","C1","1,5",null]
        /// gives "cmm_circle" and "C1" in quotes, then 1.5 and a trailing comma for the empty last
        /// cell.
        /// </summary>
        public string createGOMString(string[] strArray, char Separator)
        {

            StringBuilder read = new StringBuilder();

            // The "Type" test reads cell 0 on every pass, not cell i, so a whole row is either
            // fully quoted or quoted only in its first two cells.
            for (int i = 0; i < strArray.Length; i++)
            {
                if (strArray[0] == "Type")
                {

                    read.Append("\"" + strArray[i] + "\"" + Separator.ToString());

                }
                else if (i == 0 | i == 1)
                {
                    // Type and name are always wrapped in quotes, so a null name becomes two quote
                    // characters with nothing between them.
                    read.Append("\"" + strArray[i] + "\"" + Separator.ToString());
                }
                else if (!string.IsNullOrEmpty(strArray[i]))
                {
                    // Numbers formatted with a comma as decimal mark would split the column.
                    // Swapping the comma for a dot keeps one value per cell. This swap happens
                    // whatever Separator is.
                    read.Append(strArray[i].Replace(",", ".") + Separator.ToString());
                }
                else
                {
                    // Blank cells still emit a separator so that later columns keep their
                    // positions.
                    read.Append(Separator.ToString());
                }
            }

            // Drops the separator written after the last cell. With an empty array the builder is
            // empty, and Remove(-1, 1) throws ArgumentOutOfRangeException.
            read.Remove(read.Length - 1, 1);
            // Every row, the header included, ends with a line break, so rows can simply be
            // concatenated.
            read.Append(Environment.NewLine);

            return read.ToString();
        }

        #endregion

        /// <summary>
        /// Links each object type to the compiler that writes its row, passing this instance so the
        /// compiler can call createGOMString.
        /// </summary>
        protected override void RegisterObjectCompilers()
        {
            AddCompiler(EObject.TYPE.CIRCLE, new CircleCompile(this));
            AddCompiler(EObject.TYPE.CYLINDER, new CylinderCompile(this));
            AddCompiler(EObject.TYPE.PLANE, new PlaneCompile(this));
            AddCompiler(EObject.TYPE.SLOT, new SlotCompile(this));
            AddCompiler(EObject.TYPE.RECTANGLE, new RectangleCompile(this));
            AddCompiler(EObject.TYPE.COMPARISON_POINT, new ComparisonPointCompile(this));
            AddCompiler(EObject.TYPE.TRIM_POINT, new TrimPointCompile(this));
            AddCompiler(EObject.TYPE.SPHERE, new SphereCompile(this));
            // Intersection points and on-surface points both produce a "cmm_rps_point" row through
            // separate RpsPointCompile instances.
            AddCompiler(EObject.TYPE.INTERSECTION_POINT, new RpsPointCompile(this));
            AddCompiler(EObject.TYPE.ON_SURFACE_POINT, new RpsPointCompile(this));
        }

        /// <summary>
        /// Ignores data and always returns the same header line. Because GOMHeader starts with
        /// "Type", createGOMString quotes every column name.
        /// </summary>
        protected override string CompileHeaderPart(CD3DClass data)
        {
            return createGOMString(GOMHeader, ',');
        }

        #region Subclasses

        /// <summary>
        /// Per-type row builder. Init must run before Compile, because Obj is set only there and
        /// every Gather reads it. Subclasses override Gather to fill their columns by index and
        /// call the base first so the export flag is set.
        /// </summary>
        abstract class GomCsvObjectCompiler<T> : IObjectCompiler where T : class, IPwObject
        {
            /// <summary>
            /// Holds the object given to the last Init call, so one compiler instance works on a
            /// single object at a time.
            /// </summary>
            protected T Obj;
            protected GomCompiler Compiler;

            protected GomCsvObjectCompiler(GomCompiler compiler)
            {
                Compiler = compiler;
            }

            public void Init(IPwObject pw_object)
            {
                // The "as" cast yields null when the object is not a T. Compile would then throw a
                // NullReferenceException as soon as Gather reads Obj.
                Obj = pw_object as T;
            }

            public virtual void Gather(string[] _GOM, bool nominal, bool measure)
            {
                // Column 50 carries its own quotes because createGOMString quotes only cells 0 and
                // 1. The cell is "Ja" when the NoExport custom property reads true, and "Nein"
                // otherwise.
                var str = "\"Nein\"";
                if (Obj.GetCPVal(SYBETRO.PW.CustomProperties.ObjectCustomProperties.NoExport).AsBool()) str = "\"Ja\"";
                _GOM[50] = (str);
            }

            public virtual string Compile()
            {
                // Every cell starts as null, and createGOMString writes a null cell as an empty
                // column. So anything Gather does not set stays blank.
                var thisGOM = new string[51];

                // The object's HasNominal and HasMeasured flags decide whether Gather writes the
                // nominal columns (2–19) and the measured columns (20–31). Tolerance columns do
                // not depend on these flags.
                Gather(thisGOM, Obj.HasNominal, Obj.HasMeasured);

                return Compiler.createGOMString(thisGOM, ',');
            }

            /// <summary>
            /// Formats a value with the pattern "0.######". If formatting throws, the exception is
            /// swallowed and an empty string is returned, so that one cell becomes blank instead of
            /// the whole row failing.
            /// </summary>
            protected string D2S(double val)
            {
                try
                {
                    return Tools.SYBETROTools.D2S(val, "0.######");
                }
                catch { }

                return "";
            }
        }

        /// <summary>
        /// Writes a "cmm_circle" row with position, normal and diameter, plus position and diameter
        /// tolerances.
        /// </summary>
        class CircleCompile : GomCsvObjectCompiler<ICircle>
        {
            public CircleCompile(GomCompiler comp_gom) : base(comp_gom) { }

            public override void Gather(string[] _GOM, bool nominal, bool measure)
            {
                base.Gather(_GOM, nominal, measure);

                _GOM[0] = ("cmm_circle");
                _GOM[1] = (Obj.Name);

                if (nominal)
                {
                    _GOM[2] = (D2S(Obj.Position.Nominal.x));
                    _GOM[3] = (D2S(Obj.Position.Nominal.y));
                    _GOM[4] = (D2S(Obj.Position.Nominal.z));
                    _GOM[11] = (D2S(Obj.Normal.Nominal.i));
                    _GOM[12] = (D2S(Obj.Normal.Nominal.j));
                    _GOM[13] = (D2S(Obj.Normal.Nominal.k));
                    // The diameter goes through ToSafeStr, not D2S, so it does not get D2S's
                    // catch-all empty-string fallback.
                    _GOM[19] = (Obj.Diameter.Nominal.ToSafeStr("0.######"));
                }
                if (measure)
                {
                    _GOM[20] = (D2S(Obj.Position.Measured.x));
                    _GOM[21] = (D2S(Obj.Position.Measured.y));
                    _GOM[22] = (D2S(Obj.Position.Measured.z));
                    _GOM[23] = (D2S(Obj.Normal.Measured.i));
                    _GOM[24] = (D2S(Obj.Normal.Measured.j));
                    _GOM[25] = (D2S(Obj.Normal.Measured.k));
                    _GOM[31] = (Obj.Diameter.Measured.ToSafeStr("0.######"));
                }

                // Tolerances are written whether or not the nominal or measured flags are set. The
                // in-plane, spring and trimming tolerance columns stay blank.
                _GOM[32] = (D2S(Obj.Position.Tolerance.Lower.x));
                _GOM[33] = (D2S(Obj.Position.Tolerance.Lower.y));
                _GOM[34] = (D2S(Obj.Position.Tolerance.Lower.z));
                _GOM[40] = (D2S(Obj.Diameter.Tolerance.Lower));

                _GOM[41] = (D2S(Obj.Position.Tolerance.Upper.x));
                _GOM[42] = (D2S(Obj.Position.Tolerance.Upper.y));
                _GOM[43] = (D2S(Obj.Position.Tolerance.Upper.z));
                _GOM[49] = (D2S(Obj.Diameter.Tolerance.Upper));

            }
        }

        /// <summary>
        /// Fills only type, name and the nominal point in columns 2–4. It does so even when nominal
        /// is false, and leaves the measured and tolerance columns empty.
        /// </summary>
        class RpsPointCompile : GomCsvObjectCompiler<IRpsBase>
        {
            public RpsPointCompile(GomCompiler c_comp_gom) : base(c_comp_gom) { }

            public override void Gather(string[] _GOM, bool nominal, bool measure)
            {
                base.Gather(_GOM, nominal, measure);

                _GOM[0] = "cmm_rps_point";
                _GOM[1] = Obj.Name;
                _GOM[2] = D2S(Obj.Point.Nominal.x);
                _GOM[3] = D2S(Obj.Point.Nominal.y);
                _GOM[4] = D2S(Obj.Point.Nominal.z);
            }
        }

        /// <summary>
        /// Writes a "cmm_sphere" row. Spheres have no normal, so columns 11–13 and 23–25 stay
        /// empty, and the diameter uses D2S here, unlike the circle.
        /// </summary>
        class SphereCompile : GomCsvObjectCompiler<ISphere>
        {
            public SphereCompile(GomCompiler c_comp_gom) : base(c_comp_gom) { }

            public override void Gather(string[] _GOM, bool nominal, bool measure)
            {
                base.Gather(_GOM, nominal, measure);

                _GOM[0] = "cmm_sphere";
                _GOM[1] = (Obj.Name);
                if (nominal)
                {
                    _GOM[2] = (D2S(Obj.Position.Nominal.x));
                    _GOM[3] = (D2S(Obj.Position.Nominal.y));
                    _GOM[4] = (D2S(Obj.Position.Nominal.z));
                    _GOM[19] = (D2S(Obj.Diameter.Nominal));
                }
                if(measure)
                {
                    _GOM[20] = (D2S(Obj.Position.Measured.x));
                    _GOM[21] = (D2S(Obj.Position.Measured.y));
                    _GOM[22] = (D2S(Obj.Position.Measured.z));
                    _GOM[31] = (D2S(Obj.Diameter.Measured));
                }

                _GOM[32] = (D2S(Obj.Position.Tolerance.Lower.x));
                _GOM[33] = (D2S(Obj.Position.Tolerance.Lower.y));
                _GOM[34] = (D2S(Obj.Position.Tolerance.Lower.z));
                _GOM[40] = (D2S(Obj.Diameter.Tolerance.Lower));

                _GOM[41] = (D2S(Obj.Position.Tolerance.Upper.x));
                _GOM[42] = (D2S(Obj.Position.Tolerance.Upper.y));
                _GOM[43] = (D2S(Obj.Position.Tolerance.Upper.z));
                _GOM[49] = (D2S(Obj.Diameter.Tolerance.Upper));
            }
        }

        /// <summary>
        /// Writes a "cmm_edge_point_1v" row from the edge point and its normal. No size or size
        /// tolerance columns are filled.
        /// </summary>
        class TrimPointCompile : GomCsvObjectCompiler<ITrimPoint>
        {
            public TrimPointCompile(GomCompiler c_comp_gom) : base(c_comp_gom) { }


            public override void Gather(string[] _GOM, bool nominal, bool measure)
            {
                base.Gather(_GOM, nominal, measure);

                _GOM[0] = ("cmm_edge_point_1v");
                _GOM[1] = (Obj.Name);

                if (nominal)
                {
                    // EdgePoint supplies the coordinate columns and its tolerance supplies columns
                    // 32–34 and 41–43.
                    _GOM[2] = (D2S(Obj.EdgePoint.Nominal.x));
                    _GOM[3] = (D2S(Obj.EdgePoint.Nominal.y));
                    _GOM[4] = (D2S(Obj.EdgePoint.Nominal.z));
                    _GOM[11] = (D2S(Obj.Normal.Nominal.i));
                    _GOM[12] = (D2S(Obj.Normal.Nominal.j));
                    _GOM[13] = (D2S(Obj.Normal.Nominal.k));
                }

                if (measure)
                {
                    _GOM[20] = (D2S(Obj.EdgePoint.Measured.x));
                    _GOM[21] = (D2S(Obj.EdgePoint.Measured.y));
                    _GOM[22] = (D2S(Obj.EdgePoint.Measured.z));
                    _GOM[23] = (D2S(Obj.Normal.Measured.i));
                    _GOM[24] = (D2S(Obj.Normal.Measured.j));
                    _GOM[25] = (D2S(Obj.Normal.Measured.k));
                }

                _GOM[32] = (D2S(Obj.EdgePoint.Tolerance.Lower.x));
                _GOM[33] = (D2S(Obj.EdgePoint.Tolerance.Lower.y));
                _GOM[34] = (D2S(Obj.EdgePoint.Tolerance.Lower.z));

                _GOM[41] = (D2S(Obj.EdgePoint.Tolerance.Upper.x));
                _GOM[42] = (D2S(Obj.EdgePoint.Tolerance.Upper.y));
                _GOM[43] = (D2S(Obj.EdgePoint.Tolerance.Upper.z));
            }
        }

        /// <summary>
        /// Writes a "cmm_vector_point" row with the same column layout as the trim point, but takes
        /// its coordinates from Position.
        /// </summary>
        class ComparisonPointCompile : GomCsvObjectCompiler<IComparisonPoint>
        {
            public ComparisonPointCompile(GomCompiler c_comp_gom) : base(c_comp_gom) { }


            public override void Gather(string[] _GOM, bool nominal, bool measure)
            {
                base.Gather(_GOM, nominal, measure);

                _GOM[0] = ("cmm_vector_point");
                _GOM[1] = (Obj.Name);

                if (nominal)
                {
                    _GOM[2] = (D2S(Obj.Position.Nominal.x));
                    _GOM[3] = (D2S(Obj.Position.Nominal.y));
                    _GOM[4] = (D2S(Obj.Position.Nominal.z));
                    _GOM[11] = (D2S(Obj.Normal.Nominal.i));
                    _GOM[12] = (D2S(Obj.Normal.Nominal.j));
                    _GOM[13] = (D2S(Obj.Normal.Nominal.k));
                }

                if (measure)
                {
                    _GOM[20] = (D2S(Obj.Position.Measured.x));
                    _GOM[21] = (D2S(Obj.Position.Measured.y));
                    _GOM[22] = (D2S(Obj.Position.Measured.z));
                    _GOM[23] = (D2S(Obj.Normal.Measured.i));
                    _GOM[24] = (D2S(Obj.Normal.Measured.j));
                    _GOM[25] = (D2S(Obj.Normal.Measured.k));
                }

                _GOM[32] = (D2S(Obj.Position.Tolerance.Lower.x));
                _GOM[33] = (D2S(Obj.Position.Tolerance.Lower.y));
                _GOM[34] = (D2S(Obj.Position.Tolerance.Lower.z));

                _GOM[41] = (D2S(Obj.Position.Tolerance.Upper.x));
                _GOM[42] = (D2S(Obj.Position.Tolerance.Upper.y));
                _GOM[43] = (D2S(Obj.Position.Tolerance.Upper.z));
            }
        }

        /// <summary>
        /// Writes a "cmm_rectangular_hole" row. It fills the widest set of columns of any compiler
        /// here: position, normal, length direction, length and width, plus their tolerances.
        /// </summary>
        class RectangleCompile : GomCsvObjectCompiler<IRectangle>
        {
            public RectangleCompile(GomCompiler c_comp_gom) : base(c_comp_gom) { }


            public override void Gather(string[] _GOM, bool nominal, bool measure)
            {
                base.Gather(_GOM, nominal, measure);

                _GOM[0] = ("cmm_rectangular_hole");
                _GOM[1] = (Obj.Name);

                if (nominal)
                {
                    _GOM[2] = (D2S(Obj.Position.Nominal.x));
                    _GOM[3] = (D2S(Obj.Position.Nominal.y));
                    _GOM[4] = (D2S(Obj.Position.Nominal.z));
                    _GOM[11] = (D2S(Obj.Normal.Nominal.i));
                    _GOM[12] = (D2S(Obj.Normal.Nominal.j));
                    _GOM[13] = (D2S(Obj.Normal.Nominal.k));
                    // The length orientation goes into the direction columns 14–16 for nominal and
                    // 26–28 for measured.
                    _GOM[14] = (D2S(Obj.LengthOrientation.Nominal.i));
                    _GOM[15] = (D2S(Obj.LengthOrientation.Nominal.j));
                    _GOM[16] = (D2S(Obj.LengthOrientation.Nominal.k));
                    _GOM[17] = (D2S(Obj.Length.Nominal));
                    _GOM[18] = (D2S(Obj.Width.Nominal));
                }

                if (measure)
                {
                    _GOM[20] = (D2S(Obj.Position.Measured.x));
                    _GOM[21] = (D2S(Obj.Position.Measured.y));
                    _GOM[22] = (D2S(Obj.Position.Measured.z));
                    _GOM[23] = (D2S(Obj.Normal.Measured.i));
                    _GOM[24] = (D2S(Obj.Normal.Measured.j));
                    _GOM[25] = (D2S(Obj.Normal.Measured.k));
                    _GOM[26] = (D2S(Obj.LengthOrientation.Measured.i));
                    _GOM[27] = (D2S(Obj.LengthOrientation.Measured.j));
                    _GOM[28] = (D2S(Obj.LengthOrientation.Measured.k));
                    _GOM[29] = (D2S(Obj.Length.Measured));
                    _GOM[30] = (D2S(Obj.Width.Measured));
                }

                _GOM[32] = (D2S(Obj.Position.Tolerance.Lower.x));
                _GOM[33] = (D2S(Obj.Position.Tolerance.Lower.y));
                _GOM[34] = (D2S(Obj.Position.Tolerance.Lower.z));
                // Length and width tolerances fill columns 38/39 and 47/48. The diameter tolerance
                // columns 40 and 49 stay empty.
                _GOM[38] = (D2S(Obj.Length.Tolerance.Lower));
                _GOM[39] = (D2S(Obj.Width.Tolerance.Lower));


                _GOM[41] = (D2S(Obj.Position.Tolerance.Upper.x));
                _GOM[42] = (D2S(Obj.Position.Tolerance.Upper.y));
                _GOM[43] = (D2S(Obj.Position.Tolerance.Upper.z));
                _GOM[47] = (D2S(Obj.Length.Tolerance.Upper));
                _GOM[48] = (D2S(Obj.Width.Tolerance.Upper));
            }
        }

        /// <summary>
        /// Writes a "cmm_slotted_hole" row using exactly the same columns and sources as
        /// RectangleCompile, only with a different type name.
        /// </summary>
        class SlotCompile : GomCsvObjectCompiler<ISlot>
        {
            public SlotCompile(GomCompiler c_comp_gom) : base(c_comp_gom) { }


            public override void Gather(string[] _GOM, bool nominal, bool measure)
            {
                base.Gather(_GOM, nominal, measure);

                _GOM[0] = ("cmm_slotted_hole");
                _GOM[1] = (Obj.Name);

                if (nominal)
                {
                    _GOM[2] = (D2S(Obj.Position.Nominal.x));
                    _GOM[3] = (D2S(Obj.Position.Nominal.y));
                    _GOM[4] = (D2S(Obj.Position.Nominal.z));
                    _GOM[11] = (D2S(Obj.Normal.Nominal.i));
                    _GOM[12] = (D2S(Obj.Normal.Nominal.j));
                    _GOM[13] = (D2S(Obj.Normal.Nominal.k));

                    _GOM[14] = (D2S(Obj.LengthOrientation.Nominal.i));
                    _GOM[15] = (D2S(Obj.LengthOrientation.Nominal.j));
                    _GOM[16] = (D2S(Obj.LengthOrientation.Nominal.k));
                    _GOM[17] = (D2S(Obj.Length.Nominal));
                    _GOM[18] = (D2S(Obj.Width.Nominal));
                }

                if (measure)
                {
                    _GOM[20] = (D2S(Obj.Position.Measured.x));
                    _GOM[21] = (D2S(Obj.Position.Measured.y));
                    _GOM[22] = (D2S(Obj.Position.Measured.z));
                    _GOM[23] = (D2S(Obj.Normal.Measured.i));
                    _GOM[24] = (D2S(Obj.Normal.Measured.j));
                    _GOM[25] = (D2S(Obj.Normal.Measured.k));

                    _GOM[26] = (D2S(Obj.LengthOrientation.Measured.i));
                    _GOM[27] = (D2S(Obj.LengthOrientation.Measured.j));
                    _GOM[28] = (D2S(Obj.LengthOrientation.Measured.k));
                    _GOM[29] = (D2S(Obj.Length.Measured));
                    _GOM[30] = (D2S(Obj.Width.Measured));
                }

                _GOM[32] = (D2S(Obj.Position.Tolerance.Lower.x));
                _GOM[33] = (D2S(Obj.Position.Tolerance.Lower.y));
                _GOM[34] = (D2S(Obj.Position.Tolerance.Lower.z));
                _GOM[38] = (D2S(Obj.Length.Tolerance.Lower));
                _GOM[39] = (D2S(Obj.Width.Tolerance.Lower));


                _GOM[41] = (D2S(Obj.Position.Tolerance.Upper.x));
                _GOM[42] = (D2S(Obj.Position.Tolerance.Upper.y));
                _GOM[43] = (D2S(Obj.Position.Tolerance.Upper.z));
                _GOM[47] = (D2S(Obj.Length.Tolerance.Upper));
                _GOM[48] = (D2S(Obj.Width.Tolerance.Upper));
            }
        }

        /// <summary>
        /// Writes a "cmm_plane" row from the centroid and normal, with only coordinate tolerances.
        /// </summary>
        class PlaneCompile : GomCsvObjectCompiler<IPlane>
        {
            public PlaneCompile(GomCompiler c_comp_gom) : base(c_comp_gom) { }


            public override void Gather(string[] _GOM, bool nominal, bool measure)
            {
                base.Gather(_GOM, nominal, measure);

                _GOM[0] = ("cmm_plane");
                _GOM[1] = (Obj.Name);

                if (nominal)
                {
                    // The centroid stands in for the position in the coordinate columns and in the
                    // tolerance columns.
                    _GOM[2] = (D2S(Obj.Centroid.Nominal.x));
                    _GOM[3] = (D2S(Obj.Centroid.Nominal.y));
                    _GOM[4] = (D2S(Obj.Centroid.Nominal.z));
                    _GOM[11] = (D2S(Obj.Normal.Nominal.i));
                    _GOM[12] = (D2S(Obj.Normal.Nominal.j));
                    _GOM[13] = (D2S(Obj.Normal.Nominal.k));
                }

                if (measure)
                {
                    _GOM[20] = (D2S(Obj.Centroid.Measured.x));
                    _GOM[21] = (D2S(Obj.Centroid.Measured.y));
                    _GOM[22] = (D2S(Obj.Centroid.Measured.z));
                    _GOM[23] = (D2S(Obj.Normal.Measured.i));
                    _GOM[24] = (D2S(Obj.Normal.Measured.j));
                    _GOM[25] = (D2S(Obj.Normal.Measured.k));
                }

                _GOM[32] = (D2S(Obj.Centroid.Tolerance.Lower.x));
                _GOM[33] = (D2S(Obj.Centroid.Tolerance.Lower.y));
                _GOM[34] = (D2S(Obj.Centroid.Tolerance.Lower.z));

                _GOM[41] = (D2S(Obj.Centroid.Tolerance.Upper.x));
                _GOM[42] = (D2S(Obj.Centroid.Tolerance.Upper.y));
                _GOM[43] = (D2S(Obj.Centroid.Tolerance.Upper.z));
            }
        }

        /// <summary>
        /// Writes a "cmm_cylinder" row with position, axis direction, length and diameter. Only the
        /// position and diameter tolerances are written, so the length tolerance columns stay
        /// blank.
        /// </summary>
        class CylinderCompile : GomCsvObjectCompiler<ICylinder>
        {
            public CylinderCompile(GomCompiler c_comp_gom) : base(c_comp_gom) { }

            public override void Gather(string[] _GOM, bool nominal, bool measure)
            {
                base.Gather(_GOM, nominal, measure);

                _GOM[0] = ("cmm_cylinder");
                _GOM[1] = (Obj.Name);
                if (nominal)
                {
                    _GOM[2] = (D2S(Obj.Position.Nominal.x));
                    _GOM[3] = (D2S(Obj.Position.Nominal.y));
                    _GOM[4] = (D2S(Obj.Position.Nominal.z));
                    // The cylinder's Direction fills the normal columns 11–13 and 23–25, not the
                    // direction columns 14–16 and 26–28 that the rectangle and slot use.
                    _GOM[11] = (D2S(Obj.Direction.Nominal.i));
                    _GOM[12] = (D2S(Obj.Direction.Nominal.j));
                    _GOM[13] = (D2S(Obj.Direction.Nominal.k));
                    // Length and diameter share one row, in columns 17/19 for nominal and 29/31
                    // for measured.
                    _GOM[17] = (D2S(Obj.Length.Nominal));
                    _GOM[19] = (D2S(Obj.Diameter.Nominal));
                }
                if (measure)
                {
                    _GOM[20] = (D2S(Obj.Position.Measured.x));
                    _GOM[21] = (D2S(Obj.Position.Measured.y));
                    _GOM[22] = (D2S(Obj.Position.Measured.z));
                    _GOM[23] = (D2S(Obj.Direction.Measured.i));
                    _GOM[24] = (D2S(Obj.Direction.Measured.j));
                    _GOM[25] = (D2S(Obj.Direction.Measured.k));
                    _GOM[29] = (D2S(Obj.Length.Measured));
                    _GOM[31] = (D2S(Obj.Diameter.Measured));
                }

                _GOM[32] = (D2S(Obj.Position.Tolerance.Lower.x));
                _GOM[33] = (D2S(Obj.Position.Tolerance.Lower.y));
                _GOM[34] = (D2S(Obj.Position.Tolerance.Lower.z));
                _GOM[40] = (D2S(Obj.Diameter.Tolerance.Lower));

                _GOM[41] = (D2S(Obj.Position.Tolerance.Upper.x));
                _GOM[42] = (D2S(Obj.Position.Tolerance.Upper.y));
                _GOM[43] = (D2S(Obj.Position.Tolerance.Upper.z));
                _GOM[49] = (D2S(Obj.Diameter.Tolerance.Upper));

            }
        }
        #endregion
    }
}
