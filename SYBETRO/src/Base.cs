/*
 * Resolves the host installation, the plugin's own version and its per-user and all-users folders,
 * then runs the plugin's start-up steps and several shared services from those paths. Initialize
 * must run first: it searches below the application start-up folder for the host executable,
 * builds the static Init (a CInit holding a PwVersion and a SYBETROVersion), then loads config,
 * logging, user settings and the DMIS definition database, and most other members read their paths
 * from Init. Remote macro servers, the IppDme server, start-up macros and toolbar import are
 * started by separate calls, and the last two are deferred through one-shot Windows Forms timers.
 * FileExportAny sends the host's recovered objects to one compiler per export type, CadCompare
 * checks each object's nominal values against its measured values, and the static form field is
 * shared by InputBox and its button handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using System.ServiceModel;
using System.Xml.Serialization;
using SYBETRO.Expressions;
using SYBETRO.Forms;
using SYBETRO.IO.Common;
using SYBETRO.IO.Compilers;
using SYBETRO.IO.DMIS;
using SYBETRO.IO.FlexText;
using SYBETRO.IO.Parsers.CSV;
using SYBETRO.IO.PiWeb;
using SYBETRO.Macros.Commands;
using SYBETRO.Properties;
using SYBETRO.Tools;
using SYBETRO.Tools.LoggingSystem;
using SYBETRO.Tools.LoggingSystem.DLog;
using SYBETRO.IppDme;
using SYBETRO.Tools.Controls;
using SYBETRO.Tools.Interfaces;
using SYBETRO.Tools.ObjectCompare;
using SYBETRO.Tools.Performance;
using SYBETRO.PW;
using SYBETRO.PW.PWObjects;
using SYBETRO.PW.PWObjects.Attributes.NomMeasCompare;
using MsclEngine;
using MsclEngine.COM;
using MsclEngine.Services;
using MsclEngine.TcpIpInterface;
using Application = System.Windows.Forms.Application;
using Attribute = SYBETRO.IO.FlexText.Attribute;
using SYBETRO.IO.IppDms;
using SYBETRO.Toolbar;
using MsclEngine.TcpIpInterface.Exceptions;
using Timer = System.Windows.Forms.Timer;

namespace SYBETRO
{
    /// <summary>
    /// Centralized Class for the Basevalues like Paths etc.
    /// </summary>
    public partial class Base
    {
        #region constant / static members

        public static IAlignAble AlignObject;
        public static IMeasureAble MeasureObject;
        /// <summary>
        /// Class-level logger; most methods here report failures through it instead of rethrowing,
        /// so most errors show up only in the log.
        /// </summary>
        private static readonly DLog.Logger Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Reference to the main form to show message boxes centernd to SYBETRO 
        /// </summary>
        public static Form form;

        /// <summary>
        /// Reference to the DMO File used in the Flex TEXT and DMIS Export Windows
        /// </summary>
        public static string strDMOFile;

        /// <summary>
        /// The DMIS DataBase
        /// </summary>
        public static DefinitionDataBase DmisHeaderDefinitionDataBase;
        #endregion constant / static members

        #region Properties

        /// <summary>
        /// Sets and Gets the Init Struct
        /// </summary>
        public static CInit Init { get; set; }

        #endregion Properties

        #region Private / Internal members

        /// <summary>
        /// Init-Values including directory information
        /// </summary>
        public class CInit : IVersionGetter, IPathGetter
        {
            #region Internal constants

            internal const string SYBETRO_FIRM_NAME = "Pelrebex-3d";
            internal const string SYBETRO_DEBUG_DIR_NAME = "Debug";
            internal const string PW_PLUGIN_DIR_NAME = "plugins";
            internal const string PW_FILE_NAME = "polyworks.exe";
            /// <summary>
            /// The plugin DLL name is the file the constructor requires in the host's plugin
            /// folder, and it is also the file whose version becomes the plugin version.
            /// </summary>
            internal const string SYBETRO_PLUGIN_FILE_NAME = "SYBETRO++.dll";

            #endregion Internal constants

            #region Public members

            /// <summary>
            /// Holds the plugin's version and all-users paths; its settable properties start unset,
            /// the constructor fills most of them, and RalsaroMacrosDir and RalsaroSupportUrl are
            /// filled later by Base.Initialize.
            /// </summary>
            public SYBETROVersion SYBETRO { get; } = new SYBETROVersion();

            /// <summary>
            /// Per-user data folder, ending with a backslash so names can be appended directly,
            /// e.g. the roaming application-data folder followed by SYBETRO++2019\ for host major
            /// 19.
            /// </summary>
            public string SYBETRODataDir;
            public string DebugDir;

            #endregion Public members

            #region Constructor / Destructor

            public CInit(string pwPath)
            {
                // The host version must be resolved first because SYBETRO_DIR_NAME and every path
                // below depend on PolyWorks; PwVersion throws for a null or empty path, so
                // construction fails before any folder is created.
                PolyWorks = new PwVersion(pwPath);

                // Without the plugin DLL in the host plugin folder, construction throws, and
                // Base.InitSYBETROPaths then shows the error and returns false.
                if (!SYBETROTools.CheckFileExists(PolyWorks.PlugInDir + SYBETRO_PLUGIN_FILE_NAME))
                {
                    throw new Exception("Could not find SYBETRO++ plugin. Installation of SYBETRO may be corrupt, please reinstall SYBETRO.");
                }

                // The per-user data folder name depends on the host major version, through
                // SYBETRO_DIR_NAME.
                SYBETRODataDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + SYBETRO_DIR_NAME + "\\";
                // Only the debug folder is created here; the all-users folders below are computed
                // but not created.
                DebugDir = SYBETRODataDir + "Debug\\";
                SYBETROTools.CreateDirectoryIfNotExists(DebugDir);

                // No separator is inserted, so DllPath is the plugin folder with "SYBETRO"
                // appended directly, e.g. ...\plugins\SYBETRO.
                SYBETRO.DllPath = PolyWorks.PlugInDir + "SYBETRO";

                FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(PolyWorks.PlugInDir + SYBETRO_PLUGIN_FILE_NAME);

                // The DLL's last write time becomes a local date text in the pattern day, full
                // month name, year and time, formatted with the current culture, so the month name
                // follows the culture in effect at this point.
                SYBETRO.LastUpdate = DateTime.FromFileTime(File.GetLastWriteTime(versionInfo.FileName).ToFileTime()).ToString("dd. MMMM yyyy - HH:mm:ss");
                SYBETRO.Version = new Version(versionInfo.FileVersion.Replace(",", "."));

                // The all-users folder sits under Program Files (%ProgramFiles%; Mono's special
                // folder is empty), named after the firm, and keyed by the same versioned folder
                // name as the user data folder.
                SYBETRO.AllUsersDir = (Environment.GetEnvironmentVariable("ProgramFiles") ?? Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles)) + "\\Pelrebex-3d\\" + SYBETRO_DIR_NAME + "\\";
                // The FlexText catalog configuration gets its own copy of the all-users folder
                // here; later changes to AllUsersDir are not passed on to it.
                FlexTextCatalogConfig.SYBETROAllUsersDir = SYBETRO.AllUsersDir;
                // Example: with an all-users folder ending in SYBETRO++2019\, this appends
                // PW_String for major 19 and a backslash, giving a per-host-version subfolder.
                SYBETRO.CurrentSYBETROAllUsersDir = SYBETRO.AllUsersDir + PolyWorks.PW_String + "\\";
                // The macro, norm, config, DMIS and Qdas folders are fixed subfolders of the
                // all-users folder, and each ends with a backslash.
                SYBETRO.RuntimeMacrosDir = SYBETRO.AllUsersDir + "RuntimeMacros\\";
                SYBETRO.SequenceMacrosDir = SYBETRO.AllUsersDir + "SequenceMacros\\";
                SYBETRO.ToleranceNormsDir = SYBETRO.AllUsersDir + "Norms\\";
                SYBETRO.PwConfigsDir = SYBETRO.AllUsersDir + "PWConfig\\";

                SYBETRO.DmisDefsDataBaseDir = SYBETRO.AllUsersDir + "Dmis\\";
                SYBETRO.QdasDataBaseDir = SYBETRO.AllUsersDir + "Qdas\\";
            }

            #endregion Constructor / Destructor

            #region Internal properties

            internal string SYBETRO_DIR_NAME 
            {
                get
                {
                    // From major 17 on, the host major is appended, e.g. major 19 gives
                    // "SYBETRO++2019"; older hosts share "SYBETRO++".
                    if (PolyWorks.Version.Major >= 17)
                    {
                        return "SYBETRO++20" + PolyWorks.Version.Major;
                    }
                    return "SYBETRO++";
                }
            }

            internal string MajorVersion
            {
                // The invariant culture keeps the major as plain digits whatever thread culture
                // ReloadLanguage has set.
                get { return PolyWorks.Version.Major.ToString(CultureInfo.InvariantCulture); }
            }

            #endregion Internal properties

            #region Public properties

            public string StartUpMacrosCurrentUserDir
            {
                // Path.Combine adds the separator; RunAutoStartMacros runs this per-user folder
                // after the all-users one.
                get { return Path.Combine(SYBETRODataDir, "StartUpMacros"); }
            }

            public string MeshModelColorScalesDir
            {
                // This property, QdasDir and DmisLocalDefsDir go through ConfigDir, so the first
                // read of any of them resolves the host user-config folder and creates the plugin
                // config folder.
                get { return Path.Combine(ConfigDir, "MeshModelColorScales"); }
            }

            public string ToolbarDir
            {
                get { return Path.Combine(SYBETRO.AllUsersDir, "Toolbar"); }
            }

            public string QdasDir
            {
                get { return Path.Combine(ConfigDir, "Qdas"); }
            }

            public string DmisLocalDefsDir
            {
                get { return Path.Combine(ConfigDir, "Dmis"); }
            }

            /// <summary>
            /// Cache for ConfigDir: it is null until the first read, after which the resolved path
            /// is kept for the life of this CInit, even if the folder is later removed.
            /// </summary>
            private string _configDir;

            public string ConfigDir
            {
                get
                {
                    if (_configDir == null)
                    {
                        string path;
                        try
                        {
                            // The workspace-manager command returns the user configuration folder,
                            // and the versioned subfolder for the host major is appended to it.
                            MsclEngine.WCMD.CONFIG.FOLDER.USER_CONFIGURATION.GET.Execute(out var mstr);
                            path = $"{mstr.Value}\\.innovmetric.{PolyWorks.Version.Major}";
                            // A missing folder is turned into an exception so it takes the same
                            // fallback as a failed command.
                            if (!Directory.Exists(path))
                            {                              
                                throw new Exception("User config not found! Path: " + path);   // result link is broken, use system variables
                            }
                        }
                        catch (Exception exception)
                        {
                            Log.Info("Reading user config from Workspacemanager failed! Trying to read system variable.", exception);
                            // In the fallback the path comes from the host's system variables; an
                            // exception from this call is not caught here and reaches whoever read
                            // ConfigDir.
                            path = Mscl.PwSystemvariables.GetUserConfigPath();
                        }

                        // The subfolder name depends on whether the Ralsaro variant is loaded, so
                        // the two variants keep separate configs.
                        _configDir = Path.Combine(path, "config", CPolyWorksBase.RalsaroPlugin ? "RalsaroIndustrialMetrology" : "SYBETRO++");
                        // The folder is created on demand, so callers can write into it without
                        // checking first.
                        if (!Directory.Exists(_configDir))
                        {
                            Directory.CreateDirectory(_configDir);
                        }
                    }
                    
                    return _configDir;
                }
            }

            /// <summary>
            /// Check if the SYBETRO++ version is compatible with the polyworks version.
            /// Checks if the loading of the plugin is allowed or not;
            /// You can bypass it only with the user property "DoNotCheckVersion" in the settings;
            /// Also Controls the comparison between SYBETRO++ version and polyworks version: if the plugin version is older then a specified version ( a bit older then polyworks version)
            /// </summary>
            /// <returns>
            /// true: the Plugin version is not to old so it should be still work and we want to continue loading it
            /// false:  the Plugin version is to old so it probably wont work and we dont want to load it
            /// </returns>
            public bool IsSYBETROPluginAllowed()
            {
                // The check passes when it is switched off, when the plugin major is newer, or
                // when the plugin minor is at most two below the host minor; e.g. plugin 19.1 on
                // host 19.3 passes because 1 + 2 >= 3, while 19.0 on 19.3 fails because 2 < 3.
                return Settings.Default.DoNotCheckVersion || 
                       SYBETRO.Version.Major > PolyWorks.Version.Major ||
                       SYBETRO.Version.Minor + 2 >= PolyWorks.Version.Minor;
            }

            public bool ShouldShowPluginUpdateWarning()
            {
                // A warning is given only while the check is enabled, when the plugin major is
                // older or its minor is more than one below the host minor; e.g. plugin 19.1 on
                // host 19.3 warns because 1 + 1 < 3, 19.2 on 19.3 does not, and 19.1 on 19.3 is
                // both allowed and warned about.
                return !Settings.Default.DoNotCheckVersion && 
                       (SYBETRO.Version.Major < PolyWorks.Version.Major||                   // earlier version
                       SYBETRO.Version.Minor + 1 < PolyWorks.Version.Minor);                // 2 Mon old Version if SYBETRO and PW same major (different minor)
            }                                                                               // "only minor" old is no problem as we have only 3 versions per PW-Version

            /// <summary>
            /// Set once in the constructor; every version comparison and host path in this class
            /// comes from it.
            /// </summary>
            public PwVersion PolyWorks { get; }


            #endregion Public properties

            #region IVersionGetter / IPathGetter
            public Version GetSYBETROVersion()
            {
                // This reads through the static Base.Init rather than this instance, so the result
                // follows whichever CInit is currently assigned there; GetPolyWorksVersion does
                // the same.
                return Base.Init.SYBETRO.Version;
            }

            public Version GetPolyWorksVersion()
            {
                return Base.Init.PolyWorks.Version;
            }

            public string GetDebugPath
            {
                get
                {
                    // Exposes DebugDir through IPathGetter, including its trailing backslash.
                    return this.DebugDir;
                }
            }
            #endregion
        }
        
        /// <summary>
        /// Describes the host installation found from the path of its executable: version numbers
        /// and texts, the bin folder, and the plugin and measurement-macro folders when they exist.
        /// </summary>
        public class PwVersion
        {
            public PwVersion(string pwPath)
            {
                // InitSYBETROPaths passes null when it found no executable, and that case ends
                // here with an exception.
                if (string.IsNullOrEmpty(pwPath))
                {
                    throw new Exception("Could not find proper Poly Works installation.");
                }

                // BinDir is the executable's folder with a trailing backslash, e.g. C:\Host\bin\
                // for C:\Host\bin\app.exe.
                BinDir = Path.GetDirectoryName(pwPath) + "\\";

                FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(pwPath);

                Version = new Version(versionInfo.FileVersion.Replace(",", "."));
                YearVersion = "20" + Version.Major.ToString(CultureInfo.InvariantCulture);
                IntermediateReleaseVersion = Version.Minor.ToString(CultureInfo.InvariantCulture) + (Version.Build != 0 ? string.Format(".{0}", Version.Build) : "");
                // This uses the same day, month name, year and time pattern as the plugin's
                // LastUpdate.
                LastUpdate = DateTime.FromFileTime(File.GetLastWriteTime(versionInfo.FileName).ToFileTime()).ToString("dd. MMMM yyyy - HH:mm:ss");
                PW_String = "PolyWorks 20" + Version.Major.ToString(CultureInfo.InvariantCulture);

                // The two GetParent calls on the backslash-terminated BinDir lead to the folder
                // above bin, e.g. C:\Host, and the plugins and macro\object_measurement folders
                // are looked for there; without a plugins folder, PlugInDir and InstallDir stay
                // null.
                if (SYBETROTools.CheckDirectoryExists(Directory.GetParent(Directory.GetParent(BinDir).ToString()) + "\\plugins"))
                {
                    PlugInDir = Directory.GetParent(Directory.GetParent(BinDir).ToString()) + "\\plugins\\";
                    InstallDir = Directory.GetParent(Directory.GetParent(BinDir).ToString()) + "\\";
                }
                // Assigning MeasurementMethodMacroDir also runs ObjectMeasureMethods.Init; when
                // this folder is missing the setter is never called, so that initialisation is
                // skipped.
                if (SYBETROTools.CheckDirectoryExists(Directory.GetParent(Directory.GetParent(BinDir).ToString()) + "\\macro\\object_measurement"))
                {
                    MeasurementMethodMacroDir = Directory.GetParent(Directory.GetParent(BinDir).ToString()) + "\\macro\\object_measurement";
                }
            }

            public string BinDir { get; }
            public string PlugInDir { get; }
            public string InstallDir { get; }

            private string _measurementMethodMacroDir;
            public string MeasurementMethodMacroDir
            {
                get { return _measurementMethodMacroDir; }
                private set
                {
                    _measurementMethodMacroDir = value;
                    // Version is assigned earlier in the constructor, so ObjectMeasureMethods.Init
                    // receives the parsed host version and not null.
                    ObjectMeasureMethods.Init(value, Version);
                }
            }

            public Version Version { get; }
            public string YearVersion { get; }
            public string IntermediateReleaseVersion { get; }
            public string LastUpdate { get; }
            public string PW_String { get; }
        }

        /// <summary>
        /// Plain holder of the plugin's version and all-users paths; CInit and Base.Initialize fill
        /// the settable properties, and the computed ones below read them at call time.
        /// </summary>
        public class SYBETROVersion
        {
            public string DllPath { get; set; }
            public string LastUpdate { get; set; }
            public Version Version { get; set; }

            public string AllUsersDir { get; set; }

            public string RuntimeMacrosDir { get; set; }
            public string SequenceMacrosDir { get; set; }
            public string ToleranceNormsDir { get; set; }
            public string PwConfigsDir { get; set; }

            public string RalsaroMacrosDir { get; set; }
            public string RalsaroSupportUrl { get; set; }

            public string CurrentSYBETROAllUsersDir { get; set; }

            public string DmisDefsDataBaseDir { get; set; }

            public string TipsPath
            {
                // TipsPath and StartUpMacrosAllUsersDir only combine paths; nothing checks that
                // the folders exist.
                get { return Path.Combine(AllUsersDir, Res.TipsDirectory); }
            }

            public string UserGuidePath
            {
                get
                {
                    // Returns the first top-level file in the all-users folder that matches the
                    // resource-defined search pattern, or null when none matches; a missing folder
                    // makes EnumerateFiles throw. It reads Base.Init instead of this instance's
                    // AllUsersDir.
                    return Directory.EnumerateFiles(Base.Init.SYBETRO.AllUsersDir, Res.UserGuideFileName)
                        .FirstOrDefault();
                }
            }

            public string FltDocuPath
            {
                get
                {
                    // This is the same lookup with a fixed file name; only the top folder is
                    // searched.
                    return Directory.EnumerateFiles(Base.Init.SYBETRO.AllUsersDir, "geometrische-produktspezifikation-f-lt.pdf")
                        .FirstOrDefault();
                }
            }

            public string StartUpMacrosAllUsersDir
            {
                get { return Path.Combine(AllUsersDir, "StartUpMacros"); }
            }

            public string QdasDataBaseDir { get; set; }

            public string ShortCutsPath
            {
                get
                {
                    // Same lookup as UserGuidePath, but it searches this instance's AllUsersDir
                    // and returns null when no file matches.
                    return Directory.EnumerateFiles(AllUsersDir, Res.ShortCutsFileName)
                        .FirstOrDefault();
                }
            }

            public string GetPublicUsersDir()
            {
                DirectoryInfo publicDocumentsDirectory = new DirectoryInfo(Environment.GetFolderPath(
                    Environment.SpecialFolder.CommonDocuments));

                // Returns the parent of the common documents folder, e.g. C:\Users\Public for
                // C:\Users\Public\Documents.
                return publicDocumentsDirectory.Parent.FullName;
            }
        }

        #endregion Private / Internal members

        #region Public Methods

        /// <summary>
        /// Read all Env-Var at the first start off SYBETRO.
        /// </summary>
        /// 
        /// <returns> returns false if something went wrong. If so we cant proceed </returns>
        public static bool Initialize()
        {
            // False comes back only when InitSYBETROPaths fails or an exception escapes; failures
            // in logging, user settings or the DMIS database are logged or ignored, and
            // initialization still reports success.
            try
            {
                // Paths come first because Init is read by every step that follows: config,
                // logging, settings and DMIS.
                if (InitSYBETROPaths())
                {
                    // Config loading and logging setup run inside a DLog.TempPreInitTarget scope
                    // that ends once logging is set up; logging follows SYBETROConfig.Init because
                    // it reads the PlugInLog switch from the loaded config.
                    using (new DLog.TempPreInitTarget())
                    {
                        SYBETROConfig.Init();

                        if (InitializeLogging())
                        {
                            Log.Debug("InitializeLogging - success");
                        }
                    }

                    // InitUserSettings may delete and recreate a corrupt user settings file before
                    // any user setting below is read.
                    if (InitUserSettings())
                    {
                        Log.Debug("InitUserSettings - success");
                    }

                    // Copied once here; a later change of ShowMessages in the config does not
                    // reach SYBETROTools unless this runs again.
                    SYBETROTools.EnableMessages = SYBETROConfig.Default.General.ShowMessages;

                    // Host system variables in the configured Ralsaro paths are expanded once
                    // here; later config changes are not reflected.
                    Init.SYBETRO.RalsaroMacrosDir = Mscl.PwSystemvariables.ReplacePwSystemVariables(SYBETROConfig.Default.Ralsaro.RuntimeMacrosDir);
                    Init.SYBETRO.RalsaroSupportUrl = Mscl.PwSystemvariables.ReplacePwSystemVariables(SYBETROConfig.Default.Ralsaro.SupportDialogUrl);

                    // A missing or unparsable DMIS database only logs an error, and on a first run
                    // DmisHeaderDefinitionDataBase then stays null for later exports.
                    if (InitDmisDefinitions())
                        Log.Debug("Init DMIS definitions data base - success");
                    else
                        Log.Error("Could not load DMIS definitions data base");
                }
                else
                {
                    Log.Error("Could not initialize SYBETRO++.");
                    return false;
                }
            }
            catch (UnauthorizedAccessException UAEx)
            {
                Log.Error($"ERROR: Loading base values: {MethodBase.GetCurrentMethod().Name}", UAEx);
                return false;
            }
            catch (ApplicationException appEx)
            {
                // ApplicationException is what InitSYBETROPaths rethrows for an
                // ArgumentOutOfRangeException, so that case is logged here instead of being shown
                // in a message box.
                Log.Error(appEx);
                return false;
            }
            catch (Exception Ex)
            {
                Log.Error($"ERROR: Loading base values: {MethodBase.GetCurrentMethod().Name}", Ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Servers stay in these lists for the life of the process; each call of InitRemoteMacro
        /// adds one more server per configured entry.
        /// </summary>
        private static List<XmlMacroServer> _macroServers = new List<XmlMacroServer>();
        private static List<EasyMacroServer> _simpleMacroServers = new List<EasyMacroServer>();

        /// <summary>
        /// Remote Macro Server in SYBETRO to controll the Program via other macros or via sockets
        /// </summary>
        public static void InitRemoteMacro()
        {
            try
            {
                // One AsyncOperation is taken from a new UiSyncForm on the calling thread and
                // handed to every simple and XML server, so all of them share the synchronization
                // context captured there.
                AsyncOperation _backgroundOperation = new UiSyncForm().AsyncOperation;
                foreach (SYBETROConfig.SimpleMacroServerConfig serverConfig in SYBETROConfig.Default.RemoteInterface.SimpleMacroServers)
                {
                    // The configured mode number is cast directly to EasyMacroServer.Mode, and the
                    // encoding is looked up by name; an unknown name throws and ends the loop, so
                    // earlier servers exist but later ones, including every XML server, are not
                    // created.
                    _simpleMacroServers.Add(new EasyMacroServer(serverConfig.Port,
                                                                (EasyMacroServer.Mode)serverConfig.Mode,
                                                                serverConfig.SendAcceptFeedback,
                                                                serverConfig.ReturnVariable,
                                                                serverConfig.Path,
                                                                Encoding.GetEncoding(serverConfig.Encoding),
                                                                serverConfig.ShowErrors,
                                                                _backgroundOperation));
                }
                foreach (SYBETROConfig.MacroServerConfig serverConfig in SYBETROConfig.Default.RemoteInterface.MacroServers)
                {
                    // XML servers take only a port from their config and always use UTF-8.
                    _macroServers.Add(new XmlMacroServer(serverConfig.Port,
                                                         Encoding.UTF8,
                                                         _backgroundOperation));
                }
            }
            catch (Exception e)
            {
                Log.Error("ERROR: Loading RemoteMacros:" + e.Message, e);
            }
        }

        public static void InitIppDmeServer()
        {
            try
            {
                // The server starts only when it is activated in the config; an exception from
                // Start is logged and does not stop the plugin's start-up.
                if (SYBETROConfig.Default.IppDmeServer.Activated)
                {
                    IppDmeServer.Start(SYBETROConfig.Default.IppDmeServer);
                }
            }
            catch(Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Executes all macros in start up folders with a delay (since they need a fully loaded menu bar)
        /// </summary>
        public static void InitAutoStartMacroDelayed()
        {
            // A Windows Forms timer with a 1 ms interval ticks on the UI thread once the message
            // loop runs again, which defers the macros until the current start-up work, such as
            // building the menu bar, has finished.
            Timer tmr = new Timer { Interval = 1 };
            tmr.Tick += (sender, args) =>
                {
                    // Stopping in the first tick makes the timer one-shot, so the macros run only
                    // once.
                    tmr.Stop();
                    RunAutoStartMacros();
                };
            tmr.Start();
        }

        /// <summary>
        /// Executes all macros in start up folders *NOW* (since they need a fully loaded menu bar)
        /// </summary>
        public static void RunAutoStartMacros()
        {
            try
            {
                // All-users macros run before per-user ones, and each folder has its own guard, so
                // a failure in the first folder does not prevent the second.
                RunAutoStartMacros(Init.SYBETRO.StartUpMacrosAllUsersDir);
                RunAutoStartMacros(Init.StartUpMacrosCurrentUserDir);
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
        }

        public static void RunAutoStartMacros(string dir)
        {
            try
            {
                // A missing folder is skipped without a log entry.
                if (Directory.Exists(dir))
                {
                    // Only top-level *.pwmacro files run, in the order the file system enumerates
                    // them; an exception from any macro ends the loop, and the rest of that folder
                    // is skipped.
                    foreach (string macro in Directory.EnumerateFiles(dir, "*.pwmacro"))
                    {
                        Command.MacroExec(macro).Execute(CommandBase.ExecutionOptions.HideDialog);
                    }
                }
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
        }

        /// <summary>
        /// Reads and manages the Standardpath of all SYBETRO-Directories
        /// </summary>
        /// 
        /// <returns> returns false if something goes wrong </returns>
        private static bool InitSYBETROPaths()
        {
            // Stays null when no executable is found, which makes the CInit constructor throw and
            // this method return false after an error box.
            string mainPlugInFile = null;
            try
            {
                DirectoryInfo applicationDataDirectory = new DirectoryInfo(Application.StartupPath);
                // Every subfolder of the application start-up folder is searched; with two or more
                // hits the first one enumerated is kept, and each later hit is logged as an error.
                foreach (FileInfo mainPlugInCandidate in applicationDataDirectory.GetFiles("polyworks.exe",
                                                                                            SearchOption.AllDirectories))
                {                    
                    if (!String.IsNullOrEmpty(mainPlugInFile))
                    {
                        Log.Error("Two PW installation directories found, this is not supported, first one will be used instead: " + mainPlugInFile);
                    }
                    else
                    {
                        mainPlugInFile = mainPlugInCandidate.FullName;
                    }
                }
                // Populate the "Settings" structure
                Init = new CInit(mainPlugInFile);

                // PerformanceManager dumps go to the same per-user debug folder that CInit
                // created.
                PerformanceManager.DumpDir = Init.DebugDir;
            }
            catch (ArgumentOutOfRangeException ore)
            {
                // This case is rethrown instead of being shown, so Base.Initialize logs it and
                // returns false without the message box used for other exceptions.
                throw new ApplicationException(ore.ToString());
            }
            catch (Exception ex)
            {
                SYBETROTools.ShowErrMsg("Error while initializing SYBETRO paths. Exception string: " + ex,
                                      "SYBETRO++ Error",
                                      MessageBoxButtons.OK,
                                      MessageBoxIcon.Error);
                return false;
            }


            return true;
        }

        public static bool InitializeLogging()
        {
            try
            {
                // The three targets are set up before the optional CSV trace; any exception shows
                // an error box and returns false without installing the unhandled-exception
                // handler.
                MsclTarget.Init();

                ErrStatusTarget.Init();

                LogTransaction.Init();

                if (SYBETROConfig.Default.General.PlugInLog)
                {
                    // The trace goes to the user debug folder and also to a common diagnostics
                    // folder under ProgramData (%ProgramData%; Mono's special folder is the
                    // system's /usr/share) for this host major.
                    CsvFileTarget.Init(Init.DebugDir, "-SYBETROTrace.csv", "CsvFileTarget");

                    // Also log to a directory we can get to.
                    string secondarydiag =
                        Path.Combine(
                            Environment.GetEnvironmentVariable("ProgramData") ?? Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                            String.Format("InnovMetric\\PolyWorks.{0}\\Diagnostics\\SYBETRO",
                                           Init.PolyWorks.Version.Major));

                    // Two CSV targets with different names receive the same trace, the second in a
                    // diagnostics folder whose name holds the host major, e.g. 19.
                    CsvFileTarget.Init(secondarydiag, "-SYBETROTrace.csv", "SecondCsvFileTarget");
                }
                
                // The handler is installed whether or not file tracing is on.
                UnhandledExceptionHandler.InitUnhandledExceptionHandler();

                // The first message after setup records the plugin version in every active target.
                Log.Info("SYBETRO++ Version: " + Init.SYBETRO.Version);

            }
            catch (Exception ex)
            {
                SYBETROTools.ShowErrMsg("Error Writing Log-File: " + ex,
                                      "SYBETRO++ Error",
                                      MessageBoxButtons.OK,
                                      MessageBoxIcon.Error);

                return false;
            }
            return true;
        }

        /// <summary>
        /// Parses the DMIS settings XML file into classes.
        /// </summary>
        /// <returns>false if the file is missing</returns>
        private static bool InitDmisDefinitions()
        {
            try
            {
                // The file name comes from the settings and is appended directly to
                // DmisDefsDataBaseDir, which already ends with a backslash.
                string dataBasePath = Init.SYBETRO.DmisDefsDataBaseDir + Settings.Default.DmisDataBaseFileName;
                if (!File.Exists(dataBasePath))
                {
                    Log.Debug("File not found: " + dataBasePath);
                    return false;
                }
                var serializer = new XmlSerializer(typeof(DefinitionDataBase));
                using (var streamReader = new StreamReader(dataBasePath))
                {
                    // The as-cast gives null when the root deserializes to another type, which is
                    // handled below; malformed XML throws and is caught at the end of the method.
                    DmisHeaderDefinitionDataBase = serializer.Deserialize(streamReader) as DefinitionDataBase;
                }

                if (DmisHeaderDefinitionDataBase == null)
                {
                    Log.Debug("Could not parse dmis definitions: " + dataBasePath);
                    return false;
                }
                // User copies of the templates live in the DMIS folder under ConfigDir, which is
                // created here if missing.
                string userPath = Init.DmisLocalDefsDir;
                if (!Directory.Exists(userPath))
                {
                    Directory.CreateDirectory(userPath);
                }
                foreach (var defaultTemplate in DmisHeaderDefinitionDataBase.CustomTemplates)
                {
                    string expectedUserPath = Path.Combine(userPath, defaultTemplate.Name + ".xml");
                    // A template is written only when no file with its name exists, so this method
                    // never overwrites edited user copies; e.g. a template named Std becomes
                    // Std.xml once and then stays as the user edits it.
                    if (!File.Exists(expectedUserPath))
                    {
                        CustomHeader.Serialize(expectedUserPath, defaultTemplate);
                    }
                }
            }
            catch (Exception exc)
            {
                Log.Error("Could not initialize DMIS definitions: " + exc.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Allows to display a text box instead of a message box.
        /// This input box will be centered regardless of his label text size.
        /// </summary>
        /// 
        /// <param name="title"> Title to show</param>
        /// <param name="promptText"> Prompttext </param>
        /// <param name="value"> Content of the text box </param>
        /// <param name="left"> Pos left of the input box </param>
        /// <param name="top"> Pos top of the input box </param>
        /// <param name="blnModal"> do want to use the blocking input box</param>
        /// <returns></returns>
        [Obsolete("Use SYBETROTools.InputBox istead!")]
        public static DialogResult InputBox(string title, string promptText, ref string value, int left, int top, bool blnModal)
        {
            // Each call replaces the shared static form that btnOk_Click and btnCancel_Click
            // close, so only the most recent input box can be reached through it.
            form = new Form();
            Label label = new Label();
            TextBox textBox = new TextBox();
            Button buttonOk = new Button();
            Button buttonCancel = new Button();

            form.Text = title;
            label.Text = promptText;
            // The text "None" hides the text box, and because it cannot be edited, "None" is
            // written back to value unchanged.
            if (value == "None")
            {
                textBox.Visible = false;
            }
            textBox.Text = value;

            buttonOk.Text = Res.OK;
            buttonCancel.Text = Res.Cancel;

            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.DialogResult = DialogResult.Cancel;

            // Button positions are taken from the label's right edge at this point; the label
            // switches to AutoSize afterwards, and the right anchors keep the buttons on the right
            // when the width changes below.
            label.SetBounds(9, 20, 372, 13);
            textBox.SetBounds(12, 82, 372, 22);
            buttonCancel.SetBounds(label.Right - 100, 110, 100, 28);
            buttonOk.SetBounds(label.Right - 200 - 10, 110, 100, 28);

            label.AutoSize = true;
            textBox.Anchor |= AnchorStyles.Right;
            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            form.ClientSize = new Size(396, 147);
            form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
            // The width is the larger of 300 and the label's right edge plus 10, e.g. a label
            // ending at 450 gives 460, and a short label gives 300.
            form.ClientSize = new Size(Math.Max(300, label.Right + 10), form.ClientSize.Height);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.AcceptButton = buttonOk;
            form.CancelButton = buttonCancel;

            // A value of -1 for either coordinate means the box is centred on the screen instead.
            if ((left != -1) && (top != -1))
            {
                form.StartPosition = FormStartPosition.Manual;
                form.Left = left;
                form.Top = top;
            }
            else
            {
                form.StartPosition = FormStartPosition.CenterScreen;
            }

            DialogResult dlgRes;
            if (blnModal)
            {
                form.TopMost = true;
                form.Closed += frm_Closed;

                buttonOk.DialogResult = DialogResult.None;
                buttonCancel.DialogResult = DialogResult.Cancel;
                buttonOk.Click += btnOk_Click;
                buttonCancel.Visible = false;
                buttonCancel.Click += btnCancel_Click;
                buttonOk.Left = form.ClientSize.Width / 2 - buttonOk.Width / 2;
                form.Show();
                dlgRes = form.DialogResult;
            }
            else
            {
                // ShowDialog blocks with the host main window as owner; Enter triggers OK and
                // Escape triggers Cancel through AcceptButton and CancelButton.
                dlgRes = form.ShowDialog(CPolyWorksBase.MainWindow);
            }
            // The text is written back whatever the result, so a cancelled box still returns the
            // edited text in value.
            value = textBox.Text;
            return dlgRes;
        }

        private static void frm_Closed(object sender, EventArgs e)
        {
        }

        private static void btnOk_Click(object sender, EventArgs e)
        {
            Button btn = ((Button)sender);
            // Copies the clicked button's DialogResult to the shared form before closing it;
            // btnCancel_Click does the same.
            form.DialogResult = btn.DialogResult;
            form.Close();
        }

        private static void btnCancel_Click(object sender, EventArgs e)
        {
            Button btn = ((Button)sender);
            form.DialogResult = btn.DialogResult;
            form.Close();
        }

        /// <summary>
        /// Set the MDI Child to maximum
        /// </summary>
        /// 
        /// <param name="WindowName"> Name of the MDI Child</param>
        public static void MaximizeWindow(string WindowName)
        {
            // Looks up the MDI child by name and, when found, activates and shows it; an unknown
            // name does nothing.
            CWindows wins = new CWindows(false, false);
            CWindow win = wins.getWindow(WindowName);
            if (win != null)
            {
                win.Activate(true);
                win.Visible = true;
            }
        }

        public static void MinimizeWindow(string WindowName)
        {
            CWindows wins = new CWindows(false, false);
            CWindow win = wins.getWindow(WindowName);
            if (win != null)
            {
                // Only ShowMaximized is cleared; an unknown window name does nothing.
                win.ShowMaximized = false;
            }
        }


        /// <summary>
        /// Sets Cultureinfo.CurrentUICulture to the current language which is stored in Resources/Settings
        /// </summary>
        public static void ReloadLanguage()
        {
            // Both the UI culture and the formatting culture of the calling thread change, while
            // new threads default only to the formatting culture; an unknown culture name in the
            // setting throws CultureNotFoundException to the caller.
            CultureInfo newCulture = new CultureInfo(Settings.Default.Language);
            Thread.CurrentThread.CurrentUICulture = newCulture;
            Thread.CurrentThread.CurrentCulture = newCulture;
            CultureInfo.DefaultThreadCurrentCulture = newCulture;
        }

        /// <summary>
        /// Starts the SYBETRO Usermanual
        /// </summary>
        public static void ShowSYBETROUserGuide()
        {
            try
            {
                // UserGuidePath is null when no file matches, and File.Exists returns false for
                // null, so that case is logged too; a missing all-users folder throws inside the
                // getter and is caught below.
                if (!File.Exists(Init.SYBETRO.UserGuidePath))
                {
                    Log.Error("The User guide could not be found. \n" +
                                    "Please contact our Customer Support.");
                    return;
                }
                // Process.Start with a document path opens the file in the program registered for
                // its type.
                Process.Start(Init.SYBETRO.UserGuidePath);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Starts Explorer or Adobe with the PW Shortcutlist
        /// </summary>
        public static void ShowPwShortCuts()
        {
            try
            {
                // This follows the same flow as ShowSYBETROUserGuide, using the shortcut list
                // file.
                if (!File.Exists(Init.SYBETRO.ShortCutsPath))
                {
                    Log.Error("The Shortcutlist could not be found. \n" +
                                    "Please contact our Customer Support.");
                    return;
                }
                Process.Start(Init.SYBETRO.ShortCutsPath);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Opens the export with a dialog for selecting paths etc.
        /// Also sets the last export file setting and if needed also strDMOFile
        /// </summary>
        /// <param name="strExportFile">Export-file path as string</param>
        /// <param name="exportType">Type of export</param>
        /// <param name="showHeaderDialog"> Specifies whether the file header input window should be shown</param>
        /// <returns>flag indicating if the export operation completed without errors</returns>
        public static bool FileExportAny(string strExportFile, EExportType.Type exportType, bool showHeaderDialog = false)
        {
            // The transaction records errors logged during the export; the method returns false
            // when any occurred, when a header dialog is cancelled, or when the type is unknown.
            using (var measure = new LogTransaction("Export", CPolyWorksBase.MainWindow))
            {
                CPWMeasure measureManager = new CPWMeasure();
                // This static flag is true only for DMIS with ExportAllTolerances on, and it stays
                // as set for other users of CPWMeasure until the next export resets it.
                CPWMeasure.ExportAllDimensions = exportType == EExportType.Type.DMIS && SYBETROConfig.Default.ExportDmis.ExportAllTolerances;
                CD3DClass sybetroObj = null;
                // The mesh export reads no objects, so sybetroObj stays null for it.
                if (exportType != EExportType.Type.PIWEB_MESH_MODEL)
                {
                    // Nominal and measured parts are recovered from the host; every branch below
                    // except the mesh export works on this object.
                    sybetroObj = measureManager.RecoverObjects(ERecoverObjects.NominalAndMeasured, null);
                    // The compilers skip objects not selected in the host: with "Export all
                    // objects" or "Export only imported before objects" the host's selection
                    // does not count.
                    if (SYBETROConfig.Default.ExportGeneral.ExportAllObjects)
                        sybetroObj.PwObjects.ForEach(o => o.IsSelected = true);
                    else if (SYBETROConfig.Default.ExportGeneral.ExportOnlyImportedObjects)
                        sybetroObj.PwObjects.ForEach(o => o.IsSelected = CD3DClass.ImportedNames.Contains(o.Name));
                }

                switch (exportType)
                {
                    case EExportType.Type.IXVIVAN_CSV:
                        // The first compiler argument is true when the selected format is "de",
                        // compared without regard to case.
                        IxvivanCsvCompiler compiler = new IxvivanCsvCompiler(SYBETROConfig.Default.ExportIxvivanCsv.IxvivanCsvSelectedFormat.Equals("de", StringComparison.OrdinalIgnoreCase), Init, SYBETROConfig.Default.ExportIxvivanCsv.IxvivanCsvInspectionCategoriesMeasured);

                        string dir = Path.GetDirectoryName(strExportFile);
                        string file = SYBETROTools.ExtractFileName(strExportFile, true);
                        const string ext = ".csv";

                        // There are four layouts: one file; L and R files; an OBJECTS_ file plus a
                        // flush/gap file; or four files split both ways. E.g. with file part run1
                        // and both options on, the outputs are OBJECTS_run1_L.csv,
                        // OBJECTS_run1_R.csv, run1_L.csv and run1_R.csv.
                        if (!SYBETROConfig.Default.ExportIxvivanCsv.ExportFlushAndGapSeparately)
                        {
                            if (SYBETROConfig.Default.ExportIxvivanCsv.ExportFlushAndGapLeftRightSeparately)
                            {
                                // Left and right depend on an L or R at the start of the object
                                // name, so objects starting with any other letter are left out of
                                // both files.
                                List<IPwObject> left = sybetroObj.PwObjects.FindAll(p => p.Name.StartsWith("L"));
                                List<IPwObject> right = sybetroObj.PwObjects.FindAll(p => p.Name.StartsWith("R"));

                                // PwObjects is replaced before each save, so after this branch
                                // sybetroObj holds only the last subset.
                                sybetroObj.PwObjects = left;
                                compiler.SaveToFile(sybetroObj, Path.Combine(dir, file + "_L" + ext));
                                sybetroObj.PwObjects = right;
                                compiler.SaveToFile(sybetroObj, Path.Combine(dir, file + "_R" + ext));
                            }
                            else
                            {
                                compiler.SaveToFile(sybetroObj, strExportFile);
                            }
                        }
                        else
                        {
                            var l_lstFlush = new List<IPwObject>();
                            var l_lstRest = new List<IPwObject>();

                            // FLUSH and GAP objects go to the plain file name and every other type
                            // goes to the file prefixed with OBJECTS_.
                            foreach (IPwObject pwObj in sybetroObj.PwObjects)
                            {
                                if (pwObj.GetPwType() == EObject.TYPE.FLUSH ||
                                    pwObj.GetPwType() == EObject.TYPE.GAP)
                                    l_lstFlush.Add(pwObj);
                                else
                                    l_lstRest.Add(pwObj);
                            }

                            if (SYBETROConfig.Default.ExportIxvivanCsv.ExportFlushAndGapLeftRightSeparately)
                            {
                                List<IPwObject> leftRest = sybetroObj.PwObjects.FindAll(p => p.Name.StartsWith("L") &&
                                   (p.GetPwType() != EObject.TYPE.FLUSH && p.GetPwType() != EObject.TYPE.GAP));
                                List<IPwObject> rightRest = sybetroObj.PwObjects.FindAll(p => p.Name.StartsWith("R") &&
                                   (p.GetPwType() != EObject.TYPE.FLUSH && p.GetPwType() != EObject.TYPE.GAP));
                                List<IPwObject> leftFlush = sybetroObj.PwObjects.FindAll(p => p.Name.StartsWith("L") &&
                                   (p.GetPwType() == EObject.TYPE.FLUSH || p.GetPwType() == EObject.TYPE.GAP));
                                List<IPwObject> rightFlush = sybetroObj.PwObjects.FindAll(p => p.Name.StartsWith("R") &&
                                   (p.GetPwType() == EObject.TYPE.FLUSH || p.GetPwType() == EObject.TYPE.GAP));

                                sybetroObj.PwObjects = leftRest;
                                compiler.SaveToFile(sybetroObj, Path.Combine(dir, "OBJECTS_" + file + "_L" + ext));
                                sybetroObj.PwObjects = rightRest;
                                compiler.SaveToFile(sybetroObj, Path.Combine(dir, "OBJECTS_" + file + "_R" + ext));
                                sybetroObj.PwObjects = leftFlush;
                                compiler.SaveToFile(sybetroObj, Path.Combine(dir, file + "_L" + ext));
                                sybetroObj.PwObjects = rightFlush;
                                compiler.SaveToFile(sybetroObj, Path.Combine(dir, file + "_R" + ext));
                            }
                            else
                            {
                                sybetroObj.PwObjects = l_lstRest;
                                compiler.SaveToFile(sybetroObj, Path.Combine(dir, "OBJECTS_" + file + ext));
                                sybetroObj.PwObjects = l_lstFlush;
                                compiler.SaveToFile(sybetroObj, Path.Combine(dir, file + ext));
                            }
                        }
                        break;

                    case EExportType.Type.IXVIVAN_IST:
                    case EExportType.Type.IXVIVAN_SOL:
                        // Header fields are first taken from custom properties stored with the
                        // current inspection; the settings supply the header only when that result
                        // is null or empty.
                        IxvivanHeader ixvivanHeader = IxvivanIstCompiler.RecoverIxvivanHeaderFromCustomProperties(sybetroObj);

                        // If no IXVIVAN header in memory tying in with the current inspection, we load one based on settings
                        if (IxvivanHeader.IsNullOrEmpty(ixvivanHeader))
                        {
                            // The same IST settings section supplies the header for SOL exports as
                            // well.
                            ixvivanHeader = ExportIxvivanIstForm.LoadHeaderFromSettings(SYBETROConfig.Default.ExportIxvivanIst);
                        }

                        // Display header dialog when asked to do so
                        if (showHeaderDialog)
                        {
                            var dlgIxvivanHeader = new ExportIxvivanIstForm(ixvivanHeader) { TopLevel = true };

                            dlgIxvivanHeader.ShowDialog(CPolyWorksBase.MainWindow);

                            // The header is read back after the dialog closes, whichever button
                            // closed it.
                            ixvivanHeader = dlgIxvivanHeader.GetHeader();
                        }

                        // Through reflection, every property holding a string has its expressions
                        // resolved in place before the header is turned into text.
                        foreach (var property in ixvivanHeader.GetType().GetProperties())
                        {
                            property.SetValue(ixvivanHeader, (property.GetValue(ixvivanHeader) as string) == null ?
                                          null :
                                          Expression.ResolveExpressions((string) property.GetValue(ixvivanHeader)));
                        }

                        // The last argument is true for IST and false for SOL, which is the only
                        // difference between the two cases here.
                        IxvivanIstCompiler bic = new IxvivanIstCompiler(ixvivanHeader.GetAsString(), Init, exportType == EExportType.Type.IXVIVAN_IST);
                        bic.SaveToFile(sybetroObj, strExportFile);

                        break;

                    case EExportType.Type.VALVIVIA_CSV:
                    case EExportType.Type.EVLELIX:
                    case EExportType.Type.VW_CSV:
                        // The header always comes from the dialog, which starts from a new
                        // CsvHeader; the dialog is shown only when asked, and otherwise its
                        // initial values are used as they are.
                        CsvHeader csvHeader = new CsvHeader();
                        ExportEvlelixCsvForm csvHeaderDialog = new ExportEvlelixCsvForm();
                        csvHeaderDialog.InitializeValues(csvHeader);

                        if (showHeaderDialog)
                        {
                            csvHeaderDialog.TopLevel = true;
                            csvHeaderDialog.Text = Res.Export + ": " + Res.Csv.ToUpper() + "-" + Res.File;
                            csvHeaderDialog.ShowDialog(CPolyWorksBase.MainWindow);
                        }

                        csvHeader = csvHeaderDialog.GetCsvHeader();
                        foreach (var property in csvHeader.GetType().GetProperties())
                        {
                            property.SetValue(csvHeader, (property.GetValue(csvHeader) as string) == null ?
                                          null :
                                          Expression.ResolveExpressions((string)property.GetValue(csvHeader)));
                        }

                        // Create an instance of our output file generator and Compile
                        EvlelixCsvCompiler dcc = new EvlelixCsvCompiler(csvHeader.GetAsString(), Init);
                        dcc.SaveToFile(sybetroObj, strExportFile);
                        break;

                    case EExportType.Type.DMIS:
                    case EExportType.Type.FTXT_DMIS3D:
                        DmisCompiler dmic = new DmisCompiler(Init);
                        // strDMOFile is set to the target before any dialog, so it stays changed
                        // even when the header dialog is cancelled.
                        strDMOFile = strExportFile;
                        ExportDmisForm dmisForm = new  ExportDmisForm(false);

                        if(showHeaderDialog)
                        {
                            // Only the header control for the configured DmisHeaderMode is placed
                            // in the generic export dialog, and AcceptButton is cleared so Enter
                            // does not close it; any result but OK aborts before the file and the
                            // last-export setting are written.
                            var dlgDmisHeader = new ExportForm
                            {
                                panelContents = { Controls = { dmisForm.ExportControl[SYBETROConfig.Default.ExportDmis.DmisHeaderMode] } }
                            };
                            dmisForm.ExportControl[SYBETROConfig.Default.ExportDmis.DmisHeaderMode].Dock = DockStyle.Fill;
                            dlgDmisHeader.AcceptButton = null;
                            dlgDmisHeader.TopLevel = true;
                            dlgDmisHeader.Text = Res.DmisExportText;
                            if (dlgDmisHeader.ShowDialog(CPolyWorksBase.MainWindow) !=
                                DialogResult.OK)
                            {
                                return false;
                            }
                        }
                        // The Valvivia export (FTXT_DMIS3D) has set its own header.
                        if (exportType == EExportType.Type.DMIS)
                            DmisCompiler.DmisHeader = dmisForm.DmisHeader;
                        // DmisHeader and DmisObjectHeader are static on DmisCompiler, so they stay
                        // set for later DMIS exports.
                        DmisCompiler.DmisObjectHeader = dmisForm.DmisObjectHeader;
                        // The encoding is the one last chosen in the DMIS settings.
                        dmic.SetEncoding(DmisConfig.Default.LastSelectedDmisEncoding);
                        dmic.SaveToFile(sybetroObj, strExportFile);
                        break;

                    case EExportType.Type.GOM:
                    case EExportType.Type.OPEL:
                        // GOM and OPEL share one compiler that takes no settings here.
                        GomCompiler ogc = new GomCompiler();
                        ogc.SaveToFile(sybetroObj, strExportFile);
                        break;

                    case EExportType.Type.FLEX_TEXT:
                    case EExportType.Type.FTXT_WS:
                        // For FlexText, strDMOFile is set only after the header dialog returns OK;
                        // without the dialog it keeps its earlier value.
                        if (showHeaderDialog)
                        {
                            var dlgFlexTextHeader = new ExportFlexTextForm(false) { TopLevel = true };
                            if (dlgFlexTextHeader.ShowDialog(CPolyWorksBase.MainWindow) !=
                                DialogResult.OK)
                            {
                                return false;
                            }
                            strDMOFile = strExportFile;
                        }

                        List<Attribute> header;
                        List<Attribute> data;
                        // Header and data attribute lists are parsed from the stored settings
                        // texts; only the header attributes have expressions resolved, and the
                        // data attributes are passed on as parsed.
                        FlexTextCompiler.ParseFlexTextSettings(
                            SYBETROConfig.Default.ExportFlexText.FlexTextHeader,
                            SYBETROConfig.Default.ExportFlexText.FlexTextData,
                            out header,
                            out data);
                        foreach (Attribute attribute in header)
                        {
                            attribute.RawData = Expression.ResolveExpressions(attribute.RawData);
                        }
                        // The compiler gets host and plugin paths and versions through Init.
                        FlexTextCompiler ftc = new FlexTextCompiler(header, data, Init);
                        ftc.SaveToFile(sybetroObj, strExportFile);
                        break;

                    case EExportType.Type.PIWEB_MESH_MODEL:
                        try
                        {
                            // The mesh export never uses sybetroObj; an InvalidOperationException
                            // is logged as an unsupported feature, and the switch still breaks
                            // normally, so the last-export setting is updated.
                            ExportPiWebMesh helper = new ExportPiWebMesh();
                            helper.ExportColorView(strExportFile, Res.plgExportPiWeb, Init.MeshModelColorScalesDir);
                        }
                        catch (InvalidOperationException)
                        {
                            Log.Error("Cannot export PiWebMesh, Feature not supported.\n " +
                                            "Please contact our Customer Support.");
                        }
                        break;

                    case EExportType.Type.IppZip:
                        {
                            // The original plan is looked up in the user-data folder beside the
                            // workspace ("<workspace>_Files\user-data"); ".zip" is added on saving.
                            Command.ProjectPropertiesWorkspace_FilenameGet(out MString workspace).Execute();
                            var converter = new DmsConverter();
                            // The inspection is rebuilt from the workspace's user-data folder and
                            // written out as a zip package next to the chosen export path.
                            var template = converter.GetInspection(SYBETROTools.GetPathWithoutExtension((string)workspace) + @"_Files\user-data");
                            template.SaveToZipFile(SYBETROTools.GetPathWithoutExtension(strExportFile));
                        }
                        break;

                    default:
                        // Unknown types log a save error and return false before the last export
                        // file is recorded.
                        Log.Error(Res.MsgErrorOnSaving + "(" + Res.EUnknownFormat + ")");
                        return false;
                }

                // This is reached only when no case returned early; the path is stored in the
                // in-memory settings.
                Settings.Default.Last_Export_File = strExportFile;
                return !measure.ErrorsOccurred;
            }

        }

        /// <summary>
        /// Iterates over all SYBETRO objects and compares measured and nominal attributes.
        /// Not found and changed objects names are stored as arrays of strings and can be obtained as out parameters.
        /// </summary>
        /// <param name="changed">array of strings with changed object names, empty if everything is ok</param>
        /// <param name="notFound">array of strings with not found object names, empty if everything is ok</param>
        public static void CadCompare(out string[] changed, out string[] notFound, double deviation)
        {
            // Wrapped in a log transaction like the export; the objects come from the host's
            // current object set.
            using (new LogTransaction("CAD COMPARE", CPolyWorksBase.MainWindow))
            {
                List<string> lstNotFound = new List<string>();
                List<string> lstChanged = new List<string>();

                foreach (IPwObject pwObj in CPWMeasure.GetExistingPwObjects().Values)
                {
                    // FLUSH and GAP evaluated all along with the FIRST_SURFACE and SECOND_SURFACE, respectively
                    if (pwObj is IFlushGap) continue;

                    // check and report errors
                    if (!pwObj.HasNominal)
                    {
                        // Objects without a nominal are logged as errors and appear in neither
                        // output array.
                        Log.Error("The object '" + pwObj.Name + "' has no nominal component!");
                        continue;
                    }

                    if (!pwObj.HasMeasured)
                    {
                        // An object with a nominal but no measurement counts as not found.
                        lstNotFound.Add(pwObj.Name);
                        continue;
                    }

                    // compare!
                    ObjectComparerResult res = NomMeasComparer.CompareNomToMeas<IPwObject>(pwObj, deviation);
                    // deviation is passed to the comparer as the allowed difference; each
                    // differing property is logged at debug level, and the object is then counted
                    // as changed once, however many properties differ.
                    if (!res.AreEqual)
                    {
                        foreach (ObjectCompareDifference diff in res.Differences)
                        {
                            Log.Debug(string.Format("Nom to meas difference {0}.{1} N:{2} M:{3}", pwObj.Name,
                                diff.PropertyName,
                                diff.SelfValue,
                                diff.ToValue));
                        }
                        lstChanged.Add(pwObj.Name);
                    }
                }
                // Both arrays are empty, not null, when nothing was found, so callers can test
                // Length directly.
                notFound = lstNotFound.ToArray();
                changed = lstChanged.ToArray();
            }
        }
        /// <summary>
        /// Created by InitToolbarDelayed before its timer starts, so it is set as soon as that call
        /// returns.
        /// </summary>
        public static Library ToolbarLibrary;
        public delegate IEnumerable<CComCmd> GetRuntimeCommandsDgt();
        /// <summary>
        /// These delegate slots are null until assigned, and invoking one before then throws
        /// NullReferenceException.
        /// </summary>
        public static GetRuntimeCommandsDgt GetBuildAndRunTimeCommands;
        public delegate IEnumerable<ILibraryCommandDispatcher> GetSequenceCommandsDgt();
        public static GetSequenceCommandsDgt GetSequenceCommands;

        public static void InitToolbarDelayed()
        {
            ToolbarLibrary = new Library();
            Timer tmr = new Timer { Interval = 1 };
            tmr.Tick += (sender, args) =>
            {
                tmr.Stop();
                if (String.IsNullOrEmpty(Settings.Default.Version) || new Version(Settings.Default.Version) < Init.GetSYBETROVersion())
                {
                    // The standard toolbar is offered only if it exists and is not yet imported,
                    // and it is imported only on Yes.
                    if (ToolbarLibrary.StandardToolbar != null &&
                        !ToolbarLibrary.StandardToolbar.IsImported() &&
                        SYBETROTools.ShowQstMsg(Res.MsgToolbarImport, "Question",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        ToolbarLibrary.StandardToolbar.Import();
                    }

                    Dictionary<ToolbarInfo, string> l_dicUpdateableTbOld =
                        new Dictionary<ToolbarInfo, string>();
                    foreach (ToolbarInfo tbInfo in ToolbarLibrary)
                    {
                        string l_strOldVersion;
                        // Every library toolbar newer than its installed copy is collected
                        // together with its old version, so all updates are offered in one
                        // question.
                        if (tbInfo.IsNewerVersion(out l_strOldVersion))
                        {
                            l_dicUpdateableTbOld.Add(tbInfo, l_strOldVersion);
                        }
                    }
                    if (l_dicUpdateableTbOld.Any())
                    {
                        StringBuilder l_strbldTbUpdates = new StringBuilder();
                        foreach (KeyValuePair<ToolbarInfo, string> tbUpdateOldEntry in l_dicUpdateableTbOld)
                        {
                            // Each line reads name: old -> new, e.g. Measure: 1.2 -> 1.3.
                            l_strbldTbUpdates.AppendLine(tbUpdateOldEntry.Key.Name + ": " +
                            tbUpdateOldEntry.Value + " -> " + tbUpdateOldEntry.Key.Version);
                        }

                        // Yes imports every listed toolbar; No leaves all of them unchanged.
                        if (SYBETROTools.ShowQstMsg(Res.MsgToolbarUpdate.TryFormat(l_strbldTbUpdates), "Question",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            foreach (KeyValuePair<ToolbarInfo, string> tbUpdateOldEntry in l_dicUpdateableTbOld)
                            {
                                tbUpdateOldEntry.Key.Import();
                            }
                        }
                    }
                }
            };
            tmr.Start();
        }

        #endregion Public Methods

        private static bool InitUserSettings()
        {
            // isFileCorrupt is set only after the corrupt file has been deleted, and it is what
            // triggers the rebuild in the second try block.
            bool isFileCorrupt = false;
            string configFilePath = string.Empty;
            try
            {
                // Opening the per-user configuration only probes it: the result is discarded, and
                // a ConfigurationErrorsException signals an unreadable file.
                ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);
            }
            catch (ConfigurationErrorsException ex)
            {
                //Recover path of corrupt file:
                if (!string.IsNullOrEmpty(ex.Filename))
                {
                    configFilePath = ex.Filename;
                }
                else if (ex.InnerException is ConfigurationErrorsException && !string.IsNullOrEmpty((ex.InnerException as ConfigurationErrorsException).Filename))
                {
                    configFilePath = (ex.InnerException as ConfigurationErrorsException).Filename;
                }
                if (!string.IsNullOrEmpty(configFilePath) && File.Exists(configFilePath))
                {
                    Log.Debug("User settings file is corrupt: \"" + configFilePath + "\". Trying to recreate it.");
                    var fileInfo = new FileInfo(configFilePath);
                    if (fileInfo.Directory != null)
                    {
                        // The watcher exists before the delete so that a deletion reported late
                        // can still be observed; WaitForChanged has no timeout here and blocks
                        // until the Deleted event arrives.
                        var deleteWatcher = new FileSystemWatcher(fileInfo.Directory.FullName, fileInfo.Name);
                        File.Delete(configFilePath);
                        isFileCorrupt = true;
                        if (File.Exists(configFilePath))
                            deleteWatcher.WaitForChanged(WatcherChangeTypes.Deleted); //temp fix for SYBETRO-3108, but sometimes still destroying config-file
                    }
                }
            }
            try
            {
                if (isFileCorrupt)
                {
                    // Upgrade takes values from a previous settings version where one exists, and
                    // Save writes a fresh file; a ConfigurationErrorsException here is the only
                    // way this method returns false.
                    Settings.Default.Upgrade();
                    Settings.Default.Save();
                }
            }
            catch (ConfigurationErrorsException)
            {
                Log.Error("Fatal error while recreating user settings file: \"" + configFilePath + "\"");
                return false;
            }
            return true;
        }
    }
}
