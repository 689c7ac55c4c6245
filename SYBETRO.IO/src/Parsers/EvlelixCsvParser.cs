/*
 * Reads a comma-separated inspection file and turns its records into measurement objects in
 * DataStorage. ParseLine sends line indices 0 to 9 to EncodeDCHeader and every later line to
 * EncodeDCFormat. EncodeDCFormat dispatches on the first field to one encoder per record kind;
 * each feature encoder fills nominal geometry and then calls encodeDCFeature, which reads the
 * shared trailing columns and adds the object. Some records change state that later lines depend
 * on: the current set (SET), the current operator (OPR), an open text group with a line countdown
 * (TXT), measure strategies (MST) and tolerances (TOL, TG). LoadFile calls the base loader and
 * then post-processes in a fixed order: measure strategies, optional mirroring, RPS points from
 * text-group lines, tolerances, and local alignment groups.
 */
using SYBETRO.IO.Parsers.CSV;
using SYBETRO.PW;
using SYBETRO.PW.CustomProperties;
using SYBETRO.PW.PWObjects;
using SYBETRO.PW.PWObjects.Attributes;
using SYBETRO.Tools;
using SYBETRO.Tools.LoggingSystem.DLog;
using SYBETRO.Tools.Math;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Logger = SYBETRO.Tools.LoggingSystem.DLog.Logger;

namespace SYBETRO.IO.Parsers
{
    /// <summary>
    /// State carried from one line to the next lives in the instance fields below, so the result of
    /// a line can depend on records that came before it in the same file.
    /// </summary>
    [Serializable]
    public class EvlelixCsvParser : CSVParser
    {
        #region Private names

        /// <summary>
        /// Each target string lists the characters checkAlignmentAxes treats as one flag.
        /// IndexOfAny finds the first occurrence of any of them, so for an axis the lowercase
        /// letter, the uppercase letter or the third listed letter all count.
        /// </summary>
        private const string xTarget = "xXa";

        private const string yTarget = "yYb";

        private const string zTarget = "zZc";

        /// <summary>
        /// The f, h, s and t flags open an axis group; an axis letter belongs to a group only when
        /// it lies one to three characters after that group's flag.
        /// </summary>
        private const string fTarget = "fF";

        private const string hTarget = "hH";

        private const string sTarget = "sS";

        private const string tTarget = "tT";

        private const string strUnderLine = "_";

        #endregion

        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        #region Member
        /// <summary>
        /// Filled by EncodeDCHeader from the header lines. LoadFile does not reset it, so a field
        /// that is absent from a later file keeps its earlier value.
        /// </summary>
        private readonly CsvHeader Header = new CsvHeader();

        /// <summary>
        /// Holds CTxtGrp entries that are matched by group name plus file name. Lines that follow a
        /// TXT record are appended here, and SetDCTxtGrps later scans them for RPS lines.
        /// </summary>
        private readonly System.Collections.ArrayList TxtGrps = new System.Collections.ArrayList();

        /// <summary>
        /// Maps an object name to the strategy name from column 21, and is filled by
        /// encodeDCFeature. Dictionary.Add throws on a second object with the same name; this
        /// happens before the object is added to storage.
        /// </summary>
        private readonly Dictionary<string, string> MeasureStrategiesMap = new Dictionary<string, string>();

        /// <summary>
        /// Strategies from MST records, keyed by name. ApplyMeasureMethods clears both this and the
        /// name map after use, so each load starts empty.
        /// </summary>
        private readonly Dictionary<string, MeasureStrategy> MeasureStrategies = new Dictionary<string, MeasureStrategy>();

        /// <summary>
        /// Recreated at the start of every LoadFile, so TOL and TG records from one file never
        /// carry over to the next.
        /// </summary>
        private CsvTolerances ValviviaEvlelixVwCsvTols;
        /// <summary>
        /// Number of lines still belonging to the open text group. encodeDCTxt sets it and
        /// ParseLine counts it down once per line.
        /// </summary>
        private int cntTxt;
        /// <summary>
        /// The most recent OPR record. PT-C, DIST, ANG and LN records use it, and each new OPR
        /// record replaces it.
        /// </summary>
        private CSV.COperator actOpr;

        /// <summary>
        /// Name of the text group currently collecting lines. EncodeDCFormat compares it
        /// case-insensitively with CTxtGrp.name.
        /// </summary>
        public string actTxtGrp;

        /// <summary>
        /// Set name stamped on every feature that encodeDCFeature handles. LoadFile starts it from
        /// CurrentFile, and each SET record replaces it.
        /// </summary>
        private string actSet;

        #endregion

        /// <summary>
        /// The value separator "," is used by EncodeDCFormat to split fields and by encodeDCTxt to
        /// join them back together.
        /// </summary>
        public EvlelixCsvParser(CD3DClass data_storage, EInspectionMode measureMode) : base(data_storage)
        {
            ParserName = "CSVParser";
            ValueSeparator = ",";
            MeasureMode = measureMode;
        }

        /// <summary>
        /// Parse all lines of the CSV file
        /// </summary>
        /// <param name="line">line in the CSV file</param>
        /// <param name="line_idx">number of the line</param>
        /// <returns>true, if line could ble parsed</returns>
        protected override bool ParseLine(string line, int line_idx)
        {
            try
            {
                // Indices 0 to 9 are header lines. Every later line goes through EncodeDCFormat,
                // whether or not a text group is open.
                if (line_idx < 10)
                {
                    EncodeDCHeader(line, line_idx);
                }
                else if (cntTxt != 0)
                {
                    EncodeDCFormat(line, CurrentFile);
                    cntTxt--;
                }
                else
                {
                    EncodeDCFormat(line, CurrentFile);
                }
            }
            catch (Exception ex)
            {
                // Only exceptions that escape the encoders reach here. Most encoders catch and log
                // their own errors, so those lines still report success.
                Log.Error("Error while parsing VALVIVIA/EVLELIX/VW CSV file: " + ex.Message, ex, "ParseLine");
                return false;
            }

            return true;
        }


        /// <summary>
        /// Tolerances are reset for each file, and measure strategies are applied before mirroring
        /// because mirroring depends on isEvlelix. Errors after the base load are only logged, and
        /// the method still returns true.
        /// </summary>
        public override bool LoadFile(string fileName)
        {
            // actSet takes the value CurrentFile holds before the base loader runs; SET records
            // then replace it while lines are parsed.
            actSet = CurrentFile;
            ValviviaEvlelixVwCsvTols = new CsvTolerances();

            // If the base load fails, none of the post-processing below runs.
            if (!base.LoadFile(fileName))
            {
                return false;
            }

            try
            {
                // Must run before CreateMirrorObjects, because a strategy named INVDIRECTION is
                // what switches on Evlelix naming.
                ApplyMeasureMethods(out var isEvlelix);

                // A global switch decides whether any mirrored copies are made. Strategy
                // directions were already inverted above in either case.
                if (CPolyWorksBase.CreateMirroredObjects)
                {
                    CreateMirrorObjects(isEvlelix);
                }

                // SetDCTxtGrps compares this name with the Filename property that encodeDCFeature
                // stored from CurrentFile. Only objects whose stored name matches get RPS points
                // from their text group.
                var fileNameWithouExt = SYBETROTools.ExtractFileName(fileName, true);
                SetDCTxtGrps(fileNameWithouExt);
                ValviviaEvlelixVwCsvTols.SetTolerances(fileNameWithouExt, DataStorage);
                // Runs last so that objects renamed by mirroring get their alignment group from
                // the final name.
                ProcessLocalAlign();
            }
            catch (Exception ex)
            {
                Log.Error(ex,nameof(LoadFile));
            }

            return true;
        }

        /// <summary>
        /// Flags Evlelix objects without an L/R suffix as mirror objects and adds one mirrored
        /// copy for each such object. Objects that were themselves created as mirrors are never
        /// mirrored again.
        /// </summary>
        public void CreateMirrorObjects(bool isEvlelix)
        {
            // Copies are gathered here and appended after the loop, because the loop is
            // enumerating PwObjects itself.
            var newObjs = new List<IPwObject>();
            if (isEvlelix)
            {
                // First pass: sub-object references get the same side suffix that the second pass
                // gives the referenced object. Both passes use GetEvlelixModifiedName on the
                // referenced object, so the reference and the object end up with matching names,
                // for example "A" becomes "AL" for an object at GT.
                foreach (var obj in DataStorage.PwObjects)
                {
                    foreach (var subObj in obj.SubObjects)
                    {
                        var addObj = DataStorage.GetObject(subObj.Name);

                        // References that already end in L or R, and names that DataStorage does
                        // not know, are left unchanged.
                        if (addObj != null && !subObj.Name.EndsWith("L") && !subObj.Name.EndsWith("R"))
                        {
                            var newSubObjName = GetEvlelixModifiedName(addObj);
                            if (!newSubObjName.Equals(subObj.Name))
                            {
                                // The new name is written onto the sub-object reference itself;
                                // the referenced object is renamed in the second pass.
                                subObj.Name = newSubObjName;
                            }
                            else
                            {
                                Log.Debug($"Could not create evlelix mirrored object (SubObject): \"{newSubObjName}\". That object could not be mirrored", nameof(CreateMirrorObjects));
                            }
                        }
                    }
                }
            }

            // Second pass over the top-level objects. In Evlelix mode it also decides which
            // objects count as mirror sources.
            foreach (var src in DataStorage.PwObjects)
            {
                if (isEvlelix)
                {
                    // In Evlelix mode the L/R suffix alone decides whether an object is mirrored,
                    // overriding any flag taken from the layer code.
                    if (!src.Name.EndsWith("L") && !src.Name.EndsWith("R"))
                    {
                        src.Flags |= EObjectFlags.IsMirrorObject;
                    }
                    else
                    {
                        src.Flags &= ~EObjectFlags.IsMirrorObject;
                    }
                }

                // Only objects flagged as mirror sources that were not themselves produced as
                // copies get a copy. Without the second check, copies already present in storage
                // would be mirrored again.
                if (src != null && src.Flags.HasFlag(EObjectFlags.IsMirrorObject) && !src.Flags.HasFlag(EObjectFlags.IsCreatedAsMirrorObject))
                {
                    if (isEvlelix)
                    {
                        // The source gets its side suffix before its copy is created. When no
                        // suffix can be chosen, because the side is undefined or on both sides,
                        // the object is skipped and gets no copy.
                        var newObjName = GetEvlelixModifiedName(src);
                        if (!newObjName.Equals(src.Name))
                        {
                            src.Name = newObjName;
                        }
                        else
                        {
                            Log.Debug($"Could not create evlelix mirrored object: \"{newObjName}\". That object could not be mirrored", nameof(CreateMirrorObjects));
                            continue;
                        }
                    }

                    var mirObj = CD3DClass.CreateMirrorObject(src, isEvlelix);
                    // A copy whose name already exists in storage is dropped, so running this
                    // twice does not add a second copy.
                    if (DataStorage.GetObject(mirObj.Name) == null)
                    {
                        newObjs.Add(mirObj);
                        // Flags is assigned rather than combined, so the copy carries only
                        // IsCreatedAsMirrorObject and never qualifies as a mirror source itself.
                        mirObj.Flags = EObjectFlags.IsCreatedAsMirrorObject;
                    }
                }
            }

            DataStorage.PwObjects.AddRange(newObjs);
        }

        /// <summary>
        /// Picks the suffix from the nominal Y positioning: GT appends "L", LT appends "R", and any
        /// other value returns the name unchanged. Both callers treat an unchanged name as "cannot
        /// mirror", and the two warnings are only logged.
        /// </summary>
        private static string GetEvlelixModifiedName(IPwObject obj)
        {
            var yPositioning = obj.GetNominalYPositioning();
            if (Positionings.HasGtAndLt(yPositioning))
            {
                Log.Warn($"The Object '{obj.Name}' has Elements on both sides. Maybe this will cause problems when importing only one side.", nameof(GetEvlelixModifiedName));
            }
            else if (Positionings.UndefinedOrNotProper(yPositioning))
            {
                Log.Warn($"The Left/Right Positioning of the Object '{obj.Name}' could not be resolved! Maybe it will not be imported!", nameof(GetEvlelixModifiedName));
            }

            if (yPositioning == Positioning.GT)
            {
                return obj.Name + "L";
            }

            if (yPositioning == Positioning.LT)
            {
                return obj.Name + "R";
            }

            return obj.Name;
        }

        /// <summary>
        /// RPS feature and RPS surface points are skipped here. Feature RPS points made from text
        /// groups already received their alignment text through TrySetLocalAlignDescriptionForRps.
        /// </summary>
        private void ProcessLocalAlign()
        {
            foreach (var obj in DataStorage.PwObjects)
            {
                if (obj.GetPwType() == EObject.TYPE.RPS_FEAT || obj.GetPwType() == EObject.TYPE.RPS_SURF)
                {
                    continue;
                }

                TrySetLocalAlignDescriptionForObject(obj);
            }
        }

        #region Decode functions

        /// <summary>
        /// Decode informations from file header
        /// </summary>
        /// <param name="line_str">the line(string)</param>
        /// <param name="row"></param>
        private void EncodeDCHeader(string line_str, int row)
        {
            try
            {
                // Encode the complete line

                line_str = line_str.Trim();


                // The value starts one character after the colon. For example, "MAP: ABC" has
                // length 8, which is greater than 5, so map becomes "ABC". A line that is only
                // "MAP:" or "MAP: " leaves map unchanged.
                if (line_str.StartsWith("MAP:", StringComparison.InvariantCultureIgnoreCase))
                {
                    if (line_str.Length > "MAP:".Length + 1)
                    {
                        Header.map = line_str.Substring("MAP:".Length + 1).Trim();
                    }
                }

                if (line_str.StartsWith("MODEL:", StringComparison.InvariantCultureIgnoreCase))
                {
                    if (line_str.Length > "MODEL:".Length + 1)
                    {
                        Header.model = line_str.Substring("MODEL:".Length + 1).Trim();
                    }
                }


                // This keyword check is case-sensitive, unlike the others. idxName and idxDate
                // point just past "NAME:" and "DATUM:", and idxTime points two characters before
                // the first colon after the date. When no colon is found it becomes -3, which the
                // checks below treat as "no time".
                if (line_str.StartsWith("USER:"))
                {
                    var idxName = line_str.IndexOf("NAME:", "USER:".Length + 1, StringComparison.InvariantCultureIgnoreCase) + 5;
                    var idxDate = line_str.IndexOf("DATUM:", idxName, StringComparison.InvariantCultureIgnoreCase) + 6;
                    var idxTime = line_str.IndexOf(":", idxDate, StringComparison.InvariantCultureIgnoreCase) - 2;
                    try
                    {
                        // The length works out to idxName - 10, which is the position of "NAME:"
                        // minus 5. So user is the text between "USER:" and "NAME:", and name (next
                        // line) is the text between "NAME:" and "DATUM:". A missing marker makes
                        // Substring throw; the inner catch logs this and leaves the remaining
                        // fields unset.
                        Header.user = line_str.Substring(5, line_str.Length - 5 - (line_str.Length - idxName + 5)).Trim();
                        Header.name = line_str.Substring(idxName, line_str.Length - idxName - (line_str.Length - idxDate + 6)).Trim();
                        var dateLen = line_str.Length - idxDate;
                        if (idxTime > 0)
                        {
                            // When a time was found, the date stops where the time begins, and the
                            // time is stored from there to the end of the line.
                            dateLen -= line_str.Length - idxTime;
                        }

                        Header.date = line_str.Substring(idxDate, dateLen).Trim();
                        if (idxTime > 0)
                        {
                            Header.time = line_str.Substring(idxTime);
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex, nameof(EncodeDCHeader));
                    }
                }

                // snr is read from index 5 up to "DZNR:" (the length works out to that position
                // minus 5), and dznr is everything after "DZNR:".
                if (line_str.StartsWith("SNR:", StringComparison.InvariantCultureIgnoreCase))
                {
                    var idx = line_str.IndexOf("DZNR:", "SNR:".Length + 1, StringComparison.InvariantCultureIgnoreCase) + 5;
                    try
                    {
                        Header.snr = line_str.Substring(5, line_str.Length - 5 - (line_str.Length - idx + 5)).Trim();
                        Header.dznr = line_str.Substring(idx).Trim();
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex, nameof(EncodeDCHeader));
                    }
                }

                // Rows 5 to 9 are also stored whole as user fields, even when a keyword above has
                // already matched the same line.
                switch (row)
                {
                    case 5: Header.user1 = line_str.Trim(); break;
                    case 6: Header.user2 = line_str.Trim(); break;
                    case 7: Header.user3 = line_str.Trim(); break;
                    case 8: Header.user4 = line_str.Trim(); break;
                    case 9: Header.user5 = line_str.Trim(); break;
                    case 10: Header.user6 = line_str.Trim(); break;
                    default: break;
                }
            }
            catch (Exception ex)
            {
                Log.Error("Header: Error", ex, nameof(EncodeDCHeader));
            }
        }

        private void EncodeDCFormat(string srLine, string dcFile)
        {
            // The file name without extension is stamped on every feature, and later matches the
            // name that LoadFile and SetDCTxtGrps use.
            var dcFileName = SYBETROTools.ExtractFileName(dcFile, true);

            var nominalName = string.Empty;
            var srList = new List<string>();

            // This is a plain split on the separator characters with no quoting, so every comma
            // starts a new field.
            srList.AddRange(srLine.Split(ValueSeparator.ToCharArray()));

            // A TXT record opens a text group only when no group is already collecting lines.
            if (srList[0].Trim(' ').StartsWith("TXT") && cntTxt == 0)
            {
                encodeDCTxt(srList, dcFileName);
            }
            else if (cntTxt == 0 && srLine != string.Empty && srList.Count > 1)
            {
                nominalName = srList[1].Trim();

                #region Parser-Loop

                try
                {
                    //MSt gives the Measure strategy
                    switch (srList[0].Trim(' '))
                    {
                        case "VER": break; // Version; not used
                        case "WIN": break; // Window; 
                        case "LTT": break; // ? not found
                        case "RFT": break; // ? not found 
                        case "ALG":
                            break; // ? not found
                        case "PT":
                            {
                                var principle = srList[1].Trim().Substring(srList[1].Trim().Length - 2);
                                encodeDCCmpPoint(srList, nominalName, dcFileName);
                            }
                            break;
                        case "PT-C": encodeDCPointC(srList, nominalName, dcFileName); break;
                        case "BPT": encodeDCTrmPoint(srList, nominalName, dcFileName); break;
                        case "CIR": encodeDCCircle(srList, nominalName, dcFileName); break;
                        case "SLT": encodeDCSlot(srList, nominalName, dcFileName); break;
                        case "PLN": encodeDCPlane(srList, nominalName, dcFileName); break;
                        case "CYL": encodeDCCylinder(srList, nominalName, dcFileName); break;
                        case "SPH": encodeDCSphere(srList, nominalName, dcFileName); break;
                        case "CON": encodeDCCone(srList, nominalName, dcFileName); break;
                        case "HEX": encodeDCHex(srList, nominalName, dcFileName); break;
                        case "ELL": EncodeDCEllipse(srList, nominalName, dcFileName); break;
                        // DIST and DIST-C both build a distance from the first two points of the
                        // current operator.
                        case "DIST":
                        case "DIST-C": encodeDCDistance(srList, nominalName, dcFileName); break;
                        case "ANG": EncodeAngle(srList, nominalName, dcFileName); break;
                        case "LN": EncodeLine(srList, nominalName, dcFileName); break;
                        // SET records change the set name for all features that follow.
                        case "SET": encodeDCSets(nominalName); break;
                        case "RPT": EncodeRPSPoint(srList, nominalName, dcFileName); break;
                        case "TOL": EncodeTolerance(srList, nominalName, dcFileName); break;
                        case "TG": EncodeToleranceGroup(srList, nominalName, dcFileName); break;
                        // OPR must come before the PT-C, DIST, ANG or LN records that depend on
                        // it.
                        case "OPR": encodeDCOperator(srList, nominalName); break;
                        case "SEC": encodeDCCrossSection(srList, nominalName, dcFileName); break;
                        case "MST":
                            EncodeMST(srList);
                            break;
                        default: break;
                    }
                }
                catch (Exception ex)
                {
                    Log.Error(ex, nameof(EncodeDCFormat));
                }

                #endregion
            }

            // While a group is open, the line is appended to the group with the same name and
            // file. A line already present in that group is not added again, because the break
            // leaves the loop without adding it. ParseLine still counts the line down either way.
            if (cntTxt > 0 && !srLine.StartsWith("TXT"))
            {
                foreach (CTxtGrp act in TxtGrps)
                {
                    if (act.name.Equals(actTxtGrp, StringComparison.InvariantCultureIgnoreCase) && act._file.Equals(dcFileName, StringComparison.InvariantCultureIgnoreCase))
                    {
                        if (act.Lines.IndexOf(srLine) != -1)
                        {
                            break;
                        }

                        act.Lines.Add(srLine);
                        return;
                    }
                }
            }
        }

        private void EncodeMST(List<string> str)
        {
            // Field 1 is the strategy name, field 2 the number of parameters, and the parameters
            // follow from field 3. For example, "MST,INVDIRECTION,1,true" gives Params ["true"].
            var measureStrat = new MeasureStrategy
            {
                Name = str[1],
                Params = new List<string>()
            };
            var numParams = -1;
            // A non-numeric count leaves Params empty. A count larger than the number of fields
            // present throws, which EncodeDCFormat logs.
            if (int.TryParse(str[2], out numParams))
            {
                // read "numParams" amount of parameters
                for (var i = 3; i < numParams + 2 + 1; i++)
                {
                    measureStrat.Params.Add(str[i]);
                }
            }
            // Records with an empty name are not stored. A repeated name makes Add throw, so the
            // first definition is kept.
            if (!string.IsNullOrEmpty(measureStrat.Name))
            {
                MeasureStrategies.Add(measureStrat.Name, measureStrat);
            }

        }

        /// <summary>
        /// Walks every object-to-strategy mapping from encodeDCFeature. Objects missing from
        /// storage trigger the assert, and strategy names without an MST record are skipped.
        /// </summary>
        private void ApplyMeasureMethods(out bool isEvlelix)
        {
            isEvlelix = false;
            foreach (var objMeasureStrategyMapEntry in MeasureStrategiesMap)
            {
                var obj = DataStorage.GetObject(objMeasureStrategyMapEntry.Key);
                SYBETROTools.Assert(obj != null, $"Cannot assign measurement strategy \"{objMeasureStrategyMapEntry.Value}\" to object \"{objMeasureStrategyMapEntry.Key}\"");
                // The lookup uses the column-21 text exactly as stored in the map, which is not
                // trimmed.
                if (obj != null && MeasureStrategies.TryGetValue(objMeasureStrategyMapEntry.Value, out MeasureStrategy strat))
                {

                    // Any strategy whose name contains INVDIRECTION switches the file to Evlelix
                    // mode, even when it is not set to invert.
                    if (strat.Name.ToUpper().Contains("INVDIRECTION"))
                    {
                        isEvlelix = true;
                    }

                    // Only names starting with INVDIRECTION that have at least one parameter can
                    // invert directions; a name that merely contains it only sets isEvlelix.
                    if (strat.Name.ToUpper().StartsWith("INVDIRECTION", StringComparison.InvariantCultureIgnoreCase) &&
                        strat.Params.Count >= 1)
                    {
                        // The first parameter switches inversion on when it is "true" or "1", in
                        // any case.
                        if (strat.Params[0].Equals("true", StringComparison.InvariantCultureIgnoreCase) ||
                            strat.Params[0].Equals("1", StringComparison.InvariantCultureIgnoreCase))
                        {

                            // ITrimPoint is tested first, so an object matching both types gets
                            // only its surface direction flipped. Vectors that are not proper are
                            // left untouched.
                            if (obj is ITrimPoint tp)
                            {
                                if (tp.SurfaceDirection.Nominal.IsProper())
                                {
                                    tp.SurfaceDirection.Nominal = tp.SurfaceDirection.Nominal * -1.0;
                                }

                                if (tp.SurfaceDirection.Measured.IsProper())
                                {
                                    tp.SurfaceDirection.Measured = tp.SurfaceDirection.Measured * -1.0;
                                }
                            }
                            else if (obj is INormalDirObject normObj)
                            {
                                if (normObj.Normal.Nominal.IsProper())
                                {
                                    normObj.Normal.Nominal *= -1.0;
                                }

                                if (normObj.Normal.Measured.IsProper())
                                {
                                    normObj.Normal.Measured *= -1.0;
                                }
                            }
                        }
                    }
                }
            }
            // Clearing here means strategies and mappings never leak into the next file loaded
            // with this parser.
            MeasureStrategies.Clear();
            MeasureStrategiesMap.Clear();
        }

        /// <summary>
        /// Reads the columns shared by all feature kinds: 14 orientation text ("Inner" sets
        /// IsInner), 15 tolerance name, 16 layer code, 17 material thickness, 20 text group and 21
        /// measure strategy. Columns beyond the end of the line are skipped. The set and file name
        /// are always written.
        /// </summary>
        private void encodeDCFeature(IPwObject feat, List<string> str, string fileName)
        {
            feat.SetCPVal(ObjectCustomProperties.Set, actSet);

            if (str.Count > 14 && feat is IIsoFeature iso)
            {
                iso.IsInner = str[14].Trim().Equals("Inner", StringComparison.InvariantCultureIgnoreCase);
            }

            if (str.Count > 15)
            {
                feat.SetCPVal(ObjectCustomProperties.ToleranceName, str[15].Trim());
            }

            var intLayerCodeStr = string.Empty;
            if (str.Count > 16)
            {
                intLayerCodeStr = str[16].Trim();
                feat.SetCPVal(ObjectCustomProperties.LayerString, intLayerCodeStr);
            }

            // A non-numeric or missing layer code leaves the object's flags as the factory created
            // them. A numeric code replaces them entirely.
            if (int.TryParse(intLayerCodeStr, out int intLayerCode))
            {
                SetLayerFlags(feat, intLayerCode);
            }

            if (str.Count > 17 && !string.IsNullOrWhiteSpace(str[17]))
            {
                // The thickness is parsed and written back in invariant format, so the stored text
                // always uses a dot as the decimal separator.
                feat.SetCPVal(ObjectCustomProperties.MaterialThickness, SYBETROTools.S2D(str[17].Trim()).ToString(CultureInfo.InvariantCulture));
            }

            if (str.Count > 20)
            {
                feat.SetCPVal(ObjectCustomProperties.TextGroup, str[20].Trim());
            }

            feat.SetCPVal(ObjectCustomProperties.Filename, fileName);
            if (str.Count > 14)
            {
                // orientationString needed to determine complemt
                feat.SetCPVal(ObjectCustomProperties.OrientationString, str[14].Trim());
            }
            // Column 21 both records the strategy on the object and queues it for
            // ApplyMeasureMethods, which runs after all lines are read.
            if (str.Count > 21 && !string.IsNullOrEmpty(str[21]))
            {
                feat.SetCPVal(ObjectCustomProperties.MeasureStrategy, str[21].Trim());
                MeasureStrategiesMap.Add(feat.Name, str[21]);
            }

            // The object is added last, so all of its properties are set before it enters storage.
            DataStorage.AddObject(feat);
        }

        private void encodeDCCircle(List<string> str, string name, string fileName)
        {
            // Columns 2 to 4 are the position, 5 to 7 the normal and 9 the diameter. Column 8 is
            // not read.
            var pnt = new Vec3D(str[2], str[3], str[4]);
            var normal = new Vec3D(str[5], str[6], str[7]);
            var diam = SYBETROTools.S2D(str, 9);

            var newCircle = _objectFactory.CreateCircle(name);
            newCircle.Diameter.Nominal = diam;
            newCircle.Position.Nominal = pnt;
            newCircle.Normal.Nominal = normal;
            encodeDCFeature(newCircle, str, fileName);
        }

        private void encodeDCCylinder(List<string> str, string name, string fileName)
        {
            var newCyl = _objectFactory.CreateCylinder(name);
            newCyl.Diameter.Nominal = SYBETROTools.S2D(str, 9);
            // Columns 2 to 4 are an end point and 5 to 7 the axis. The midpoint lies half a length
            // along the axis from that point. For example, point (0,0,0), axis (0,0,1) and length
            // 20 give midpoint (0,0,10). The axis is used as read, so the offset equals half the
            // length only when the file gives a unit vector.
            var length = SYBETROTools.S2D(str, 10);
            newCyl.Length.Nominal = length;
            var dir = new Vec3D(str[5], str[6], str[7]);
            newCyl.Direction.Nominal = dir;
            var pnt = new Vec3D(str[2], str[3], str[4]);
            newCyl.MidPoint.Nominal = pnt + dir * length * 0.5f;
            encodeDCFeature(newCyl, str, fileName);
        }

        /// <summary>
        /// Columns 2 to 4 are the centroid and 5 to 7 the normal; no other geometry column is read.
        /// </summary>
        private void encodeDCPlane(List<string> str, string name, string fileName)
        {
            var newPln = _objectFactory.CreatePlane(name);
            newPln.Centroid.Nominal = new Vec3D(str[2], str[3], str[4]);
            newPln.Normal.Nominal = new Vec3D(str[5], str[6], str[7]);
            encodeDCFeature(newPln, str, fileName);
        }

        private void encodeDCSlot(List<string> str, string name, string fileName)
        {
            IRectangle rect;
            // Field 8 chooses the shape: "ROUND" (any case) makes a slot, and anything else a
            // rectangle. Only the rectangle reads a corner radius, from column 19, when the line
            // has that column.
            if (string.Equals(str[8].Trim(), "ROUND", StringComparison.InvariantCultureIgnoreCase))
            {
                rect = _objectFactory.CreateSlot(name);
            }
            else
            {
                rect = _objectFactory.CreateRectangle(name);
                if (19 < str.Count)
                {
                    rect.CornerRadius.Nominal = SYBETROTools.S2D(str, 19);
                }
            }
            rect.Position.Nominal = new Vec3D(str[2], str[3], str[4]);
            rect.Normal.Nominal = new Vec3D(str[5], str[6], str[7]);
            // Columns 11 to 13 give the length direction, column 10 the length and column 9 the
            // width.
            rect.LengthOrientation.Nominal = new Vec3D(str[11], str[12], str[13]);
            rect.Length.Nominal = SYBETROTools.S2D(str, 10);
            rect.Width.Nominal = SYBETROTools.S2D(str, 9);
            encodeDCFeature(rect, str, fileName);
        }


        private void encodeDCHex(List<string> str, string name, string fileName)
        {
            // Always a six-sided polygon. Column 10 is its diameter and columns 11 to 13 orient
            // the vertices.
            var hex = _objectFactory.CreatePolygon(name);
            hex.Position.Nominal = new Vec3D(str[2], str[3], str[4]);
            hex.Normal.Nominal = new Vec3D(str[5], str[6], str[7]);
            hex.VertexOrientation.Nominal = new Vec3D(str[11], str[12], str[13]);
            hex.Diameter.Nominal = SYBETROTools.S2D(str, 10);
            hex.NumberOfSides.Nominal = 6;
            encodeDCFeature(hex, str, fileName);
        }

        private void encodeDCCmpPoint(List<string> str, string name, string fileName)
        {
            // Used for PT records; columns 5 to 7 are the normal and 2 to 4 the position.
            var cmp = _objectFactory.CreateComparisonPoint(name);
            cmp.Normal.Nominal = new Vec3D(str[5], str[6], str[7]);
            cmp.Position.Nominal = new Vec3D(str[2], str[3], str[4]);
            encodeDCFeature(cmp, str, fileName);
        }

        private void encodeDCTrmPoint(List<string> str, string name, string fileName)
        {
            ITrimPoint trm;
            // Field 8 "ROUND" makes a hemmed edge, and anything else a trim point. Columns 11 to
            // 13 are the surface direction that an INVDIRECTION strategy later flips.
            if (string.Equals(str[8].Trim(), "ROUND", StringComparison.InvariantCultureIgnoreCase))
            {
                trm = _objectFactory.CreateHemmedEdge(name);
            }
            else
            {
                trm = _objectFactory.CreateTrimPoint(name);
            }

            trm.Position.Nominal = new Vec3D(str[2], str[3], str[4]);
            trm.EdgeDirection.Nominal = new Vec3D(str[5], str[6], str[7]);
            trm.SurfaceDirection.Nominal = new Vec3D(str[11], str[12], str[13]);
            encodeDCFeature(trm, str, fileName);
        }

        private void encodeDCPointC(List<string> str, string name, string fileName)
        {
            IPwObject newObj;
            SYBETROTools.Assert(actOpr != null, $"Operator could not be null for PT-C object \"{name}\" loaded from file \"{fileName}\"");
            // With a SYM operator the record becomes a plain point that registers every operator
            // point as a sub-object. Any other operator, or none, gives a comparison point that
            // carries the operator's data.
            if (actOpr != null && actOpr.Principle.Equals("SYM", StringComparison.InvariantCultureIgnoreCase))
            {
                var pt = _objectFactory.CreatePoint(name);
                pt.Position.Nominal = new Vec3D(str[2], str[3], str[4]);
                if (actOpr != null)
                {
                    actOpr.Point.ForEach(p => pt.RegisterSubObject(p));
                }
                else
                {
                    Log.Error("OPR not defined for symmetry point: " + name, nameof(encodeDCPointC));
                }

                newObj = pt;
            }
            else
            {
                var cmp = _objectFactory.CreateComparisonPoint(name);
                cmp.Normal.Nominal = new Vec3D(str[5], str[6], str[7]);
                cmp.Position.Nominal = new Vec3D(str[2], str[3], str[4]);

                if (actOpr != null)
                {
                    cmp.SetCPVal(ObjectCustomProperties.OprString, actOpr.GetCustomPropertyString());
                    cmp.OprType = actOpr.Code;
                    cmp.OprName = actOpr.Name;
                    // encodeDCOperator fills types and points in pairs, and rearrangePoints
                    // rebuilds them together, so index h refers to one pair. For LN, DIST, SYM and
                    // ANG operators no types are stored, so no OprObjects are added.
                    for (var h = 0; h < actOpr.Type.Count; h++)
                    {
                        cmp.OprObjects.Add(new PwObjectBase.Opr { ObjName = actOpr.Point[h], Type = actOpr.Type[h] });
                    }
                }

                newObj = cmp;
            }

            encodeDCFeature(newObj, str, fileName);
        }

        private void encodeDCDistance(List<string> str, string name, string fileName)
        {
            // Needs a preceding OPR with at least two points. Without one, the exception is logged
            // by EncodeDCFormat and the record is dropped.
            var dist = _objectFactory.CreateDistance(name);
            dist.RegisterSubObject(actOpr.Point[0]);
            dist.RegisterSubObject(actOpr.Point[1]);
            encodeDCFeature(dist, str, fileName);
        }

        private void EncodeAngle(List<string> str, string name, string fileName)
        {
            // Like distances, an angle takes its two sub-objects from the first two points of the
            // current operator.
            var ang = _objectFactory.CreateAngle(name);
            ang.RegisterSubObject(actOpr.Point[0]);
            ang.RegisterSubObject(actOpr.Point[1]);

            encodeDCFeature(ang, str, fileName);
        }

        private void EncodeLine(List<string> str, string name, string fileName)
        {
            var line = _objectFactory.CreateLine(name);
            // Sub-objects are registered only when the current operator's principle is LN. The
            // origin (2 to 4) and orientation (5 to 7) are read in every case.
            if (actOpr != null && actOpr.Principle.Equals("LN", StringComparison.InvariantCultureIgnoreCase))
            {
                line.RegisterSubObject(actOpr.Point[0]);
                line.RegisterSubObject(actOpr.Point[1]);
            }

            line.Origin.Nominal = new Vec3D(str[2], str[3], str[4]);
            line.Orientation.Nominal = new Vec3D(str[5], str[6], str[7]);
            encodeDCFeature(line, str, fileName);
        }

        /// <summary>
        /// Puts the operator's points into a fixed type order chosen by its code, and for BH also
        /// by its point count of 3 to 5. Codes without an entry keep the order from the file.
        /// </summary>
        private void rearrangePoints(CSV.COperator opr)
        {
            var newOrder = new List<string>();
            switch (opr.Code)
            {
                case "BA": newOrder = new List<string> { "VWG_FORM_PT1", "VWG_FORM_PT2", "VWG_PRE_PROBING_PT1", "VWG_PRE_PROBING_PT2" }; break;
                case "BH":
                    switch (opr.cntPoints)
                    {
                        case 3: newOrder = new List<string> { "VWG_FORM_PT1", "VWG_PRE_PROBING_PT1", "VWG_MID_PT" }; break;
                        case 4: newOrder = new List<string> { "VWG_FORM_PT1", "VWG_PRE_PROBING_PT1", "VWG_MID_PT", "VWG_TNG_PT" }; break;
                        case 5: newOrder = new List<string> { "VWG_FORM_PT1", "VWG_PRE_PROBING_PT1", "VWG_MID_PT", "VWG_TNG_PT", "VWG_MID_TNG_PT" }; break;
                        default: Log.Warn($"Operator \"{opr.Code}\" with \"{opr.cntPoints}\" points is not supported in SYBETRO++", nameof(rearrangePoints)); return;
                    }
                    break;
                case "BD": newOrder = new List<string> { "VWG_FORM_PT1", "VWG_FORM_PT2", "VWG_PRE_PROBING_PT1", "VWG_PRE_PROBING_PT2", "VWG_CORNER_PT", "VWG_CORNER_PLN" }; break;
                case "BK": newOrder = new List<string> { "VWG_FORM_PT1", "VWG_CUT_PT", "VWG_PRE_PROBING_PT1" }; break;
                case "BM": newOrder = new List<string> { "VWG_FORM_PT1", "VWG_FORM_PT2", "VWG_PRE_PROBING_PT1", "VWG_PRE_PROBING_PT2", "VWG_TNG_PT" }; break;
                default:
                    return;
            }
            var newPoint = new string[newOrder.Count];
            // For each wanted type, the point whose type matches is put in that slot; a wanted
            // type with no match leaves a null slot. For example, BK with pairs (VWG_CUT_PT,P1),
            // (VWG_FORM_PT1,P2), (VWG_PRE_PROBING_PT1,P3) becomes points [P2,P1,P3].
            for (var j = 0; j < newOrder.Count; j++)
            {
                for (var i = 0; i < newPoint.Length; i++)
                {
                    if (opr.Type[i] == newOrder[j])
                    {
                        newPoint[j] = opr.Point[i];
                    }
                }
            }
            // Both lists are rebuilt from scratch, so they stay the same length and in matching
            // order.
            opr.cntPoints = newPoint.Length;
            opr.Type.Clear();
            opr.Point.Clear();

            opr.Type.AddRange(newOrder);
            opr.Point.AddRange(newPoint);
        }

        private void encodeDCOperator(List<string> str, string name)
        {
            // handelt es sich um einen neuen Operator?

            actOpr = new CSV.COperator(name);

            actOpr.Principle = str[2].Trim();
            actOpr.cntPoints = Convert.ToInt32(str[3].Trim());

            // These principles list their point names directly from field 4, without type
            // identifiers, so Type stays empty.
            if (actOpr.Principle.Equals("LN", StringComparison.InvariantCultureIgnoreCase) ||
                actOpr.Principle.Equals("DIST", StringComparison.InvariantCultureIgnoreCase) ||
                actOpr.Principle.Equals("SYM", StringComparison.InvariantCultureIgnoreCase) ||
                actOpr.Principle.Equals("ANG", StringComparison.InvariantCultureIgnoreCase)) // no identifyers e.g. "VWG_FORM_PT == H" given
            {
                for (var i = 0; i < actOpr.cntPoints; i++)
                {
                    actOpr.Point.Add(str[4 + i].Trim());
                }
                return;
            }

            // Otherwise the fields are type/name pairs starting at field 4. With a count of 2, for
            // example, the types are at 4 and 6 and the names at 5 and 7. A short line stops early
            // instead of throwing.
            for (var i = 0; i < actOpr.cntPoints; i++)
            {
                if (4 + i * 2 >= str.Count || 5 + i * 2 >= str.Count)
                {
                    break;
                }

                actOpr.Type.Add(str[4 + i * 2].Trim());
                actOpr.Point.Add(str[5 + i * 2].Trim());
            }
            rearrangePoints(actOpr);
        }

        private void encodeDCSphere(List<string> str, string name, string fileName)
        {
            // Columns 2 to 4 are the centre and column 9 the diameter.
            var sph = _objectFactory.CreateSphere(name);
            sph.Position.Nominal = new Vec3D(str[2], str[3], str[4]);
            sph.Diameter.Nominal = SYBETROTools.S2D(str, 9);
            encodeDCFeature(sph, str, fileName);
        }

        private void encodeDCCone(List<string> str, string name, string fileName)
        {
            var cone = _objectFactory.CreateCone(name);
            var bigPnt = new Vec3D(str[2], str[3], str[4]);
            // The axis is normalized here, unlike the cylinder's, so the offsets below are true
            // distances.
            var dir = new Vec3D(str[5], str[6], str[7]);
            dir.Normalize();
            var distFromApex = str[10].Trim() != string.Empty ? SYBETROTools.S2D(str, 10) : (double)0;
            var hgt = SYBETROTools.S2D(str, 8);
            // Column 8 is the total height, 9 the narrow angle and 10 the distance from the apex
            // (a blank field counts as 0). For example, point (0,0,0), axis (0,0,2), height 30 and
            // distance 10 give a unit axis (0,0,1), a length of 20 and a midpoint at (0,0,-20).
            cone.MidPoint.Nominal = bigPnt - dir * distFromApex - 0.5 * (hgt - distFromApex) * dir;
            cone.Direction.Nominal = dir;
            cone.DistanceFromApex.Nominal = distFromApex;
            cone.Length.Nominal = hgt - distFromApex;
            cone.NarrowAngle.Nominal = SYBETROTools.S2D(str, 9);
            encodeDCFeature(cone, str, fileName);
        }

        private void encodeDCCrossSection(List<string> str, string name, string fileName)
        {
            var crossSection = _objectFactory.CreateCrossSection(name);
            crossSection.Centroid.Nominal = new Vec3D(str[2], str[3], str[4]);
            crossSection.Normal.Nominal = new Vec3D(str[5], str[6], str[7]);
            crossSection.HeightDir.Nominal = new Vec3D(str[11], str[12], str[13]);
            crossSection.Width.Nominal = SYBETROTools.S2D(str, 9);
            crossSection.Height.Nominal = SYBETROTools.S2D(str, 10);
            encodeDCFeature(crossSection, str, fileName);
        }

        private void EncodeToleranceGroup(List<string> str, string name, string fileName)
        {
            try
            {
                string[] pointNames;
                // first check if the first parameter is an integer
                if (SYBETROTools.IsNumeric(str[2]))
                {
                    pointNames = new string[Convert.ToInt16(str[2].Trim())];
                    for (var i = 3; i < str.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(str[i]))
                        {
                            pointNames[i - 3] = str[i].Trim();
                        }
                    }
                }
                else
                {
                    pointNames = new string[str.Count - 2];
                    for (var i = 2; i < str.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(str[i]))
                        {
                            pointNames[i - 2] = str[i].Trim();
                        }
                    }
                }

                ValviviaEvlelixVwCsvTols.AddToleranceGroup(name, pointNames);
            }
            catch (IndexOutOfRangeException ex)
            {
                Log.Error(ex, nameof(EncodeToleranceGroup));
            }
            catch (Exception ex)
            {
                Log.Error(ex, nameof(EncodeToleranceGroup));
            }
        }

        private void EncodeTolerance(List<string> str, string name, string fileName)
        {
            try
            {
                // Field 2 is parsed as a 16-bit id, and fields 3 and 4 are passed as two numbers.
                // A parse failure is logged and the record is dropped.
                var gtcID = Convert.ToInt16(str[2].Trim());

                ValviviaEvlelixVwCsvTols.AddTolerance(name, gtcID, SYBETROTools.S2D(str[3]), SYBETROTools.S2D(str[4]));
            }
            catch (Exception ex)
            {
                Log.Error(ex, nameof(EncodeTolerance));
            }
        }

        /// <summary>
        /// Decodes the text group of the CSV file
        /// </summary>
        /// <param name="str"></param>
        /// <param name="fileName"></param>
        private void encodeDCTxt(List<string> str, string fileName)
        {
            try
            {
                var TxtGrpLength = 0;
                // Field 9 is the number of lines that belong to the group. A non-numeric count
                // leaves cntTxt at 0, so the group is registered but collects no lines. A line
                // with fewer than ten fields throws here, and actTxtGrp stays unchanged.
                if (SYBETROTools.IsNumeric(str[9].Trim(), "ERROR", "Error while parsing text group: " + string.Join(",", str.ToArray())))
                {
                    TxtGrpLength = Convert.ToInt16(str[9].Trim());
                    cntTxt = TxtGrpLength;
                }

                // actTxtGrp is updated even when the group already exists, so later lines are
                // added to the existing group.
                actTxtGrp = str[1];

                // Txt-Gruppe existiert in der CSV-Datei mehrmals!
                var existsAlready = false;
                for (var i = 0; i < TxtGrps.Count; i++)
                {
                    if (((CTxtGrp)TxtGrps[i]).name == actTxtGrp && ((CTxtGrp)TxtGrps[i])._file == fileName)
                    {
                        existsAlready = true;
                        break;
                    }
                }

                // A group name that appears again in the same file reuses the existing entry, and
                // its lines keep accumulating across all occurrences.
                if (!existsAlready)
                {
                    AddTxtGrp(actTxtGrp, TxtGrpLength, string.Join(ValueSeparator, str.ToArray()), fileName);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "encodeDCTxt");
            }
        }

        private void AddTxtGrp(string name, int TxtGrpLength, string strCode, string fileName)
        {
            var text = new CTxtGrp();
            text._file = SYBETROTools.ExtractFileName(fileName, true);
            text.name = name;
            // The capacity only preallocates space; the list starts empty and grows past it if
            // needed.
            text.Lines = new List<string>(TxtGrpLength);
            TxtGrps.Add(text);
        }

        private void SetDCTxtGrps(string FileName)
        {
            // The count is read once, so objects appended during the loop are not visited.
            var num_objects = DataStorage.PwObjects.Count;
            for (var i = 0; i < num_objects; i++)
            {
                var act_obj = DataStorage.PwObjects[i];
                if ((act_obj.GetCPVal(ObjectCustomProperties.Filename) != null) && act_obj.GetCPVal(ObjectCustomProperties.Filename).Equals(FileName, StringComparison.InvariantCultureIgnoreCase))
                {
                    foreach (CTxtGrp act in TxtGrps)
                    {
                        // The object's text group comes from column 20. Name and file must both
                        // match, ignoring case.
                        if (act.name.Equals(act_obj.GetCPVal(ObjectCustomProperties.TextGroup), StringComparison.InvariantCultureIgnoreCase) && act._file.Equals(FileName, StringComparison.InvariantCultureIgnoreCase))
                        {
                            foreach (var act_line in act.Lines)
                            {
                                // The first line containing "RPS" in any case, or starting with L
                                // followed by two digits, is turned into an RPS point. The break
                                // stops further lines of that group for this object.
                                if (act_line.IndexOf("RPS", StringComparison.InvariantCultureIgnoreCase) != -1 || System.Text.RegularExpressions.Regex.IsMatch(act_line, @"^L\d\d"))
                                {
                                    if (!string.IsNullOrEmpty(act_line))
                                    {
                                        EncodeOld_RPS(act_line, act_obj);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        private void encodeDCSets(string name)
        {
            try
            {
                // Any '$' in the set name becomes '§' before it is stored as the current set.
                if (name.IndexOf('$') != -1)
                {
                    name = name.Replace('$', '§');
                }

                actSet = name;
            }
            catch (Exception ex)
            {
                Log.Error(ex, "encodeDCSets");
            }
        }

        private void EncodeOld_RPS(string srLine, IPwObject bounded_obj)
        {
            if (bounded_obj == null)
            {
                return;
            }
            try
            {
                var digitFlags = "0123456789".ToCharArray();
                var UnderlineFlags = "_".ToCharArray();

                // The search for "RPS" is case-sensitive here, although SetDCTxtGrps selected the
                // line ignoring case. A lowercase marker therefore only continues when the line
                // starts with L and two digits, in which case parsing starts at index 0.
                var startLine = srLine.IndexOf("RPS");
                if (startLine == -1)
                {
                    if (System.Text.RegularExpressions.Regex.IsMatch(srLine, @"^L\d\d"))
                    {
                        startLine = 0;
                    }
                    else
                    {
                        return; //Fehler
                    }
                }

                var xalign = false;
                var yalign = false;
                var zalign = false;
                var useForAlignment = false;
                var useXalign = false;
                var useYalign = false;
                var useZalign = false;
                var beginDigits = -1;

                // A line that ends right after the three marker characters carries no number or
                // axes.
                if (srLine.Length == startLine + 3) //nur KompPt in der RPS Zeile ?
                {
                    return;
                }

                // The number must start within the three characters after the marker. If no digit
                // is found, beginDigits is -1, Substring throws, and the catch below logs it. For
                // example, "RPS12Hxy" gives beginDigits 3 and number 12, and the axis text "Hxy"
                // is what checkAlignmentAxes receives.
                beginDigits = srLine.IndexOfAny(digitFlags, startLine + 3, 3);
                getRPSNumber(srLine.Substring(beginDigits), out var rpsnumber);
                checkAlignmentAxes(srLine.Substring(beginDigits + rpsnumber.ToString().Length).Trim(), out var strAlignRule, out var alignstr, out xalign, out yalign, out zalign, out useForAlignment, out useXalign, out useYalign, out useZalign);

                var posUnderLine = bounded_obj.Name.IndexOfAny(UnderlineFlags, 0);
                var rpsName = srLine.Substring(beginDigits, rpsnumber.ToString().Length - 1);
                // Short names and names without '_' get "RPS_" plus the object name. Otherwise the
                // name is the part before the first '_' plus "_RP" and a two-digit number; for
                // example, "ABC_123" with number 5 becomes "ABC_RP05".
                if (bounded_obj.Name.Length < 4 || posUnderLine == -1)
                {
                    rpsName = "RPS_" + bounded_obj.Name;
                }
                else
                {
                    rpsName = bounded_obj.Name.Substring(0, posUnderLine) + "_RP" + rpsnumber.ToString("#00");
                }

                // An existing object with that name (ignoring case) stops creation, so two objects
                // sharing a prefix and number yield one RPS point.
                if (DataStorage.PwObjects.Any(o => o.Name.Equals(rpsName, StringComparison.CurrentCultureIgnoreCase)))
                {
                    return;
                }

                var rps = DataStorage.GetOrCreateRpsFeaturePoint(rpsName, bounded_obj.Name, xalign, yalign, zalign);
                // The RPS point copies the bound object's flags and takes its axes and alignment
                // use from the parsed axis text.
                rps.Flags = bounded_obj.Flags;
                rps.UseForAlignment = useForAlignment;

                TrySetLocalAlignDescriptionForRps(rps);
            }
            catch (Exception ex)
            {
                Log.Error("Failed to parse rps point: '" + bounded_obj.Name + "'", ex, "EncodeOld_RPS");
            }
        }

        private static void TrySetLocalAlignDescriptionForRps(IRpsFeaturePoint rps)
        {
            // For RPS points the alignment text goes into the Set property and is based on the
            // bound object's name. Plain objects get it as LocaAlignGroup instead.
            var locAlign = TryGetLocalAlignDesc(rps.BoundObject.Name);
            if (!string.IsNullOrEmpty(locAlign))
            {
                rps.SetCPVal(ObjectCustomProperties.Set, locAlign);
            }
        }

        private static void TrySetLocalAlignDescriptionForObject(IPwObject obj)
        {
            var locAlign = TryGetLocalAlignDesc(obj.Name);
            if (!string.IsNullOrEmpty(locAlign))
            {
                obj.SetCPVal(ObjectCustomProperties.LocaAlignGroup, locAlign);
            }
        }

        private static string TryGetLocalAlignDesc(string objName)
        {
            // A name qualifies when it has at least 12 characters, character 10 is 'L' and
            // character 11 is not '_'. The result joins characters 1, 9 and 11. For example,
            // "A1BCDEFGH2L3" gives "RPS-System123".
            if (objName.Length > 11 && objName[11] != '_' && objName[10] == 'L')
            {
                return $"RPS-System{objName[1]}{objName[9]}{objName[11]}";
            }

            return string.Empty;
        }

        private static void getRPSNumber(string RPSName, out int RPSNumber)
        {
            // Grows the prefix one character at a time while it is still numeric. If IsNumeric
            // accepts "1" and "12" but not "12H", then i ends at 3 and the number is 12. A string
            // that is all digits makes Substring run past the end and throw, as does a value
            // beyond the 16-bit range in Convert.
            var i = 1;
            while (SYBETROTools.IsNumeric(RPSName.Substring(0, i)))
            {
                i += 1;
            }

            RPSNumber = Convert.ToInt16(RPSName.Substring(0, i - 1).Trim());
        }

        /// <summary>
        /// Finds every flag character in sbline and sets the axis results from the letters that
        /// follow each flag; alignstr is assigned again once the last flag is found, so the value
        /// taken after "RPS" is replaced.
        /// </summary>
        private void checkAlignmentAxes(string sbline, out string strAlignRule, out string alignstr, out bool xalign, out bool yalign, out bool zalign, out bool useForAlignment, out bool useXalign, out bool useYalign, out bool useZalign)
        {
            var idx_RPS = sbline.IndexOf("RPS");
            var idxAUSR = sbline.IndexOf("Ausr");

            // idxMax becomes the position of the last flag character of any kind. It stays 0 when
            // no flag is found.
            var idxMax = 0;
            if (idxAUSR != -1)
            {
                alignstr = sbline.Substring(idx_RPS + 4, sbline.Length - idxAUSR).Trim();
            }

            var ALIGN_fFlags = fTarget.ToCharArray();
            var ALIGN_hFlags = hTarget.ToCharArray();
            var ALIGN_sFlags = sTarget.ToCharArray();
            var ALIGN_tFlags = tTarget.ToCharArray();
            var ALIGN_xFlags = xTarget.ToCharArray();
            var ALIGN_yFlags = yTarget.ToCharArray();
            var ALIGN_zFlags = zTarget.ToCharArray();

            var idxfFlags = sbline.IndexOfAny(ALIGN_fFlags, 0);
            var idxhFlags = sbline.IndexOfAny(ALIGN_hFlags, 0);
            var idxXFlags = sbline.IndexOfAny(ALIGN_xFlags, 0);
            var idxYFlags = sbline.IndexOfAny(ALIGN_yFlags, 0);
            var idxZFlags = sbline.IndexOfAny(ALIGN_zFlags, 0);
            var idxsFlags = sbline.IndexOfAny(ALIGN_sFlags, 0);
            var idxtFlags = sbline.IndexOfAny(ALIGN_tFlags, 0);

            if (idxfFlags > idxMax)
            {
                idxMax = idxfFlags;
            }

            if (idxhFlags > idxMax)
            {
                idxMax = idxhFlags;
            }

            if (idxXFlags > idxMax)
            {
                idxMax = idxXFlags;
            }

            if (idxYFlags > idxMax)
            {
                idxMax = idxYFlags;
            }

            if (idxZFlags > idxMax)
            {
                idxMax = idxZFlags;
            }

            if (idxsFlags > idxMax)
            {
                idxMax = idxsFlags;
            }

            if (idxtFlags > idxMax)
            {
                idxMax = idxtFlags;
            }

            // This keeps the text up to and including the last flag character, which has length
            // idxMax + 1. For "Hxy" the last flag is 'y' at 2, so alignstr is "Hxy".
            alignstr = sbline.Substring(0, sbline.Length - (sbline.Length - idxMax - 1));
            strAlignRule = alignstr;
            xalign = false;
            yalign = false;
            zalign = false;
            useForAlignment = false;
            useXalign = false;
            useYalign = false;
            useZalign = false;

            #region alter csv => H

            // Groups are checked in the order h, f, t, s. Later groups only fill values that are
            // still false, so an earlier group wins. An axis counts when its first matching letter
            // lies 1 to 3 characters after the flag. Use flags also need the flag itself to be
            // uppercase. For "Hxy", x and y are set, z is not, and all use values are true for x
            // and y. With "hxy", the axes are still set but nothing is used for alignment.
            if (idxhFlags != -1)
            {
                xalign = idxXFlags - idxhFlags <= 3 && (idxXFlags - idxhFlags) > 0;
                yalign = idxYFlags - idxhFlags <= 3 && (idxYFlags - idxhFlags) > 0;
                zalign = idxZFlags - idxhFlags <= 3 && (idxZFlags - idxhFlags) > 0;
                useForAlignment = xalign | yalign | zalign && alignstr.Substring(idxhFlags, 1) == "H";
                useXalign = xalign && alignstr.Substring(idxhFlags, 1) == "H";
                useYalign = yalign && alignstr.Substring(idxhFlags, 1) == "H";
                useZalign = zalign && alignstr.Substring(idxhFlags, 1) == "H";
            }

            if (idxfFlags != -1)
            {
                if (!xalign)
                {
                    xalign = idxXFlags - idxfFlags <= 3 && (idxXFlags - idxfFlags) > 0;
                }

                if (!yalign)
                {
                    yalign = idxYFlags - idxfFlags <= 3 && (idxYFlags - idxfFlags) > 0;
                }

                if (!zalign)
                {
                    zalign = idxZFlags - idxfFlags <= 3 && (idxZFlags - idxfFlags) > 0;
                }

                if (!useForAlignment)
                {
                    useForAlignment = xalign | yalign | zalign && alignstr.Substring(idxfFlags, 1) == "F";
                }

                if (!useXalign)
                {
                    useXalign = xalign && alignstr.Substring(idxfFlags, 1) == "F";
                }

                if (!useYalign)
                {
                    useYalign = yalign && alignstr.Substring(idxfFlags, 1) == "F";
                }

                if (!useZalign)
                {
                    useZalign = zalign && alignstr.Substring(idxfFlags, 1) == "F";
                }
            }

            if (idxtFlags != -1)
            {
                if (!xalign)
                {
                    xalign = idxXFlags - idxtFlags <= 3 && (idxXFlags - idxtFlags) > 0;
                }

                if (!yalign)
                {
                    yalign = idxYFlags - idxtFlags <= 3 && (idxYFlags - idxtFlags) > 0;
                }

                if (!zalign)
                {
                    zalign = idxZFlags - idxtFlags <= 3 && (idxZFlags - idxtFlags) > 0;
                }

                if (!useForAlignment)
                {
                    useForAlignment = xalign | yalign | zalign && alignstr.Substring(idxtFlags, 1) == "T";
                }

                if (!useXalign)
                {
                    useXalign = xalign && alignstr.Substring(idxtFlags, 1) == "T";
                }

                if (!useYalign)
                {
                    useYalign = yalign && alignstr.Substring(idxtFlags, 1) == "T";
                }

                if (!useZalign)
                {
                    useZalign = zalign && alignstr.Substring(idxtFlags, 1) == "T";
                }
            }

            // The s group only sets the axes and useForAlignment; it never sets the per-axis use
            // flags.
            if (idxsFlags != -1)
            {
                if (!xalign)
                {
                    xalign = idxXFlags - idxsFlags <= 3 && (idxXFlags - idxsFlags) > 0;
                }

                if (!yalign)
                {
                    yalign = idxYFlags - idxsFlags <= 3 && (idxYFlags - idxsFlags) > 0;
                }

                if (!zalign)
                {
                    zalign = idxZFlags - idxsFlags <= 3 && (idxZFlags - idxsFlags) > 0;
                }

                if (!useForAlignment)
                {
                    useForAlignment = xalign | yalign | zalign && alignstr.Substring(idxsFlags, 1) == "S";
                }
            }

            #endregion
        }

        #region RPS

        private void EncodeRPSPoint(List<string> str, string name, string fileName)
        {
            try
            {
                // The first character of the name picks the axis. Only uppercase X, Y or Z set an
                // axis flag.
                var rpsAxis = str[1].Trim().Substring(0, 1);
                string rpsName = string.Empty;

                var isXAxis = rpsAxis == "X";
                var isYAxis = rpsAxis == "Y";
                var isZAxis = rpsAxis == "Z";

                //Punktkoordinaten
                var pnt = new Vec3D(SYBETROTools.S2D(str[2]), SYBETROTools.S2D(str[3]), SYBETROTools.S2D(str[4]));

                // Exactly seven fields mean field 6 names the bound object, which makes a feature
                // point. Any other count gives a surface point.
                if (str.Count == 7)
                {
                    rpsName = str[6].Trim();
                }

                IRpsBase rpspoint;
                if (string.IsNullOrEmpty(rpsName))
                {
                    rpspoint = _objectFactory.CreateRpsSurfacePoint(name);
                }
                else
                {
                    rpspoint = _objectFactory.CreateRpsFeaturePoint(name, rpsName, isXAxis, isYAxis, isZAxis);
                }

                rpspoint.Point.Nominal = pnt;

                // RPS points are added directly, without encodeDCFeature, so they get no set, file
                // name, layer flags or measure strategy.
                DataStorage.AddObject(rpspoint);
            }
            catch (Exception ex)
            {
                Log.Error(ex, nameof(EncodeRPSPoint));
            }
        }

        #endregion

        private void EncodeDCEllipse(List<string> str, string name, string fileName)
        {
            try
            {
                // This encoder has its own try, so errors are logged under its own name. Columns
                // 11 to 13 are the major direction, 9 the major diameter and 10 the minor
                // diameter.
                var ell = _objectFactory.CreateEllipse(name);
                ell.Position.Nominal = new Vec3D(str[2], str[3], str[4]);
                ell.Normal.Nominal = new Vec3D(str[5], str[6], str[7]);
                ell.MajorDirection.Nominal = new Vec3D(str[11], str[12], str[13]);
                ell.MajorDiameter.Nominal = SYBETROTools.S2D(str, 9);
                ell.MinorDiameter.Nominal = SYBETROTools.S2D(str, 10);
                encodeDCFeature(ell, str, fileName);
            }
            catch (Exception ex)
            {
                Log.Error(ex, nameof(EncodeDCEllipse));
            }
        }

        #endregion

        /// <summary>
        /// Bit 0 of the layer code sets IsMirrorObject and bit 1 sets IsRpsRef. For example, 3 sets both
        /// flags, and 0 clears all flags.
        /// </summary>
        private static void SetLayerFlags(IPwObject obj, int intLayerCode)
        {
            // Bits are written least significant first, so index 0 holds bit 0. Slots that are
            // never written stay '\0' and do not match '1'. For example, code 2 gives "01", which
            // sets only IsRpsRef.
            var strToAnalyze = new char[9];
            var i = 0;
            while (intLayerCode != 0)
            {
                strToAnalyze[i++] = (intLayerCode & 1) == 1 ? '1' : '0';
                intLayerCode >>= 1;
            }

            // Existing flags are cleared first. CreateMirrorObjects later reads IsMirrorObject
            // from here, except in Evlelix mode, where the L/R suffix decides.
            obj.Flags = 0;
            if (strToAnalyze[0] == '1')
            {
                obj.Flags |= EObjectFlags.IsMirrorObject; // Mirro=1
            }

            if (strToAnalyze[1] == '1')
            {
                obj.Flags |= EObjectFlags.IsRpsRef; // RPSRef=2
            }
        }

        /// <summary>
        /// One MST record: the strategy name and its parameters in file order, as read by EncodeMST
        /// and checked by ApplyMeasureMethods.
        /// </summary>
        private class MeasureStrategy
        {
            public string Name;
            public List<string> Params;
        }
    }
}
