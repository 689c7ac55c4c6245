/*
 * Runs a batch measurement of one project with one scan through ValviviaPMPAutomation on a
 * background worker. The test class serves as progress handler and as Base's align and measure
 * objects. Align and Measure record their calls in _steps, and the completed callback stores the
 * worker's error and sets _done, which the test waits on. A second run cancels from inside Align.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Threading;
using MsclEngine.Host;
using SYBETRO.Properties;
using SYBETRO.PW.PWObjects;
using SYBETRO.Tools.Interfaces;
using Xunit;

namespace SYBETRO.Tests.Plugin
{
    /// <summary>
    /// The Valvivia PMP batch measurement against the host stand-in.
    /// </summary>
    [Collection("HostWorkspace")]
    public class ValviviaTests : ValviviaPMPAutomation.IBackgroundWorkerProgressHandler, IAlignAble, IMeasureAble
    {
        /// <summary>
        /// Set by the completion callback and reset before the second run.
        /// </summary>
        private readonly ManualResetEventSlim _done = new ManualResetEventSlim();
        private Exception _error;
        private string _steps = "";
        /// <summary>
        /// When set, Align cancels this automation, so the run stops during alignment.
        /// </summary>
        private ValviviaPMPAutomation _cancelOnAlign;

        public void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _error = e.Error;
            _done.Set();
        }

        public void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        public void Align(double safetyFactor, bool updateable)
        {
            _steps += "align;";
            _cancelOnAlign?.CancelMeasure();
        }

        public void Measure(EInspectionMode mode) => _steps += "measure;";

        [Fact]
        public void RunImportsScansAlignsMeasuresAndExportsDmisWithItsOwnHeader()
        {
            HostWorkspace.Reset();
            string dir = Path.Combine(FakeHost.Root, "Valvivia");
            // The user and DS values set here must appear in the export header.
            var project = new ValviviaPMPAutomation.Project("P1", FakeHost.Write(dir, "A_B.pwk", "")) { UserName = "jdoe", DS = "DS-7" };
            project.Scans.Add(new ValviviaPMPAutomation.Scan(FakeHost.Write(dir, "s1.psl", "")));
            Directory.CreateDirectory(project.OutputDir);
            // An existing NAB_001.dmo makes the export take the next number, 002.
            FakeHost.Write(project.OutputDir, "NAB_001.dmo", "an earlier run");
            Settings.Default.ValviviaPMPExportDmo = true;
            Base.AlignObject = this;
            Base.MeasureObject = this;

            var automation = new ValviviaPMPAutomation(this);
            // MeasureProcess returns once the run has started; the outcome arrives through the
            // completion callback.
            Assert.True(automation.MeasureProcess(project));
            Assert.True(_done.Wait(60000));

            Assert.Null(_error);
            Assert.Equal("align;measure;", _steps);
            Assert.Equal(new[] { Path.Combine(dir, "s1.psl") }, HostWorkspace.Scans);
            string dmo = File.ReadAllText(Path.Combine(project.OutputDir, "NAB_002.dmo"));
            // The header begins with the file name and version, followed by the user and DS lines
            // with CRLF endings.
            Assert.StartsWith("FILNAM/'NAB_002.dmo',05.2\r\nPRUEF(PRUEF)='jdoe'\r\nDS(DS)='DS-7'\r\n", dmo);

            // A cancel during the run ends it before measuring and exporting.
            _done.Reset();
            _steps = "";
            _cancelOnAlign = automation;
            Assert.True(automation.MeasureProcess(project));
            Assert.True(_done.Wait(60000));
            Assert.Equal("align;", _steps);
            // After the cancel nothing is exported, so NAB_003.dmo is never written.
            Assert.False(File.Exists(Path.Combine(project.OutputDir, "NAB_003.dmo")));
        }
    }
}
