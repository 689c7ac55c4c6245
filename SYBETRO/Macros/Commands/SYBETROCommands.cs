/*
 * Defines the plug-in's built-in commands as PluginCommand objects that wrap the private job
 * methods below. It adds the macro file commands from one or two folders and passes every entry to
 * the host's CommandCenter. Each delegate reads its parameter values by position, in the order of
 * the In and Out declarations, and writes outputs back into the same array at the Out positions. A
 * job returns false on failure, either after logging its own error or through PluginCommand
 * catching an exception. Register appends to the static Registered list without clearing it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MsclEngine;
using MsclEngine.Services;
using SYBETRO.BRINEREN;
using SYBETRO.Forms;
using SYBETRO.IO.IppDms;
using SYBETRO.IO.Parsers;
using SYBETRO.IO.Parsers.MdmXml;
using SYBETRO.IppDms;
using SYBETRO.PW;
using SYBETRO.PW.PWObjects;
using SYBETRO.PWConfig;
using SYBETRO.Tools;
using SYBETRO.Tools.LoggingSystem;
using SYBETRO.Tools.LoggingSystem.DLog;
using static MsclEngine.COM.CComParamInfo;
using static SYBETRO.Macros.Commands.PluginCommand;

namespace SYBETRO.Macros.Commands
{
    /// <summary>
    /// The plug-in's MSCL commands, one per job a user starts from the host, e.g.
    /// <c>SYBETRO EXPORT ( "C:\out\part.csv", "IXVIVAN-CSV", 0 )</c>.
    /// </summary>
    public static class SYBETROCommands
    {
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Host macro variable telling whether a Valvivia PMP measurement runs ("1") or not ("0").
        /// </summary>
        public const string ValviviaPmpMeasureVariable = "SYBETRO_VALVIVIA_PMP_MEASURE";

        /// <summary>
        /// The commands registered by <see cref="Register"/>: the built-in ones and the runtime macros.
        /// </summary>
        public static List<MsclEngine.COM.CComCmd> Registered { get; } = new List<MsclEngine.COM.CComCmd>();

        /// <summary>
        /// Registers the built-in commands and one per runtime macro with the host.
        /// </summary>
        public static void Register()
        {
            // Array indexes follow the parameter order. For example, CAD_COMPARE reads the
            // deviation from values[0] and writes changed into values[1] and notFound into
            // values[2]. Int flags are compared with 0, so any non-zero value counts as on.
            Registered.AddRange(new[]
            {
                new PluginCommand("EXPORT", "Exports the host's features to a file of the given type (IXVIVAN-CSV, IXVIVAN-IST, IXVIVAN-SOL, VALVIVIA-CSV, EVLELIX, VW-CSV, DMIS, GOM, OPEL, FLEX_TEXT, PIWEB_MESH_MODEL, IPP_ZIP), with the header dialog if asked (1).",
                    "Export", v => Export((string)v[0], (string)v[1], (int)v[2] != 0),
                    In("file", EType.String), In("type", EType.String), In("headerDialog", EType.Int)),
                new PluginCommand("IMPORT", "Imports files (separated by ';') of the given type (CSV, GOM, IXVIVAN_CSV, IXVIVAN_SOL, INS, Xml, IppZip; empty: by the extension) into the host; a CSV is told apart by its header.",
                    "Import", v => Import((string)v[0], (string)v[1]),
                    In("files", EType.String), In("type", EType.String)),
                new PluginCommand("OPTIONS", "Shows the SYBETRO++ options.",
                    "Options", v => ShowDialog(new ConfigSYBETRO())),
                new PluginCommand("LIBRARY", "Shows the SYBETRO++ library: runtime macros, toolbars and sequence macros.",
                    "Library", v => { SYBETROLibraryForm.SingleInstance.Show(); return true; }),
                new PluginCommand("CAD_COMPARE", "Compares the nominal with the measured values of the host's features; gives the names of the changed and of the not measured ones (separated by ',').",
                    "CAD compare", CadCompare, In("deviation", EType.Double), Out("changed"), Out("notFound")),
                new PluginCommand("ENABLE_VALVIVIA_PMP_MEASURE", "Marks a running Valvivia PMP measurement (1) or its end (0) in the host variable " + ValviviaPmpMeasureVariable + ".",
                    "Valvivia PMP/Enable measure", v => Command.Custom($"DECLARE ( {ValviviaPmpMeasureVariable}, \"{((int)v[0] != 0 ? 1 : 0)}\" )").Execute(),
                    In("enable", EType.Int)),
                new PluginCommand("VALVIVIA_PMP_MEASURE", "Shows the Valvivia PMP batch measurement.",
                    "Valvivia PMP/Measure", v => ShowDialog(new ValviviaPMPAutomatedMeasure())),
                new PluginCommand("DEVICES", "Shows the Brineren device list.",
                    "Devices", v =>
                    {
                        // Starts the device manager before the window shows the device list.
                        BrinerenManager.TryInit();
                        BrinerenWindow.ShowInterop();
                        return true;
                    }),
                new PluginCommand("DEVICE_MEASURE", "Requests a value of the Brineren device of the given number, connecting it first; the value runs the device's readout macro.",
                    "Device measure", v => DeviceMeasure((int)v[0]), In("deviceNo", EType.Int)),
                new PluginCommand("TOLERANCE_NORMS", "Picks tolerance values from a tolerance norm; gives the path of the values picked (separated by '/'), their controls, the values and the apply button pressed (Apply, ApplyAuto).",
                    "Tolerance norms", ToleranceNorms, Out("path"), Out("controls"), Out("values"), Out("action")),
                new PluginCommand("CONFIG_SET", "Shows the host configuration set of the given name to compare it with the host's settings and apply it.",
                    "Configuration sets", v =>
                    {
                        // Keys are looked up in lower case and with ".xml". For example, "Default"
                        // becomes "default.xml" and "Base.XML" becomes "base.xml". The command
                        // succeeds only if the window returns true.
                        string key = ((string)v[0]).ToLower();
                        return new UpdateConfigWindow(ConfigurationSet.AllConfigurationSets[key.EndsWith(".xml") ? key : key + ".xml"]).ShowDialog() == true;
                    },
                    In("name", EType.String)),
                new PluginCommand("IPP_DMS_IMPORT_PLAN", "Searches an inspection plan in the I++ DMS and imports it into the host.",
                    "I++ DMS/Import plan", v => LoadIntoHost(new[] { SearchInspectionPlan.ShowImport() })),
                new PluginCommand("IPP_DMS_SEARCH_INSPECTION", "Searches the inspections of an inspection plan (\"number_zi_vn[_description]\", e.g. \"5100_D_4\") in the I++ DMS and imports them into the host.",
                    "I++ DMS/Search inspection", v => LoadIntoHost(SearchInspection.ShowInterop((string)v[0], (string)v[1])),
                    In("task", EType.String), In("plan", EType.String)),
            });
            // Runtime macros are registered after the built-in commands. The second folder is used
            // only when RalsaroPlugin is set.
            Registered.AddRange(MacroFileCommand.FromFolder(Base.Init.SYBETRO.RuntimeMacrosDir));
            if (CPolyWorksBase.RalsaroPlugin)
                Registered.AddRange(MacroFileCommand.FromFolder(Base.Init.SYBETRO.RalsaroMacrosDir));
            // Every command is registered with the host only here, after the list is complete.
            Registered.ForEach(CommandCenter.Register);
        }

        #region jobs

        /// <summary>
        /// The using block disposes the form after the modal dialog closes. The result is true
        /// whichever button closed it.
        /// </summary>
        private static bool ShowDialog(Form form)
        {
            using (form)
                form.ShowDialog(CPolyWorksBase.MainWindow);
            return true;
        }

        private static bool Export(string file, string type, bool showHeaderDialog)
        {
            // The IppZip parameter text is matched first; any other text goes through
            // FromParamString. NONE means the type is unknown.
            var exportType = type == EExportType.ToParamString(EExportType.Type.IppZip) ? EExportType.Type.IppZip : EExportType.FromParamString(type);
            if (exportType == EExportType.Type.NONE)
            {
                Log.Error("Unknown export type: " + type);
                return false;
            }
            return Base.FileExportAny(file, exportType, showHeaderDialog);
        }

        /// <summary>
        /// Imports the files with the parser of their type; the features go to the host when the
        /// parser is done.
        /// </summary>
        private static bool Import(string files, string type)
        {
            // Example: " a.csv; ;b.gom " gives ["a.csv", "b.gom"]. Empty parts are dropped, so a
            // string of only separators gives no files.
            var list = files.Split(';').Select(f => f.Trim()).Where(f => f.Length > 0).ToList();
            if (list.Count == 0)
            {
                Log.Error("Cannot import: no file given.");
                return false;
            }
            // Without a type, the first file's extension decides the parser for all files.
            // Enum.Parse ignores case, so "ixvivan_csv" works. An unknown name throws, and
            // PluginCommand logs the exception and fails the command.
            var importType = string.IsNullOrEmpty(type)
                ? EImportType.GetTypeFromExtension(Path.GetExtension(list[0]))
                : (EImportType.Type)Enum.Parse(typeof(EImportType.Type), type, true);
            // A CSV type, whether given or taken from the extension, is refined by the first
            // file's header into IXVIVAN_CSV or GOM, or it stays CSV.
            if (importType == EImportType.Type.CSV)
                importType = GetCsvType(list[0]);

            // The result is decided by whether errors were recorded during this transaction, not
            // only by the parser finishing.
            using (var transaction = new LogTransaction("Import", CPolyWorksBase.MainWindow))
            {
                var storage = new CD3DClass();
                switch (importType)
                {
                    case EImportType.Type.GOM:
                        // The parser does its work when it is constructed, so the object is not
                        // kept.
                        new GomParser(storage, list);
                        break;
                    case EImportType.Type.IppZip:
                        // The plan is kept in the project's user-data folder, where the I++ export
                        // (Base.FileExportAny) takes it from to update its IPEs.
                        Command.ProjectPropertiesWorkspace_FilenameGet(out MString workspace).Execute();
                        string userData = Directory.CreateDirectory(SYBETROTools.GetPathWithoutExtension((string)workspace) + @"_Files\user-data").FullName;
                        list.ForEach(f =>
                        {
                            // Overwrites an earlier copy with the same name, then loads the file
                            // from its given path.
                            File.Copy(f, Path.Combine(userData, Path.GetFileName(f)), true);
                            new DmsConverter().LoadFile(f, storage);
                        });
                        break;
                    default:
                        // GOM and IppZip are handled above. Any other type without a parser gives
                        // null, which fails the import after logging.
                        Parser parser = importType switch
                        {
                            EImportType.Type.CSV => new EvlelixCsvParser(storage, SYBETROConfig.Default.Measurement.InspectionMode),
                            EImportType.Type.IXVIVAN_CSV => new IxvivanCsvParser(storage),
                            EImportType.Type.IXVIVAN_SOL => new IxvivanSolParser(storage),
                            EImportType.Type.INS => new VwInsParser(storage),
                            EImportType.Type.Xml => new MdmXmlParser(storage),
                            _ => null,
                        };
                        if (parser == null)
                        {
                            Log.Error("Cannot import " + files + " as " + importType);
                            return false;
                        }
                        parser.LoadFiles(list);
                        break;
                }
                // Returns false as soon as any error was logged during the import, even if every
                // file was loaded.
                return !transaction.ErrorsOccurred;
            }
        }

        /// <summary>
        /// The kind of a CSV file by its header line: IXVIVAN CSV (its columns), GOM (first cell
        /// "Type" or "Vector Names"), otherwise Evlelix/VW CSV.
        /// </summary>
        public static EImportType.Type GetCsvType(string file)
        {
            // An empty file gives an empty header, which ends as plain CSV.
            string header = File.ReadLines(file).FirstOrDefault() ?? "";
            // The IXVIVAN header test runs first, so a header that passes it is never tested for
            // GOM.
            if (IxvivanCsvParser.TryParseHeaderLine(header, out _) != null)
                return EImportType.Type.IXVIVAN_CSV;
            // Example: "\"Type\";X;Y" splits at the semicolon and loses its quotes, giving "Type",
            // so the file is GOM. The comparison ignores case.
            string firstCell = header.Split(',', ';')[0].Replace("\"", "").Trim();
            return firstCell.Equals("Type", StringComparison.OrdinalIgnoreCase) || firstCell.Equals("Vector Names", StringComparison.OrdinalIgnoreCase)
                ? EImportType.Type.GOM
                : EImportType.Type.CSV;
        }

        private static bool CadCompare(object[] values)
        {
            // The log joins names with ", ". The output parameters join them with "," only, as the
            // command's description states.
            Base.CadCompare(out string[] changed, out string[] notFound, (double)values[0]);
            Log.Info("CAD compare: changed: " + string.Join(", ", changed) + "; not found: " + string.Join(", ", notFound));
            values[1] = string.Join(",", changed);
            values[2] = string.Join(",", notFound);
            return true;
        }

        /// <summary>
        /// Starts the device manager as the device list does, connects the device and, once the
        /// helper has assigned it its id (at most 5 s), requests a value.
        /// </summary>
        private static bool DeviceMeasure(int deviceNo)
        {
            // Fails without connecting when the device manager cannot be started.
            if (!BrinerenManager.TryInit())
                return false;
            BrinerenManager.Connect(BrinerenManager.GetDevice(deviceNo).BrinerenDevice);
            // Polls every 50 ms, at most 100 times, giving the 5 s limit.
            for (int i = 0; i < 100 && !BrinerenManager.IsConnected(deviceNo); i++)
                System.Threading.Thread.Sleep(50);
            // Checked again because the loop also ends at the time limit.
            if (!BrinerenManager.IsConnected(deviceNo))
            {
                Log.Error($"The Brineren device {deviceNo} did not connect.");
                return false;
            }
            // True means the request was queued; the value arrives later and runs the device's
            // readout macro.
            BrinerenManager.QueueMeasurement(deviceNo);
            return true;
        }

        private static bool ToleranceNorms(object[] values)
        {
            var view = new ToleranceNormView(normsDirectory: Base.Init.SYBETRO.ToleranceNormsDir);
            // On cancel or close the outputs are not written and the command fails.
            if (view.ShowDialog() != true)
                return false;
            // Example: a selected path of "A" and "B" gives "A/B".
            values[0] = string.Join("/", view.SelectedPath);
            values[1] = view.SelectedControls;
            // Null when no tolerance values were picked.
            values[2] = view.SelectedToleranceValues?.Text;
            values[3] = view.DialogAction.ToString();
            return true;
        }

        /// <summary>
        /// Loads I++ DMS inspections (null ones skipped) into the host.
        /// </summary>
        private static bool LoadIntoHost(IEnumerable<DmsInspectionContainer> inspections)
        {
            // Each inspection goes into its own new storage object. Null entries are skipped, so a
            // dialog that returns null still ends the command with true.
            foreach (var inspection in inspections.Where(i => i != null))
                new DmsConverter().Load(inspection, new CD3DClass());
            return true;
        }

        #endregion
    }
}
