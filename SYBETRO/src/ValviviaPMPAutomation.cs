/*
 * Runs an automated scan-to-measurement job on a BackgroundWorker. MeasureProcess stores a Project
 * in _project and starts the worker. The DoWork handler opens the workspace, clears existing data,
 * imports each Scan by its file type, writes a DMIS or FlexText header from the project fields,
 * then aligns, measures and exports to a new numbered file. Per-scan progress and status text go
 * out through the ScanStateChanged and ProcessingMessage events. Completion and progress go to the
 * handler given to the constructor. CancelMeasure only raises a flag, which DoWork polls between
 * steps through CancelRequested.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Xml.Serialization;
using SYBETRO.IO.DMIS;
using SYBETRO.IO.FlexText;
using SYBETRO.Tools;
using SYBETRO.Tools.LoggingSystem.DLog;
using SYBETRO.Tools.Performance;
using MsclEngine;
using SYBETRO.Properties;
using Attribute = SYBETRO.IO.FlexText.Attribute;

namespace SYBETRO
{
    public partial class ValviviaPMPAutomation
    {
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        private Project _project;
        private BackgroundWorker _backgroundWorker = new BackgroundWorker();
        public event ChangedScanStateEventHandler ScanStateChanged;
        public event ProcessingMessageEventHandler ProcessingMessage;

        [Serializable]
        [DebuggerDisplay("Name={Name}, WorkspacePath={WorkspacePath}")]
        public class Project
        {
            /// <summary>
            /// XmlSerializer needs this public parameterless constructor; setting OutputFilePrefix
            /// here means a document without that element loads as empty rather than null.
            /// </summary>
            public Project()
            {
                OutputFilePrefix = string.Empty;
            }

            public Project(string name, string workspace_path)
            {
                this.Name = name;
                this.WorkspacePath = workspace_path;
                // The value is the workspace path after GetPathWithoutExtension with "_Files\"
                // appended; DoWork builds export paths by plain concatenation, so it relies on
                // that trailing backslash.
                this.OutputDir = SYBETROTools.GetPathWithoutExtension(workspace_path) + @"_Files\";
                OutputFilePrefix = string.Empty;
            }

            public string Name { get; set; }
            public string WorkspacePath { get; set; }
            public string DmisHeaderPath { get; set; }
            public string UserName { get; set; }
            public string DS { get; set; }
            public string LI { get; set; }
            public string PS { get; set; }
            public string QP { get; set; }
            public string QA { get; set; }
            public string QLinie { get; set; }
            public string OutputDir { get; set; }
            /// <summary>
            /// With XmlSerializer, a value equal to this default is not written, and the
            /// constructors supply the same empty string on load.
            /// </summary>
            [DefaultValue("")]
            public string OutputFilePrefix { get; set; }
            /// <summary>
            /// A public field, so XmlSerializer still writes it; each scan keeps its Name, Path and
            /// FileType, but not its State.
            /// </summary>
            public List<Scan> Scans = new List<Scan>();
        }

        [Serializable]
        [DebuggerDisplay("Name={Name}, Path={Path}, State={State}")]
        public class Scan
        {
            public enum EState
            {
                NONE = -1,
                PROCESSING,
                COMPLETED,
                WAITING,
                CANCELLED,
            };

            public enum EType
            {
                NONE = -1,
                PSL,
                STL
            };


            /// <summary>
            /// FileType is left at default(EType), which is 0 and so PSL, not NONE, because NONE is
            /// -1.
            /// </summary>
            public Scan() { State = EState.NONE; }
            public Scan(string path, EType type = EType.PSL)
            {
                this.Name = SYBETROTools.ExtractFileName(path, true);
                this.Path = path;
                this.State = EState.NONE;
                this.FileType = type;
            }

            public string Name { get; set; }
            public string Path { get; set; }
            public EType FileType { get; set; }
            /// <summary>
            /// Not serialized, so a reloaded scan starts at NONE from the parameterless
            /// constructor.
            /// </summary>
            [XmlIgnore]
            public EState State { get; set; }
        };



        [DebuggerDisplay("Scan={ScanObject}, State={ScanState}")]
        public class ScanStateChangedEventArgs : EventArgs
        {
            public ScanStateChangedEventArgs(Scan scan, Scan.EState state)
            {
                ScanObject = scan;
                ScanState = state;
            }

            public Scan ScanObject { get; set; }
            public Scan.EState ScanState { get; set; }
        };


        [DebuggerDisplay("Message={Message}")]
        public class ProcessinMessageEventArgs : EventArgs
        {
            public ProcessinMessageEventArgs(string message)
            {
                Message = message;
            }

            public string Message { get; set; }
        }

        /// <summary>
        /// RunWorkerCompleted and ProgressChanged go straight to the caller's handler;
        /// BackgroundWorker raises them through the synchronization context captured when
        /// RunWorkerAsync is called.
        /// </summary>
        public ValviviaPMPAutomation(IBackgroundWorkerProgressHandler event_handler)
        {
            _backgroundWorker.WorkerReportsProgress = true;
            _backgroundWorker.WorkerSupportsCancellation = true;

            _backgroundWorker.DoWork += new DoWorkEventHandler(backgroundWorker_DoWork);
            _backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(event_handler.backgroundWorker_RunWorkerCompleted);
            _backgroundWorker.ProgressChanged += new ProgressChangedEventHandler(event_handler.backgroundWorker_ProgressChanged);
        }

        /// <summary>
        /// This runs on the worker thread, and the ScanStateChanged and ProcessingMessage events
        /// are raised from here, on that same thread. CancellationPending is checked before each
        /// scan import and before alignment, measuring and export, and a pending cancel ends the run.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            PerformanceManager.Clear();
            PerformanceManager.Start("VALVIVIA_AUTOMATION_PROCESS");
            // Only the worker thread's UI culture changes; the calling thread keeps its own.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(Settings.Default.Language);

            string wsPath = SYBETROTools.PathToUNC(_project.WorkspacePath);

            // Open specified project
            PerformanceManager.Start("Opening project");
            SetProcessingMessage("Opening project");
            Command.FileOpen_Project_In_Pwk(_project.Name, wsPath).Execute();
            PerformanceManager.Stop("Opening project");
            // This switch is turned on after the project opens and only turned off again after the
            // export or when a cancel is honoured. If any step in between throws, the run ends without resetting it.
            Command.Custom("SYBETRO ENABLE_VALVIVIA_PMP_MEASURE ( 1 )").Execute();
            // Every scan is marked WAITING before any import, so a cancel at the first check marks
            // all of them CANCELLED.
            foreach (var scan in _project.Scans)
            {
                ScanStateChange(scan, Scan.EState.WAITING);
            }

            // Create new piece
            SetProcessingMessage("Creating new piece");
            Command.PieceNew().Execute();
            Command.ProjectUpdateAuto_Update("On").Execute();
            Command.WindowRefresh("On", "On").Execute();
            Command.TreeviewRefresh("On").Execute();

            // Import scans and transform into D³D Results
            SetProcessingMessage("Importing scans");
            // The three steps are appended to one command and executed together, clearing data
            // already in the piece before the new scans are imported.
            Command cmd_scan = new Command();
            cmd_scan.Append(Command.TreeviewObjectSelectNone());
            cmd_scan.Append(Command.TreeviewDataSelectAll());
            cmd_scan.Append(Command.EditObjectDelete());
            cmd_scan.Execute();

            foreach (var scan in _project.Scans)
            {
                // At this check no scan is PROCESSING, since the previous one was already set to
                // COMPLETED, so a cancel leaves finished scans COMPLETED and cancels only the
                // rest.
                if (CancelRequested(e))
                    return;
                ScanStateChange(scan, Scan.EState.PROCESSING);

                if (scan.FileType == Scan.EType.PSL)
                {
                    Command.FileImport_Data3D_Digitized_DatasetLine_Scan(new string[] { scan.Path }, "PSL", null, null).Execute();
                }
                else if (scan.FileType == Scan.EType.STL)
                {
                    Command.FileImport_DataPolygonal_Model(new string[] { scan.Path }, "stl").Execute();
                }
                else
                {
                    // Reached only for FileType NONE; the scan is marked CANCELLED and the loop
                    // goes on with the next scan instead of stopping the run.
                    SYBETROTools.Assert(false, "Could not import file. File extension is not recognized.");
                    ScanStateChange(scan, Scan.EState.CANCELLED);
                    continue;
                }

                ScanStateChange(scan, Scan.EState.COMPLETED);
            }


            // Update project
            Command.ProjectUpdateAuto_Update("On").Execute();
            Command.WindowRefresh("On", "On").Execute();
            Command.TreeviewRefresh("On").Execute();

            string file_path;
            // fileno is post-incremented inside the format, so the first try is 001. For example,
            // workspace name "A_B" and DMO export give "N" + "AB_001.dmo", then "AB_002.dmo" if
            // that exists; past 999 the D3 format grows to four digits.
            int fileno = 1;
            do
            {
                string newProjectName = SYBETROTools.ExtractFileName(_project.WorkspacePath, true).Replace("_", string.Empty);
                file_path = $"{_project.OutputDir}N{newProjectName}_{(fileno++):D3}{(Settings.Default.ValviviaPMPExportDmo ? ".dmo" : ".ftxt")}";
            } while (File.Exists(file_path));


            if (Settings.Default.ValviviaPMPExportDmo)
            {
                // Every run resets the static header with "=" before appending, so no lines carry
                // over; the FlexText header below is left as it was.
                DmisCompiler.DmisHeader = string.Format("FILNAM/'{0}',05.2\r\n", Path.GetFileName(file_path));
                DmisCompiler.DmisHeader += string.Format("PRUEF(PRUEF)='{0}'\r\n", _project.UserName);
                DmisCompiler.DmisHeader += string.Format("DS(DS)='{0}'\r\n", _project.DS);
                DmisCompiler.DmisHeader += string.Format("LI(LI)='{0}'\r\n", _project.LI);
                DmisCompiler.DmisHeader += string.Format("PS(TEILE_ID)='{0}'\r\n", _project.PS);
                DmisCompiler.DmisHeader += string.Format("Q(PRUEFMITTEL)='{0}'\r\n", _project.QP);
                DmisCompiler.DmisHeader += string.Format("Q(AUFTRAGSNUMMER)='{0}'\r\n", _project.QA);
                DmisCompiler.DmisHeader += string.Format("Q(LINIE)='{0}'\r\n", _project.QLinie);
                // Quoting the slashes keeps them literal; an unquoted "/" in a .NET custom format
                // is the culture's date separator.
                DmisCompiler.DmisHeader += string.Format("DATE = {0}\r\n", DateTime.Now.ToString("yyyy'/'MM'/'dd"));
                DmisCompiler.DmisHeader += string.Format("TIME = {0}\r\n", DateTime.Now.ToString("HH:mm:ss"));
            }
            else
            {
                // Each project value goes under a fixed attribute code; DATE and TIME are passed
                // with null values.
                List<Attribute> attributes = new List<Attribute>();
                attributes.Add(AttributeManager.GetAttribute("$0008", _project.UserName));
                attributes.Add(AttributeManager.GetAttribute("$0850", _project.DS));
                attributes.Add(AttributeManager.GetAttribute("$0853", _project.LI));
                attributes.Add(AttributeManager.GetAttribute("$0006", _project.PS));
                attributes.Add(AttributeManager.GetAttribute("$0012", _project.QP));
                attributes.Add(AttributeManager.GetAttribute("$0053", _project.QA));
                attributes.Add(AttributeManager.GetAttribute("$0858", _project.QLinie));
                attributes.Add(AttributeManager.GetAttribute("DATE", null));
                attributes.Add(AttributeManager.GetAttribute("TIME", null));

                SYBETROConfig.Default.ExportFlexText.FlexTextHeader = AttributeManager.CreateHeaderSaveString(attributes);
            }


            if (CancelRequested(e))
                return;
            SetProcessingMessage("RPS alignment");
            // Alignment and measuring take their parameters from SYBETROConfig.Default, not from
            // the project.
            Base.AlignObject.Align(SYBETROConfig.Default.Alignment.RpsSafetyFactor, SYBETROConfig.Default.Alignment.Updateable);

            // Window and tree view refresh stay off while measuring and are turned back on right
            // after.
            Command.WindowRefresh("Off", "Off").Execute();
            Command.TreeviewRefresh("Off").Execute();

            if (CancelRequested(e))
                return;
            SetProcessingMessage("Extract measure");
            Base.MeasureObject.Measure(SYBETROConfig.Default.Measurement.InspectionMode);

            Command.WindowRefresh("On", "On").Execute();
            Command.TreeviewRefresh("On").Execute();


            if (CancelRequested(e))
                return;
            PerformanceManager.Start("SYBETRO Export");
            SetProcessingMessage("Exporting result");
            // The same setting that chose the file extension chooses the export type, so the two
            // always agree.
            Base.FileExportAny(file_path, Settings.Default.ValviviaPMPExportDmo ? EExportType.Type.FTXT_DMIS3D : EExportType.Type.FTXT_WS, false);
            PerformanceManager.Stop("SYBETRO Export");

            // This is the only progress report in the run, so the progress handler sees just 100,
            // and only when nothing was cancelled.
            _backgroundWorker.ReportProgress(100);
            Command.Custom("SYBETRO ENABLE_VALVIVIA_PMP_MEASURE ( 0 )").Execute();
            Command.ProjectUpdateAuto_Update("On").Execute();
            SetProcessingMessage("Finished");
            PerformanceManager.Stop("VALVIVIA_AUTOMATION_PROCESS");
            PerformanceManager.Dump();
        }

        /// <summary>
        /// Returns false without changing _project while a run is busy, so a running job never has
        /// its project swapped; a null project is logged only when the worker is idle.
        /// </summary>
        public bool MeasureProcess(Project proj)
        {
            if (_backgroundWorker.IsBusy)
                return false;

            if (proj == null)
            {
                Log.Error("Could not start measure process", "MeasureProcess");
                return false;
            }

            _project = proj;
            _backgroundWorker.RunWorkerAsync();
            return true;
        }

        public void CancelMeasure()
        {
            // WorkerSupportsCancellation is set true in the constructor, so in practice only
            // IsBusy decides here.
            if (_backgroundWorker.IsBusy && _backgroundWorker.WorkerSupportsCancellation == true)
            {
                // Notify the worker thread that a cancel has been requested.
                _backgroundWorker.CancelAsync();
            }
        }

        /// <summary>
        /// Setting e.Cancel makes RunWorkerCompleted report Cancelled; the caller must return at
        /// once, since later steps would still run.
        /// </summary>
        private bool CancelRequested(DoWorkEventArgs e)
        {
            if (!_backgroundWorker.CancellationPending)
                return false;
            e.Cancel = true;
            foreach (var scan in _project.Scans)
            {
                if (scan.State == Scan.EState.WAITING)
                    ScanStateChange(scan, Scan.EState.CANCELLED);
            }
            Command.Custom("SYBETRO ENABLE_VALVIVIA_PMP_MEASURE ( 0 )").Execute();
            return true;
        }

        private void ScanStateChange(Scan scan, Scan.EState state)
        {
            // The state is stored before the event fires, so a handler reading scan.State sees the
            // new value.
            scan.State = state;
            ScanStateChanged?.Invoke(this, new ScanStateChangedEventArgs(scan, state));
        }

        private void SetProcessingMessage(String message)
        {
            // With no subscriber the message is dropped; with subscribers it is raised on the
            // worker thread.
            if (ProcessingMessage != null)
            {
                ProcessingMessage.Invoke(this, new ProcessinMessageEventArgs(message));
            }
        }
    }
}
