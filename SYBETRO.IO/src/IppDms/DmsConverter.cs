/*
 * Converts in both directions between an inspection container of IPE, tolerance, QC and group
 * elements and the IPwObject model held in a CD3DClass storage. Importing runs the plan first. It
 * makes IPE names unique, builds objects through per-type converters from DmsConverterFactory and
 * attaches tolerances gathered from QC entries. It then applies alignment points,
 * calculated-element links and group functions, all keyed by a uuid-to-object map. Inspection
 * results are mapped onto the same objects through that map, or through one rebuilt from the Uuid
 * custom property of existing objects. Exporting walks the existing objects back into IPEs,
 * tolerances, QCs and inspected results, reusing IPEs from the originally imported file where uuid
 * and type match.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SYBETRO.PW;
using SYBETRO.PW.CustomProperties;
using SYBETRO.PW.PWObjects;
using SYBETRO.Tools.CommonTools;
using SYBETRO.Tools.LoggingSystem.DLog;
using static SYBETRO.Tools.CommonTools.TypeSwitch;

namespace SYBETRO.IO.IppDms
{
    /// <summary>
    /// Holds no instance state. The shared pieces are the static logger, the static
    /// DmsGenericIpeTypes.Default registry that each plan load refills, and the static
    /// CPolyWorksBase.ImportMeasured flag set when results are imported.
    /// </summary>
    public class DmsConverter
    {
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Function name that marks a QC group as the list of QCs to take tolerances from. Only the
        /// group's first Function entry is compared with it.
        /// </summary>
        private static readonly string InspectionplanQcGroup = "InspectionPlan";

        /// <summary>
        /// IPE_Form is skipped regardless of the generic type registry. Every other type is judged
        /// by DmsGenericIpeTypes.Default, which LoadInspectionPlan fills from the current plan
        /// before any ImportIpe call reaches here.
        /// </summary>
        private bool IsIgnoredType(IPE_Single ipe)
        {
            if (ipe is IPE_Form)
                return true;

            return DmsGenericIpeTypes.Default.IsIgnoredType(ipe);
        }


        /// <summary>
        /// Reads the container from the given path and then runs the same import as Load. Read
        /// failures are not caught in this method.
        /// </summary>
        public void LoadFile(string file, CD3DClass storage)
        {
            var inspection = new DmsInspectionContainer();
            inspection.LoadFile(file);
            Load(inspection, storage);
        }

        /// <summary>
        /// Order matters here. The plan pass builds the uuid-to-object map that the result pass
        /// needs, and PostParse runs only after both passes. Without a plan the map stays empty,
        /// and LoadInspection rebuilds it from objects already present.
        /// </summary>
        public void Load(DmsInspectionContainer inspection, CD3DClass storage)
        {
            var idToPwObjDict = LoadInspectionPlan(inspection, storage);
            LoadInspection(inspection, storage, idToPwObjDict);
            storage.PostParse();
        }


        /// <summary>
        /// Returns a map from IPE uuid to the object created for it, which is empty when the plan
        /// is absent or nothing was imported. Each stage below has its own try/catch, so a failing
        /// element is logged and the later stages still run.
        /// </summary>
        private Dictionary<string, IPwObject> LoadInspectionPlan(DmsInspectionContainer inspection,CD3DClass  storage)
        {
            var idToPwObjDict = new Dictionary<string, IPwObject>();
            var inspectionPlan = inspection.InspectionPlan;
            if (inspectionPlan != null)
            {
                //make the names of all single IPE's unique
                Dictionary<string, IPE> uuidToIpeDict;
                // One exception ends the whole renaming loop and leaves the remaining names
                // unchanged.
                try
                {
                    uuidToIpeDict = new Dictionary<string, IPE>();
                    foreach (var ipeObj in inspectionPlan.IPE)
                    {
                        var ipe = ipeObj as IPE_Single;
                        if (ipe != null)
                        {
                            // AdjustIpeName runs before the duplicate check, so duplicates are
                            // detected on the adjusted name.
                            inspection.AdjustIpeName(ipe);
                            // Only IPE_Single names are checked, and the key is the name rather
                            // than the uuid. For example, two IPEs named P1 with uuids a and b end
                            // up as P1 and P1_b.
                            if (uuidToIpeDict.ContainsKey(ipeObj.name))
                            {
                                Log.Warn($"The name '{ipeObj.name}' was found multiple times! Polyworks needs a unique Name. The name will be extended with the uuid '{ipeObj.SystemID.uuid}'");
                                ipeObj.name += "_" + ipeObj.SystemID.uuid;
                            }
                            uuidToIpeDict.Add(ipeObj.name, ipeObj);
                        }
                    }
                }
                catch (Exception e)
                {
                    Log.Error(e);
                }

                // Generic types must be loaded before the import loop, because IsIgnoredType
                // consults them for each IPE.
                DmsGenericIpeTypes.Default.LoadGenerics(inspectionPlan.Generic_IPE_Type);
                // An IPE whose uuid is missing from this map is imported without tolerances.
                var tolMap = GetTolerancesByIpe(inspectionPlan);
                
                // Groups are only collected in this pass. They are handled after all single IPEs
                // exist, because they refer to those objects by uuid.
                var grpLst = new List<IPE_Group>();
                foreach (var ipe in inspectionPlan.IPE)
                {
                    try
                    {
                        // Each IPE is imported inside its own try, so one failing IPE does not
                        // stop the others.
                        TypeSwitch.Do(ipe, Case<IPE_Single>(ipeSingle => ImportIpe(storage, idToPwObjDict, tolMap, ipeSingle, inspection)),
                        Case<IPE_Group>(ipeGroup => grpLst.Add(ipeGroup)),
                        Default(()=>Log.Error("Invalid IPE Type '"+ipe.GetType().Name+"'")));
                    }
                    catch (Exception e)
                    {
                        Log.Error(e);
                    }
                }

                //apply alignments (rps XYZ)
                foreach (var group in grpLst.Where(group => group.Function?.FirstOrDefault() == "Alignment"))
                {
                    // Each referenced object gets one feature point named after it, so an object
                    // Hole1 yields Hole1_RPS_XYZ. A uuid whose IPE was ignored or failed to import
                    // has no map entry and is only logged.
                    foreach (var ipeRef in group.IPE_ref)
                    {
                        IPwObject refObj;
                        if (idToPwObjDict.TryGetValue(ipeRef.uuid, out refObj))
                        {
                            var rpsFptXyz = storage.ObjectsFactory.CreateRpsFeaturePoint(refObj.Name + "_RPS_XYZ", refObj.Name,true, true, true);
                            storage.AddObject(rpsFptXyz);
                        }
                        else
                        {
                            Log.Error($"Alignment for uuid {ipeRef.uuid} could not be created! (No Polyworks Object found for this uuid)");
                        }
                    }
                }


                //apply calculated elements (named references in PW)
                foreach (var ipe in inspectionPlan.IPE)
                {
                    try
                    {
                        var ipeSingle = ipe as IPE_Single;
                        // Only the first Calculation_NominalElement is read, and a null Operand
                        // array is treated as empty.
                        if (ipeSingle?.Calculation_NominalElement != null && ipeSingle.Calculation_NominalElement.Any())
                        {
                            // The object is looked up by the IPE's name, which the renaming pass
                            // above has already made unique.
                            var iPwObject = storage.GetObject(ipe.name);
                            if (iPwObject != null)
                            {
                                foreach (var operand in ipeSingle.Calculation_NominalElement.First().Operand??new Operand[0])
                                {
                                    // A role that does not start with IPP_IPE only produces a
                                    // warning, and the operand is still linked.
                                    if (!operand.Role.StartsWith("IPP_IPE"))
                                    {
                                        Log.Warn($"The Operand.Role defined by the IPE '{ipeSingle.name}' is not supported! Defined by IPE:{operand.Role}, required:IPP_IPE");
                                    }
                                    // Single throws unless the operand has exactly one reference
                                    // and exactly one plan IPE carries that uuid. The catch then
                                    // logs the error, and the remaining operands of this IPE are
                                    // skipped.
                                    var linkedIpe = inspectionPlan.IPE.Single(ipe1 => ipe1.SystemID.uuid == operand.IPE_Geometric_ref.Single().uuid);
                                    // Only the name is registered here. The object reference is
                                    // filled in by the linking pass below, once all objects exist.
                                    iPwObject.RegisterSubObject(linkedIpe.name);
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        Log.Error("Unexpected error while creating references for Object '" + ipe.name + "'! Error: " + e.Message, e);
                    }
                }

                //link the references from subobjects
                foreach (var po in storage.PwObjects)
                {
                    // Must follow the registration pass. Each sub-object is resolved by name
                    // against storage; when no object has that name it stays null and an error is
                    // logged.
                    foreach (var so in po.SubObjects)
                    {
                        so.Object = storage.GetObject(so.Name);
                        if (so.Object==null)
                        {
                            Log.Error("The Object with the Name '"+so.Name+"' could not be linked.");
                        }
                    }
                }


                //apply functions on ipe objects
                foreach (var functionGroup in grpLst)
                {
                    try
                    {
                        // Only the first Function entry selects the action, and a null or empty
                        // Function array throws into the catch. Alignment and unknown functions
                        // match no case and change nothing here.
                        switch (functionGroup.Function[0])
                        {
                            case "bereich.bezeichnung":
                                foreach (var iPE_Ref in functionGroup.IPE_ref)
                                {
                                    IPwObject refObj;
                                    if (idToPwObjDict.TryGetValue(iPE_Ref.uuid, out refObj))
                                    {
                                        // Appends this group's description: an existing value A
                                        // and description B give A_B, and an empty value gives
                                        // just B. Groups are handled in plan order, so several
                                        // groups build up the value in that order.
                                        var oldBereich = refObj.GetCPVal(ObjectCustomProperties.FunctionBereich);
                                        if (!string.IsNullOrEmpty(oldBereich))
                                            oldBereich += "_";
                                        oldBereich += functionGroup.Description;
                                        // FunctionBereich and Set receive the same combined value.
                                        refObj.SetCPVal(ObjectCustomProperties.FunctionBereich, oldBereich);
                                        refObj.SetCPVal(ObjectCustomProperties.Set, oldBereich);
                                    }
                                }
                                break;
                            case "bereich.nummer":
                                foreach (var iPE_Ref in functionGroup.IPE_ref)
                                {
                                    IPwObject refObj;
                                    if (idToPwObjDict.TryGetValue(iPE_Ref.uuid, out refObj))
                                    {
                                        // Prepends instead of appending: an existing value A and
                                        // description B give B_A.
                                        var oldBereich = refObj.GetCPVal(ObjectCustomProperties.FunctionBereich);
                                        if (string.IsNullOrEmpty(oldBereich))
                                            oldBereich = functionGroup.Description;
                                        else
                                            oldBereich = functionGroup.Description + "_" + oldBereich;
                                        refObj.SetCPVal(ObjectCustomProperties.FunctionBereich, oldBereich);
                                        refObj.SetCPVal(ObjectCustomProperties.Set, oldBereich);
                                    }
                                }
                                break;
                            case "BodyInWhite":
                                foreach (var iPE_Ref in functionGroup.IPE_ref)
                                {
                                    IPwObject refObj;
                                    // For this and the following single-value functions, a later
                                    // group overwrites an earlier description instead of combining
                                    // with it.
                                    if (idToPwObjDict.TryGetValue(iPE_Ref.uuid, out refObj))
                                        refObj.SetCPVal(ObjectCustomProperties.FunctionBodyinwhite, functionGroup.Description);
                                }
                                break;
                            case "Inline":
                                foreach (var iPE_Ref in functionGroup.IPE_ref)
                                {
                                    IPwObject refObj;
                                    if (idToPwObjDict.TryGetValue(iPE_Ref.uuid, out refObj))
                                        refObj.SetCPVal(ObjectCustomProperties.FunctionInline, functionGroup.Description);
                                }
                                break;
                            case "ProductionRun":
                                foreach (var iPE_Ref in functionGroup.IPE_ref)
                                {
                                    IPwObject refObj;
                                    if (idToPwObjDict.TryGetValue(iPE_Ref.uuid, out refObj))
                                        refObj.SetCPVal(ObjectCustomProperties.FunctionProductionrun, functionGroup.Description);
                                }
                                break;
                            case "fmk":
                                // An fmk group counts only when its GroupType is Classification.
                                // Otherwise break leaves the switch without touching any object.
                                if (functionGroup.GroupType != "Classification")
                                    break;
                                foreach (var iPE_Ref in functionGroup.IPE_ref)
                                {
                                    IPwObject refObj;
                                    if (idToPwObjDict.TryGetValue(iPE_Ref.uuid, out refObj))
                                        refObj.SetCPVal(ObjectCustomProperties.FunctionalMeasureDesc, functionGroup.Description);
                                }
                                break;
                        }
                    }
                    catch (Exception e)
                    {
                        Log.Error(e);
                    }
                }
            }
            return idToPwObjDict;
        }


        //imports the results from the inspection
        void LoadInspection(DmsInspectionContainer inspection, CD3DClass storage, Dictionary<string,IPwObject> idToPwObjDict)
        {
            // Without inspection results nothing is imported, and the ImportMeasured flag below
            // stays untouched.
            if (inspection.Inspection == null)
                return;
            // A missing or empty map, for example when the file has results but no plan, is
            // rebuilt from the Uuid custom property that SetGlobalCustomProperties stamped during
            // earlier imports. Objects without a uuid are skipped.
            if (idToPwObjDict == null || !idToPwObjDict.Any())
            {
                idToPwObjDict = new Dictionary<string, IPwObject>();
                GetExistingPwObjects().ForEach(o =>
                {
                    var uuid = o.GetCPVal(ObjectCustomProperties.Uuid);
                    if (!string.IsNullOrEmpty(uuid))
                        idToPwObjDict.Add(uuid, o);
                });
            }
            // Set on the static CPolyWorksBase before any results are mapped; this code does not
            // reset it.
            CPolyWorksBase.ImportMeasured = true;
            ImportInspectedIpes(storage, idToPwObjDict, inspection);
        }


        /// <summary>
        /// Creates and records the object for one single IPE. Ignored types are only logged and get
        /// no map entry, so later references to their uuid are reported as errors.
        /// </summary>
        void ImportIpe(CD3DClass storage, Dictionary<string, IPwObject> idToPwObjDict, Dictionary<string, DmsQcInternalList> tolMap,
            IPE_Single ipeSingle, DmsInspectionContainer inspection)
        {
            if (IsIgnoredType(ipeSingle))
            {
                Log.Warn(ipeSingle.GetType().Name + " '" + ipeSingle.name + "' is not supported and will be ignored!");
                return;
            }

            DmsQcInternalList tolerances;
            // A missing tolerance entry is only informational. In that case tolerances stays null,
            // and ParseGeometric skips applying tolerances.
            if (!tolMap.TryGetValue(ipeSingle.SystemID.uuid, out tolerances))
                Log.Info("IPE '"+ipeSingle.name+"' doesn't define any tolerances!");

            var pwObj = ParseGeometric(ipeSingle, tolerances, storage);
            SetGlobalCustomProperties(ipeSingle, inspection, pwObj);
            // Add throws for a uuid already in the map, and the caller's catch logs it.
            idToPwObjDict.Add(ipeSingle.SystemID.uuid, pwObj);
        }
        
        /// <summary>
        /// Each inspected IPE is handled inside its own try. Only entries whose referenced uuid
        /// maps to an object are applied, and that object is then added to storage.
        /// </summary>
        void ImportInspectedIpes(CD3DClass storage, Dictionary<string, IPwObject> idToPwObjDict, DmsInspectionContainer inspection)
        {
            foreach (var inspectedIpe in inspection.Inspection.Inspected_IPE)
            {
                try
                {
                    var uuid = inspectedIpe.IPE_ref.uuid;
                    IPwObject pwObj;
                    if (idToPwObjDict.TryGetValue(uuid, out pwObj))
                    {
                        inspection.TryGetIpeByUuid(uuid, out var dmsObj);
                        // The converter comes from the plan IPE when the container resolves the
                        // uuid. Otherwise it comes from the object itself, and the dmsObj passed
                        // on is null.
                        var converter = dmsObj != null ? DmsConverterFactory.GetConverter(dmsObj) : DmsConverterFactory.GetConverter(pwObj);
                        // The as-cast passes null for inspected entries that are not
                        // Inspected_IPE_Single.
                        converter.PropertyMapFromInspectedIpeToPw(pwObj, dmsObj, inspectedIpe as Inspected_IPE_Single);
                        storage.AddObject(pwObj);
                    }
                    else
                    {
                        Log.Error("Unable to find a existing PW Object for Inspected uuid:"+uuid);
                    }
                }
                catch (Exception e)
                {
                    Log.Error("Error Loading Inspected IPE: " + inspectedIpe.name, e);
                }
            }
        }


        /// <summary>
        /// Stamps the object with values that later calls rely on: Uuid lets LoadInspection and
        /// GetInspection match objects to IPEs, and Filename lets GetInspection reload the source
        /// file. The InspectionPlan value joins two container values with an underscore, so R1 and
        /// PlanA give R1_PlanA.
        /// </summary>
        private static void SetGlobalCustomProperties(IPE_Single ipeSingle, DmsInspectionContainer inspection, IPwObject pwObj)
        {
            // A failure is logged and skips the remaining stamps, but the import of this IPE
            // continues.
            try
            {
                pwObj.SetCPVal(ObjectCustomProperties.Uuid, ipeSingle.SystemID?.uuid);
                pwObj.SetCPVal(ObjectCustomProperties.InspectionTask, inspection.InspectionTaskName);
                pwObj.SetCPVal(ObjectCustomProperties.InspectionPlan, inspection.RefNumberZiVersion + "_" + inspection.InspectionPlanName);
                pwObj.SetCPVal(ObjectCustomProperties.PartSingle, inspection.GetPartSingleName(ipeSingle));
                pwObj.SetCPVal(ObjectCustomProperties.Filename, inspection.FileName);
                // Records the local time of import in day.month.year hours:minutes:seconds form.
                pwObj.SetCPVal(ObjectCustomProperties.HistoryDateTime, DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss"));
                
                ReadCommentbyRef(ipeSingle, inspection, pwObj);
            }
            catch (Exception e)
            {
                Log.Error("Error while reading CustomProperties from ipe " + ipeSingle.name, e);
            }
        }

        /// <summary>
        /// Follows only the first Comment_ref and copies the text of the first plan comment with
        /// that uuid. A missing reference, a missing comment or empty text leaves CommentText
        /// unset.
        /// </summary>
        private static void ReadCommentbyRef(IPE_Single ipeSingle, DmsInspectionContainer inspection, IPwObject pwObj)
        {
            try
            {
                var commentId = ipeSingle.Comment_ref?.FirstOrDefault()?.uuid;
                if (!string.IsNullOrEmpty(commentId))
                {
                    var commentText = inspection.InspectionPlan.Comment?.FirstOrDefault(c => c.SystemID.uuid == commentId)?.Text;
                    if (!string.IsNullOrEmpty(commentText))
                        pwObj.SetCPVal(ObjectCustomProperties.CommentText, commentText);
                }
            }
            catch (Exception e)
            {
                Log.Error("Error while resolving comment from ipe " + ipeSingle.name, e);
            }
        }

        /// <summary>
        /// Builds a map from IPE uuid to the tolerance and GeoObjectDetail pairs that apply to it;
        /// ImportIpe passes each entry on to ParseGeometric.
        /// </summary>
        private Dictionary<string, DmsQcInternalList> GetTolerancesByIpe(InspectionPlan inspectionPlan)
        {
            // Tolerances are indexed by their own uuid, so each QC_Single's Tolerance_ref can be
            // looked up.
            var tolerancesById = (inspectionPlan.Tolerance ?? new Tolerance[0]).ToDictionary(tolerance => tolerance.SystemID.uuid);
            var result = new Dictionary<string, DmsQcInternalList>();
            if (inspectionPlan.QC == null) 
                return result;

            var lstQc = new List<QC>();

            try
            {
                //try getting the qc ipe's from the InspectionPlan Group
                Dictionary<string, QC> qcById = null;
                // QC groups whose first Function is InspectionPlan restrict which QCs count. The
                // uuid index of all QCs is built lazily when the first reference is met.
                foreach (var qcGroup in inspectionPlan.QC.OfType<QC_Group>().Where(qc =>
                {
                    return qc.Function?.FirstOrDefault()?.Equals(InspectionplanQcGroup) == true;
                }))
                {
                    foreach (var refQc in qcGroup.QC_ref)
                    {
                        if (qcById == null)
                            qcById = inspectionPlan.QC.ToDictionary(qc => qc.SystemID.uuid);
                        QC qc;
                        if (qcById.TryGetValue(refQc.uuid, out qc))
                            lstQc.Add(qc);
                        else
                            Log.Warn("The InspectionPlan QC_GROUP "+qcGroup.SystemID?.uuid+" defines a QC_Ref '"+refQc.uuid+"' that could not be found in the InspectionPlan!");
                    }
                }
            }
            catch (Exception e)
            {
                // An exception in the group scan keeps whatever QCs were collected up to that
                // point.
                Log.Error(e);
            }

            IEnumerable<QC> qcList;
            // If no such group contributed a QC, every QC in the plan is used instead.
            if (lstQc.Count > 0)
                qcList = lstQc;
            else
                qcList = inspectionPlan.QC;

            foreach (var qc in qcList)
            {
                try
                {
                    var qcSingle = qc as QC_Single;
                    // Only QC_Single entries carry tolerances, so groups in the chosen list are
                    // passed over.
                    if (qcSingle != null)
                    {
                        Tolerance tolerance;
                        if (tolerancesById.TryGetValue(qcSingle.Tolerance_ref.uuid, out tolerance))
                        {
                            foreach (var ipe_refs in qcSingle.IPE_ref)
                            {
                                // Each detail becomes its own entry. For example, one QC with
                                // tolerance T, two IPE refs and details X and Y gives both IPEs
                                // the entries (T, X) and (T, Y). Without details, each IPE gets T
                                // with an empty detail.
                                if (qcSingle.GeoObjectDetail != null && qcSingle.GeoObjectDetail.Length > 0)
                                {
                                    var list = result.GetOrCreate(ipe_refs.uuid);
                                    foreach (var geoObjectDetail in qcSingle.GeoObjectDetail)
                                    {
                                        list.Add(tolerance, geoObjectDetail);
                                    }
                                }
                                else
                                {
                                    result.GetOrCreate(ipe_refs.uuid).Add(tolerance, string.Empty);
                                }
                            }
                        }
                        else
                        {
                            Log.Warn($"Tolerance with ID {qcSingle.Tolerance_ref.uuid} is used but not defined! Maybe the InspectionPlan is inconsistent.");
                        }
                    }
                }
                catch (Exception e)
                {
                    Log.Error(e);
                }
            }
            return result;
        }

        /// <summary>
        /// Public entry for converting one IPE. Without a storage, a fresh CD3DClass is used.
        /// Custom properties are applied before tolerances, and tolerances are applied only when
        /// given.
        /// </summary>
        public IPwObject ParseGeometric(IPE_Single dmsObj, DmsQcInternalList tolerances = null, CD3DClass storage = null)
        {
            storage = storage ?? new CD3DClass();
            var converter = DmsConverterFactory.GetConverter(dmsObj);
            var pwObject = converter.DmsToPwObject(dmsObj, storage);
            converter.ApplyCustPropToPwObject(pwObject, dmsObj);
            if (tolerances != null)
            {
                converter.ApplyTolerancesToPwObject(pwObject, tolerances);
            }
            return pwObject;
        }


        /// <summary>
        /// Generates a InspectionTask based on the existing PwObjects
        /// </summary>
        /// <param name="userDataDir">Directory in which the originally imported file is looked up</param>
        /// <returns>The generated Inspection Plan</returns>
        public DmsInspectionContainer GetInspection(string userDataDir)
        {
            // Starts from the originally imported file when it can be found, so plan members
            // outside the four replaced arrays are carried over.
            var inspectionOut = new DmsInspectionContainer();
            var lstPwObjs = GetExistingPwObjects();

            try
            {
                //load the original file
                var iPwObject = lstPwObjs.FirstOrDefault(o => !string.IsNullOrEmpty(o.GetCPVal(ObjectCustomProperties.Filename)) && !string.IsNullOrEmpty(o.GetCPVal(ObjectCustomProperties.Uuid)));
                if (iPwObject != null)
                {
                    var filename = Path.Combine(userDataDir, iPwObject.GetCPVal(ObjectCustomProperties.Filename));
                    // A missing file is thrown and caught right away, so it is only logged and the
                    // export continues without the original.
                    if (!File.Exists(filename))
                        throw new FileNotFoundException("The original imported File '" + filename + "' could not be found! SYBETRO++ is now trying to reconstruct the InspectionPlan.");
                    
                    inspectionOut.LoadFile(filename);
                }
            }
            catch(Exception e)
            {
                Log.Error(e);
            }

            // Without a loaded file, or when loading produced no plan, an empty plan is used.
            if (inspectionOut.InspectionPlan == null)
            {
                inspectionOut.InspectionPlan = new InspectionPlan();
            }

            var ipeList = new List<IPE>();
            var inspectedIpeList = new List<Inspected_IPE>(lstPwObjs.Count);
            var qcList = new List<QC>();
            var tolList = new List<Tolerance>();
            var geoObjectId4Referencings = new List<ID4Referencing>();

            foreach (var pwObject in lstPwObjs)
            {
                try
                {
                    var converter = DmsConverterFactory.GetConverter(pwObject);

                    IPE_Single dmsObj;
                    inspectionOut.TryGetIpeByUuid(pwObject.GetCPVal(ObjectCustomProperties.Uuid), out dmsObj);
                    // An IPE from the loaded file is reused only when its uuid matches the
                    // object's Uuid and its type equals the converter's IpeType. Otherwise a new
                    // IPE is created.
                    if (dmsObj == null || dmsObj.GetType() != converter.IpeType)
                    {
                        dmsObj = converter.CreateIpeObject();
                    }
                    ipeList.Add(dmsObj);

                    converter.PropertyMapFromPwToIpe(pwObject, dmsObj);
                    converter.ReadCustPropFromPwObject(pwObject, dmsObj);
                    // The name is assigned after the property maps, so the IPE ends with the
                    // object's current name.
                    dmsObj.name = pwObject.Name;

                    var toleranceList = converter.PwTolerancesToDms(pwObject);

                    var inspectedDmsObj = converter.PwToInspectedDmsObject(pwObject, dmsObj);
                    // Each result points back at its IPE through the IPE's SystemID.
                    inspectedDmsObj.IPE_ref = dmsObj.SystemID.ToId4Referencing();
                    converter.ReadCustPropFromPwObjectInspected(pwObject, inspectedDmsObj);
                    inspectedIpeList.Add(inspectedDmsObj);

                    foreach (var tolerance in toleranceList)
                    {
                        tolList.Add(tolerance.Tolerance);
                        // Each exported tolerance gets a new QC_Single with a fresh id. It ties
                        // this IPE to that tolerance with one GeoObjectDetail, the reverse of what
                        // GetTolerancesByIpe reads.
                        var qcDms = new QC_Single
                        {
                            SystemID = DmsTools.GetNewId4Objects(),
                            IPE_ref = new[] { dmsObj.SystemID.ToId4Referencing() },
                            Tolerance_ref = tolerance.Tolerance.SystemID.ToId4Referencing(),
                            GeoObjectDetail = new[] { tolerance.GeoObjectDetail }
                        };

                        qcList.Add(qcDms);
                        geoObjectId4Referencings.Add(qcDms.SystemID.ToId4Referencing());
                    }
                }
                catch (Exception e)
                {
                    Log.Error("Unexpected Error while reading Object '" + pwObject.Name+"'. Error: "+e.Message, e);
                }
            }

            // Runs after the first loop, so every linked IPE is already in ipeList. Sub-objects
            // become operands of the first Calculation_NominalElement, the same shape the import's
            // calculated-element pass reads.
            foreach (var pwObject in lstPwObjs)
            {
                try
                {
                    if (pwObject.SubObjects.Count > 0)
                    {
                        var operands = new List<Operand>();

                        var ipeSingle = ipeList.First(ipe1 => ipe1.name == pwObject.Name) as IPE_Single;
                        // Operand indexes count from 1 in sub-object order.
                        var index = 1;
                        foreach (var linkedObject in pwObject.SubObjects)
                        {
                            var operand = new Operand();
                            // IPEs are found by name, so a sub-object name with no exported IPE,
                            // or an IPE without a Calculation_NominalElement, throws into the
                            // catch. That IPE's operands are then left as they were.
                            var linkedIpe = ipeList.First(ipe1 => ipe1.name == linkedObject.Name) as IPE_Single;
                            operands.Add(operand);
                            operand.Index = index;
                            operand.Role = "IPP_IPE";
                            operand.IPE_Geometric_ref = new[] { linkedIpe.SystemID.ToId4Referencing() };
                            index++;
                        }

                        ipeSingle.Calculation_NominalElement.First().Operand = operands.ToArray();
                    }

                }
                catch (Exception e)
                {
                    Log.Error(e);
                }
            }

            // The IPE, tolerance, QC and result arrays replace what was in the loaded file.
            inspectionOut.InspectionPlan.IPE = ipeList.ToArray();
            inspectionOut.InspectionPlan.Tolerance = tolList.ToArray();
            inspectionOut.InspectionPlan.QC = qcList.ToArray();
            inspectionOut.Inspection = new Inspection{Inspected_IPE = inspectedIpeList.ToArray()};

            return inspectionOut;

        }

        /// <summary>
        /// Recovers the scan polyline, point cloud and nominal surface objects through a newly
        /// created and initialised CPWMeasure on each call. LoadInspection and GetInspection both
        /// use it.
        /// </summary>
        public static List<IPwObject> GetExistingPwObjects()
        {
            var pwMeasure = new CPWMeasure();
            pwMeasure.InitializePWExtensions();
            return pwMeasure.RecoverObjects(
                ERecoverObjects.Scan3DPolyline | ERecoverObjects.Scan3DPointCloud | ERecoverObjects.Nominal3DSurface,
                null).PwObjects;
        }
    }
}
