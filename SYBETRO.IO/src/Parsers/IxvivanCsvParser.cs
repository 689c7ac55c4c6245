using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using SYBETRO.IO.Common;
using SYBETRO.IO.Compilers;
using SYBETRO.Tools;
using SYBETRO.Tools.CommonTools;
using SYBETRO.Tools.LoggingSystem.DLog;
using SYBETRO.Tools.Math;
using SYBETRO.PW;
using SYBETRO.PW.CustomProperties;
using SYBETRO.PW.PWObjects;
using SYBETRO.PW.PWObjects.Attributes;

namespace SYBETRO.IO.Parsers
{
    /// <summary>
    /// Parses the IMP CSV file for IXVIVAN, which has a specific format.
    /// This parser can be used to replace the old IMP converter
    /// </summary>
    [Serializable]
    public class IxvivanCsvParser : CSVParser
    {
        /// <summary>
        /// Shared by all instances; exceptions caught in ParseLine, EncodeIXVIVANFormat and
        /// EncodeIxvivanFlushGap are written here rather than rethrown.
        /// </summary>
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();
        private IxvivanColumnManager m_ColMan;

        /// <summary>
        /// Initializes a new instance of the <see cref="IxvivanCsvParser"/> class.
        /// </summary>
        /// <param name="data_storage">The data storage.</param>
        public IxvivanCsvParser(CD3DClass data_storage) : base(data_storage)
        {
            // Semicolon is only the starting value. ParseLine replaces it with the separator
            // detected in the header, and EncodeIXVIVANFormat splits every data row with whatever
            // is set here at that time.
            ValueSeparator = ";";
        }

        /// <summary>
        /// Parse first line of only ixvivan parser.
        /// </summary>
        /// <param name="line"></param>
        /// <param name="col_separator"></param>
        /// <returns></returns>
        public static IxvivanColumnManager TryParseHeaderLine(string line, out string col_separator)
        {
            // Cleared first so callers see null when the line has neither separator. It stays set
            // when validation later fails, although the method then returns null.
            col_separator = null;

            // Plain substring checks, so a separator character inside a header name counts the
            // same as a real delimiter.
            var hasSemicolon = line.IndexOf(";", StringComparison.InvariantCulture) != -1;
            var hasComma = line.IndexOf(",", StringComparison.InvariantCulture) != -1;

            if (hasSemicolon == false && hasComma == false)
                return null;

            // Comma wins when both characters appear. Example: header "a;b,c" gives "," and splits
            // into "a;b" and "c", so the semicolon stays inside the first name.
            col_separator = hasComma ? "," : ";";

            var data_line = new List<string>();
            // Every occurrence splits and empty fields are kept, so "A;;B" yields three entries
            // and B gets index 2; quoting is not recognised.
            data_line.AddRange(line.Split(col_separator.ToCharArray()));

            int col_idx = 0;

            var col_man = new IxvivanColumnManager(true);
            foreach (var header in data_line)
            {
                // Indexes follow the raw split order, empty entries included, which keeps them
                // aligned with the positions EncodeIXVIVANFormat gets when it splits data rows the
                // same way; only the names are trimmed.
                col_man.RegisterColumn(header.Trim(), col_idx++);
            }

            // Validate decides whether the registered names suffice to decode rows; if not, no
            // manager is returned and ParseLine reports failure for the header.
            if (!col_man.Validate())
                return null;

            return col_man; // found all columns, let's go!
        }

        /// <summary>
        /// Parses the line.
        /// </summary>
        /// <param name="line">The line.</param>
        /// <param name="line_idx">Index of the line.</param>
        /// <returns></returns>
        protected override bool ParseLine(string line, int line_idx)
        {
            // Exceptions from the header or from a row's dispatch are logged and turn into false.
            // EncodeIXVIVANFormat catches its own errors, so a bad data row still returns true.
            try
            {
                // first line is read, determine separator
                if (line_idx == 0)
                {
                    string col_sep;
                    // The returned manager becomes the lookup table for every following row; a
                    // null result ends the header with false before the separator is touched.
                    m_ColMan = TryParseHeaderLine(line, out col_sep);

                    if (m_ColMan == null)
                        return false;

                    // Only reached with a valid manager, so a rejected header leaves the previous
                    // separator in place.
                    ValueSeparator = col_sep;
                }
                else
                {
                    EncodeIXVIVANFormat(line);
                }
            }
            catch (Exception ex)
            {
                // The message text carries only ex.Message, while the exception object is passed
                // to the logger as well.
                Log.Error("Error while parsing IXVIVAN CSV file: " + ex.Message, ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Loads the file.
        /// </summary>
        /// <param name="file_name">Name of the file.</param>
        public override bool LoadFile(string file_name)
        {
            // The result always equals the base call's result; no extra work is done after a
            // successful load.
            if (!base.LoadFile(file_name))
                return false;

            return true;
        }

        /// <summary>
        /// Encode elmar data (features) in Polyworks data
        /// Map most important fields (nominal/actual values) only
        /// Names of features/characteristics are already check in the elmar compiler
        /// </summary>
        /// <param name="srLine"></param>
        private void EncodeIXVIVANFormat(string srLine)
        {
            // Blank or whitespace-only rows are skipped without logging, which also covers
            // trailing empty lines.
            if (string.IsNullOrWhiteSpace(srLine)) return;

            // Each character of ValueSeparator acts as a delimiter, exactly as in the header
            // split, so field positions line up with the indexes in m_ColMan.
            var st = new List<string>(srLine.Split(ValueSeparator.ToCharArray()));

            try{
                IPwObject obj = null;
                // GetVal trims the code, so padding around it still matches a case. An unmapped
                // type column gives null, which matches no case and falls to default.
                var strType = GetVal(st, EIxvivanColumn.TYPE.IPE_TYPE);

                // Each recognised code maps to exactly one Encode method that returns the object
                // it filled. An unrecognised code leaves obj null, so the property block below is
                // skipped.
                switch (strType)
                {
                    case "KRE":
                        {
                            obj = EncodeIxvivanCircle(st);
                            break;
                        }
                    case "LLO":
                        {
                            obj = EncodeIxvivanSlot(st);
                            break;
                        }
                    case "RLO":
                        {
                            obj = EncodeIxvivanRect(st);
                            break;
                        }
                    case "PLN":
                        {
                            obj = EncodeIxvivanPlane(st);
                            break;
                        }
                    case "FPT":
                        {
                            obj = EncodeIxvivanCmpPoint(st);
                            break;
                        }
                    case "KPT":
                        {
                            obj = EncodeIxvivanHemmedEdge(st);
                            break;
                        }
                    case "BPT":
                        {
                            obj = EncodeIxvivanTrmPoint(st);
                            break;
                        }
                    case "FUG":
                        {
                            obj = EncodeIxvivanFlushGap(st);
                            break;
                        }
                    case "WIN":
                        {
                            obj = EncodeIxvivanAngle(st);
                            break;
                        }
                    case "LIN":
                        {
                            obj = EncodeIxvivanLine(st);
                            break;
                        }
                    case "ABS":
                        {
                            obj = EncodeIxvivanDistance(st);
                            break;
                        }
                    case "SYP":
                        {
                            obj = EncodeIxvivanSymmetryPoint(st);
                            break;
                        }
                    case "SPT":
                        {
                            obj = EncodeIxvivanIntersectionPoint(st);
                            break;
                        }
                    default:
                        {
                            // Reads the raw, untrimmed field for the message instead of going
                            // through GetVal.
                            Log.Error("Given IPE.TYPE is not supported: " + st[m_ColMan[EIxvivanColumn.TYPE.IPE_TYPE]] + ".");
                            break;
                        }
                }

                // Custom properties and RPS points are written only from nominal rows, while
                // measured rows only update values. IsNominal is evaluated before the null check,
                // so it runs even for unsupported types.
                if (IsNominal(st) && obj != null)
                {
                    // Each SetCPVal below stores the trimmed text of one column, or null when that
                    // column is unmapped; the file name is extracted from CurrentFile.
                    obj.SetCPVal(ObjectCustomProperties.Filename, SYBETROTools.ExtractFileName(CurrentFile, true));
                    // The Bereich column feeds both Set here and FunctionBereich further down.
                    obj.SetCPVal(ObjectCustomProperties.Set,         GetVal(st, EIxvivanColumn.TYPE.IPEGroup_Function_Bereich));
                    obj.SetCPVal(ObjectCustomProperties.InspectionPlan, GetVal(st, EIxvivanColumn.TYPE.InspectionPlan));
                    obj.SetCPVal(ObjectCustomProperties.InspectionTask, GetVal(st, EIxvivanColumn.TYPE.InspectionTask));
                    obj.SetCPVal(ObjectCustomProperties.PartSingle,     GetVal(st, EIxvivanColumn.TYPE.PartSingle));
                    obj.SetCPVal(ObjectCustomProperties.FunctionalMeasureDesc, GetVal(st, EIxvivanColumn.TYPE.IPEGroup_Function_FunctionalMeasure_Description));
                    obj.SetCPVal(ObjectCustomProperties.FunctionCpk, GetVal(st, EIxvivanColumn.TYPE.IPEGroup_Function_CPK));
                    obj.SetCPVal(ObjectCustomProperties.FunctionBodyinwhite, GetVal(st, EIxvivanColumn.TYPE.IPEGroup_Function_BodyInWhite));
                    obj.SetCPVal(ObjectCustomProperties.FunctionAlignment, GetVal(st, EIxvivanColumn.TYPE.IPEGroup_Function_Alignment));
                    obj.SetCPVal(ObjectCustomProperties.FunctionInline, GetVal(st, EIxvivanColumn.TYPE.IPEGroup_Function_Inline));
                    obj.SetCPVal(ObjectCustomProperties.FunctionProductionrun, GetVal(st, EIxvivanColumn.TYPE.IPEGroup_Function_ProductionRun));
                    obj.SetCPVal(ObjectCustomProperties.FunctionBereich, GetVal(st, EIxvivanColumn.TYPE.IPEGroup_Function_Bereich));
                    obj.SetCPVal(ObjectCustomProperties.TouchDirection,     GetVal(st, EIxvivanColumn.TYPE.IPE_TouchDirection));

                    // Kept in a local because the RPS block below also derives its axis flags from
                    // it.
                    var GeoObjectDetail = GetVal(st, EIxvivanColumn.TYPE.QC_GeoObjectDetail); 
                    obj.SetCPVal(ObjectCustomProperties.GeoObjectDetail,     GeoObjectDetail);
                    // Material thickness is parsed and stored again as invariant-culture text,
                    // only when IsProper accepts the parsed value. For example, 1.5 becomes "1.5"
                    // whatever the machine's decimal separator; otherwise the property is not set.
                    var MaterialThickness = SYBETROTools.S2D(GetVal(st, EIxvivanColumn.TYPE.IPE_MaterialThickness));
                    if(MaterialThickness.IsProper())
                        obj.SetCPVal(ObjectCustomProperties.MaterialThickness,     MaterialThickness.ToString(CultureInfo.InvariantCulture));
                    obj.SetCPVal(ObjectCustomProperties.MoveByMaterialThickness,     GetVal(st, EIxvivanColumn.TYPE.IPE_MoveByMaterialThickness));
                    obj.SetCPVal(ObjectCustomProperties.CommentText,                 GetVal(st, EIxvivanColumn.TYPE.IPE_Comment_Text));
                    obj.SetCPVal(ObjectCustomProperties.InspectionPlanTemplate,         GetVal(st, EIxvivanColumn.TYPE.InspectionPlan_Template));

                    obj.SetCPVal(ObjectCustomProperties.HistoryDateTime,                 GetVal(st, EIxvivanColumn.TYPE.History_DateTime));
                    obj.SetCPVal(ObjectCustomProperties.ProductionDevice,                 GetVal(st, EIxvivanColumn.TYPE.Production_Device));
                    obj.SetCPVal(ObjectCustomProperties.ProductionState,                 GetVal(st, EIxvivanColumn.TYPE.Production_State));
                    obj.SetCPVal(ObjectCustomProperties.InspectionGroup,                 GetVal(st, EIxvivanColumn.TYPE.InspectionGroup));
                    obj.SetCPVal(ObjectCustomProperties.ComponentVariant,                 GetVal(st, EIxvivanColumn.TYPE.Component_Variant));
                    obj.SetCPVal(ObjectCustomProperties.InspectionResource,             GetVal(st, EIxvivanColumn.TYPE.InspectionResource));
                    obj.SetCPVal(ObjectCustomProperties.InspectionTyp,                     GetVal(st, EIxvivanColumn.TYPE.InspectionTyp));
                    obj.SetCPVal(ObjectCustomProperties.InspectionComment,                 GetVal(st, EIxvivanColumn.TYPE.InspectionComment));
                    obj.SetCPVal(ObjectCustomProperties.InspectionOrder,                 GetVal(st, EIxvivanColumn.TYPE.InspectionOrder));

                    obj.SetCPVal(ObjectCustomProperties.ActElementDetection1,             GetVal(st, EIxvivanColumn.TYPE.CalculationActualElement_Detection1));
                    obj.SetCPVal(ObjectCustomProperties.ActElementDetection2,             GetVal(st, EIxvivanColumn.TYPE.CalculationActualElement_Detection2));

                    // The Alignment column, already stored as a property, is read again to decide
                    // whether this nominal feature also gets an RPS point.
                    var RpsAlignment = GetVal(st, EIxvivanColumn.TYPE.IPEGroup_Function_Alignment);

                    // bool.TryParse accepts "true" or "false" in any letter case with surrounding
                    // white space. Anything else, including empty or null, means no RPS point.
                    if (bool.TryParse(RpsAlignment, out bool isRps) && isRps )
                    {
                        var X = true;
                        var Y = true;
                        var Z = true;

                        // With an empty detail all three axes stay selected; otherwise each axis
                        // is kept only if its letter appears anywhere in the text, ignoring case.
                        if (!String.IsNullOrEmpty(GeoObjectDetail))
                        {
                            X = GeoObjectDetail.ToLower().Contains("x");
                            Y = GeoObjectDetail.ToLower().Contains("y");
                            Z = GeoObjectDetail.ToLower().Contains("z");
                        }

                        // Suffix lists the kept axes in X, Y, Z order. Example: detail "zx" gives
                        // X and Z true and Y false, so feature P1 yields the point name
                        // "P1_RPS_XZ". A detail holding none of the letters gives an empty suffix
                        // and "P1_RPS_".
                        var GeoObjectDetailPostFix = (X ? "X" : "") + (Y ? "Y" : "") + (Z ? "Z" : "");
                        DataStorage.GetOrCreateRpsFeaturePoint(obj.Name + "_RPS_" + GeoObjectDetailPostFix, obj.Name, X, Y, Z);

                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception while decoding the row is logged and swallowed, so ParseLine still
                // returns true and the next row is processed.
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Only the origin is stored as a value. Nominal rows also register the two operand names
        /// as sub-objects; measured rows contribute just the position.
        /// </summary>
        private IPwObject EncodeIxvivanIntersectionPoint(List<string> str)
        {
            var obj = DataStorage.GetOrCreatePoint(GetVal(str, EIxvivanColumn.TYPE.IPE_Name));

            var pos = ParseOrigin(str);
            if (IsNominal(str))
                obj.Position.Nominal = pos;
            else
                obj.Position.Measured = pos;

            // Same IsNominal test as above; both calls read the same cell, so they agree.
            if (IsNominal(str))
            {
                obj.RegisterSubObject(GetVal(str, EIxvivanColumn.TYPE.CalculationNominalElement_Operand1));
                obj.RegisterSubObject(GetVal(str, EIxvivanColumn.TYPE.CalculationNominalElement_Operand2));
            }

            return obj;
        }

        /// <summary>
        /// Handled exactly like EncodeIxvivanIntersectionPoint: the origin becomes the nominal or
        /// measured position, and operands are registered from nominal rows only.
        /// </summary>
        private IPwObject EncodeIxvivanSymmetryPoint(List<string> str)
        {
            var obj = DataStorage.GetOrCreatePoint(GetVal(str, EIxvivanColumn.TYPE.IPE_Name));

            var pos = ParseOrigin(str);
            if (IsNominal(str))
                obj.Position.Nominal = pos;
            else
                obj.Position.Measured = pos;

            if (IsNominal(str))
            {
                obj.RegisterSubObject(GetVal(str, EIxvivanColumn.TYPE.CalculationNominalElement_Operand1));
                obj.RegisterSubObject(GetVal(str, EIxvivanColumn.TYPE.CalculationNominalElement_Operand2));
            }

            return obj;
        }

        private ICircle EncodeIxvivanCircle(List<string> str)
        {
            var obj = DataStorage.GetOrCreateCircle(GetVal(str, EIxvivanColumn.TYPE.IPE_Name));

            var pos = ParseOrigin(str);
            var norm = ParseMainAxis(str);
            // Characteristic 1 holds the diameter here.
            var diameter = SYBETROTools.S2D(GetVal(str, EIxvivanColumn.TYPE.IPE_Characteristic_1));

            // Origin, main axis and diameter go to the nominal or the measured side. The
            // tolerances below are written from every row, replacing whatever the object held.
            if (IsNominal(str))
            {
                obj.Position.Nominal = pos;
                obj.Normal.Nominal = norm;
                obj.Diameter.Nominal = diameter;
            }
            else
            {
                obj.Position.Measured = pos;
                obj.Normal.Measured = norm;
                obj.Diameter.Measured = diameter;
            }

            // Position bounds come from per-axis X/Y/Z columns through ParseVec3DPartial, so a
            // bound with only some components filled is handed to Vec3D.ParsePartial rather than
            // rejected.
            obj.Position.Tolerance.Lower = ParseVec3DPartial(str, EIxvivanColumn.TYPE.TolAxisPosX_LowerToleranceValue, EIxvivanColumn.TYPE.TolAxisPosY_LowerToleranceValue, EIxvivanColumn.TYPE.TolAxisPosZ_LowerToleranceValue);
            obj.Position.Tolerance.Upper = ParseVec3DPartial(str, EIxvivanColumn.TYPE.TolAxisPosX_UpperToleranceValue, EIxvivanColumn.TYPE.TolAxisPosY_UpperToleranceValue, EIxvivanColumn.TYPE.TolAxisPosZ_UpperToleranceValue);
            // Characteristic 1 bounds pair with the diameter value read above.
            obj.Diameter.Tolerance = ParseTolerance(str, EIxvivanColumn.TYPE.TolCharacteristic1_LowerToleranceValue, EIxvivanColumn.TYPE.TolCharacteristic1_UpperToleranceValue);

            return obj;
        }

        private ISlot EncodeIxvivanSlot(List<string> str)
        {
            var obj = DataStorage.GetOrCreateSlot(GetVal(str, EIxvivanColumn.TYPE.IPE_Name));

            var pos = ParseOrigin(str);
            var norm = ParseMainAxis(str);
            var lor = ParseAdditionalAxis(str);
            // Characteristic 1 is the width and 2 the length; the additional axis 1 to 3 columns
            // give the length orientation.
            var width = SYBETROTools.S2D(GetVal(str, EIxvivanColumn.TYPE.IPE_Characteristic_1));
            var length = SYBETROTools.S2D(GetVal(str, EIxvivanColumn.TYPE.IPE_Characteristic_2));

            if (IsNominal(str))
            {
                obj.Position.Nominal = pos;
                obj.Normal.Nominal = norm;
                obj.LengthOrientation.Nominal = lor;
                obj.Length.Nominal = length;
                obj.Width.Nominal = width;
            }
            else
            {
                obj.Position.Measured = pos;
                obj.Normal.Measured = norm;
                obj.LengthOrientation.Measured = lor;
                obj.Length.Measured = length;
                obj.Width.Measured = width;
            }

            obj.Position.Tolerance.Lower = ParseVec3DPartial(str, EIxvivanColumn.TYPE.TolAxisPosX_LowerToleranceValue, EIxvivanColumn.TYPE.TolAxisPosY_LowerToleranceValue, EIxvivanColumn.TYPE.TolAxisPosZ_LowerToleranceValue);
            obj.Position.Tolerance.Upper = ParseVec3DPartial(str, EIxvivanColumn.TYPE.TolAxisPosX_UpperToleranceValue, EIxvivanColumn.TYPE.TolAxisPosY_UpperToleranceValue, EIxvivanColumn.TYPE.TolAxisPosZ_UpperToleranceValue);
            obj.Width.Tolerance = ParseTolerance(str, EIxvivanColumn.TYPE.TolCharacteristic1_LowerToleranceValue, EIxvivanColumn.TYPE.TolCharacteristic1_UpperToleranceValue);
            // Tolerance columns follow the same numbering as the values: Characteristic 1 bounds
            // go to Width, 2 to Length.
            obj.Length.Tolerance = ParseTolerance(str, EIxvivanColumn.TYPE.TolCharacteristic2_LowerToleranceValue, EIxvivanColumn.TYPE.TolCharacteristic2_UpperToleranceValue);

            return obj;
        }

        /// <summary>
        /// Uses the slot's column layout unchanged: width from Characteristic 1, length from 2,
        /// length orientation from additional axes 1 to 3.
        /// </summary>
        private IRectangle EncodeIxvivanRect(List<string> str)
        {
            var obj = DataStorage.GetOrCreateRectangle(GetVal(str, EIxvivanColumn.TYPE.IPE_Name));

            var pos = ParseOrigin(str);
            var norm = ParseMainAxis(str);
            var lor = ParseAdditionalAxis(str);
            var width = SYBETROTools.S2D(GetVal(str, EIxvivanColumn.TYPE.IPE_Characteristic_1));
            var length = SYBETROTools.S2D(GetVal(str, EIxvivanColumn.TYPE.IPE_Characteristic_2));

            if (IsNominal(str))
            {
                obj.Position.Nominal = pos;
                obj.Normal.Nominal = norm;
                obj.LengthOrientation.Nominal = lor;
                obj.Length.Nominal = length;
                obj.Width.Nominal = width;
            }
            else
            {
                obj.Position.Measured = pos;
                obj.Normal.Measured = norm;
                obj.LengthOrientation.Measured = lor;
                obj.Length.Measured = length;
                obj.Width.Measured = width;
            }

            obj.Position.Tolerance.Lower = ParseVec3DPartial(str, EIxvivanColumn.TYPE.TolAxisPosX_LowerToleranceValue, EIxvivanColumn.TYPE.TolAxisPosY_LowerToleranceValue, EIxvivanColumn.TYPE.TolAxisPosZ_LowerToleranceValue);
            obj.Position.Tolerance.Upper = ParseVec3DPartial(str, EIxvivanColumn.TYPE.TolAxisPosX_UpperToleranceValue, EIxvivanColumn.TYPE.TolAxisPosY_UpperToleranceValue, EIxvivanColumn.TYPE.TolAxisPosZ_UpperToleranceValue);
            obj.Width.Tolerance = ParseTolerance(str, EIxvivanColumn.TYPE.TolCharacteristic1_LowerToleranceValue, EIxvivanColumn.TYPE.TolCharacteristic1_UpperToleranceValue);
            obj.Length.Tolerance = ParseTolerance(str, EIxvivanColumn.TYPE.TolCharacteristic2_LowerToleranceValue, EIxvivanColumn.TYPE.TolCharacteristic2_UpperToleranceValue);

            return obj;
        }

        /// <summary>
        /// The origin columns fill the centroid and the main axis the normal; no tolerance columns
        /// are read for this type.
        /// </summary>
        private IPlane EncodeIxvivanPlane(List<string> str)
        {
            var obj = DataStorage.GetOrCreatePlane(GetVal(str, EIxvivanColumn.TYPE.IPE_Name));

            var pos = ParseOrigin(str);
            var norm = ParseMainAxis(str);

            if (IsNominal(str))
            {
                obj.Centroid.Nominal = pos;
                obj.Normal.Nominal = norm;
            }
            else
            {
                obj.Centroid.Measured = pos;
                obj.Normal.Measured = norm;
            }

            return obj;
        }

        private Vec3D ParseVec3D(IList<string> str, EIxvivanColumn.TYPE x, EIxvivanColumn.TYPE y, EIxvivanColumn.TYPE z)
        {
            // vec starts null and holds only what Vec3D.TryParse leaves in it, so callers can
            // receive null when parsing fails.
            Vec3D vec = null;
            if (Vec3D.TryParse(str[m_ColMan[x]], str[m_ColMan[y]], str[m_ColMan[z]], ref vec) == false)
            {
                // A failure is logged only if at least one of the three cells has text; three
                // blank cells count as an absent vector and pass silently. Cells are read by
                // direct index and untrimmed, unlike GetVal, so a row shorter than a mapped index
                // throws and is caught by the row handler.
                if (string.IsNullOrWhiteSpace(str[m_ColMan[x]]) == false ||
                   string.IsNullOrWhiteSpace(str[m_ColMan[y]]) == false ||
                   string.IsNullOrWhiteSpace(str[m_ColMan[z]]) == false)
                {
                    Log.Error(string.Format("Could not parse all components: {0} or {1} or {2}", x, y, z));
                }
            }

            return vec;
        }

        private Vec3D ParseVec3DPartial(IList<string> str, EIxvivanColumn.TYPE x, EIxvivanColumn.TYPE y, EIxvivanColumn.TYPE z)
        {
            // No success flag and no logging here; the three raw cells go straight to
            // Vec3D.ParsePartial, which decides how blank components are treated.
            return Vec3D.ParsePartial(str[m_ColMan[x]], str[m_ColMan[y]], str[m_ColMan[z]]);
        }

        private Vec3D ParseOrigin(IList<string> str)
        {
            // Used as the position for most types and as the centroid for planes.
            return ParseVec3D(str, EIxvivanColumn.TYPE.IPE_Origin_X, EIxvivanColumn.TYPE.IPE_Origin_Y, EIxvivanColumn.TYPE.IPE_Origin_Z);
        }

        private Vec3D ParseMainAxis(IList<string> str)
        {
            // Gives the normal for circles, slots, rectangles, planes, comparison points and flush
            // gaps, and the edge direction for trim points and hemmed edges.
            return ParseVec3D(str, EIxvivanColumn.TYPE.IPE_MainAxis_X, EIxvivanColumn.TYPE.IPE_MainAxis_Y, EIxvivanColumn.TYPE.IPE_MainAxis_Z);
        }

        private bool IsNominal(IList<string> str)
        {
            string inspectCategory = GetVal(str,EIxvivanColumn.TYPE.InspectionCategories);
            // A row counts as measured when its InspectionCategories cell equals the name of any
            // InspectionCategories enum member, ignoring case. Any other text, an empty cell or an
            // unmapped column (null) makes it nominal. Each call enumerates the enum again, and
            // the Encode methods call it several times per row.
            return !EnumUtil.GetValues<InspectionCategories>().Any(e=> (string.Equals(e.ToString(), inspectCategory,StringComparison.InvariantCultureIgnoreCase)));
        }

        private Vec3D ParseAdditionalAxis(IList<string> str)
        {
            // Additional axes 1 to 3 act as x, y, z: the length orientation for slots and
            // rectangles, the surface direction for trim points and hemmed edges. Flush gaps read
            // these columns with a different layout and do not use this helper.
            return ParseVec3D(str, EIxvivanColumn.TYPE.IPE_AdditionalAxis_1, EIxvivanColumn.TYPE.IPE_AdditionalAxis_2, EIxvivanColumn.TYPE.IPE_AdditionalAxis_3);
        }

        private DimensionTolerance ParseTolerance(IList<string> str, EIxvivanColumn.TYPE lower, EIxvivanColumn.TYPE upper)
        {
            // Both bounds are converted with S2D from the raw, untrimmed cells and wrapped into
            // one DimensionTolerance, lower first.
            return new DimensionTolerance(SYBETROTools.S2D(str[m_ColMan[lower]]), SYBETROTools.S2D(str[m_ColMan[upper]]));
        }

        /// <summary>
        /// The main axis is stored as the normal, and the Characteristic 1 bounds become the
        /// SurfaceDistance tolerance; no surface distance value itself is read from the row.
        /// </summary>
        private IComparisonPoint EncodeIxvivanCmpPoint(List<string> str)
        {
            var obj = DataStorage.GetOrCreateComparisonPoint(GetVal(str, EIxvivanColumn.TYPE.IPE_Name));

            var pos = ParseOrigin(str);
            var dir = ParseMainAxis(str);

            if (IsNominal(str))
            {
                obj.Position.Nominal = pos;
                obj.Normal.Nominal = dir;
            }
            else
            {
                obj.Position.Measured = pos;
                obj.Normal.Measured = dir;
            }

            obj.Position.Tolerance.Lower = ParseVec3DPartial(str, EIxvivanColumn.TYPE.TolAxisPosX_LowerToleranceValue, EIxvivanColumn.TYPE.TolAxisPosY_LowerToleranceValue, EIxvivanColumn.TYPE.TolAxisPosZ_LowerToleranceValue);
            obj.Position.Tolerance.Upper = ParseVec3DPartial(str, EIxvivanColumn.TYPE.TolAxisPosX_UpperToleranceValue, EIxvivanColumn.TYPE.TolAxisPosY_UpperToleranceValue, EIxvivanColumn.TYPE.TolAxisPosZ_UpperToleranceValue);
            obj.SurfaceDistance.Tolerance = ParseTolerance(str, EIxvivanColumn.TYPE.TolCharacteristic1_LowerToleranceValue, EIxvivanColumn.TYPE.TolCharacteristic1_UpperToleranceValue);

            return obj;
        }

        /// <summary>
        /// The main axis gives the edge direction and additional axes 1 to 3 the surface direction;
        /// Characteristic 1 bounds become the edge distance tolerance.
        /// </summary>
        private ITrimPoint EncodeIxvivanTrmPoint(List<string> str)
        {
            var obj = DataStorage.GetOrCreateTrimPoint(GetVal(str, EIxvivanColumn.TYPE.IPE_Name));

            var pos = ParseOrigin(str);
            var edgedir = ParseMainAxis(str);
            var surfdir = ParseAdditionalAxis(str);

            if (IsNominal(str))
            {
                obj.Position.Nominal = pos;
                obj.EdgeDirection.Nominal = edgedir;
                obj.SurfaceDirection.Nominal = surfdir;
            }
            else
            {
                obj.Position.Measured = pos;
                obj.EdgeDirection.Measured = edgedir;
                obj.SurfaceDirection.Measured = surfdir;
            }

            obj.Position.Tolerance.Lower = ParseVec3DPartial(str, EIxvivanColumn.TYPE.TolAxisPosX_LowerToleranceValue, EIxvivanColumn.TYPE.TolAxisPosY_LowerToleranceValue, EIxvivanColumn.TYPE.TolAxisPosZ_LowerToleranceValue);
            obj.Position.Tolerance.Upper = ParseVec3DPartial(str, EIxvivanColumn.TYPE.TolAxisPosX_UpperToleranceValue, EIxvivanColumn.TYPE.TolAxisPosY_UpperToleranceValue, EIxvivanColumn.TYPE.TolAxisPosZ_UpperToleranceValue);
            obj.EdgeDistance.Tolerance = ParseTolerance(str, EIxvivanColumn.TYPE.TolCharacteristic1_LowerToleranceValue, EIxvivanColumn.TYPE.TolCharacteristic1_UpperToleranceValue);

            return obj;
        }

        /// <summary>
        /// Decoded exactly like a trim point, with the same columns for position, both directions
        /// and the edge distance tolerance.
        /// </summary>
        private IHemmedEdge EncodeIxvivanHemmedEdge(List<string> str)
        {
            var obj = DataStorage.GetOrCreateHemmedEdge(GetVal(str, EIxvivanColumn.TYPE.IPE_Name));

            var pos = ParseOrigin(str);
            var edgedir = ParseMainAxis(str);
            var surfdir = ParseAdditionalAxis(str);

            if (IsNominal(str))
            {
                obj.Position.Nominal = pos;
                obj.EdgeDirection.Nominal = edgedir;
                obj.SurfaceDirection.Nominal = surfdir;
            }
            else
            {
                obj.Position.Measured = pos;
                obj.EdgeDirection.Measured = edgedir;
                obj.SurfaceDirection.Measured = surfdir;
            }

            obj.Position.Tolerance.Lower = ParseVec3DPartial(str, EIxvivanColumn.TYPE.TolAxisPosX_LowerToleranceValue, EIxvivanColumn.TYPE.TolAxisPosY_LowerToleranceValue, EIxvivanColumn.TYPE.TolAxisPosZ_LowerToleranceValue);
            obj.Position.Tolerance.Upper = ParseVec3DPartial(str, EIxvivanColumn.TYPE.TolAxisPosX_UpperToleranceValue, EIxvivanColumn.TYPE.TolAxisPosY_UpperToleranceValue, EIxvivanColumn.TYPE.TolAxisPosZ_UpperToleranceValue);
            obj.EdgeDistance.Tolerance = ParseTolerance(str, EIxvivanColumn.TYPE.TolCharacteristic1_LowerToleranceValue, EIxvivanColumn.TYPE.TolCharacteristic1_UpperToleranceValue);

            return obj;
        }

        private IPwObject EncodeIxvivanAngle(List<string> str)
        {
            var obj = DataStorage.GetOrCreateAngle(GetVal(str, EIxvivanColumn.TYPE.IPE_Name));

            // Angle rows carry no geometry. Nominal rows register the two operand names, and every
            // row sets the four tolerance pairs below.
            if (IsNominal(str))
            {
                obj.RegisterSubObject(GetVal(str, EIxvivanColumn.TYPE.CalculationNominalElement_Operand1));
                obj.RegisterSubObject(GetVal(str, EIxvivanColumn.TYPE.CalculationNominalElement_Operand2));
            }

            // Characteristic 1 to 4 bounds map in order to Angle3D, XyAngle, YzAngle and ZxAngle,
            // each bound converted on its own with S2D instead of through ParseTolerance.
            obj.Angle3D.Tolerance.Lower = SYBETROTools.S2D(GetVal(str, EIxvivanColumn.TYPE.TolCharacteristic1_LowerToleranceValue));
            obj.Angle3D.Tolerance.Upper = SYBETROTools.S2D(GetVal(str, EIxvivanColumn.TYPE.TolCharacteristic1_UpperToleranceValue));
            obj.XyAngle.Tolerance.Lower = SYBETROTools.S2D(GetVal(str, EIxvivanColumn.TYPE.TolCharacteristic2_LowerToleranceValue));
            obj.XyAngle.Tolerance.Upper = SYBETROTools.S2D(GetVal(str, EIxvivanColumn.TYPE.TolCharacteristic2_UpperToleranceValue));
            obj.YzAngle.Tolerance.Lower = SYBETROTools.S2D(GetVal(str, EIxvivanColumn.TYPE.TolCharacteristic3_LowerToleranceValue));
            obj.YzAngle.Tolerance.Upper = SYBETROTools.S2D(GetVal(str, EIxvivanColumn.TYPE.TolCharacteristic3_UpperToleranceValue));
            obj.ZxAngle.Tolerance.Lower = SYBETROTools.S2D(GetVal(str, EIxvivanColumn.TYPE.TolCharacteristic4_LowerToleranceValue));
            obj.ZxAngle.Tolerance.Upper = SYBETROTools.S2D(GetVal(str, EIxvivanColumn.TYPE.TolCharacteristic4_UpperToleranceValue));

            return obj;
        }

        private IPwObject EncodeIxvivanLine(List<string> str)
        {
            var obj = DataStorage.GetOrCreateLine(GetVal(str, EIxvivanColumn.TYPE.IPE_Name));

            // A measured row only obtains the object and changes nothing else; all values of a
            // line come from its nominal row.
            if (IsNominal(str))
            {
                obj.RegisterSubObject(GetVal(str, EIxvivanColumn.TYPE.CalculationNominalElement_Operand1));
                obj.RegisterSubObject(GetVal(str, EIxvivanColumn.TYPE.CalculationNominalElement_Operand2));

                obj.Length.Tolerance.Lower = SYBETROTools.S2D(GetVal(str, EIxvivanColumn.TYPE.TolCharacteristic1_LowerToleranceValue));
                obj.Length.Tolerance.Upper = SYBETROTools.S2D(GetVal(str, EIxvivanColumn.TYPE.TolCharacteristic1_UpperToleranceValue));

                // Components are written one by one into the existing Nominal vector instead of
                // replacing it, so that vector must already exist on the object.
                obj.Orientation.Nominal.x = SYBETROTools.S2D(GetVal(str, EIxvivanColumn.TYPE.IPE_MainAxis_X));
                obj.Orientation.Nominal.y = SYBETROTools.S2D(GetVal(str, EIxvivanColumn.TYPE.IPE_MainAxis_Y));
                obj.Orientation.Nominal.z = SYBETROTools.S2D(GetVal(str, EIxvivanColumn.TYPE.IPE_MainAxis_Z));
            }

            return obj;
        }

        private IPwObject EncodeIxvivanDistance(List<string> str)
        {
            var obj = DataStorage.GetOrCreateDistance(GetVal(str, EIxvivanColumn.TYPE.IPE_Name));

            // Operands come from nominal rows only, while the tolerances below are written from
            // every row.
            if (IsNominal(str))
            {
                obj.RegisterSubObject(GetVal(str, EIxvivanColumn.TYPE.CalculationNominalElement_Operand1));
                obj.RegisterSubObject(GetVal(str, EIxvivanColumn.TYPE.CalculationNominalElement_Operand2));
            }

            // Characteristic 1 bounds form the 3D distance tolerance. Characteristics 2, 3 and 4
            // fill the x, y and z components of the per-axis Distance tolerance, written into the
            // existing lower and upper vectors.
            obj.Distance3D.Tolerance.Lower = SYBETROTools.S2D(GetVal(str, EIxvivanColumn.TYPE.TolCharacteristic1_LowerToleranceValue));
            obj.Distance3D.Tolerance.Upper = SYBETROTools.S2D(GetVal(str, EIxvivanColumn.TYPE.TolCharacteristic1_UpperToleranceValue));
            obj.Distance.Tolerance.Lower.x = SYBETROTools.S2D(GetVal(str, EIxvivanColumn.TYPE.TolCharacteristic2_LowerToleranceValue));
            obj.Distance.Tolerance.Upper.x = SYBETROTools.S2D(GetVal(str, EIxvivanColumn.TYPE.TolCharacteristic2_UpperToleranceValue));
            obj.Distance.Tolerance.Lower.y = SYBETROTools.S2D(GetVal(str, EIxvivanColumn.TYPE.TolCharacteristic3_LowerToleranceValue));
            obj.Distance.Tolerance.Upper.y = SYBETROTools.S2D(GetVal(str, EIxvivanColumn.TYPE.TolCharacteristic3_UpperToleranceValue));
            obj.Distance.Tolerance.Lower.z = SYBETROTools.S2D(GetVal(str, EIxvivanColumn.TYPE.TolCharacteristic4_LowerToleranceValue));
            obj.Distance.Tolerance.Upper.z = SYBETROTools.S2D(GetVal(str, EIxvivanColumn.TYPE.TolCharacteristic4_UpperToleranceValue));

            return obj;
        }

        private IFlushGap EncodeIxvivanFlushGap(List<string> str)
        {
            IFlushGap obj = null;
            // Has its own try block, so a failure here is logged and the object built so far is
            // still returned to the row handler.
            try
            {

                // Unlike other types, the object name joins the IPE name and the Bereich column
                // with a space. Example: "FG01" and "Door" give "FG01 Door"; an unmapped Bereich
                // column yields null, which concatenates as empty, giving "FG01 ".
                var alias = GetVal(str, EIxvivanColumn.TYPE.IPE_Name) + " " + GetVal(str, EIxvivanColumn.TYPE.IPEGroup_Function_Bereich);
                obj = DataStorage.GetOrCreateFlushGap(alias);

                Vec3D lower;
                Vec3D upper;

                if (IsNominal(str))
                {
                    // The additional axis columns are laid out differently from
                    // ParseAdditionalAxis here: 2 to 4 hold the height direction, 5 to 7 the width
                    // direction, 1 the flush gap type text, and 8 and 9 the nominal height and
                    // width.
                    var heightDir = new Vec3D(SYBETROTools.S2D(GetVal(str, EIxvivanColumn.TYPE.IPE_AdditionalAxis_2)),
                        SYBETROTools.S2D(GetVal(str, EIxvivanColumn.TYPE.IPE_AdditionalAxis_3)),
                        SYBETROTools.S2D(GetVal(str, EIxvivanColumn.TYPE.IPE_AdditionalAxis_4)));

                    var widthDir = new Vec3D(SYBETROTools.S2D(GetVal(str, EIxvivanColumn.TYPE.IPE_AdditionalAxis_5)),
                        SYBETROTools.S2D(GetVal(str, EIxvivanColumn.TYPE.IPE_AdditionalAxis_6)),
                        SYBETROTools.S2D(GetVal(str, EIxvivanColumn.TYPE.IPE_AdditionalAxis_7)));

                    obj.Position.Nominal = ParseOrigin(str);
                    obj.Normal.Nominal = ParseMainAxis(str);
                    obj.HeightDir.Nominal = heightDir;
                    obj.WidthDir.Nominal = widthDir;
                    // An empty type cell falls back to "AutoDirections Universal"; GetVal trims,
                    // so a cell of blanks also counts as empty.
                    obj.FlushGapType.Nominal = (GetVal(str, EIxvivanColumn.TYPE.IPE_AdditionalAxis_1) != "") ? GetVal(str, EIxvivanColumn.TYPE.IPE_AdditionalAxis_1) : "AutoDirections Universal";

                    double height = SYBETROTools.S2D(GetVal(str, EIxvivanColumn.TYPE.IPE_AdditionalAxis_8));
                    double width = SYBETROTools.S2D(GetVal(str, EIxvivanColumn.TYPE.IPE_AdditionalAxis_9));

                    // A height or width equal to double.MaxValue is replaced by
                    // CPolyWorksBase.FGHeight or FGWidth; any other parsed value is stored as it
                    // is.
                    if (!(height.Equals(double.MaxValue)))
                        obj.Height.Nominal = height;
                    else
                        obj.Height.Nominal = CPolyWorksBase.FGHeight;

                    if (!(width.Equals(double.MaxValue)))
                        obj.Width.Nominal = width;
                    else
                        obj.Width.Nominal = CPolyWorksBase.FGWidth;

                    // Characteristics 1 to 4 are gap, flush, radius A and radius B, for nominal
                    // and measured rows alike.
                    obj.Gap.Nominal = SYBETROTools.S2D(GetVal(str, EIxvivanColumn.TYPE.IPE_Characteristic_1));
                    obj.Flush.Nominal = SYBETROTools.S2D(GetVal(str, EIxvivanColumn.TYPE.IPE_Characteristic_2));
                    obj.RadiusA.Nominal = SYBETROTools.S2D(GetVal(str, EIxvivanColumn.TYPE.IPE_Characteristic_3));
                    obj.RadiusB.Nominal = SYBETROTools.S2D(GetVal(str, EIxvivanColumn.TYPE.IPE_Characteristic_4));
                }
                else
                {
                    // Measured rows supply only position, gap, flush and radii, and take normal
                    // and height direction from the nominal values already on the object. A
                    // nominal row must therefore have been applied to this object first for those
                    // copies to carry values.
                    obj.Position.Measured = ParseOrigin(str);
                    obj.Normal.Measured = obj.Normal.Nominal;                   // Normals are changing only when origin for RPS is set.
                    obj.HeightDir.Measured = obj.HeightDir.Nominal;             // HeightDir (Additional Axis1) may change as well.
                    // When the column manager's index for Characteristic 1, and on the next line
                    // for Characteristic 2, equals 999, the measured value is set to 0.0 instead
                    // of being read from the row.
                    obj.Gap.Measured = (int)m_ColMan[EIxvivanColumn.TYPE.IPE_Characteristic_1] != 999 ? SYBETROTools.S2D(GetVal(str, EIxvivanColumn.TYPE.IPE_Characteristic_1)) : 0.0;
                    obj.Flush.Measured = (int)m_ColMan[EIxvivanColumn.TYPE.IPE_Characteristic_2] != 999 ? SYBETROTools.S2D(GetVal(str, EIxvivanColumn.TYPE.IPE_Characteristic_2)) : 0.0;
                    obj.RadiusA.Measured = SYBETROTools.S2D(GetVal(str, EIxvivanColumn.TYPE.IPE_Characteristic_3));
                    obj.RadiusB.Measured = SYBETROTools.S2D(GetVal(str, EIxvivanColumn.TYPE.IPE_Characteristic_4));
                }

                // Position bounds use the same per-axis columns as other types, but are wrapped
                // into a new Dimension3dTolerance instead of assigning Lower and Upper separately.
                lower = ParseVec3DPartial(str, EIxvivanColumn.TYPE.TolAxisPosX_LowerToleranceValue, EIxvivanColumn.TYPE.TolAxisPosY_LowerToleranceValue, EIxvivanColumn.TYPE.TolAxisPosZ_LowerToleranceValue);
                upper = ParseVec3DPartial(str, EIxvivanColumn.TYPE.TolAxisPosX_UpperToleranceValue, EIxvivanColumn.TYPE.TolAxisPosY_UpperToleranceValue, EIxvivanColumn.TYPE.TolAxisPosZ_UpperToleranceValue);

                obj.Position.Tolerance = new Dimension3dTolerance(lower, upper);
                // Gap and flush tolerances use the Characteristic 1 and 2 bound columns; the radii
                // get no tolerance.
                obj.Gap.Tolerance = new DimensionTolerance(SYBETROTools.S2D(GetVal(str, EIxvivanColumn.TYPE.TolCharacteristic1_LowerToleranceValue)),
                                                 SYBETROTools.S2D(GetVal(str, EIxvivanColumn.TYPE.TolCharacteristic1_UpperToleranceValue)));
                obj.Flush.Tolerance = new DimensionTolerance(SYBETROTools.S2D(GetVal(str, EIxvivanColumn.TYPE.TolCharacteristic2_LowerToleranceValue)),
                                                   SYBETROTools.S2D(GetVal(str, EIxvivanColumn.TYPE.TolCharacteristic2_UpperToleranceValue)));
            }
            catch (Exception ex)
            {
                // Not rethrown, so EncodeIXVIVANFormat continues with whatever obj holds,
                // including the custom-property block for a nominal row.
                Log.Error(ex);
            }
            // Null only when the failure happened before GetOrCreateFlushGap returned.
            return obj;
        }

        private string GetVal(IList<string> str, EIxvivanColumn.TYPE col_type)
        {
            // Central accessor for named columns: the cell is trimmed, so callers never see
            // padding, and null comes back when the manager has no index for the column. The row
            // itself is indexed directly, so a short row throws.
            var col = m_ColMan[col_type];
            if (col != null)
                return str[col].Trim();
            return null;
        }
    }
}
