/*
 * Tests plug-in start-up, its XML settings and the CAD compare on FakeHost's fake installation.
 * The start-up test builds a second installation below FakeHost.Root/Start and compiles a small
 * console program into its bin folder as the host executable. It runs that program under mono and
 * splits the pipe-separated line it prints. The settings test seeds the user config from a
 * defaults file, then saves, reloads and resets it. The compare test puts three circles and a
 * sphere into the host and checks which ones CadCompare reports.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Microsoft.CSharp;
using MsclEngine.Host;
using SYBETRO.PW.PWObjects;
using SYBETRO.Tools.Math;
using Xunit;

namespace SYBETRO.Tests.Plugin
{
    /// <summary>
    /// Start-up, the plug-in's settings file and the CAD compare, on the fake host installation.
    /// </summary>
    [Collection("HostWorkspace")]
    public class BaseTests
    {
        /// <summary>
        /// Base finds the host below the folder of the running program, so the start runs in a
        /// host program of its own: bin\polyworks.exe, compiled here, calling Base.Initialize.
        /// </summary>
        [Fact]
        public void InitializeSetsUpPathsConfigLogAndDmisTemplatesBelowTheHost()
        {
            // Start/PW has the same layout as the fake installation: the plug-in in plugins and
            // the executable in bin.
            string root = Path.Combine(FakeHost.Root, "Start"), bin = Path.Combine(root, "PW", "bin");
            Directory.CreateDirectory(Path.Combine(root, "PW", "plugins"));
            Directory.CreateDirectory(bin);
            // Every DLL from the test output goes next to the executable, so the child process
            // resolves the plug-in and its dependencies from its own folder.
            foreach (string dll in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
                File.Copy(dll, Path.Combine(bin, Path.GetFileName(dll)), true);
            // Root carries a new GUID each run, so this copy without overwrite meets no existing
            // file.
            File.Copy(typeof(Base).Assembly.Location, Path.Combine(root, "PW", "plugins", "SYBETRO++.dll"));
            // A custom header template named T1; start-up is expected to produce Dmis/T1.xml in
            // the config folder from it.
            FakeHost.Write(Path.Combine(FakeHost.Init.SYBETRO.AllUsersDir, "Dmis"), "DmisDefinitions.xml",
                "<DefinitionDataBase><CustomTemplates><CustomHeader><Name>T1</Name></CustomHeader></CustomTemplates></DefinitionDataBase>");
            // References point at the copies in bin. The assembly attribute gives the executable a
            // file version, and Main turns off messages, calls Base.Initialize and prints the
            // result, the debug folder and the config folder separated by |.
            var compiled = new CSharpCodeProvider().CompileAssemblyFromSource(
                new CompilerParameters(new[] { Path.Combine(bin, Path.GetFileName(typeof(Base).Assembly.Location)), Path.Combine(bin, "SYBETRO.Tools.dll") },
                                       Path.Combine(bin, "polyworks.exe")) { GenerateExecutable = true },
                "[assembly: System.Reflection.AssemblyFileVersion(\"23.1.0.0\")] class P { static void Main() {" +
                " SYBETRO.Tools.SYBETROTools.EnableMessages = false; bool ok = SYBETRO.Base.Initialize();" +
                " System.Console.WriteLine(ok + \"|\" + SYBETRO.Base.Init.DebugDir + \"|\" + SYBETRO.Base.Init.ConfigDir); } }");
            // Checking errors here stops the test before it tries to run a missing executable.
            Assert.Empty(compiled.Errors);

            // Standard output is captured for parsing; XDG_CONFIG_HOME sends the child's per-user
            // data to Start/AppData, apart from FakeHost's AppData.
            var start = new ProcessStartInfo("mono", Path.Combine(bin, "polyworks.exe")) { UseShellExecute = false, RedirectStandardOutput = true };
            start.EnvironmentVariables["XDG_CONFIG_HOME"] = Path.Combine(root, "AppData");
            string[] output = Process.Start(start).StandardOutput.ReadToEnd().Trim().Split('|');

            Assert.Equal("True", output[0]);
            // Exactly one trace file is in the debug folder. The failed read of the user
            // configuration is logged there, and Initialize still returned True.
            string trace = File.ReadAllText(Directory.GetFiles(output[1], "*-SYBETROTrace.csv").Single());
            Assert.Contains("Reading user config from Workspacemanager failed", trace);
            // The child inherits the ProgramData variable FakeHost set, and only one trace file
            // exists anywhere below that folder.
            Assert.Single(Directory.GetFiles(Path.Combine(FakeHost.Root, "ProgramData"), "*-SYBETROTrace.csv", SearchOption.AllDirectories));
            Assert.True(File.Exists(Path.Combine(output[2], "SYBETRO.config.xml")));
            Assert.True(File.Exists(Path.Combine(output[2], "Dmis", "T1.xml")));
        }

        [Fact]
        public void ConfigIsSeededFromShippedDefaultsSavedReloadedAndReset()
        {
            // The defaults file sets ShowTipsMode 2 and one macro server on port 13000, with no
            // return variable.
            FakeHost.Write(FakeHost.Init.SYBETRO.AllUsersDir, "SybetroDefault.config.xml",
                "<SYBETROConfig><General><ShowTipsMode>2</ShowTipsMode></General><RemoteInterface><SimpleMacroServers>" +
                "<SimpleMacroServerConfig Port=\"13000\" /></SimpleMacroServers></RemoteInterface></SYBETROConfig>");
            string userFile = Path.Combine(FakeHost.Init.ConfigDir, "SYBETRO.config.xml");
            // Without a user file, Init creates it from the defaults.
            File.Delete(userFile);

            SYBETROConfig.Init();
            var server = SYBETROConfig.Default.RemoteInterface.SimpleMacroServers.Single();
            Assert.True(File.Exists(userFile));
            Assert.Equal(2, SYBETROConfig.Default.General.ShowTipsMode);
            // ReturnVariable is missing from the defaults file, so this name is the value the
            // config class supplies itself.
            Assert.Equal(new object[] { 13000, "SYBETRO_RemoteMacroReturnValue" }, new object[] { server.Port, server.ReturnVariable });

            SYBETROConfig.Default.General.ShowTipsMode = 0;
            SYBETROConfig.Default.ExportDmis.PartNo = "P-1";
            // Save writes the user file, which a separate instance then reads back with LoadXml.
            SYBETROConfig.Default.Save();
            var reloaded = new SYBETROConfig();
            reloaded.LoadXml(userFile);
            Assert.Equal(new object[] { 0, "P-1" }, new object[] { reloaded.General.ShowTipsMode, reloaded.ExportDmis.PartNo });

            // ResetDefault restores the defaults both in Default and in the user file, as the
            // reload shows. ShowTipsMode returns to 2 and PartNo to -, a value not in the defaults
            // file.
            SYBETROConfig.ResetDefault();
            reloaded.LoadXml(userFile);
            Assert.Equal(new object[] { 2, "-" }, new object[] { SYBETROConfig.Default.General.ShowTipsMode, SYBETROConfig.Default.ExportDmis.PartNo });
            Assert.Equal(new object[] { 2, "-" }, new object[] { reloaded.General.ShowTipsMode, reloaded.ExportDmis.PartNo });
        }

        [Fact]
        public void CadCompareReportsChangedAndUnmeasuredFeatures()
        {
            HostWorkspace.Reset();
            var data = new CD3DClass();
            // All three circles have nominal position at the origin and nominal diameter 8. C1 is
            // measured 0.04 off in Z, C2 is 0.2 off in Y, and C3 is unmeasured.
            foreach (var (name, measured) in new[] { ("C1", new Vec3D(0, 0, 0.04)), ("C2", new Vec3D(0, 0.2, 0)), ("C3", null) })
            {
                var circle = data.GetOrCreateCircle(name);
                circle.Position.Nominal = new Vec3D(0, 0, 0);
                circle.Position.Measured = measured;
                circle.Diameter.Nominal = 8;
                // An unmeasured circle gets double.MaxValue as its measured diameter.
                circle.Diameter.Measured = measured == null ? double.MaxValue : 8.01;
            }
            data.GetOrCreateSphere("S1").Diameter.Measured = 20;
            data.PostParse();

            // With a limit of 0.05, C1 (0.04 in position, 0.01 in diameter) stays within it and
            // C2's 0.2 exceeds it. C3 has no measurement and is listed as not found, and the
            // sphere S1, which has no nominal values, appears in neither list.
            Base.CadCompare(out string[] changed, out string[] notFound, 0.05);

            Assert.Equal(new[] { "C2" }, changed);
            Assert.Equal(new[] { "C3" }, notFound);
        }
    }
}
