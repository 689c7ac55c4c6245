/*
 * Turns inspection objects into rows of an IXVIVAN CSV file. The header is the column manager's
 * list of column names, joined with the separator. Each object type registered in
 * RegisterObjectCompilers gets a nested compiler that fills an object array indexed by column. A
 * nested compiler is handed its object through Init, and then Compile builds up to two rows, one
 * from nominal and one from measured values, as the configured export type allows. Each row starts
 * from the shared columns filled by the base GatherPrimitive; the type-specific override then
 * writes geometry, characteristics, tolerances and the type code, replacing any earlier value in
 * the same column.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using SYBETRO.IO.Common;
using SYBETRO.PW;
using SYBETRO.PW.CustomProperties;
using SYBETRO.PW.PWObjects;
using SYBETRO.PW.PWObjects.Attributes;
using SYBETRO.Tools;
using SYBETRO.Tools.LoggingSystem.DLog;
using SYBETRO.Tools.Math;

namespace SYBETRO.IO.Compilers
{
    /// <summary>
    /// Compiles data according to the IXVIVAN CSV column template
    /// </summary>
    [Serializable]
    public class IxvivanCsvCompiler : CompilerBase
    {
        /// <summary>
        /// Maps each object type to the nested compiler that formats it. Every compiler gets this
        /// instance so it can reach the column manager, separator, time stamp and data. Lines get a
        /// compiler only when CPolyWorksBase.EnableJt is set; otherwise no line compiler is
        /// registered here.
        /// </summary>
        protected override void RegisterObjectCompilers()
        {
            AddCompiler(EObject.TYPE.TYPE_CIRCLE, new CircleCompile(this));
            AddCompiler(EObject.TYPE.TYPE_SLOT, new SlotCompile(this));
            AddCompiler(EObject.TYPE.TYPE_RECTANGLE, new RectangleCompile(this));
            AddCompiler(EObject.TYPE.TYPE_PLANE, new PlaneCompile(this));
            AddCompiler(EObject.TYPE.TYPE_COMPARE_POINT, new ComparisonPointCompile(this));
            AddCompiler(EObject.TYPE.TYPE_TRIM_POINT, new TrimPointCompile(this));
            AddCompiler(EObject.TYPE.TYPE_HEMMED_EDGE, new HemmedEdgeCompile(this));
            AddCompiler(EObject.TYPE.TYPE_FLUSH_GAP, new FlushGapCompile(this));
            AddCompiler(EObject.TYPE.TYPE_POINT, new PointCompile(this));
            AddCompiler(EObject.TYPE.TYPE_ANGLE, new AngleCompile(this));
            AddCompiler(EObject.TYPE.TYPE_DISTANCE, new DistanceCompile(this));

            if (CPolyWorksBase.EnableJt)
            {
                AddCompiler(EObject.TYPE.TYPE_LINE, new LineCompile(this));
            }
        }

        /// <summary>
        /// The German flag picks both the field separator and the decimal format. German gives ';'
        /// with decimal commas, and otherwise ',' with decimal points, so a formatted number never
        /// contains the separator. The stamp is taken once here, so every measured row of this
        /// compiler carries the same time.
        /// </summary>
        public IxvivanCsvCompiler(bool is_german, IVersionGetter versionGetter, string inspectionCategoriesMeasured) : base(versionGetter)
        {
            InspectionCategoriesMeasured = inspectionCategoriesMeasured;
            Separator = is_german ? ";" : ",";
            GermanDecimalSeparator = is_german;
            DayTimeStamp = GetDateTimeStamp("dd.MM.yyyy HH:mm:ss");
            ColMan = new IxvivanColumnManager(false);
        }

        /// <summary>
        /// Written into the InspectionCategories column of measured rows; nominal rows get the
        /// fixed value MPT instead.
        /// </summary>
        public readonly string InspectionCategoriesMeasured;

        protected override string CompileHeaderPart(CD3DClass data)
        {
            // One header line: the column definition strings in column-manager order, joined with
            // the same separator the rows use, so header position i names cell i of every row.
            return string.Join(Separator, ColMan.GetColumnDefinitionStrings()) + Environment.NewLine;
        }

        /// <summary>
        /// Set once by the constructor from GetDateTimeStamp with a day.month.year
        /// hour:minute:second pattern, and used as History_DateTime of measured rows.
        /// </summary>
        public string DayTimeStamp { get; private set; }
        /// <summary>
        /// Holds the column order: its indexer turns a column type into the array position used in
        /// Csv, and Count sizes each row.
        /// </summary>
        private IxvivanColumnManager ColMan { get; set; }

        /// <summary>
        /// Selects de-DE number formatting in CsvElementToString instead of the invariant culture.
        /// </summary>
        private bool GermanDecimalSeparator { get; set; }

        /// <summary>
        /// Base class for IXVIVAN objects
        /// </summary>
        private abstract class IxvivanObjectCompiler<T> : IObjectCompiler where T : class, IPwObject
        {
            /// <summary>
            /// Set by Init with an 'as' cast, so it stays null when the object does not implement
            /// T.
            /// </summary>
            protected T Obj;
            /// <summary>
            /// The owning outer compiler; being nested, these classes can read its private column
            /// manager and decimal setting.
            /// </summary>
            protected IxvivanCsvCompiler Compiler;

            /// <summary>
            /// One row in progress: slot i holds the value for column i, and slots left null become
            /// empty cells.
            /// </summary>
            protected object[] Csv;

            private static readonly Logger Log = LogManager.GetCurrentClassLogger();

            protected IxvivanObjectCompiler(IxvivanCsvCompiler compiler)
            {
                Compiler = compiler;
            }

            /// <summary>
            /// Must be called with the object before Compile, which reads Obj right away; a later
            /// call replaces the object.
            /// </summary>
            public void Init(IPwObject pw_object)
            {
                Obj = pw_object as T;
            }

            /// <summary>
            /// Virtual so a type can require more than the object's own flag, as the flush-gap
            /// compiler does with its cross-section.
            /// </summary>
            protected virtual bool HasMeasuredComponent()
            {
                return Obj.HasMeasured;
            }

            protected virtual bool HasNominalComponent()
            {
                return Obj.HasNominal;
            }

            /// <summary>
            /// Emits the nominal row first, then the measured row, each ended with a newline. The
            /// nominal row is wanted for any export type except Measured, and the measured row for
            /// Measured or any type ordered after it. So a type ordered before Measured gives only
            /// nominal rows, Measured gives only measured rows, and a later type gives both. When a
            /// wanted row is not available, the outer compiler is told and nothing is written for
            /// that row, so the result can be an empty string.
            /// </summary>
            public string Compile()
            {
                this.Csv = new object[Compiler.ColMan.Count];
                StringBuilder sb = new StringBuilder();
                if (HasNominalComponent() && Config.Default.IxvivanCsvExportType != Config.ExportType.Measured)
                {
                    this.GatherPrimitive(true);
                    // Must run before the join: it turns the cells into text in place and strips
                    // separators that would otherwise shift every later column.
                    ValidateCsvContent(Csv);
                    sb.AppendLine(string.Join(Compiler.Separator, this.ToStringArray(Csv)));
                }
                else
                {
                    // The missing nominal part is reported only when nominal rows were wanted; in
                    // Measured mode no report is made.
                    if (Config.Default.IxvivanCsvExportType != Config.ExportType.Measured)
                    {
                        Compiler.NominalCannotBeExported(this.Obj);
                    }
                }

                // Fresh array, so columns the measured row does not write stay empty instead of
                // repeating nominal values.
                this.Csv = new object[Compiler.ColMan.Count];
                if (HasMeasuredComponent() && Config.Default.IxvivanCsvExportType >= Config.ExportType.Measured)
                {
                    this.GatherPrimitive(false);
                    ValidateCsvContent(Csv);
                    sb.AppendLine(string.Join(Compiler.Separator, this.ToStringArray(Csv)));
                }
                else
                {
                    // The missing measured part is reported only when measured rows were wanted.
                    if (Config.Default.IxvivanCsvExportType >= Config.ExportType.Measured)
                    {
                        Compiler.MeasuredCannotBeExported(this.Obj);
                    }
                }

                return sb.ToString();
            }

            /// <summary>
            /// Converts every cell of the row to text in place and replaces each separator inside
            /// it with '_'. It logs an error naming the column for each cell that contained one.
            /// Example: with ',' as separator, a tolerance name 'A,B' is logged and stored as
            /// 'A_B'. Cell i matches header column i, which is why the same counter indexes both.
            /// </summary>
            private void ValidateCsvContent(object[] csv)
            {
                var i = 0;
                foreach (string csvElement in ToStringArray(csv))
                {
                    if (csvElement.Contains(Compiler.Separator))
                    {
                        Log.Error("Given field '" + Compiler.ColMan.GetColumnDefinitionStrings()[i] + "' for object '" + Obj.Name + "' contains not proper character '" + Compiler.Separator + "' which is also separator in CSV file and will" +
                                  " be replaced with '_'. Please change export type in SYBETRO++ IXVIVAN CSV export settings menu if you want to export given character as is.", nameof(ValidateCsvContent));
                    }

                    // Runs for every cell, not only the flagged ones, so afterwards the array
                    // holds only strings and the later ToStringArray call passes them through
                    // unchanged.
                    csv[i] = CsvElementToString(csv[i]).Replace(Compiler.Separator, "_");
                    ++i;
                }

            }

            /// <summary>
            /// Map to array of string, use own format [0.######] (up to 6 decimals)
            /// </summary>
            /// <param name="arr"></param>
            /// <returns></returns>
            private string[] ToStringArray(object[] arr)
            {
                // Keeps positions: result[i] is the text of arr[i], so the joined line has exactly
                // one field per column, empty ones included.
                string[] result = new string[arr.Length];
                for (int i = 0; i < arr.Length; ++i)
                {
                    result[i] = CsvElementToString(arr[i]);
                }

                return result;
            }

            /// <summary>
            /// Null becomes an empty cell, and a bool becomes lowercase 'true' or 'false'. Numbers
            /// and other IFormattable values get at most six decimals and no trailing zeros.
            /// Example: 12.3456789 gives '12.345679' invariant or '12,345679' German, and 2.50
            /// gives '2.5'. Anything else uses its own ToString.
            /// </summary>
            private string CsvElementToString(object element)
            {
                if (element == null)
                {
                    return "";
                }

                if (element is bool)
                {
                    return element.ToString().ToLower();
                }
                if (element is IFormattable formattable)
                {
                    return formattable.ToString("0.######", Compiler.GermanDecimalSeparator ? new CultureInfo("de-DE") : CultureInfo.InvariantCulture);
                }

                return element.ToString();
            }

            /// <summary>
            /// Fills the columns shared by all object types from the object's custom properties.
            /// Each override calls this first and then writes its own columns, which replace any
            /// value set here, such as QC_GeoObjectDetail. Only three columns here depend on the
            /// nominal flag: inspection categories, history time and component id.
            /// </summary>
            protected virtual void GatherPrimitive(bool nominal)
            {
                // Set leading common columns
                Csv[Compiler.ColMan[EIxvivanColumn.TYPE.IPE_Name]] = CD3DClass.ConvertPwName(Obj.Name, Obj.GetCPVal(ObjectCustomProperties.Set));
                Csv[Compiler.ColMan[EIxvivanColumn.TYPE.IPE_Use_Symmetry]] = "";
                Csv[Compiler.ColMan[EIxvivanColumn.TYPE.IPE_MaterialThickness]] = Obj.GetCPVal(ObjectCustomProperties.MaterialThickness).AsDouble();
                Csv[Compiler.ColMan[EIxvivanColumn.TYPE.QC_Tolerance_Description]] = Obj.GetCPVal(ObjectCustomProperties.ToleranceName);
                // Nominal rows are tagged MPT; measured rows use the categories string given to
                // the constructor.
                Csv[Compiler.ColMan[EIxvivanColumn.TYPE.InspectionCategories]] = nominal ? "MPT" : Compiler.InspectionCategoriesMeasured;
                Csv[Compiler.ColMan[EIxvivanColumn.TYPE.IPEGroup_Function_FunctionalMeasure_Description]] = Obj.GetCPVal(ObjectCustomProperties.FunctionalMeasureDesc);
                Csv[Compiler.ColMan[EIxvivanColumn.TYPE.InspectionTask]] = Obj.GetCPVal(ObjectCustomProperties.InspectionTask);
                Csv[Compiler.ColMan[EIxvivanColumn.TYPE.InspectionPlan]] = Obj.GetCPVal(ObjectCustomProperties.InspectionPlan);
                Csv[Compiler.ColMan[EIxvivanColumn.TYPE.PartSingle]] = Obj.GetCPVal(ObjectCustomProperties.PartSingle);
                Csv[Compiler.ColMan[EIxvivanColumn.TYPE.IPEGroup_Function_CPK]] = Obj.GetCPVal(ObjectCustomProperties.FunctionCpk);
                Csv[Compiler.ColMan[EIxvivanColumn.TYPE.IPEGroup_Function_BodyInWhite]] = Obj.GetCPVal(ObjectCustomProperties.FunctionBodyinwhite);
                Csv[Compiler.ColMan[EIxvivanColumn.TYPE.IPEGroup_Function_Alignment]] = Obj.GetCPVal(ObjectCustomProperties.FunctionAlignment);
                Csv[Compiler.ColMan[EIxvivanColumn.TYPE.IPEGroup_Function_Inline]] = Obj.GetCPVal(ObjectCustomProperties.FunctionInline);
                Csv[Compiler.ColMan[EIxvivanColumn.TYPE.IPEGroup_Function_ProductionRun]] = Obj.GetCPVal(ObjectCustomProperties.FunctionProductionrun);

                var Bereich = Obj.GetCPVal(ObjectCustomProperties.FunctionBereich);
                var Set = Obj.GetCPVal(ObjectCustomProperties.Set);
                // When the Bereich property is null or empty, the Set property fills this column
                // instead.
                Csv[Compiler.ColMan[EIxvivanColumn.TYPE.IPEGroup_Function_Bereich]] = string.IsNullOrEmpty(Bereich) ? Set : Bereich;
                Csv[Compiler.ColMan[EIxvivanColumn.TYPE.IPE_TouchDirection]] = Obj.GetCPVal(ObjectCustomProperties.TouchDirection);
                Csv[Compiler.ColMan[EIxvivanColumn.TYPE.QC_GeoObjectDetail]] = Obj.GetCPVal(ObjectCustomProperties.GeoObjectDetail);
                Csv[Compiler.ColMan[EIxvivanColumn.TYPE.IPE_MoveByMaterialThickness]] = Obj.GetCPVal(ObjectCustomProperties.MoveByMaterialThickness);
                // Each CRLF, lone CR or lone LF becomes a space, since a line break inside a cell
                // would split the CSV row in two.
                Csv[Compiler.ColMan[EIxvivanColumn.TYPE.IPE_Comment_Text]] = Regex.Replace(Obj.GetCPVal(ObjectCustomProperties.CommentText), @"\r\n?|\n", " ");
                Csv[Compiler.ColMan[EIxvivanColumn.TYPE.InspectionPlan_Template]] = Obj.GetCPVal(ObjectCustomProperties.InspectionPlanTemplate);
                // Nominal rows keep the history time stored on the object; measured rows get the
                // stamp taken when this compiler was built.
                if (nominal)
                {
                    Csv[Compiler.ColMan[EIxvivanColumn.TYPE.History_DateTime]] = Obj.GetCPVal(ObjectCustomProperties.HistoryDateTime);
                }
                else
                {
                    Csv[Compiler.ColMan[EIxvivanColumn.TYPE.History_DateTime]] = Compiler.DayTimeStamp;
                }

                // Only measured rows name the piece, taken from CPolyWorksBase.PieceName; nominal
                // rows leave it empty.
                Csv[Compiler.ColMan[EIxvivanColumn.TYPE.Component_ID]] = nominal ? "" : CPolyWorksBase.PieceName;
                Csv[Compiler.ColMan[EIxvivanColumn.TYPE.Production_Device]] = Obj.GetCPVal(ObjectCustomProperties.ProductionDevice);
                Csv[Compiler.ColMan[EIxvivanColumn.TYPE.Production_State]] = Obj.GetCPVal(ObjectCustomProperties.ProductionState);
                Csv[Compiler.ColMan[EIxvivanColumn.TYPE.InspectionGroup]] = Obj.GetCPVal(ObjectCustomProperties.InspectionGroup);
                Csv[Compiler.ColMan[EIxvivanColumn.TYPE.Component_Variant]] = Obj.GetCPVal(ObjectCustomProperties.ComponentVariant);
                Csv[Compiler.ColMan[EIxvivanColumn.TYPE.InspectionResource]] = Obj.GetCPVal(ObjectCustomProperties.InspectionResource);
                Csv[Compiler.ColMan[EIxvivanColumn.TYPE.InspectionTyp]] = Obj.GetCPVal(ObjectCustomProperties.InspectionTyp);
                Csv[Compiler.ColMan[EIxvivanColumn.TYPE.InspectionComment]] = Obj.GetCPVal(ObjectCustomProperties.InspectionComment);
                Csv[Compiler.ColMan[EIxvivanColumn.TYPE.InspectionOrder]] = Obj.GetCPVal(ObjectCustomProperties.InspectionOrder);
                Csv[Compiler.ColMan[EIxvivanColumn.TYPE.CalculationActualElement_Detection1]] = Obj.GetCPVal(ObjectCustomProperties.ActElementDetection1);
                Csv[Compiler.ColMan[EIxvivanColumn.TYPE.CalculationActualElement_Detection2]] = Obj.GetCPVal(ObjectCustomProperties.ActElementDetection2);
            }

            /// <summary>
            /// Writes the nominal or measured coordinates into the three origin columns; no
            /// tolerance columns are touched.
            /// </summary>
            protected void GatherPos(bool nominal, IAttribute<Vec3D> attr)
            {
                this.Csv[this.Compiler.ColMan[EIxvivanColumn.TYPE.IPE_Origin_X]] = nominal ? attr.Nominal.x : attr.Measured.x;
                this.Csv[this.Compiler.ColMan[EIxvivanColumn.TYPE.IPE_Origin_Y]] = nominal ? attr.Nominal.y : attr.Measured.y;
                this.Csv[this.Compiler.ColMan[EIxvivanColumn.TYPE.IPE_Origin_Z]] = nominal ? attr.Nominal.z : attr.Measured.z;
            }

            /// <summary>
            /// Position plus per-axis tolerances. An IDimension3D is accepted by GatherPos, and
            /// each axis tolerance is written only when TryGatherTolerance accepts it.
            /// </summary>
            protected void GatherPosAndPosTolerances(bool nominal, IDimension3D dim)
            {
                GatherPos(nominal, dim);
                this.TryGatherTolerance(EIxvivanColumn.TYPE.TolAxisPosX_LowerToleranceValue, EIxvivanColumn.TYPE.TolAxisPosX_UpperToleranceValue, dim.X.Tolerance);
                this.TryGatherTolerance(EIxvivanColumn.TYPE.TolAxisPosY_LowerToleranceValue, EIxvivanColumn.TYPE.TolAxisPosY_UpperToleranceValue, dim.Y.Tolerance);
                this.TryGatherTolerance(EIxvivanColumn.TYPE.TolAxisPosZ_LowerToleranceValue, EIxvivanColumn.TYPE.TolAxisPosZ_UpperToleranceValue, dim.Z.Tolerance);
            }

            /// <summary>
            /// Writes the i, j, k components of a direction into the main-axis columns.
            /// </summary>
            protected void GatherDirection(bool nominal, IAttribute<Vec3D> dim)
            {
                this.Csv[this.Compiler.ColMan[EIxvivanColumn.TYPE.IPE_MainAxis_X]] = nominal ? dim.Nominal.i : dim.Measured.i;
                this.Csv[this.Compiler.ColMan[EIxvivanColumn.TYPE.IPE_MainAxis_Y]] = nominal ? dim.Nominal.j : dim.Measured.j;
                this.Csv[this.Compiler.ColMan[EIxvivanColumn.TYPE.IPE_MainAxis_Z]] = nominal ? dim.Nominal.k : dim.Measured.k;
            }

            /// <summary>
            /// Resolves the two objects a derived measurement is built from. Both outputs stay null
            /// unless the object has exactly two sub-objects whose Object is set. Each one is cast
            /// to T2; when that cast fails, the first entry of that sub-object's
            /// GetEldestSubObjectsRecursive list is tried instead, and the output is null if that
            /// cast also fails. Callers treat any null output as an error.
            /// </summary>
            protected void GetLinkedObjects<T2>(out T2 obj0, out T2 obj1) where T2 : class
            {
                obj0 = default;
                obj1 = default;
                if (this.Obj.SubObjects.Count != 2 || this.Obj.SubObjects[0].Object == null || this.Obj.SubObjects[1].Object == null)
                {
                    return;
                }

                obj0 = this.Obj.SubObjects[0].Object as T2;
                obj1 = this.Obj.SubObjects[1].Object as T2;

                if (obj0 == null)
                {
                    obj0 = this.Obj.SubObjects[0].Object.GetEldestSubObjectsRecursive()[0] as T2;
                }

                if (obj1 == null)
                {
                    obj1 = this.Obj.SubObjects[1].Object.GetEldestSubObjectsRecursive()[0] as T2;
                }
            }

            /// <summary>
            /// Writes a lower and upper tolerance pair only when the tolerance exists and IsProper
            /// holds; otherwise both cells keep their earlier content, usually empty. Nominal and
            /// measured rows get the same tolerance values.
            /// </summary>
            protected void TryGatherTolerance(EIxvivanColumn.TYPE lowerTolType, EIxvivanColumn.TYPE upperTolType, DimensionToleranceBase<double> tol)
            {
                if (tol == null || !tol.IsProper())
                {
                    return;
                }

                this.Csv[this.Compiler.ColMan[lowerTolType]] = tol.Lower;
                this.Csv[this.Compiler.ColMan[upperTolType]] = tol.Upper;
            }
        }

        /// <summary>
        /// Circle compiles to KRE ixvivan object
        /// </summary>
        private class CircleCompile : IxvivanObjectCompiler<ICircle>
        {
            public CircleCompile(IxvivanCsvCompiler compiler) : base(compiler)
            {
            }

            /// <summary>
            /// Circle row: position with axis tolerances, normal as main axis, and diameter as
            /// characteristic 1 with its tolerance. The fixed geo-object detail replaces the
            /// custom-property value written by the base.
            /// </summary>
            protected override void GatherPrimitive(bool nominal)
            {
                base.GatherPrimitive(nominal);
                this.GatherPosAndPosTolerances(nominal, Obj.Position);
                this.GatherDirection(nominal, Obj.Normal);
                this.Csv[Compiler.ColMan[EIxvivanColumn.TYPE.QC_GeoObjectDetail]] = "X/Y/Z/1";
                this.Csv[Compiler.ColMan[EIxvivanColumn.TYPE.IPE_TYPE]] = "KRE";
                this.TryGatherTolerance(EIxvivanColumn.TYPE.TolCharacteristic1_LowerToleranceValue, EIxvivanColumn.TYPE.TolCharacteristic1_UpperToleranceValue, Obj.Diameter.Tolerance);
                this.Csv[Compiler.ColMan[EIxvivanColumn.TYPE.IPE_Characteristic_1]] = nominal ? Obj.Diameter.Nominal : Obj.Diameter.Measured;
            }
        }

        /// <summary>
        /// Slot compiles to LLO ixvivan object
        /// </summary>
        private class SlotCompile : IxvivanObjectCompiler<ISlot>
        {
            public SlotCompile(IxvivanCsvCompiler compiler) : base(compiler)
            {
            }

            /// <summary>
            /// Slot row: width is characteristic 1 and length is characteristic 2, each with its
            /// tolerance, and the length orientation fills additional axes 1 to 3.
            /// </summary>
            protected override void GatherPrimitive(bool nominal)
            {
                base.GatherPrimitive(nominal);
                this.GatherPosAndPosTolerances(nominal, Obj.Position);
                this.GatherDirection(nominal, Obj.Normal);
                Csv[Compiler.ColMan[EIxvivanColumn.TYPE.QC_GeoObjectDetail]] = "X/Y/Z/1/2";
                this.Csv[Compiler.ColMan[EIxvivanColumn.TYPE.IPE_TYPE]] = "LLO";
                this.TryGatherTolerance(EIxvivanColumn.TYPE.TolCharacteristic1_LowerToleranceValue, EIxvivanColumn.TYPE.TolCharacteristic1_UpperToleranceValue, Obj.Width.Tolerance);
                this.TryGatherTolerance(EIxvivanColumn.TYPE.TolCharacteristic2_LowerToleranceValue, EIxvivanColumn.TYPE.TolCharacteristic2_UpperToleranceValue, Obj.Length.Tolerance);


                this.Csv[Compiler.ColMan[EIxvivanColumn.TYPE.IPE_AdditionalAxis_1]] = nominal ? Obj.LengthOrientation.Nominal.i : Obj.LengthOrientation.Measured.i;
                this.Csv[Compiler.ColMan[EIxvivanColumn.TYPE.IPE_AdditionalAxis_2]] = nominal ? Obj.LengthOrientation.Nominal.j : Obj.LengthOrientation.Measured.j;
                this.Csv[Compiler.ColMan[EIxvivanColumn.TYPE.IPE_AdditionalAxis_3]] = nominal ? Obj.LengthOrientation.Nominal.k : Obj.LengthOrientation.Measured.k;
                Csv[Compiler.ColMan[EIxvivanColumn.TYPE.IPE_Characteristic_1]] = nominal ? Obj.Width.Nominal : Obj.Width.Measured;
                this.Csv[Compiler.ColMan[EIxvivanColumn.TYPE.IPE_Characteristic_2]] = nominal ? Obj.Length.Nominal : Obj.Length.Measured;
            }
        }

        /// <summary>
        /// Rectangle compiles to RLO objects
        /// </summary>
        private class RectangleCompile : IxvivanObjectCompiler<IRectangle>
        {
            public RectangleCompile(IxvivanCsvCompiler compiler) : base(compiler)
            {
            }

            /// <summary>
            /// Writes the same columns as the slot compiler; only the type code differs.
            /// </summary>
            protected override void GatherPrimitive(bool nominal)
            {
                base.GatherPrimitive(nominal);
                this.GatherPosAndPosTolerances(nominal, Obj.Position);
                this.GatherDirection(nominal, Obj.Normal);
                Csv[Compiler.ColMan[EIxvivanColumn.TYPE.QC_GeoObjectDetail]] = "X/Y/Z/1/2";
                this.Csv[Compiler.ColMan[EIxvivanColumn.TYPE.IPE_TYPE]] = "RLO";
                this.TryGatherTolerance(EIxvivanColumn.TYPE.TolCharacteristic1_LowerToleranceValue, EIxvivanColumn.TYPE.TolCharacteristic1_UpperToleranceValue, Obj.Width.Tolerance);
                this.TryGatherTolerance(EIxvivanColumn.TYPE.TolCharacteristic2_LowerToleranceValue, EIxvivanColumn.TYPE.TolCharacteristic2_UpperToleranceValue, Obj.Length.Tolerance);
                this.Csv[Compiler.ColMan[EIxvivanColumn.TYPE.IPE_AdditionalAxis_1]] = nominal ? Obj.LengthOrientation.Nominal.i : Obj.LengthOrientation.Measured.i;
                this.Csv[Compiler.ColMan[EIxvivanColumn.TYPE.IPE_AdditionalAxis_2]] = nominal ? Obj.LengthOrientation.Nominal.j : Obj.LengthOrientation.Measured.j;
                this.Csv[Compiler.ColMan[EIxvivanColumn.TYPE.IPE_AdditionalAxis_3]] = nominal ? Obj.LengthOrientation.Nominal.k : Obj.LengthOrientation.Measured.k;
                Csv[Compiler.ColMan[EIxvivanColumn.TYPE.IPE_Characteristic_1]] = nominal ? Obj.Width.Nominal : Obj.Width.Measured;
                this.Csv[Compiler.ColMan[EIxvivanColumn.TYPE.IPE_Characteristic_2]] = nominal ? Obj.Length.Nominal : Obj.Length.Measured;
            }
        }
        /// <summary>
        /// Plane compiles to PLN ixvivan object
        /// </summary>
        private class PlaneCompile : IxvivanObjectCompiler<IPlane>
        {
            public PlaneCompile(IxvivanCsvCompiler compiler) : base(compiler)
            {
            }

            /// <summary>
            /// Plane row: normal and centroid only, with no tolerances or characteristics. The
            /// geo-object detail keeps the custom-property value written by the base.
            /// </summary>
            protected override void GatherPrimitive(bool nominal)
            {
                base.GatherPrimitive(nominal);
                this.GatherDirection(nominal, Obj.Normal);
                this.GatherPos(nominal, Obj.Centroid);
                
                this.Csv[Compiler.ColMan[EIxvivanColumn.TYPE.IPE_TYPE]] = "PLN";
            }
        }

        /// <summary>
        /// Planar point compiles to FPT
        /// </summary>
        private class ComparisonPointCompile : IxvivanObjectCompiler<IComparisonPoint>
        {
            public ComparisonPointCompile(IxvivanCsvCompiler compiler) : base(compiler)
            {
            }

            /// <summary>
            /// Surface point with axis tolerances and normal. The surface distance goes to the
            /// deviation column, while its tolerance goes to the characteristic 1 tolerance
            /// columns.
            /// </summary>
            protected override void GatherPrimitive(bool nominal)
            {
                base.GatherPrimitive(nominal);
                this.GatherPosAndPosTolerances(nominal, Obj.SurfacePt);
                this.GatherDirection(nominal, Obj.Normal);
                Csv[Compiler.ColMan[EIxvivanColumn.TYPE.QC_DeviationCharacteristic_1]] = nominal ? Obj.SurfaceDistance.Nominal : Obj.SurfaceDistance.Measured;

                this.TryGatherTolerance(EIxvivanColumn.TYPE.TolCharacteristic1_LowerToleranceValue, EIxvivanColumn.TYPE.TolCharacteristic1_UpperToleranceValue, this.Obj.SurfaceDistance.Tolerance);
                this.Csv[Compiler.ColMan[EIxvivanColumn.TYPE.QC_GeoObjectDetail]] = "X/Y/Z/1";
                this.Csv[Compiler.ColMan[EIxvivanColumn.TYPE.IPE_TYPE]] = "FPT";
                // The operand is named only when there is exactly one sub-object; with none or
                // several, the cell stays empty.
                if (Obj.SubObjects.Count == 1)
                {
                    Csv[Compiler.ColMan[EIxvivanColumn.TYPE.CalculationNominalElement_Operand1]] = Obj.SubObjects[0].Name;
                }
            }
        }

        /// <summary>
        /// Edge point compiles to BPT
        /// </summary>
        private class TrimPointCompile : IxvivanObjectCompiler<ITrimPoint>
        {
            public TrimPointCompile(IxvivanCsvCompiler compiler) : base(compiler)
            {
            }

            /// <summary>
            /// Edge point and edge direction become position and main axis; the edge distance is
            /// the deviation, with characteristic 1 tolerances.
            /// </summary>
            protected override void GatherPrimitive(bool nominal)
            {
                base.GatherPrimitive(nominal);
                this.GatherPosAndPosTolerances(nominal, Obj.EdgePoint);
                this.GatherDirection(nominal, Obj.EdgeDirection);
                Csv[Compiler.ColMan[EIxvivanColumn.TYPE.QC_DeviationCharacteristic_1]] = nominal ? Obj.EdgeDistance.Nominal : Obj.EdgeDistance.Measured;

                this.TryGatherTolerance(EIxvivanColumn.TYPE.TolCharacteristic1_LowerToleranceValue, EIxvivanColumn.TYPE.TolCharacteristic1_UpperToleranceValue, this.Obj.EdgeDistance.Tolerance);
           
                // The surface direction is written to additional axes 1 to 3 only when it differs
                // from the edge direction for the same row kind; when the two are equal, those
                // cells stay empty.
                if ((nominal && this.Obj.SurfaceDirection.Nominal != this.Obj.EdgeDirection.Nominal) || (!nominal && this.Obj.SurfaceDirection.Measured != this.Obj.EdgeDirection.Measured))
                {
                    this.Csv[this.Compiler.ColMan[EIxvivanColumn.TYPE.IPE_AdditionalAxis_1]] = nominal ? this.Obj.SurfaceDirection.Nominal.i : this.Obj.SurfaceDirection.Measured.i;
                    this.Csv[this.Compiler.ColMan[EIxvivanColumn.TYPE.IPE_AdditionalAxis_2]] = nominal ? this.Obj.SurfaceDirection.Nominal.j : this.Obj.SurfaceDirection.Measured.j;
                    this.Csv[this.Compiler.ColMan[EIxvivanColumn.TYPE.IPE_AdditionalAxis_3]] = nominal ? this.Obj.SurfaceDirection.Nominal.k : this.Obj.SurfaceDirection.Measured.k;
                }
                this.Csv[Compiler.ColMan[EIxvivanColumn.TYPE.QC_GeoObjectDetail]] = "X/Y/Z/1";
                this.Csv[Compiler.ColMan[EIxvivanColumn.TYPE.IPE_TYPE]] = "BPT";
                // Same rule as for comparison points: an operand name only for a single
                // sub-object.
                if (Obj.SubObjects.Count == 1)
                {
                    Csv[Compiler.ColMan[EIxvivanColumn.TYPE.CalculationNominalElement_Operand1]] = Obj.SubObjects[0].Name;
                }
            }
        }

        /// <summary>
        /// same as trimpoint, but is compiled to KPT instead of BPT
        /// </summary>
        private class HemmedEdgeCompile : TrimPointCompile
        {
            public HemmedEdgeCompile(IxvivanCsvCompiler compiler) : base(compiler)
            {
            }

            /// <summary>
            /// Runs the whole trim-point gathering, then replaces only the type code; because of
            /// the cast in Init, the object must implement ITrimPoint.
            /// </summary>
            protected override void GatherPrimitive(bool nominal)
            {
                base.GatherPrimitive(nominal);

                this.Csv[Compiler.ColMan[EIxvivanColumn.TYPE.IPE_TYPE]] = "KPT";
            }
        }

        /// <summary>
        /// Flush-and-gap rows take their geometry from a companion cross-section found in the
        /// compiler's data under the object's name plus '_CRS'. A row kind is exported only when
        /// both the object and that cross-section have it.
        /// </summary>
        private class FlushGapCompile : IxvivanObjectCompiler<IFlushGap>
        {
            public FlushGapCompile(IxvivanCsvCompiler compiler) : base(compiler)
            {
            }

            protected override bool HasNominalComponent()
            {
                // Lookup by name: a missing object, or one that is not an ICrossSection, yields
                // null and makes the nominal row unavailable.
                var crosssection = this.Compiler.Data.GetObject(this.Obj.Name + "_CRS") as ICrossSection;
                return base.HasNominalComponent() && crosssection != null && crosssection.HasNominal;
            }

            protected override bool HasMeasuredComponent()
            {
                var crosssection = this.Compiler.Data.GetObject(this.Obj.Name + "_CRS") as ICrossSection;
                return base.HasMeasuredComponent() && crosssection != null && crosssection.HasMeasured;
            }

            protected override void GatherPrimitive(bool nominal)
            {
                base.GatherPrimitive(nominal);
                Csv[Compiler.ColMan[EIxvivanColumn.TYPE.IPE_TYPE]] = "FUG";

                var cs = this.Compiler.Data.GetObject(this.Obj.Name + "_CRS") as ICrossSection;

                // When the cross-section is present, it supplies centroid and normal. The
                // flush-gap type goes into additional axis 1. Axes 2 to 4 get the height
                // direction, 5 to 7 the width direction, 8 the height and 9 the width.
                if (cs != null)
                {
                    this.GatherPos(nominal, cs.Centroid);
                    this.GatherDirection(nominal, cs.Normal);

                    Csv[Compiler.ColMan[EIxvivanColumn.TYPE.IPE_AdditionalAxis_1]] = nominal ? Obj.FlushGapType.Nominal : Obj.FlushGapType.Measured;
                    Csv[Compiler.ColMan[EIxvivanColumn.TYPE.IPE_AdditionalAxis_2]] = nominal ? cs.HeightDir.Nominal.i : cs.HeightDir.Measured.i;
                    Csv[Compiler.ColMan[EIxvivanColumn.TYPE.IPE_AdditionalAxis_3]] = nominal ? cs.HeightDir.Nominal.j : cs.HeightDir.Measured.j;
                    Csv[Compiler.ColMan[EIxvivanColumn.TYPE.IPE_AdditionalAxis_4]] = nominal ? cs.HeightDir.Nominal.k : cs.HeightDir.Measured.k;
                    Csv[Compiler.ColMan[EIxvivanColumn.TYPE.IPE_AdditionalAxis_5]] = nominal ? cs.WidthDir.Nominal.i : cs.WidthDir.Measured.i;
                    Csv[Compiler.ColMan[EIxvivanColumn.TYPE.IPE_AdditionalAxis_6]] = nominal ? cs.WidthDir.Nominal.j : cs.WidthDir.Measured.j;
                    Csv[Compiler.ColMan[EIxvivanColumn.TYPE.IPE_AdditionalAxis_7]] = nominal ? cs.WidthDir.Nominal.k : cs.WidthDir.Measured.k;
                    Csv[Compiler.ColMan[EIxvivanColumn.TYPE.IPE_AdditionalAxis_8]] = nominal ? cs.Height.Nominal : cs.Height.Measured;
                    Csv[Compiler.ColMan[EIxvivanColumn.TYPE.IPE_AdditionalAxis_9]] = nominal ? cs.Width.Nominal : cs.Width.Measured;
                }

                double value = nominal ? Obj.Gap.Nominal : Obj.Gap.Measured;
                // A zero gap leaves characteristic 1 empty rather than writing 0, while the
                // tolerance pair below is still written when proper. Example: a measured gap of 0
                // with tolerance -0.5/0.5 gives an empty value with '-0.5' and '0.5' beside it.
                if (value != 0)
                {
                    this.Csv[Compiler.ColMan[EIxvivanColumn.TYPE.IPE_Characteristic_1]] = value;
                }
                this.TryGatherTolerance(EIxvivanColumn.TYPE.TolCharacteristic1_LowerToleranceValue, EIxvivanColumn.TYPE.TolCharacteristic1_UpperToleranceValue, this.Obj.Gap.Tolerance);
                // Flush follows the same zero-means-empty rule in characteristic 2.
                value = nominal ? Obj.Flush.Nominal : Obj.Flush.Measured;

                if (value != 0)
                {
                    this.Csv[Compiler.ColMan[EIxvivanColumn.TYPE.IPE_Characteristic_2]] = value;
                }
                this.TryGatherTolerance(EIxvivanColumn.TYPE.TolCharacteristic2_LowerToleranceValue, EIxvivanColumn.TYPE.TolCharacteristic2_UpperToleranceValue, this.Obj.Flush.Tolerance);

                var radiusA = nominal ? this.Obj.RadiusA.Nominal : this.Obj.RadiusA.Measured;
                var radiusB = nominal ? this.Obj.RadiusB.Nominal : this.Obj.RadiusB.Measured;
                // Radius A and radius B use characteristics 3 and 4 under the same
                // zero-means-empty rule, each followed by its own tolerance pair.
                if (radiusA != 0)
                {
                    this.Csv[Compiler.ColMan[EIxvivanColumn.TYPE.IPE_Characteristic_3]] = radiusA;
                }
                this.TryGatherTolerance(EIxvivanColumn.TYPE.TolCharacteristic3_LowerToleranceValue, EIxvivanColumn.TYPE.TolCharacteristic3_UpperToleranceValue, this.Obj.RadiusA.Tolerance);
                if (radiusB != 0)
                {
                    this.Csv[Compiler.ColMan[EIxvivanColumn.TYPE.IPE_Characteristic_4]] = radiusB;
                }
                this.TryGatherTolerance(EIxvivanColumn.TYPE.TolCharacteristic4_LowerToleranceValue, EIxvivanColumn.TYPE.TolCharacteristic4_UpperToleranceValue, this.Obj.RadiusB.Tolerance);

            }
        }



        /// <summary>
        /// Perfoms compile for PointCompile (Point)
        /// </summary>
        private class PointCompile : IxvivanObjectCompiler<IPoint>
        {
            public PointCompile(IxvivanCsvCompiler ixvivanCsvCompiler) : base(ixvivanCsvCompiler)
            {
            }

            /// <summary>
            /// Only symmetry and intersection points are exported, as SYP and SPT. Any other point
            /// throws ObjectNotSupportedException out of Compile, so nothing is returned for it,
            /// not even an already built nominal row.
            /// </summary>
            protected override void GatherPrimitive(bool nominal)
            {
                base.GatherPrimitive(nominal);
                #region Type
                if (Obj.IsSymmetryPoint())
                {
                    this.Csv[this.Compiler.ColMan[EIxvivanColumn.TYPE.IPE_TYPE]] = "SYP";
                }
                else if (this.Obj.IsIntersectionPoint())
                {
                    this.Csv[this.Compiler.ColMan[EIxvivanColumn.TYPE.IPE_TYPE]] = "SPT";
                }
                else
                {
                    throw new ObjectNotSupportedException("The Point '" + Obj.Name + "' could not be exported because this format only supports Surfacepoints.");
                }
                #endregion

                this.GatherPosAndPosTolerances(nominal, this.Obj.Position);

                // The two operands come from the recursively found eldest sub-objects when there
                // are exactly two. Otherwise they come from the direct sub-objects' Object values,
                // and any count other than two there throws ArgumentException.
                IList<IPwObject> objectDependencies = this.Obj.GetEldestSubObjectsRecursive();
                if (objectDependencies == null || objectDependencies.Count != 2)
                {
                    objectDependencies =
                        this.Obj.SubObjects.Select(o => o.Object).ToList();

                    if (objectDependencies.Count != 2)
                    {
                        throw new ArgumentException("Object dependency count not equal 2: " + this.Obj.Name);
                    }
                }

                this.Csv[this.Compiler.ColMan[EIxvivanColumn.TYPE.CalculationNominalElement_Operand1]] = objectDependencies[0].Name;
                this.Csv[this.Compiler.ColMan[EIxvivanColumn.TYPE.CalculationNominalElement_Operand2]] = objectDependencies[1].Name;
            }
        }

        /// <summary>
        ///Perfoms compile for AngleCompile
        /// </summary>
        private class AngleCompile : IxvivanObjectCompiler<IAngle>
        {

            public AngleCompile(IxvivanCsvCompiler ixvivanCsvCompiler) : base(ixvivanCsvCompiler)
            {
            }


            /// <summary>
            /// Angle row between two referenced objects that carry normals. Obj0's normal is the
            /// main axis, obj1's normal fills additional axes 1 to 3, and the 3D, XY, YZ and ZX
            /// angles are characteristics 1 to 4 with matching tolerances. Without both references
            /// it throws, so no angle row is built with missing axes.
            /// </summary>
            protected override void GatherPrimitive(bool nominal)
            {
                base.GatherPrimitive(nominal);
                this.GetLinkedObjects(out INormalDirObject obj0, out INormalDirObject obj1);
                if (obj0 == null || obj1 == null)
                {
                    throw new ArgumentNullException("Could not compile angle without reference object, angle name: " + this.Obj.Name);
                }

                this.Csv[this.Compiler.ColMan[EIxvivanColumn.TYPE.IPE_TYPE]] = "WIN";
                this.Csv[this.Compiler.ColMan[EIxvivanColumn.TYPE.IPE_MainAxis_X]] = nominal ? obj0.Normal.Nominal.i : obj0.Normal.Measured.i;
                this.Csv[this.Compiler.ColMan[EIxvivanColumn.TYPE.IPE_MainAxis_Y]] = nominal ? obj0.Normal.Nominal.j : obj0.Normal.Measured.j;
                this.Csv[this.Compiler.ColMan[EIxvivanColumn.TYPE.IPE_MainAxis_Z]] = nominal ? obj0.Normal.Nominal.k : obj0.Normal.Measured.k;
                this.Csv[this.Compiler.ColMan[EIxvivanColumn.TYPE.IPE_AdditionalAxis_1]] = nominal ? obj1.Normal.Nominal.i : obj1.Normal.Measured.i;
                this.Csv[this.Compiler.ColMan[EIxvivanColumn.TYPE.IPE_AdditionalAxis_2]] = nominal ? obj1.Normal.Nominal.j : obj1.Normal.Measured.j;
                this.Csv[this.Compiler.ColMan[EIxvivanColumn.TYPE.IPE_AdditionalAxis_3]] = nominal ? obj1.Normal.Nominal.k : obj1.Normal.Measured.k;
                this.Csv[this.Compiler.ColMan[EIxvivanColumn.TYPE.IPE_Characteristic_1]] = nominal ? this.Obj.Angle3D.Nominal : this.Obj.Angle3D.Measured;
                this.Csv[this.Compiler.ColMan[EIxvivanColumn.TYPE.IPE_Characteristic_2]] = nominal ? this.Obj.XyAngle.Nominal : this.Obj.XyAngle.Measured;
                this.Csv[this.Compiler.ColMan[EIxvivanColumn.TYPE.IPE_Characteristic_3]] = nominal ? this.Obj.YzAngle.Nominal : this.Obj.YzAngle.Measured;
                this.Csv[this.Compiler.ColMan[EIxvivanColumn.TYPE.IPE_Characteristic_4]] = nominal ? this.Obj.ZxAngle.Nominal : this.Obj.ZxAngle.Measured;
                // Operand names go through IPwObject, giving null, and so an empty cell, when a
                // reference is not one.
                this.Csv[this.Compiler.ColMan[EIxvivanColumn.TYPE.CalculationNominalElement_Operand1]] = (obj0 as IPwObject)?.Name;
                this.Csv[this.Compiler.ColMan[EIxvivanColumn.TYPE.CalculationNominalElement_Operand2]] = (obj1 as IPwObject)?.Name;
                this.TryGatherTolerance(EIxvivanColumn.TYPE.TolCharacteristic1_LowerToleranceValue, EIxvivanColumn.TYPE.TolCharacteristic1_UpperToleranceValue, this.Obj.Angle3D.Tolerance);
                this.TryGatherTolerance(EIxvivanColumn.TYPE.TolCharacteristic2_LowerToleranceValue, EIxvivanColumn.TYPE.TolCharacteristic2_UpperToleranceValue, this.Obj.XyAngle.Tolerance);
                this.TryGatherTolerance(EIxvivanColumn.TYPE.TolCharacteristic3_LowerToleranceValue, EIxvivanColumn.TYPE.TolCharacteristic3_UpperToleranceValue, this.Obj.YzAngle.Tolerance);
                this.TryGatherTolerance(EIxvivanColumn.TYPE.TolCharacteristic4_LowerToleranceValue, EIxvivanColumn.TYPE.TolCharacteristic4_UpperToleranceValue, this.Obj.ZxAngle.Tolerance);
            }
        }

        private class LineCompile : IxvivanObjectCompiler<ILine>
        {

            public LineCompile(IxvivanCsvCompiler ixvivanCsvCompiler) : base(ixvivanCsvCompiler)
            {
            }


            /// <summary>
            /// Line row: origin and orientation are written directly from the line, length is
            /// characteristic 1 with its tolerance, and the two referenced objects are the
            /// operands. The references are used only for their names, yet both must resolve or it
            /// throws.
            /// </summary>
            protected override void GatherPrimitive(bool nominal)
            {
                base.GatherPrimitive(nominal);
                this.GetLinkedObjects(out INormalDirObject obj0, out INormalDirObject obj1);
                if (obj0 == null || obj1 == null)
                {
                    throw new ArgumentNullException("Could not compile line without reference object, line name: " + this.Obj.Name);
                }
                this.Csv[this.Compiler.ColMan[EIxvivanColumn.TYPE.IPE_TYPE]] = "LIN";
                this.Csv[this.Compiler.ColMan[EIxvivanColumn.TYPE.IPE_Origin_X]] = nominal ? this.Obj.Origin.Nominal.x : this.Obj.Origin.Measured.x;
                this.Csv[this.Compiler.ColMan[EIxvivanColumn.TYPE.IPE_Origin_Y]] = nominal ? this.Obj.Origin.Nominal.y : this.Obj.Origin.Measured.y;
                this.Csv[this.Compiler.ColMan[EIxvivanColumn.TYPE.IPE_Origin_Z]] = nominal ? this.Obj.Origin.Nominal.z : this.Obj.Origin.Measured.z;
                this.Csv[this.Compiler.ColMan[EIxvivanColumn.TYPE.IPE_MainAxis_X]] = nominal ? this.Obj.Orientation.Nominal.i : this.Obj.Orientation.Measured.i;
                this.Csv[this.Compiler.ColMan[EIxvivanColumn.TYPE.IPE_MainAxis_Y]] = nominal ? this.Obj.Orientation.Nominal.j : this.Obj.Orientation.Measured.j;
                this.Csv[this.Compiler.ColMan[EIxvivanColumn.TYPE.IPE_MainAxis_Z]] = nominal ? this.Obj.Orientation.Nominal.k : this.Obj.Orientation.Measured.k;
                
                this.Csv[this.Compiler.ColMan[EIxvivanColumn.TYPE.IPE_Characteristic_1]] = nominal ? this.Obj.Length.Nominal : this.Obj.Length.Measured;
                this.Csv[this.Compiler.ColMan[EIxvivanColumn.TYPE.CalculationNominalElement_Operand1]] = (obj0 as IPwObject)?.Name;
                this.Csv[this.Compiler.ColMan[EIxvivanColumn.TYPE.CalculationNominalElement_Operand2]] = (obj1 as IPwObject)?.Name;
                this.TryGatherTolerance(EIxvivanColumn.TYPE.TolCharacteristic1_LowerToleranceValue, EIxvivanColumn.TYPE.TolCharacteristic1_UpperToleranceValue, this.Obj.Length.Tolerance);
            }
        }
        private class DistanceCompile : IxvivanObjectCompiler<IDistance>
        {

            public DistanceCompile(IxvivanCsvCompiler ixvivanCsvCompiler) : base(ixvivanCsvCompiler)
            {
            }


            /// <summary>
            /// Separate logger for failures while computing dA and dB.
            /// </summary>
            private static readonly Logger Log = LogManager.GetCurrentClassLogger();

            /// <summary>
            /// Distance row: the 3D distance and the X, Y, Z distance components become
            /// characteristics 1 to 4, each with its own tolerance pair, and the two references are
            /// the operands.
            /// </summary>
            protected override void GatherPrimitive(bool nominal)
            {
                base.GatherPrimitive(nominal);
                this.GetLinkedObjects(out INormalDirObject obj0, out INormalDirObject obj1);
                if (obj0 == null || obj1 == null)
                {
                    throw new ArgumentNullException("Could not compile distance without reference object, name: " + this.Obj.Name);
                }

                this.Csv[this.Compiler.ColMan[EIxvivanColumn.TYPE.IPE_TYPE]] = "ABS";
                Csv[this.Compiler.ColMan[EIxvivanColumn.TYPE.IPE_Characteristic_1]] = nominal ? Obj.Distance3D.Nominal : Obj.Distance3D.Measured;
                Csv[this.Compiler.ColMan[EIxvivanColumn.TYPE.IPE_Characteristic_2]] = nominal ? Obj.Distance.Nominal.x : Obj.Distance.Measured.x;
                Csv[this.Compiler.ColMan[EIxvivanColumn.TYPE.IPE_Characteristic_3]] = nominal ? Obj.Distance.Nominal.y : Obj.Distance.Measured.y;
                Csv[this.Compiler.ColMan[EIxvivanColumn.TYPE.IPE_Characteristic_4]] = nominal ? Obj.Distance.Nominal.z : Obj.Distance.Measured.z;
                // dA and dB need both references to be position objects. A failed cast or
                // calculation is logged and the row is still written, with characteristics 5 and 6
                // left empty where they were not reached.
                try
                {
                    IPositionObject refObj0 = (IPositionObject)obj0;
                    IPositionObject refObj1 = (IPositionObject)obj1;
                    // The vector runs from obj0's position to obj1's position, nominal or measured
                    // as the row needs. Example: obj0 at (1,0,0) and obj1 at (4,2,0) give (3,2,0).
                    var distanceVector = nominal ? refObj1.Position.Nominal - refObj0.Position.Nominal : refObj1.Position.Measured - refObj0.Position.Measured;
                    // Both dA and dB use obj0's nominal normal, on the measured row as well. dA
                    // comes from Vec3D.Skalar of the vector with that normal, and dB from
                    // Vec3D.DistanceToLine of the vector to the line through the origin along it.
                    var dA = Vec3D.Skalar(distanceVector, obj0.Normal.Nominal);
                    Csv[this.Compiler.ColMan[EIxvivanColumn.TYPE.IPE_Characteristic_5]] = dA;
                    var dB = Vec3D.DistanceToLine(distanceVector, Vec3D.ZERO, obj0.Normal.Nominal);
                    Csv[this.Compiler.ColMan[EIxvivanColumn.TYPE.IPE_Characteristic_6]] = dB;
                }
                catch (Exception e)
                {
                    Log.Error("Unable to calculate Distance dA, dB of " + this.Obj.Name, e, nameof(this.GatherPrimitive));
                }

                // Written after the try block, so operands and tolerances appear even when dA and
                // dB failed.
                this.Csv[this.Compiler.ColMan[EIxvivanColumn.TYPE.CalculationNominalElement_Operand1]] = (obj0 as IPwObject)?.Name;
                this.Csv[this.Compiler.ColMan[EIxvivanColumn.TYPE.CalculationNominalElement_Operand2]] = (obj1 as IPwObject)?.Name;
                this.TryGatherTolerance(EIxvivanColumn.TYPE.TolCharacteristic1_LowerToleranceValue, EIxvivanColumn.TYPE.TolCharacteristic1_UpperToleranceValue, this.Obj.Distance3D.Tolerance);
                this.TryGatherTolerance(EIxvivanColumn.TYPE.TolCharacteristic2_LowerToleranceValue, EIxvivanColumn.TYPE.TolCharacteristic2_UpperToleranceValue, this.Obj.Distance.X.Tolerance);
                this.TryGatherTolerance(EIxvivanColumn.TYPE.TolCharacteristic3_LowerToleranceValue, EIxvivanColumn.TYPE.TolCharacteristic3_UpperToleranceValue, this.Obj.Distance.Y.Tolerance);
                this.TryGatherTolerance(EIxvivanColumn.TYPE.TolCharacteristic4_LowerToleranceValue, EIxvivanColumn.TYPE.TolCharacteristic4_UpperToleranceValue, this.Obj.Distance.Z.Tolerance);
            }
        }
    }
}
