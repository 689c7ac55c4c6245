// Stand-in of the host program: the in-memory state of its open workspace. It is not the host;
// it holds just what the plug-in reads and writes through the macro API.
using System;
using System.Collections.Generic;
using System.IO;

namespace MsclEngine.Host
{
    /// <summary>
    /// One feature of the host's open project: its kind, name, named nominal and measured values
    /// (e.g. "Position.X"), named tolerances (lower, upper), custom properties and its own
    /// settings (e.g. inner/outer, the features it is built from).
    /// </summary>
    public class HostFeature
    {
        public string Type { get; set; }
        public string Name { get; set; }
        public bool Selected { get; set; } = true;
        public Dictionary<string, double> Nominal { get; } = new Dictionary<string, double>();
        public Dictionary<string, double> Measured { get; } = new Dictionary<string, double>();
        public Dictionary<string, double[]> Tolerances { get; } = new Dictionary<string, double[]>();
        public Dictionary<string, string> CustomProperties { get; } = new Dictionary<string, string>();
        public Dictionary<string, string> Properties { get; } = new Dictionary<string, string>();
    }

    /// <summary>
    /// The host's workspace with its one open project.
    /// </summary>
    public static class HostWorkspace
    {
        public static List<HostFeature> Features { get; } = new List<HostFeature>();
        public static Dictionary<string, string> ProjectCustomProperties { get; } = new Dictionary<string, string>();
        public static Dictionary<string, string> Variables { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public static List<string> Scans { get; } = new List<string>();
        public static List<string> References { get; } = new List<string>();

        /// <summary>
        /// MSCL text of every command the host ran, in order.
        /// </summary>
        public static List<string> CommandHistory { get; } = new List<string>();

        public static string ProjectName { get; set; } = "Project";
        /// <summary>
        /// The open workspace file; a workspace not saved yet lives in the temp folder, as the
        /// host's does.
        /// </summary>
        public static string WorkspaceFile { get; set; } = UnsavedWorkspaceFile;

        private static string UnsavedWorkspaceFile => Path.Combine(Path.GetTempPath(), "Workspace.pwk");

        public static HostFeature FindFeature(string name) => Features.Find(f => f.Name == name);

        /// <summary>
        /// Empties the workspace, as the host does when it opens a new one.
        /// </summary>
        public static void Reset()
        {
            Features.Clear();
            ProjectCustomProperties.Clear();
            Variables.Clear();
            Scans.Clear();
            References.Clear();
            CommandHistory.Clear();
            ProjectName = "Project";
            WorkspaceFile = UnsavedWorkspaceFile;
        }
    }
}
