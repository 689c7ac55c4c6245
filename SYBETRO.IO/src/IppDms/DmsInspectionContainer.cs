/*
 * Holds one DMS inspection data set, made of inspection plan, inspection tasks, product structure
 * and inspection result, loads it from a bare plan XML or from a zip with one XML per part, and
 * saves it back as a zip. The InspectionPlan setter builds the DmsInspectionPlanHelper from which
 * RefNumberZiVersion is composed, and that string prefixes every saved file name. The
 * ProductStructure setter splits parts into assemblies and single parts; AdjustIpeName uses them
 * to rename each IPE and record a part description under the new name, which GetPartSingleName
 * looks up later, so AdjustIpeName must run on an IPE first. The nested IxvivanRefNumberZiVersion
 * builds and parses the underscore-joined reference string.
 */
namespace SYBETRO.IO.IppDms
{
    using SYBETRO.Tools.CommonTools;
    using SYBETRO.Tools.LoggingSystem.DLog;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.IO.Compression;
    using System.Linq;
    using System.Text.RegularExpressions;

    public class DmsInspectionContainer
    {
        /// <summary>
        /// Entry names are matched by suffix, so prefixed names such as
        /// "{RefNumberZiVersion}_inspection_plan.xml" written by SaveToZipFile are found again on
        /// load.
        /// </summary>
        private const string INSPECTION_PLAN_XML = "inspection_plan.xml";
        private const string INSPECTION_TASK_XML = "inspection_task.xml";
        private const string PRODUCT_STRUCTURE_XML = "product_structure.xml";
        private const string INSPECTION_XML = "inspection.xml";

        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        private InspectionPlan _inspectionPlan;
        private DmsInspectionPlanHelper _inspectionPlanHelper;
        public InspectionTaskList InspectionTasks;
        public Inspection Inspection;

        private ProductStructure _productStructure;
        /// <summary>
        /// Built lazily by TryGetIpeByUuid from the plan present at its first call, and reused on
        /// later calls.
        /// </summary>
        private Dictionary<string, IPE_Single> _ipeByUuiDictionary;

        private string _fileName;

        /// <summary>
        /// Project of the first task, or null when no tasks were loaded.
        /// </summary>
        public string InspectionTaskName => InspectionTasks?.InspectionTask?.FirstOrDefault()?.Project;

        public string InspectionPlanName => InspectionPlan?.name;

        /// <summary>
        ///     refNumber_ZI_VN
        ///     e.g. 58_989_08_1000950_1
        /// </summary>
        public string RefNumberZiVersion => $"{_inspectionPlanHelper?.IPmetaData?.referenceNumber}_{_inspectionPlanHelper?.ZI}_{_inspectionPlanHelper?.VN}";

        public string FileName
        {
            get
            {
                // With no explicit name set, the name is composed on each read and not stored.
                // Example: plan "P1", reference "58", ZI "989", VN "08", part "A7", uuid "u1" give
                // "P1_58_989_08A7u1", as part ID and uuid are appended without separators.
                if (string.IsNullOrEmpty(_fileName))
                {
                    if (InspectionPlan == null)
                    {
                        throw new Exception("InspectionPlan is null. Unable to create the filename!");
                    }

                    string name = $"{InspectionPlan.name}_{RefNumberZiVersion}";

                    if (Inspection != null)
                    {
                        name += Inspection.PartID;
                        name += Inspection.SystemID?.uuid;
                    }

                    return name;
                }

                return _fileName;
            }
            set => _fileName = value;
        }

        public InspectionPlan InspectionPlan
        {
            get => _inspectionPlan;
            set
            {
                _inspectionPlan = value;
                // Every assignment builds a new helper, so RefNumberZiVersion always follows the
                // current plan; a null plan is passed to the helper as is.
                _inspectionPlanHelper = new DmsInspectionPlanHelper(_inspectionPlan);
            }
        }

        public bool TryGetIpeByUuid(string uuid, out IPE_Single foundIpeSingle)
        {
            if (_ipeByUuiDictionary == null)
            {
                _ipeByUuiDictionary = new Dictionary<string, IPE_Single>();

                // A null plan gives an empty dictionary, which is then kept.
                foreach (IPE ipe in InspectionPlan?.IPE ?? new IPE[0])
                {
                    if (ipe is IPE_Single ipeSingle)
                    {
                        // Only IPE_Single entries are indexed; on a duplicate uuid the first IPE
                        // wins and later ones are only logged.
                        if (_ipeByUuiDictionary.ContainsKey(ipe.SystemID.uuid))
                        {
                            Log.Warn($"The ipe uuid '{ipe.SystemID.uuid}' was found multiple times!", nameof(TryGetIpeByUuid));
                        }
                        else
                        {
                            _ipeByUuiDictionary.Add(ipe.SystemID.uuid, ipeSingle);
                        }
                    }
                }
            }

            // Dictionary.TryGetValue throws on a null uuid.
            return _ipeByUuiDictionary.TryGetValue(uuid, out foundIpeSingle);
        }

        public List<Part_Assembly> Assemblies = new List<Part_Assembly>();
        public Dictionary<string, Part_Single> Parts = new Dictionary<string, Part_Single>();

        /// <summary>
        ///     key: dms ipe Name
        ///     value: unique part name
        /// </summary>
        private readonly Dictionary<string, string> _ipeNameToPartDescDictionary = new Dictionary<string, string>();

        /// <summary>
        /// Captures the digits after "Asm"; the match is unanchored and takes the first occurrence,
        /// so "xAsm12_3" yields "12".
        /// </summary>
        private static readonly Regex AsmRegEx = new Regex("Asm(\\d+)", RegexOptions.Compiled);

        public ProductStructure ProductStructure
        {
            set
            {
                _productStructure = value;

                // Both collections are rebuilt on each assignment; assigning null leaves them
                // empty.
                Assemblies.Clear();
                Parts.Clear();

                if (_productStructure?.Part != null)
                {
                    foreach (Part part in _productStructure.Part)
                    {
                        if (part is Part_Assembly partAsm)
                        {
                            Assemblies.Add(partAsm);
                        }

                        if (part is Part_Single partSingle)
                        {
                            // Single parts are keyed by SystemID uuid, which is how
                            // GetPartDescription looks them up; a repeated uuid makes
                            // Dictionary.Add throw out of the setter.
                            Parts.Add(partSingle.SystemID.uuid, partSingle);
                        }
                    }
                }
            }
            get => _productStructure;
        }

        public void LoadFile(string file)
        {
            // Setting the source file name here stops FileName from being composed from the plan.
            FileName = Path.GetFileName(file);
            // Only a ".zip" extension, in any case, is unpacked; any other file is read as a bare
            // inspection plan.
            if (file.EndsWith(".zip", StringComparison.OrdinalIgnoreCase))
            {
                LoadFromZipFile(file);
            }
            else
            {
                InspectionPlan = SerializeUtil.DeserializeFromFile<InspectionPlan>(file);
            }
        }

        private void LoadFromZipFile(string zipFile)
        {
            using (ZipArchive archive = ZipFile.OpenRead(zipFile))
            {
                foreach (ZipArchiveEntry entry in archive.Entries)
                {
                    // Each entry is deserialized from its own stream; if several entries share a
                    // suffix, the last one read replaces the earlier ones.
                    if (entry.FullName.EndsWith(INSPECTION_PLAN_XML, StringComparison.OrdinalIgnoreCase))
                    {
                        InspectionPlan = SerializeUtil.Deserialize<InspectionPlan>(entry.Open());
                        continue;
                    }
                    
                    if (entry.FullName.EndsWith(INSPECTION_TASK_XML, StringComparison.OrdinalIgnoreCase))
                    {
                        InspectionTasks = SerializeUtil.Deserialize<InspectionTaskList>(entry.Open());
                        continue;
                    }

                    if (entry.FullName.EndsWith(PRODUCT_STRUCTURE_XML, StringComparison.OrdinalIgnoreCase))
                    {
                        ProductStructure = SerializeUtil.Deserialize<ProductStructure>(entry.Open());
                        continue;
                    }
                    
                    if (entry.FullName.EndsWith(INSPECTION_XML, StringComparison.OrdinalIgnoreCase))
                    {
                        Inspection = SerializeUtil.Deserialize<Inspection>(entry.Open());
                        continue;
                    }

                    // Reached only by entries that matched none of the four suffixes.
                    Log.Warn($"Unsupported file '{entry.Name}' in zip archive '{zipFile}'", nameof(LoadFromZipFile));
                }
            }

            // A plan or an inspection alone is accepted, but an archive holding only tasks or a
            // product structure is rejected.
            if (InspectionPlan == null && Inspection == null)
            {
                throw new Exception($"InspectionPlan and inspection could not be found in archive '{zipFile}'");
            }
        }

        public void SaveToZipFile(string strFileName)
        {
            try
            {
                // This exception and any I/O error are caught below and only logged, so the caller
                // gets no failure signal.
                if (InspectionPlan == null)
                {
                    throw new Exception("InspectionPlan is null. Unable to save!");
                }

                //combine plan and inspection in one zip archive
                string filename = strFileName;
                // strFileName becomes the archive path, while filename, without ".zip", is used as
                // a staging folder next to it.
                strFileName += ".zip";

                // Any existing folder of that name is removed with its contents, so the archive
                // holds only files written now.
                if (Directory.Exists(filename))
                {
                    Directory.Delete(filename, true);
                }

                Directory.CreateDirectory(filename);

                // With reference "58", ZI "989" and VN "08" the plan is written as
                // "58_989_08_inspection_plan.xml".
                File.WriteAllText(Path.Combine(filename, $"{RefNumberZiVersion}_inspection_plan.xml"), SerializeUtil.Serialize(InspectionPlan));

                if (ProductStructure != null)
                {
                    File.WriteAllText(Path.Combine(filename, $"{RefNumberZiVersion}_product_structure.xml"), SerializeUtil.Serialize(ProductStructure));
                }

                if (InspectionTasks != null)
                {
                    File.WriteAllText(Path.Combine(filename, $"{RefNumberZiVersion}_inspection_task.xml"), SerializeUtil.Serialize(InspectionTasks));
                }

                if (Inspection != null)
                {
                    File.WriteAllText(Path.Combine(filename, $"{RefNumberZiVersion}_inspection.xml"), SerializeUtil.Serialize(Inspection));
                }

                // ZipFile.CreateFromDirectory fails when the target exists, so an old archive is
                // deleted first.
                if (File.Exists(strFileName))
                {
                    File.Delete(strFileName);
                }

                ZipFile.CreateFromDirectory(filename, strFileName);
                // The staging folder is removed only after zipping succeeds; if an earlier step
                // throws, it stays on disk.
                Directory.Delete(filename, true);
            }
            catch (Exception ex)
            {
                Log.Error(ex, nameof(SaveToZipFile));
            }
        }

        public string GetPartSingleName(IPE_Single ipe)
        {
            // Without assemblies all IPEs belong to the one part, so the first part's name is
            // returned regardless of ipe.
            if (Assemblies.Count == 0)
            {
                return ProductStructure?.Part?.FirstOrDefault()?.name;
            }

            // Keyed by the name AdjustIpeName produced, so the IPE must have been adjusted first;
            // otherwise the geometric object reference uuid, or null, is returned.
            if (!_ipeNameToPartDescDictionary.TryGetValue(ipe.name, out string partRef))
            {
                Log.Warn($"Unable to find Part reference for ipe {ipe.name}.", nameof(GetPartSingleName));
                partRef = ipe.GeometricObject_ref?.uuid;
            }

            return partRef;
        }

        public void AdjustIpeName(IPE_Single ipe)
        {
            try
            {
                // An unnamed IPE takes its uuid, so the prefixes below and the dictionary key are
                // never empty.
                if (string.IsNullOrEmpty(ipe.name))
                {
                    ipe.name = ipe.SystemID.uuid;
                    Log.Warn($"A IPE with no valid name was found! The uuid {ipe.name} will be used for this object", nameof(AdjustIpeName));
                }

                // Left wins when both flags are set, so "100" with both becomes "L100" and the
                // warning below is logged.
                if (ipe.Use_Left)
                {
                    ipe.name = $"L{ipe.name}";
                }
                else if (ipe.Use_Right)
                {
                    ipe.name = $"R{ipe.name}";
                }

                if (ipe.Use_Left && ipe.Use_Right)
                {
                    Log.Warn($"The IPE '{ipe.name}' is used Left and Right. Mirroring is currently not supported!", nameof(AdjustIpeName));
                }

                // Without assemblies the side prefix is the only change.
                if (Assemblies.Count == 0)
                {
                    return;
                }

                string refParentId = ipe.GeometricObject_ref?.uuid;
                if (string.IsNullOrEmpty(refParentId))
                {
                    return;
                }

                // Example: reference "Asm12" gives asmID "12".
                Match result = AsmRegEx.Match(refParentId);
                if (result.Success)
                {
                    string asmID = result.Groups[1].Value;
                    if (string.IsNullOrEmpty(asmID))
                    {
                        return;
                    }

                    foreach (Part_Assembly asm in Assemblies)
                    {
                        // Each positioned part is checked first by its own id, then by the Asm
                        // number in its part reference; the first hit across all assemblies wins.
                        // Example: indicator "08", name "L100" and AssemblyIndex 2 give
                        // "08_L100_2".
                        foreach (PositionedPart p in asm.PositionedPart)
                        {
                            if (p.SystemID.uuid == asmID)
                            {
                                ipe.name = $"{asm.PDMstructureIndicator}_{ipe.name}_{p.AssemblyIndex}";

                                AddDescriptionToDict(ipe, p);

                                return;
                            }

                            Match posPartRegEx = AsmRegEx.Match(p.Part_ref.uuid);
                            if (posPartRegEx.Success && posPartRegEx.Groups[1].Value == asmID)
                            {
                                ipe.name = $"{asm.PDMstructureIndicator}_{ipe.name}_{p.AssemblyIndex}";

                                AddDescriptionToDict(ipe, p);

                                return;
                            }
                        }

                        // A feature hit names the IPE after the assembly only, without an index,
                        // and records the assembly's own description.
                        foreach (Feature feature in asm.Feature)
                        {
                            if (feature.SystemID.uuid == asmID)
                            {
                                ipe.name = $"{asm.PDMstructureIndicator}_{ipe.name}";

                                AddDescriptionToDict(ipe, asm);

                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, nameof(AdjustIpeName));
            }
        }

        private void AddDescriptionToDict(IPE_Single ipe, Part_Assembly assembly)
        {
            try
            {
                // Dots in the version become underscores, so name "B1", version "1.2" and
                // description "Door" give "B1_1_2_Door". A duplicate adjusted name makes Add
                // throw; the error is logged and the first description is kept.
                _ipeNameToPartDescDictionary.Add(ipe.name, $"{assembly.name}_{assembly.PDMversion?.Replace(".", "_")}_{assembly.Description}");
            }
            catch (Exception ex)
            {
                Log.Error(ex, nameof(AddDescriptionToDict));
            }
        }

        private void AddDescriptionToDict(IPE_Single ipe, PositionedPart positionedPart)
        {
            try
            {
                // Same duplicate handling; the description comes from the single part that the
                // positioned part references.
                _ipeNameToPartDescDictionary.Add(ipe.name, GetPartDescription(positionedPart.Part_ref.uuid));
            }
            catch (Exception ex)
            {
                Log.Error(ex, nameof(AddDescriptionToDict));
            }
        }

        private string GetPartDescription(string id)
        {
            if (Parts.TryGetValue(id, out Part_Single partSingle))
            {
                string pdmVersion = partSingle.PDMversion;
                // Everything from the first '+' on is dropped, so "3.1+7" becomes "3.1"; a '+' at
                // index 0 leaves the version unchanged.
                int dotIndex = pdmVersion.IndexOf("+");
                if (dotIndex > 0 && dotIndex < pdmVersion.Length)
                {
                    pdmVersion = pdmVersion.Substring(0, dotIndex);
                }

                // The German display ID text is preferred, with the part's Description as
                // fallback.
                string partDesc = partSingle.DisplayID?.FirstOrDefault(displayId => displayId.language == "de")?.text;
                if (string.IsNullOrEmpty(partDesc))
                {
                    partDesc = partSingle.Description;
                }

                // Example: name "M5", version "3.1", indicator "08" and text "Bolt" give
                // "M5_3.1_08_Bolt".
                return $"{partSingle.name}_{pdmVersion}_{partSingle.PDMstructureIndicator}_{partDesc}";
            }

            // An unknown id is returned as is, so the dictionary still receives a value.
            return id;
        }

        /// <summary>
        ///     String as it is reported by the DMS. For an Inspection with the file '58_989_08_1000950_1.xml' and the
        ///     product structure number '08' the result would be '58_989_08_1000950_1'.
        ///     And '58_989_08_1000950_1_TestDescriptionPart' for an quality plan task
        ///     This string is required for all uploads to the server, inspections (result and plan), quality plans and the
        ///     product structure.
        /// </summary>
        public class IxvivanRefNumberZiVersion
        {
            public string CombinedString { get; private set; }
            public string ReferenceNumber { get; private set; }
            public string Zi { get; private set; }
            public string Vn { get; private set; }
            public string Description { get; private set; }

            public IxvivanRefNumberZiVersion(string combinedString)
            {
                CombinedString = combinedString;
                // A failed parse leaves all four fields empty, while CombinedString keeps the
                // input as given.
                TryGetRefNumberZiVersion(combinedString, out string referenceNumber, out string zi, out string vn, out string description);
                ReferenceNumber = referenceNumber;
                Zi = zi;
                Vn = vn;
                Description = description;
            }

            public IxvivanRefNumberZiVersion(string referenceNumber, string zi, string vn, string description = "")
            {
                ReferenceNumber = referenceNumber;
                Zi = zi;
                Vn = vn;
                Description = description;
                // The description is appended only when non-empty: ("58", "989", "08") gives
                // "58_989_08", and adding "X" gives "58_989_08_X", which TryGetRefNumberZiVersion
                // splits back into the same four values.
                CombinedString = $"{referenceNumber}_{zi}_{vn}";
                if (!string.IsNullOrEmpty(Description))
                {
                    CombinedString += $"_{Description}";
                }
            }

            public static bool TryGetRefNumberZiVersion(string combinedString, out string referenceNumber, out string zi, out string vn, out string optionalDescription)
            {
                referenceNumber = "";
                zi = "";
                vn = "";
                optionalDescription = "";

                if (!string.IsNullOrEmpty(combinedString))
                {
                    // Splitting on "_" takes the first three fields and the remaining text as the
                    // description, so "58_989_08_1000950_1" gives 58/989/08 and description
                    // "1000950_1".
                    string[] parts = combinedString.Split(new[] { '_' }, 4);
                    // Fewer than three fields, such as "58_989", make the method return false with
                    // all outputs empty.
                    if (parts.Length >= 3)
                    {
                        referenceNumber = parts[0];
                        zi = parts[1];
                        vn = parts[2];
                        if (parts.Length >= 4)
                        {
                            optionalDescription = parts[3];
                        }

                        return true;
                    }
                }

                return false;
            }
        }
    }
}
