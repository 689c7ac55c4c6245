/*
 * Runs the plug-in's SYBETRO macro commands through the host's macro engine after Register has
 * added them. Each test writes its inputs into a temporary folder of its own and builds macro
 * files that import and export. The first test covers a CSV round trip, failure on an unknown
 * type, the two export-scope settings and the error logged for an empty file name. The others open
 * the library form twice and check that a zipped plan export after its import keeps the imported
 * uuid.
 */
using System.IO;
using System.Linq;
using MsclEngine;
using MsclEngine.Host;
using SYBETRO.Macros.Commands;
using SYBETRO.Tests.Plugin;
using SYBETRO.Tools.LoggingSystem.DLog;
using Xunit;

namespace SYBETRO.Tests.Host
{
    /// <summary>
    /// The plug-in's commands run by the stand-in host from a macro.
    /// </summary>
    [Collection("HostWorkspace")]
    public class PluginCommandTests
    {
        /// <summary>
        /// Each test instance gets a new random folder, so its files never meet those of another
        /// test.
        /// </summary>
        private readonly string _dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        private string Write(string name, string text)
        {
            string file = Path.Combine(_dir, name);
            File.WriteAllText(file, text);
            return file;
        }

        [Fact]
        public void MacroImportsAGomCsvAndExportsItAgain()
        {
            HostWorkspace.Reset();
            Assert.NotNull(FakeHost.Init);
            SYBETROCommands.Register();
            string gom = Write("plan.csv", "\"Type\",\"Name\",\"nom-coord-x\"\n" +
                "\"cmm_circle\",\"L0001\",100,50,10,,,,,,,0,0,1,,,,,,8,100.1,50,10,0,0,1,,,,,,8.02,-0.5,-0.5,-0.5,,,,,,,0.5,0.5,0.5,,,,,,,\"Nein\"\n");
            string output = Path.Combine(_dir, "out.csv");
            // $1 takes the first entry of the argument array given to MacroExecExt, so the same
            // macro runs once with a valid and once with an invalid export type.
            string macro = Write("run.pwmacro", $"SYBETRO IMPORT ( \"{gom}\", \"\" )\nTREEVIEW OBJECT SELECT NONE\nSYBETRO EXPORT ( \"{output}\", $1, 0 )\n");

            Assert.True(Command.MacroExecExt(macro, new[] { "GOM" }).Execute());
            Assert.Contains(File.ReadAllLines(output), l => l.StartsWith("\"cmm_circle\",\"L0001\",100,50,10,,,,,,,0,0,1,,,,,,8,100.1,50,10,"));
            // Run with ReturnNoSucceedFalse, the macro with an unknown type is expected to make
            // Execute return false.
            Assert.False(Command.MacroExecExt(macro, new[] { "NO-SUCH-TYPE" }).Execute(CommandBase.ExecutionOptions.ReturnNoSucceedFalse));
            // With ExportAllObjects off and the macro selecting nothing before the export, the
            // output is expected to lack L0001.
            SYBETROConfig.Default.ExportGeneral.ExportAllObjects = false;
            Assert.True(Command.MacroExecExt(macro, new[] { "GOM" }).Execute());
            string[] onlySelected = File.ReadAllLines(output);
            // C9 is added without an import, so with ExportOnlyImportedObjects on only L0001 is
            // expected after the header line.
            HostWorkspace.Features.Add(new HostFeature { Type = "Circle", Name = "C9" });
            SYBETROConfig.Default.ExportGeneral.ExportOnlyImportedObjects = true;
            Assert.True(Command.MacroExecExt(macro, new[] { "GOM" }).Execute());
            // Both settings are restored before the asserts, so a failing check does not leave
            // them changed for later tests.
            SYBETROConfig.Default.ExportGeneral.ExportOnlyImportedObjects = false;
            SYBETROConfig.Default.ExportGeneral.ExportAllObjects = true;
            Assert.DoesNotContain(onlySelected, l => l.Contains("L0001"));
            Assert.Equal(new[] { "L0001" }, File.ReadAllLines(output).Skip(1).Select(l => l.Split(',')[1].Trim('"')));

            var errors = new System.Collections.Generic.List<string>();
            // Only error-level messages are collected, and the handler is removed right after the
            // one run, so other log output is not caught.
            System.Action<LogLevel, string, string, System.Exception> onEntry = (level, message, category, ex) => { if (level == LogLevel.Error) errors.Add(message); };
            LogManager.EntryWritten += onEntry;
            Assert.False(Command.MacroExec(Write("none.pwmacro", "SYBETRO IMPORT ( \"\", \"CSV\" )\n")).Execute(CommandBase.ExecutionOptions.ReturnNoSucceedFalse));
            LogManager.EntryWritten -= onEntry;
            Assert.Equal(new[] { "Cannot import: no file given." }, errors);
        }

        [Fact]
        public void LibraryShowsItsSingleInstanceAndTheMacroGoesOn()
        {
            Assert.NotNull(FakeHost.Init);
            SYBETROCommands.Register();

            // The macro must go on after the first LIBRARY and succeed; the test then closes the
            // one shared form it left visible.
            Assert.True(Command.MacroExec(Write("library.pwmacro", "SYBETRO LIBRARY\nSYBETRO LIBRARY\n")).Execute());
            Assert.True(SYBETRO.Forms.SYBETROLibraryForm.SingleInstance.Visible);
            SYBETRO.Forms.SYBETROLibraryForm.SingleInstance.Close();
        }

        [Fact]
        public void IppExportAfterImportUpdatesTheImportedPlan()
        {
            HostWorkspace.Reset();
            HostWorkspace.WorkspaceFile = Path.Combine(_dir, "ws.pwk");
            Assert.NotNull(FakeHost.Init);
            SYBETROCommands.Register();
            string plan = Write("plan.xml", "<InspectionPlan xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xmlns='http://www.inspection-plusplus.org'>" +
                "<IPE xsi:type='IPE_Circle' name='C1'><SystemID uuid='c1c1c1c1-0000-0000-0000-000000000001'/><Origin x='1' y='2' z='3'/>" +
                "<MainAxis x='0' y='0' z='1'/><Diameter>8</Diameter></IPE></InspectionPlan>");
            string output = Path.Combine(_dir, "out.zip");
            string macro = Write("ipp.pwmacro", $"SYBETRO IMPORT ( \"{plan}\", \"IppZip\" )\nSYBETRO EXPORT ( \"{output}\", \"IPP_ZIP\", 0 )\n");

            Assert.True(Command.MacroExec(macro).Execute());
            using (var zip = System.IO.Compression.ZipFile.OpenRead(output))
            {
                // Single requires exactly one entry named like an inspection plan in the zip.
                var entry = zip.Entries.Single(e => e.Name.EndsWith("_inspection_plan.xml"));
                Assert.Contains("c1c1c1c1-0000-0000-0000-000000000001", new StreamReader(entry.Open()).ReadToEnd());
            }
        }
    }
}
