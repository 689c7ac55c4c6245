/*
 * Holds the plug-in's settings as one tree of section objects, read from and written to XML
 * through the SYBETROXmlConfiguration base, with one shared instance exposed by Default. Init must
 * run first: it picks the user file path from the host version, loads that file if it exists, and
 * otherwise loads the shipped defaults file and writes the result out as the new user file. After
 * that, Save writes back to the same path and ResetDefault swaps in a fresh instance carrying only
 * shipped defaults. The export and import methods move settings through file dialogs, and an
 * import is also saved to the user path. Default can be read before Init, but it then carries only
 * property initialiser values and logs a warning.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using SYBETRO.IO.Common;
using SYBETRO.Properties;
using SYBETRO.PW;
using SYBETRO.PW.PWObjects;
using SYBETRO.Tools;
using SYBETRO.Tools.LoggingSystem.DLog;
using SYBETRO.Tools.SerialPortUtil;

#endregion

namespace SYBETRO
{
    /// <summary>
    ///   Class for configuration of SYBETRO
    /// </summary>
    public class SYBETROConfig : SYBETROXmlConfiguration
    {
        #region INTERNAL COMPONENTS
        
        /// <summary>
        /// Holds plug-in wide switches and tolerances. Each property carries a
        /// SYBETROConfigValueNode attribute whose first argument is its description text. The
        /// property initialiser is the value in effect when no file supplies one; a bool without an
        /// initialiser starts false and a string starts null.
        /// </summary>
        public class GeneralConfig : SYBETROXmlConfiguration
        {
            [SYBETROConfigValueNode("Show SYBETRO Commands in Polyworks Command History", null)]
            public bool ShowCommandHistory { get; set; }

            [SYBETROConfigValueNode("Create a Logfile", null)]
            public bool PlugInLog { get; set; } = true;

            [SYBETROConfigValueNode("Enable extraction menu", null)]
            public bool EnableExtractionMenu { get; set; } = true;

            /// <summary>
            /// Stored as a plain int. The setter accepts any number, not only 0, 1 or 2, and the
            /// default is 1.
            /// </summary>
            [SYBETROConfigValueNode("Mode to show the tips 0-Always 1-NextIR 2-Never", null)]
            public int ShowTipsMode { get; set; } = 1;

            /// <summary>
            /// Internal variable for property AdvancedErrorCheckingActive
            /// </summary>
            private bool _advancedErrorCheckingActive;

            /// <summary>
            /// Event for changes in AdvancedErrorCheckingActive
            /// </summary>
            public event EventHandler AdvancedErrorCheckingActiveChanged;

            [SYBETROConfigValueNode("Enable advanced Macro error diagnostic (slower)", null)]
            public bool AdvancedErrorCheckingActive
            {
                get { return _advancedErrorCheckingActive; }
                // Assigning the value already held does nothing, so subscribers hear only about
                // real changes. For example, false to true raises the event once, and a second
                // assignment of true raises nothing.
                set
                {
                    if (_advancedErrorCheckingActive != value)
                    {
                        _advancedErrorCheckingActive = value;
                        // The null-conditional call skips raising when nobody has subscribed. The
                        // sender is this GeneralConfig section, not the root configuration, so
                        // handlers that need the root must reach it another way.
                        AdvancedErrorCheckingActiveChanged?.Invoke(this, EventArgs.Empty);
                    }
                }
            }

            /// <summary>
            /// Has no initialiser, so it is null until a file or a caller sets it.
            /// </summary>
            [SYBETROConfigValueNode("Last selected node that will be shown next time by options show", null)]
            public string LastSelectedNode { get; set; }

            [SYBETROConfigValueNode("Show command line Brineren Communication server app", null)]
            public bool ShowBrinerenProcessWindow { get; set; }

            [SYBETROConfigValueNode("Show dialog messages. Useful to disable messages for automatic test purposes.", null)]
            public bool ShowMessages { get; set; } = true;

            /// <summary>
            /// Both tolerances default to 0.0009 and are independent, so changing the XYZ tolerance
            /// leaves the IJK one as it is.
            /// </summary>
            [SYBETROConfigValueNode("Maximum tolerance to determine equality of I, J, K", null)]
            public double EqualityToleranceIjk { get; set; } = 0.0009;

            [SYBETROConfigValueNode("Maximum tolerance to determine equality of X, Y, Z", null)]
            public double EqualityToleranceXyz { get; set; } = 0.0009;
        }

        /// <summary>
        /// Import switches. The three side filters are separate bools that do not clear one
        /// another, so any combination of them can be true at once.
        /// </summary>
        public class ImportConfig : SYBETROXmlConfiguration
        {
            [SYBETROConfigValueNode("Do not import objects on the left side (Y < 0)", null)]
            public bool DontCreateLeftObjects { get; set; }

            [SYBETROConfigValueNode("Do not import objects on the left side (Y > 0)", null)]
            public bool DontCreateRightObjects { get; set; }

            [SYBETROConfigValueNode("Do not import objects when Y = 0", null)]
            public bool DontCreateObjectsInYZero { get; set; }

            [SYBETROConfigValueNode("Create opposite objects", null)]
            public bool CreateOppositeObjects { get; set; } = true;

            [SYBETROConfigValueNode("Create mirrored objects", null)]
            public bool CreateMirroredObjects { get; set; } = true;

            [SYBETROConfigValueNode("Create layers and add objects to layers", null)]
            public bool CreateLayers { get; set; } = true;

            /// <summary>
            /// Nullable, so null is a separate state from every numeric size, including 0.
            /// </summary>
            [SYBETROConfigValueNode("Define size of planes", null)]
            public double? PlaneSize { get; set; }

            [SYBETROConfigValueNode("Link SurfacePoints to reference", null)]
            public bool LinkSrfPtToReference { get; set; }

            /// <summary>
            /// Defaults to Replace when neither the user file nor the defaults file names an
            /// action.
            /// </summary>
            [SYBETROConfigValueNode("What to do if the same Object-Name in PW already exists", null)]
            public PwObjAction PwObjAlreadyExistsAction { get; set; } = PwObjAction.Replace;

            [SYBETROConfigValueNode("Do not import additional planes which are not used by some other objects as references", null)]
            public bool NoAdditionalPlanesImport { get; set; } = true;
        }

        /// <summary>
        /// Thresholds and window sizes for flush and gap measurement. Each one is an independent
        /// double with no checks, so nothing here keeps a minimum below its matching maximum.
        /// </summary>
        public class ImportIxvivanCsvConfig : SYBETROXmlConfiguration
        {

            [SYBETROConfigValueNode("Use Flush and Gap measurement Cross Sections Check nominal direction", null)]
            public bool UseFgAngle { get; set; }

            /// <summary>
            /// Together with FgWidth this gives a default window of 40 by 40.
            /// </summary>
            [SYBETROConfigValueNode("Flush and Gap measurement window Height", null)]
            public double FgHeight { get; set; } = 40.0;

            [SYBETROConfigValueNode("Flush and Gap measurement window Width", null)]
            public double FgWidth { get; set; } = 40.0;

            [SYBETROConfigValueNode("Flush and Gap measurement Cross Sections Check Angle threshold", null)]
            public double FgAngle { get; set; } = 2.0;

            [SYBETROConfigValueNode("Flush and Gap measurement max. lateral error", null)]
            public double TrsMaxLat { get; set; } = 0.1;

            [SYBETROConfigValueNode("Flush and Gap measurement max. normal error", null)]
            public double TrsMaxNor { get; set; } = 0.1;

            [SYBETROConfigValueNode("Flush and Gap measurement max. standard deviation", null)]
            public double TrsMaxStdDev { get; set; } = 0.4;

            [SYBETROConfigValueNode("Flush and Gap measurement max. error cross sections", null)]
            public double TrsCsMax { get; set; } = 0.6;

            /// <summary>
            /// The default of -0.6 mirrors TrsCsMax at 0.6, but only these initialisers tie the two
            /// values together.
            /// </summary>
            [SYBETROConfigValueNode("Flush and Gap measurement min. error cross sections", null)]
            public double TrsCsMin { get; set; } = -0.6;

            [SYBETROConfigValueNode("Flush and Gap measurement threshold 3D deviation", null)]
            public double Trs3DDev { get; set; } = 0.2;

            [SYBETROConfigValueNode("Flush and Gap measurement Best Fit Distance", null)]
            public double BestFitDist { get; set; } = 3.0;

            [SYBETROConfigValueNode("Flush and Gap maximum deviation used in macro", null)]
            public double MaxDeviation { get; set; } = 0.1;
        }

        /// <summary>
        /// Alignment values. Updateable is the only switch here and starts false.
        /// </summary>
        public class AlignmentConfig : SYBETROXmlConfiguration
        {

            [SYBETROConfigValueNode("TREEVIEW DATA_ALIGNMENT PROPERTIES UPDATABLE ( On/Off )", null)]
            public bool Updateable { get; set; }

            [SYBETROConfigValueNode("Radius RPS assigned cmp. points", null)]
            public double RpsPlaneRadius { get; set; } = 2.0;

            [SYBETROConfigValueNode("RPS Safety factor (% of tolerance)", null)]
            public double RpsSafetyFactor { get; set; } = 0.999;
        }

        public class MeasurementConfig : SYBETROXmlConfiguration
        {
            [SYBETROConfigValueNode("Inspection Mode", null)]
            public EInspectionMode InspectionMode { get; set; }
        }

        /// <summary>
        /// Three independent flags whose setters do not touch one another. ExportAllObjects
        /// therefore stays true by default even when one of the "only" flags is also set.
        /// </summary>
        public class ExportConfig : SYBETROXmlConfiguration
        {
            [SYBETROConfigValueNode("Export all objects", null)]
            public bool ExportAllObjects { get; set; } = true;

            [SYBETROConfigValueNode("Export only selected objects", null)]
            public bool ExportOnlySelectedObjects { get; set; }
            
            [SYBETROConfigValueNode("Export only imported before objects", null)]
            public bool ExportOnlyImportedObjects { get; set; }
        }

        /// <summary>
        /// Header values and template choices for DMIS output. Most header strings default to "-",
        /// while the path and format strings default to empty.
        /// </summary>
        public class DmisDmoConfig : SYBETROXmlConfiguration
        {
            [SYBETROConfigValueNode("Show preview in custom template tab", null)]
            public bool CustomTemplateShowPreview { get; set; }

            [SYBETROConfigValueNode("Export all tolerances even if they are not defined within measure plan in import file", null)]
            public bool ExportAllTolerances { get; set; }

            [SYBETROConfigValueNode("Selected DMIS export header mode", null)]
            public EDmisHeaderMode DmisHeaderMode { get; set; }

            [SYBETROConfigValueNode("Header Data: Part No.", null)]
            public string PartNo { get; set; } = "-";

            [SYBETROConfigValueNode("Header Data: Device", null)]
            public string Device { get; set; } = "-";

            [SYBETROConfigValueNode("Header Data: label of Part No. in file", null)]
            public string PartNoLabel { get; set; } = "TEILID";

            [SYBETROConfigValueNode("Header Data: Identification No.", null)]
            public string IdentNo { get; set; } = "-";

            [SYBETROConfigValueNode("Header Data: examiner", null)]
            public string Examiner { get; set; } = "-";

            [SYBETROConfigValueNode("Header Data: QRK", null)]
            public string Qrk { get; set; } = "-";

            [SYBETROConfigValueNode("Header Data: Type", null)]
            public string Sort { get; set; } = "-";

            [SYBETROConfigValueNode("Header Data: Bemi1 current selection", null)]
            public string Bemi1 { get; set; } = "0 - Serie";

            /// <summary>
            /// A semicolon-separated list that feeds Bemi1DropDownValues. The default holds ten
            /// entries, and its first entry is the same text as the default of Bemi1.
            /// </summary>
            [SYBETROConfigValueNode("Header Data: Bemi1 predefined selections. Seperated by ;", null)]
            public string Bemi1PredefinedValues { get; set; } = "0 - Serie;1 - 5er-Messung (Bemusterung);2 - CG-Messung (ab 10 Teile);3 - Prüfmittelfähigkeitsuntersuchung;4 - Werkzeugbau;5 - Anlauf- und Prozessüberwachung;6 - Sondermessungen;7 - PVS (Produktionsvorserie);8 - 0-Serienteile;9 - Verlagerung";

            [SYBETROConfigValueNode("Header Data: Bemi2", null)]
            public string Bemi2 { get; set; } = "-";

            [SYBETROConfigValueNode("Header Data: Bemi3", null)]
            public string Bemi3 { get; set; } = "-";

            [SYBETROConfigValueNode("Header Data: Bemi4", null)]
            public string Bemi4 { get; set; } = "-";

            /// <summary>
            /// Has no attribute and no storage; it is worked out again on every read. Split keeps
            /// empty pieces, so "a;;b" gives three entries and an empty string gives one empty
            /// entry. A null list throws NullReferenceException.
            /// </summary>
            public string[] Bemi1DropDownValues => Bemi1PredefinedValues.Split(';');

            [SYBETROConfigValueNode("Path to DMIS Header File", null)]
            public string DmisHeaderPath { get; set; } = "";

            [SYBETROConfigValueNode("Date format", null)]
            public string DmisDateFormat { get; set; } = "";

            [SYBETROConfigValueNode("Time format", null)]
            public string DmisTimeFormat { get; set; } = "";

            /// <summary>
            /// Starts as string.Empty rather than null, like the other strings in this section.
            /// </summary>
            [SYBETROConfigValueNode("Last used template in custom template tab", null)]
            public string CustomTemplate { get; set; } = string.Empty;
        }

        /// <summary>
        /// Export options for the CSV format. One value lives in Config.Default and the rest are
        /// stored in this section.
        /// </summary>
        public class ExportIxvivanConfig : SYBETROXmlConfiguration
        {
            [SYBETROConfigValueNode("Export Type: Nominal = 0, Measured = 1, NominalAndMeasured = 2", null)]
            public int IxvivanCsvExportType
            {
                // There is no backing field. Reads and writes go straight to Config.Default, so
                // this property and Config.Default always show the same export type.
                get => (int)Config.Default.IxvivanCsvExportType;
                // The enum cast does not check its range. A value such as 7 is therefore stored as
                // an undefined Config.ExportType instead of being rejected.
                set => Config.Default.IxvivanCsvExportType = (Config.ExportType) value;
            }

            [SYBETROConfigValueNode("Export format", null)]
            public string IxvivanCsvSelectedFormat { get; set; } = "de";

            [SYBETROConfigValueNode("InspectionCategories for measured objects", null)]
            public string IxvivanCsvInspectionCategoriesMeasured { get; set; } = @"S";

            [SYBETROConfigValueNode("Export IXVIVAN flush and gap polylines SGS", null)]
            public bool ExportSgs { get; set; }

            [SYBETROConfigValueNode("Export IXVIVAN flush and gap polylines IGES", null)]
            public bool ExportIges { get; set; } = true;

            [SYBETROConfigValueNode("Export Flush and Gap separately", null)]
            public bool ExportFlushAndGapSeparately { get; set; }

            [SYBETROConfigValueNode("Export Flush and Gap left and right objects separately", null)]
            public bool ExportFlushAndGapLeftRightSeparately { get; set; }
        }

        /// <summary>
        /// Header fields that all have an empty description and an empty default. Each one is a
        /// plain string whose setter does no checking.
        /// </summary>
        public class IxvivanSolIstConfig : SYBETROXmlConfiguration
        {
            [SYBETROConfigValueNode("", null)]
            public string IxvivanSolIstType { get; set; } = "";
            [SYBETROConfigValueNode("", null)]
            public string IxvivanSolIstKeyword { get; set; } = "";
            [SYBETROConfigValueNode("", null)]
            public string IxvivanSolIstArtcode { get; set; } = "";
            [SYBETROConfigValueNode("", null)]
            public string IxvivanSolIstNaming { get; set; } = "";
            [SYBETROConfigValueNode("", null)]
            public string IxvivanSolIstArtcodeprod { get; set; } = "";
            [SYBETROConfigValueNode("", null)]
            public string IxvivanSolIstNamingprod { get; set; } = "";
            [SYBETROConfigValueNode("", null)]
            public string IxvivanSolIstSupplier { get; set; } = "";
            [SYBETROConfigValueNode("", null)]
            public string IxvivanSolIstSuppliercode { get; set; } = "";
            [SYBETROConfigValueNode("", null)]
            public string IxvivanSolIstEditcode { get; set; } = "";
            [SYBETROConfigValueNode("", null)]
            public string IxvivanSolIstEditindex { get; set; } = "";
            [SYBETROConfigValueNode("", null)]
            public string IxvivanSolIstVersion { get; set; } = "";
            [SYBETROConfigValueNode("", null)]
            public string IxvivanSolIstObjectcode { get; set; } = "";
            [SYBETROConfigValueNode("", null)]
            public string IxvivanSolIstProductId { get; set; } = "";
            [SYBETROConfigValueNode("", null)]
            public string IxvivanSolIstReceiptcode { get; set; } = "";
            [SYBETROConfigValueNode("", null)]
            public string IxvivanSolIstMeastype { get; set; } = "";
            [SYBETROConfigValueNode("", null)]
            public string IxvivanSolIstName { get; set; } = "";
            [SYBETROConfigValueNode("", null)]
            public string IxvivanSolIstDivision { get; set; } = "";
            [SYBETROConfigValueNode("", null)]
            public string IxvivanSolIstPhone { get; set; } = "";
            [SYBETROConfigValueNode("", null)]
            public string IxvivanSolIstDate { get; set; } = "";
            [SYBETROConfigValueNode("", null)]
            public string IxvivanSolIstTime { get; set; } = "";
            [SYBETROConfigValueNode("", null)]
            public string IxvivanSolIstReportnumber { get; set; } = "";
            [SYBETROConfigValueNode("", null)]
            public string IxvivanSolIstOrdernumber { get; set; } = "";
            [SYBETROConfigValueNode("", null)]
            public string IxvivanSolIstProductstage { get; set; } = "";
            [SYBETROConfigValueNode("", null)]
            public string IxvivanSolIstEquipvariant { get; set; } = "";
            [SYBETROConfigValueNode("", null)]
            public string IxvivanSolIstEquipprod { get; set; } = "";
            [SYBETROConfigValueNode("", null)]
            public string IxvivanSolIstAssembly { get; set; } = "";
            [SYBETROConfigValueNode("", null)]
            public string IxvivanSolIstMeasset { get; set; } = "";
        }

        /// <summary>
        /// Settings for the CSV export. Only CsvExportMeas is held outside this section.
        /// </summary>
        public class ExportEvlelixConfig : SYBETROXmlConfiguration
        {
            /// <summary>
            /// The label maps Measured to 1, and the type is bool, so true stands for measured
            /// objects.
            /// </summary>
            [SYBETROConfigValueNode("Export Measured objects. Measured = 1, Nominal = 0", null)]
            public bool CsvExportMeas
            {
                // Delegates to Config.Default in the same way as IxvivanCsvExportType, so there is
                // no separate copy in this section.
                get => Config.Default.CsvExportMeas;
                set => Config.Default.CsvExportMeas = value;
            }

            [SYBETROConfigValueNode("", null)]
            public string CsvMap { get; set; } = "";
            [SYBETROConfigValueNode("", null)]
            public string CsvModel { get; set; } = "";
            [SYBETROConfigValueNode("", null)]
            public string CsvUser { get; set; } = "";
            [SYBETROConfigValueNode("", null)]
            public string CsvName { get; set; } = "";
            [SYBETROConfigValueNode("", null)]
            public string CsvDate { get; set; } = "";
            [SYBETROConfigValueNode("", null)]
            public string CsvTime { get; set; } = "";
            /// <summary>
            /// Apart from CsvExportMeas this is the only bool in the section, and it is the only
            /// value here that starts true.
            /// </summary>
            [SYBETROConfigValueNode("", null)]
            public bool CsvInsertActTime { get; set; } = true;
            [SYBETROConfigValueNode("", null)]
            public string CsvSnr { get; set; } = "";
            [SYBETROConfigValueNode("", null)]
            public string CsvDznr { get; set; } = "";
            [SYBETROConfigValueNode("", null)]
            public string CsvUser1 { get; set; } = "";
            [SYBETROConfigValueNode("", null)]
            public string CsvUser2 { get; set; } = "";
            [SYBETROConfigValueNode("", null)]
            public string CsvUser3 { get; set; } = "";
            [SYBETROConfigValueNode("", null)]
            public string CsvUser4 { get; set; } = "";
            [SYBETROConfigValueNode("", null)]
            public string CsvUser5 { get; set; } = "";
            [SYBETROConfigValueNode("", null)]
            public string CsvUser6 { get; set; } = "";
        }

        /// <summary>
        /// Both defaults are semicolon-separated templates kept as single strings. Nothing in this
        /// class splits or checks them.
        /// </summary>
        public class FlexTextExportConfig : SYBETROXmlConfiguration
        {
            [SYBETROConfigValueNode("FlexText Header", null)]
            public string FlexTextHeader { get; set; } = "$0006;;DATE;;TIME;;$0844;n.def.;$0850;;$0858;unbekannte Linie;$0853;;$0843;;$0860;n.def.;$0861;n.def.;";

            [SYBETROConfigValueNode("FlexText Data", null)]
            public string FlexTextData { get; set; } = "#POINT;Extension;$0001;$2543;$2544;$2545;$2110;$2101;$2111;";
        }

        /// <summary>
        /// Remembers the input directory and the last project, both starting empty. It also holds
        /// two display switches.
        /// </summary>
        public class ValviviaPmpConfig : SYBETROXmlConfiguration
        {
            [SYBETROConfigValueNode("Input Directory", null)]
            public string ValviviaPmpInputDir { get; set; } = "";

            [SYBETROConfigValueNode("Last selected project", null)]
            public string ValviviaPmpLastSelectedProject { get; set; } = "";

            [SYBETROConfigValueNode("Show full paths in scan list", null)]
            public bool ValviviaPmpShowFullPathsInScanList { get; set; }

            [SYBETROConfigValueNode("Show dialog to ask for PMP Macros if they exist", null)]
            public bool ShowPmpImportQuestion { get; set; } = true;
        }

        /// <summary>
        /// Unlike the other sections, the two lists are public fields marked
        /// SYBETROConfigListOfSYBETROConfig. Each starts as an empty list, so a configuration
        /// without servers still has lists rather than null.
        /// </summary>
        public class RemoteInterfaceConfig : SYBETROXmlConfiguration
        {
            [SYBETROConfigListOfSYBETROConfig("List of Macro Servers")]
            public List<MacroServerConfig> MacroServers = new List<MacroServerConfig>();

            [SYBETROConfigListOfSYBETROConfig("List of Macro Servers")]
            public List<SimpleMacroServerConfig> SimpleMacroServers = new List<SimpleMacroServerConfig>();
        }

        /// <summary>
        /// One server entry, held in public fields rather than properties. The default port is
        /// 12301.
        /// </summary>
        public class MacroServerConfig : SYBETROXmlConfiguration
        {
            [SYBETROConfigValueAttribute("Description: Name or description for this connection")]
            public string Description = "";
            [SYBETROConfigValueAttribute("Port: TcpIp Port")]
            public int Port = 12301;
        }

        /// <summary>
        /// One entry of the simpler server kind. Its default port of 12401 differs from
        /// MacroServerConfig's 12301, so a default entry of each kind does not share a port.
        /// </summary>
        public class SimpleMacroServerConfig : SYBETROXmlConfiguration
        {
            // Default configuration
            public SimpleMacroServerConfig()
            {
            }
            [SYBETROConfigValueAttribute("Description: Name or description for this connection")]
            public string Description { get; set; } = "";
            [SYBETROConfigValueAttribute("Port: TcpIp Port")]
            public int Port { get; set; } = 12401;

            [SYBETROConfigValueAttribute("SendAcceptFeedback: Sends additional Feedback if the command is accepted")]
            public bool SendAcceptFeedback { get; set; } = true;
            [SYBETROConfigValueAttribute("ReturnVariable: Name of the Variable to use as return value")]
            public string ReturnVariable { get; set; } = "SYBETRO_RemoteMacroReturnValue";
            /// <summary>
            /// An int that is not limited to 0 or 1. Path is read only under mode 1, according to
            /// the label of the next property.
            /// </summary>
            [SYBETROConfigValueAttribute("Mode: 0 - The received string is the Macro to execute; 1 - The received string is the name of the Macro to be executed")]
            public int Mode { get; set; }
            [SYBETROConfigValueAttribute("Path: Mode 0: not used; Mode 1: Path to the Macros")]
            public string Path { get; set; } = "";
            /// <summary>
            /// Kept as a name string. Nothing in this class turns it into an encoding object.
            /// </summary>
            [SYBETROConfigValueAttribute("Encoding: Text-Encoding to use")]
            public string Encoding { get; set; } = "ASCII";
            [SYBETROConfigValueAttribute("Diplay Messagebox for Macro Errors in Polyworks")]
            public bool ShowErrors { get; set; } = true;

            /// <summary>
            /// Returns fixed text, so every entry shows the same label wherever it is displayed
            /// through ToString, such as a list or a property grid row. Description is not used
            /// here.
            /// </summary>
            public override string ToString()
            {
                return "TCP-IP MacroServer";
            }
        }

        /// <summary>
        /// The two path defaults start with a placeholder token that is stored literally. Nothing
        /// in this class expands it.
        /// </summary>
        public class RalsaroConfig : SYBETROXmlConfiguration
        {
            [SYBETROConfigValueNode("URL for Ralsaro Support Dialog", null)]
            public string SupportDialogUrl { get; set; } =
                @"$_USERCONFIG_PATH\config\RalsaroIndustrialMetrology\Support\Index.html";

            [SYBETROConfigValueNode("Directory for Ralsaro Runtime Macros", null)]
            public string RuntimeMacrosDir { get; set; } =
                @"$_USERCONFIG_PATH\config\RalsaroIndustrialMetrology\RuntimeMacros";

            /// <summary>
            /// A bare subdirectory name, not a full path.
            /// </summary>
            [SYBETROConfigValueNode("Subdirectory for standard Ralsaro plugin Runtime Macros (installed with plugin)", null)]
            public string RuntimeMacrosPlugInDir { get; set; } = "PlugInMacros";
        }

        public class IppDmeServerConfig : SYBETROXmlConfiguration
        {
            [SYBETROConfigValueNode("Protocol", null)]
            public string Protocol { get; set; } = "";


            [SYBETROConfigValueNode("Ipp DME Server is active and starts automatically with SYBETRO", null)]
            public bool Activated { get; set; }

            /// <summary>
            /// Get-only and created along with its section, so loading has to fill this existing
            /// SerialPortConfig. The reference itself can never be replaced.
            /// </summary>
            [SYBETROConfigSubNode("Serial port settings")]
            [TypeConverter(typeof(ExpandableObjectConverter))]
            public SerialPortConfig SerialPort { get; } = new SerialPortConfig();
        }
        #endregion

        #region FIELDS
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Created during static initialisation, before Init has chosen a path, so until Init
        /// finishes it holds only initialiser values. ResetDefault replaces it through the private
        /// Default setter.
        /// </summary>
        private static SYBETROConfig _default = new SYBETROConfig();

        /// <summary>
        ///   Configuration file name
        /// </summary>
        private const string DEFAULT_CONFIG_FILE_NAME = @"SybetroDefault.config.xml";

        /// <summary>
        /// The user file name for hosts below 20.0, and for hosts from 20.0 on when the Ralsaro
        /// variant is not running.
        /// </summary>
        private const string CONFIG_FILE_NAME = @"SYBETRO.config.xml";

        /// <summary>
        /// Filter for import/export config file open/save file dialogs
        /// </summary>
        private const string FILE_FILTER = "SYBETRO-Config (*.config.xml)|*.config.xml";

        /// <summary>
        /// Set once at the end of Init and never cleared, so it stays true after ResetDefault
        /// replaces the instance.
        /// </summary>
        private static bool _initialized;
        /// <summary>
        /// Set only by Init and read by Save. Until Init has run it is null.
        /// </summary>
        private static string UserConfigPath;

        #endregion

        #region PROPERTIES
        /// <summary>
        /// Returns Default Configuration
        /// </summary>
        public static SYBETROConfig Default
        {
            get
            {
                // This is only a warning. The instance is still returned, so early callers get
                // initialiser values instead of an exception.
                if (!_initialized)
                    Log.Warn("Access to SYBETROConfig.Default before initialization finished! Only Default-Values will be present");
                return _default;
            }
            // Private, so only this class can swap the shared instance; ResetDefault is the only
            // place that does so here.
            private set => _default = value;
        }

        /// <summary>
        /// Every section is a get-only property with an initialiser, so a section lives exactly as
        /// long as its root. Replacing sections means replacing the whole SYBETROConfig, as
        /// ResetDefault does. ExpandableObjectConverter lets a property grid show each section as a
        /// node that can be expanded.
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [SYBETROConfigSubNode("General settings")]
        public GeneralConfig General { get; } = new GeneralConfig();

        [TypeConverter(typeof(ExpandableObjectConverter))]
        [SYBETROConfigSubNode("General import settings")]
        public ImportConfig ImportGeneral { get; } = new ImportConfig();

        [TypeConverter(typeof(ExpandableObjectConverter))]
        [SYBETROConfigSubNode("IXVIVAN flush and gap settings")]
        public ImportIxvivanCsvConfig IxvivanFlushAndGap { get; } = new ImportIxvivanCsvConfig();

        [TypeConverter(typeof(ExpandableObjectConverter))]
        [SYBETROConfigSubNode("Alignment settings")]
        public AlignmentConfig Alignment { get; } = new AlignmentConfig();
        
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [SYBETROConfigSubNode("Measurement settings")]
        public MeasurementConfig Measurement { get; } = new MeasurementConfig();

        [TypeConverter(typeof(ExpandableObjectConverter))]
        [SYBETROConfigSubNode("General export settings")]
        public ExportConfig ExportGeneral { get; } = new ExportConfig();

        [TypeConverter(typeof(ExpandableObjectConverter))]
        [SYBETROConfigSubNode("DMIS export settings")]
        public DmisConfig ExportDmisIo { get; } = DmisConfig.Default;

        [TypeConverter(typeof(ExpandableObjectConverter))]
        [SYBETROConfigSubNode("DMIS export settings")]
        public DmisDmoConfig ExportDmis { get; } = new DmisDmoConfig();
        
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [SYBETROConfigSubNode("IXVIVAN CSV export settings")]
        public ExportIxvivanConfig ExportIxvivanCsv { get; } = new ExportIxvivanConfig();

        [TypeConverter(typeof(ExpandableObjectConverter))]
        [SYBETROConfigSubNode("IXVIVAN IST settings")]
        public IxvivanSolIstConfig ExportIxvivanIst { get; } = new IxvivanSolIstConfig();

        [TypeConverter(typeof(ExpandableObjectConverter))]
        [SYBETROConfigSubNode("CSV Export settings")]
        public ExportEvlelixConfig ExportCsv { get; } = new ExportEvlelixConfig();

        [TypeConverter(typeof(ExpandableObjectConverter))]
        [SYBETROConfigSubNode("Flex Text export settings")]
        public FlexTextExportConfig ExportFlexText { get; } = new FlexTextExportConfig();

        [TypeConverter(typeof(ExpandableObjectConverter))]
        [SYBETROConfigSubNode("Valvivia PMP settings")]
        public ValviviaPmpConfig ValviviaPmp { get; } = new ValviviaPmpConfig();

        [TypeConverter(typeof(ExpandableObjectConverter))]
        [SYBETROConfigSubNode("Remote Macro Interface")]
        public RemoteInterfaceConfig RemoteInterface { get; } = new RemoteInterfaceConfig();

        [TypeConverter(typeof(ExpandableObjectConverter))]
        [SYBETROConfigSubNode("Ralsaro settings")]
        public RalsaroConfig Ralsaro { get; } = new RalsaroConfig();

        [TypeConverter(typeof(ExpandableObjectConverter))]
        [SYBETROConfigSubNode("I++ DME Server for manual probing device")]
        public IppDmeServerConfig IppDmeServer { get; } = new IppDmeServerConfig();



        private static string DefaultConfigPath
        {
            get
            {
                // Rebuilt on every read from the all-users directory, so it does not depend on the
                // host version as the user path does.
                return Path.Combine(Base.Init.SYBETRO.AllUsersDir, DEFAULT_CONFIG_FILE_NAME);
            }
        }
        #endregion

        #region CONSTRUCTORS

        /// <summary>
        ///   Default constructor
        /// </summary>
        public SYBETROConfig() { }
        #endregion

        #region INIT

        public static void Init()
        {
            try
            {
                // The user file location depends on the host version: below 20.0 it sits in the
                // plug-in data directory, from 20.0 on in the host config directory, under a
                // different file name when the Ralsaro variant is running.
                if (Base.Init.PolyWorks.Version < new Version(20, 0))
                    UserConfigPath = Path.Combine(Base.Init.SYBETRODataDir, CONFIG_FILE_NAME);
                else
                    UserConfigPath = Path.Combine(Base.Init.ConfigDir, CPolyWorksBase.RalsaroPlugin ? @"Ralsaro.config.xml" : CONFIG_FILE_NAME);
            }
            catch (Exception e)
            {
                // The exception is logged and not rethrown, and execution goes on with whatever
                // UserConfigPath held before. On a first call that is null.
                Log.Error(e);
            }

            // In this branch the existing user file is the only source. The shipped defaults file
            // is not read, so values missing from the user file keep their initialisers.
            if (File.Exists(UserConfigPath))
            {
                _default.LoadXml(UserConfigPath, true);
            }
            else
            {
                _default.LoadXml(UserConfigPath, true);
                // Shipped defaults are laid over whatever the first load left in place, so the
                // defaults file wins for every value it contains.
                LoadDefaultConfig();
                // Writing the merged values creates the user file. On the next start the first
                // branch is taken and the defaults file is no longer read.
                _default.WriteXml(UserConfigPath);
            }
            // Set even when path resolution failed above, which stops the warning in Default from
            // then on.
            _initialized = true;
        }

        private static void LoadDefaultConfig()
        {
            // A missing defaults file is skipped without any message, and the values already
            // present stay as they are.
            if (File.Exists(DefaultConfigPath))
            {
                // Loads into the static _default and not into an instance passed in. Callers must
                // therefore put the target instance into _default first, as ResetDefault does.
                _default.LoadXml(DefaultConfigPath, false);
            }
        }

        #endregion

        #region GENERATE DEFAULT CONFIGURATION FILE

        public void Save()
        {
            // Writes the instance it is called on to the shared user path. Calling Save on any
            // other instance overwrites the user file with that instance's values.
            WriteXml(UserConfigPath);
        }

        public static void ResetDefault()
        {
            // A fresh instance drops every user value back to the property initialisers before the
            // shipped defaults go on top, so a setting missing from the defaults file is reset
            // too. The DMIS export settings are DmisConfig.Default, which is renewed first.
            DmisConfig.Default = new DmisConfig();
            Default = new SYBETROConfig();
            // LoadDefaultConfig writes into _default, so it must come after the assignment above,
            // or the shipped defaults would land on the replaced instance.
            LoadDefaultConfig();
            // Saves the reset values at once, so the user file on disk matches the reset state and
            // the next Init loads it in the first branch.
            Default.Save();
        }

        #endregion

        #region EXPORT CONFIGURATION

        /// <summary>
        /// Exports the configuration to a file
        /// </summary>
        public void ExportConfigFile()
        {
            // The filter limits the choice to *.config.xml files, and RestoreDirectory puts the
            // working directory back after the dialog closes.
            SaveFileDialog sd = new SaveFileDialog
            {
                Filter = FILE_FILTER,
                FilterIndex = 1,
                RestoreDirectory = true
            };

            // Any result other than OK, such as Cancel, writes nothing. This instance is exported,
            // which need not be Default.
            if (sd.ShowDialog() == DialogResult.OK)
                WriteXml(sd.FileName);
        }

        #endregion

        #region IMPORT CONFIGURATION

        /// <summary>
        /// Imports a configuration
        /// </summary>
        /// <returns>true if the import was performed</returns>
        public bool ImportConfigFile()
        {
            // Uses the same filter as the export, so only files named *.config.xml are offered.
            OpenFileDialog od = new OpenFileDialog
            {
                Filter = FILE_FILTER,
                FilterIndex = 1,
                RestoreDirectory = true
            };

            // import file
            if (od.ShowDialog() == DialogResult.OK)
                if (MessageBox.Show(Res.LoadConfig, Res.Warning, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    Log.Info("Importing Config File: " + od.FileName);
                    // Values from the chosen file are loaded into this instance. Save then writes
                    // them to the user path, so the import is kept for the next start.
                    LoadXml(od.FileName);
                    Save();
                    return true;
                }

            // Reached when either the file dialog or the Yes/No warning is declined. In that case
            // this instance and the user file are left unchanged.
            return false;
        }

        #endregion
    }
}
