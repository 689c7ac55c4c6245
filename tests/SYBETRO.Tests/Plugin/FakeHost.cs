using System;
using System.IO;
using MsclEngine.Host;

namespace SYBETRO.Tests.Plugin
{
    /// <summary>
    /// A host installation in a temp folder (bin\polyworks.exe, plugins\SYBETRO++.dll, both
    /// copies of the plug-in, whose file version stands for the host's) with Program Files,
    /// ProgramData and the user's application data beside it, and Base.Init built on it.
    /// </summary>
    internal static class FakeHost
    {
        public static readonly string Root = Path.Combine(Path.GetTempPath(), "sybetro-host-" + Guid.NewGuid().ToString("N"));

        static FakeHost()
        {
            Environment.SetEnvironmentVariable("ProgramFiles", Path.Combine(Root, "ProgramFiles"));
            Environment.SetEnvironmentVariable("ProgramData", Path.Combine(Root, "ProgramData"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Root, "AppData"));
            MsclHost.UserConfigurationFolder = Path.Combine(Root, "AppData", "InnovMetric", "PolyWorks");
            string plugin = typeof(Base).Assembly.Location;
            Directory.CreateDirectory(Path.Combine(Root, "PW", "bin"));
            Directory.CreateDirectory(Path.Combine(Root, "PW", "plugins"));
            File.Copy(plugin, Exe);
            File.Copy(plugin, Path.Combine(Root, "PW", "plugins", "SYBETRO++.dll"));
            Base.Init = new Base.CInit(Exe);
        }

        public static string Exe => Path.Combine(Root, "PW", "bin", "polyworks.exe");

        /// <summary>
        /// Base.Init of the fake installation.
        /// </summary>
        public static Base.CInit Init => Base.Init;

        /// <summary>
        /// Writes a file below a folder path the plug-in built (with its backslashes).
        /// </summary>
        public static string Write(string dir, string name, string text)
        {
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, name);
            File.WriteAllText(file, text);
            return file;
        }
    }
}
