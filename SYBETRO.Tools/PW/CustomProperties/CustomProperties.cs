/*
 * Names the custom properties the plug-in uses on features and on the host's open project, and
 * turns their text into numbers. ObjectCp keys carry only a name and never touch the host
 * themselves. ProjectCp keys go to the host's project property dictionary on every read and write,
 * so they cache nothing and all state lives in the host. CpValue reads a property's text as a
 * double and treats an unset or blank text as 0 rather than passing it on.
 */
#region

using MsclEngine.Host;
using SYBETRO.Tools;

#endregion

namespace SYBETRO.PW.CustomProperties
{
    /// <summary>
    /// Key of a custom property of a feature; the name is the property's name in the host.
    /// </summary>
    public class ObjectCp
    {
        /// <summary>
        /// Stores the name unchecked, so null or repeated names are accepted. The class does not
        /// override Equals, so two keys built with the same name are different objects; compare
        /// their Name, not the instances.
        /// </summary>
        public ObjectCp(string name)
        {
            Name = name;
        }

        /// <summary>
        /// Read-only after construction, so the shared static keys below cannot be renamed at run
        /// time.
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Returning the name lets a key be used directly in interpolated strings and log messages
        /// in place of the host's property name.
        /// </summary>
        public override string ToString() => Name;
    }

    /// <summary>
    /// The feature custom properties the plug-in reads and writes.
    /// </summary>
    public static class ObjectCustomProperties
    {
        /// <summary>
        /// Each key is built once, when the class is first used. The string passed in is the name
        /// the host sees; the field's identifier is separate. Renaming a field therefore keeps the
        /// host property, but editing the string addresses a different one.
        /// </summary>
        public static readonly ObjectCp ActElementDetection1 = new ObjectCp("ActElementDetection1");
        public static readonly ObjectCp ActElementDetection2 = new ObjectCp("ActElementDetection2");
        public static readonly ObjectCp CommentText = new ObjectCp("CommentText");
        public static readonly ObjectCp ComponentVariant = new ObjectCp("ComponentVariant");
        public static readonly ObjectCp Filename = new ObjectCp("Filename");
        public static readonly ObjectCp FunctionAlignment = new ObjectCp("FunctionAlignment");
        public static readonly ObjectCp FunctionBereich = new ObjectCp("FunctionBereich");
        public static readonly ObjectCp FunctionBodyinwhite = new ObjectCp("FunctionBodyinwhite");
        public static readonly ObjectCp FunctionCpk = new ObjectCp("FunctionCpk");
        public static readonly ObjectCp FunctionInline = new ObjectCp("FunctionInline");
        public static readonly ObjectCp FunctionProductionrun = new ObjectCp("FunctionProductionrun");
        public static readonly ObjectCp FunctionalMeasureDesc = new ObjectCp("FunctionalMeasureDesc");
        public static readonly ObjectCp GeoObjectDetail = new ObjectCp("GeoObjectDetail");
        public static readonly ObjectCp HistoryDateTime = new ObjectCp("HistoryDateTime");
        public static readonly ObjectCp InspectionComment = new ObjectCp("InspectionComment");
        public static readonly ObjectCp InspectionGroup = new ObjectCp("InspectionGroup");
        public static readonly ObjectCp InspectionOrder = new ObjectCp("InspectionOrder");
        public static readonly ObjectCp InspectionPlan = new ObjectCp("InspectionPlan");
        public static readonly ObjectCp InspectionPlanTemplate = new ObjectCp("InspectionPlanTemplate");
        public static readonly ObjectCp InspectionResource = new ObjectCp("InspectionResource");
        public static readonly ObjectCp InspectionTask = new ObjectCp("InspectionTask");
        public static readonly ObjectCp InspectionTyp = new ObjectCp("InspectionTyp");
        public static readonly ObjectCp IxvivanBereichsKennung = new ObjectCp("IxvivanBereichsKennung");
        public static readonly ObjectCp IxvivanFeatureComment = new ObjectCp("IxvivanFeatureComment");
        public static readonly ObjectCp IxvivanGeneralComment = new ObjectCp("IxvivanGeneralComment");
        public static readonly ObjectCp IxvivanIndex = new ObjectCp("IxvivanIndex");
        public static readonly ObjectCp IxvivanMessregionsKennung = new ObjectCp("IxvivanMessregionsKennung");
        public static readonly ObjectCp IxvivanPostfix = new ObjectCp("IxvivanPostfix");
        public static readonly ObjectCp IxvivanSnr = new ObjectCp("IxvivanSnr");
        public static readonly ObjectCp LayerString = new ObjectCp("LayerString");
        public static readonly ObjectCp LocaAlignGroup = new ObjectCp("LocaAlignGroup");
        public static readonly ObjectCp MaterialThickness = new ObjectCp("MaterialThickness");
        public static readonly ObjectCp MeasureStrategy = new ObjectCp("MeasureStrategy");
        public static readonly ObjectCp MoveByMaterialThickness = new ObjectCp("MoveByMaterialThickness");
        public static readonly ObjectCp NoExport = new ObjectCp("NoExport");
        public static readonly ObjectCp OprString = new ObjectCp("OprString");
        public static readonly ObjectCp OrientationString = new ObjectCp("OrientationString");
        public static readonly ObjectCp PartSingle = new ObjectCp("PartSingle");
        public static readonly ObjectCp ProductionDevice = new ObjectCp("ProductionDevice");
        public static readonly ObjectCp ProductionState = new ObjectCp("ProductionState");
        public static readonly ObjectCp Set = new ObjectCp("Set");
        public static readonly ObjectCp TextGroup = new ObjectCp("TextGroup");
        public static readonly ObjectCp ToleranceName = new ObjectCp("ToleranceName");
        public static readonly ObjectCp TouchDirection = new ObjectCp("TouchDirection");
        public static readonly ObjectCp UseSrfm = new ObjectCp("UseSrfm");
        public static readonly ObjectCp Uuid = new ObjectCp("Uuid");
    }

    /// <summary>
    /// A custom property of the host's open project, read and written in the host directly.
    /// </summary>
    public class ProjectCp
    {
        /// <summary>
        /// Only stores the name; the host is not read or written until Value is used.
        /// </summary>
        public ProjectCp(string name)
        {
            Name = name;
        }

        public string Name { get; }

        /// <summary>
        /// The value in the host; null if the project has no such property.
        /// </summary>
        public string Value
        {
            // Looks the property up on every read, so the value is always the host's current one.
            // A project without the property gives null. For example, with CPDate unset,
            // ProjectCustomProperties.CPDate.Value is null.
            get => HostWorkspace.ProjectCustomProperties.TryGetValue(Name, out var v) ? v : null;
            // A null value is written as an empty string. After Value = null, a read gives ""
            // rather than null, so callers testing for null cannot tell that case from a property
            // the project lacks.
            set => HostWorkspace.ProjectCustomProperties[Name] = value ?? string.Empty;
        }

        /// <summary>
        /// A null key casts to null instead of throwing. Otherwise the cast is the same host read
        /// as Value, so each cast asks the host again.
        /// </summary>
        public static explicit operator string(ProjectCp cp) => cp?.Value;
    }

    /// <summary>
    /// The project custom properties of the IXVIVAN header.
    /// </summary>
    public static class ProjectCustomProperties
    {
        /// <summary>
        /// These header keys are read straight from the open project. For example,
        /// (string)ProjectCustomProperties.CPName gives the host's current text, or null if the
        /// project has no CPName.
        /// </summary>
        public static readonly ProjectCp CPType = new ProjectCp("CPType");
        public static readonly ProjectCp CPKeyword = new ProjectCp("CPKeyword");
        public static readonly ProjectCp CPArtcode = new ProjectCp("CPArtcode");
        public static readonly ProjectCp CPNaming = new ProjectCp("CPNaming");
        public static readonly ProjectCp CPArtcodeprod = new ProjectCp("CPArtcodeprod");
        public static readonly ProjectCp CPNamingprod = new ProjectCp("CPNamingprod");
        public static readonly ProjectCp CPSupplier = new ProjectCp("CPSupplier");
        public static readonly ProjectCp CPSuppliercode = new ProjectCp("CPSuppliercode");
        public static readonly ProjectCp CPEditcode = new ProjectCp("CPEditcode");
        public static readonly ProjectCp CPEditindex = new ProjectCp("CPEditindex");
        public static readonly ProjectCp CPVersion = new ProjectCp("CPVersion");
        public static readonly ProjectCp CPObjectcode = new ProjectCp("CPObjectcode");
        public static readonly ProjectCp CPProductId = new ProjectCp("CPProductId");
        public static readonly ProjectCp CPReceiptcode = new ProjectCp("CPReceiptcode");
        public static readonly ProjectCp CPMeastype = new ProjectCp("CPMeastype");
        public static readonly ProjectCp CPName = new ProjectCp("CPName");
        public static readonly ProjectCp CPDivision = new ProjectCp("CPDivision");
        public static readonly ProjectCp CPPhone = new ProjectCp("CPPhone");
        public static readonly ProjectCp CPDate = new ProjectCp("CPDate");
        public static readonly ProjectCp CPTime = new ProjectCp("CPTime");
        public static readonly ProjectCp CPReportnumber = new ProjectCp("CPReportnumber");
        public static readonly ProjectCp CPOrdernumber = new ProjectCp("CPOrdernumber");
        public static readonly ProjectCp CPProductstage = new ProjectCp("CPProductstage");
        public static readonly ProjectCp CPEquipvariant = new ProjectCp("CPEquipvariant");
        public static readonly ProjectCp CPEquipprod = new ProjectCp("CPEquipprod");
        public static readonly ProjectCp CPAssembly = new ProjectCp("CPAssembly");
        public static readonly ProjectCp CPMeasset = new ProjectCp("CPMeasset");
    }

    /// <summary>
    /// Reads custom property texts as values; custom properties are stored as text.
    /// </summary>
    public static class CpValue
    {
        /// <summary>
        /// 0 for a property that is not set, double.MaxValue for one that is no number.
        /// </summary>
        public static double AsDouble(string value) => string.IsNullOrWhiteSpace(value) ? 0 : SYBETROTools.S2D(value);
    }
}
