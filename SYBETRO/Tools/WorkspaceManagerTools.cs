#region

using System;
using System.IO;
using System.Windows.Forms;
using Ionic.Zip;
using SYBETRO.Tools.LoggingSystem.DLog;

#endregion

namespace SYBETRO.Tools
{
    /// <summary>
    /// Saves, loads and resets the host's user configuration (the folder ".innovmetric.&lt;major&gt;"
    /// that holds the plug-in's config folder). The host reads it at its next start.
    /// </summary>
    public static class WorkspaceManagerTools
    {
        #region Fields

        private static readonly Logger Log = LogManager.GetCurrentClassLogger();
        private const string FILE_FILTER = "PolyWorks configuration (*.zip)|*.zip";

        #endregion

        #region Properties

        /// <summary>
        /// The host's user configuration folder: two levels above the plug-in's config folder.
        /// </summary>
        private static string HostConfigDir => Directory.GetParent(Path.GetDirectoryName(Base.Init.ConfigDir)).FullName;

        #endregion

        #region Functions

        /// <summary>
        /// Zips the host's user configuration into a file the user picks.
        /// </summary>
        public static void ExportPwConfig()
        {
            using (var dialog = new SaveFileDialog { Filter = FILE_FILTER, RestoreDirectory = true })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                Run("Export", () =>
                {
                    using (var zip = new ZipFile())
                    {
                        zip.AddDirectory(HostConfigDir);
                        zip.Save(dialog.FileName);
                    }
                });
            }
        }

        /// <summary>
        /// Unpacks a configuration saved by <see cref="ExportPwConfig"/> over the host's one.
        /// </summary>
        public static void LoadPwConfig()
        {
            using (var dialog = new OpenFileDialog { Filter = FILE_FILTER, RestoreDirectory = true })
            {
                if (dialog.ShowDialog() != DialogResult.OK || !Confirm())
                    return;
                Run("Load", () =>
                {
                    using (var zip = ZipFile.Read(dialog.FileName))
                        zip.ExtractAll(HostConfigDir, ExtractExistingFileAction.OverwriteSilently);
                });
            }
        }

        /// <summary>
        /// Deletes the host's user configuration except the plug-in's folder, so that the host
        /// starts with its own defaults.
        /// </summary>
        public static void RestorePwConfigIm()
        {
            if (!Confirm())
                return;
            Run("Reset", () =>
            {
                string keep = Path.GetDirectoryName(Base.Init.ConfigDir);
                foreach (string dir in Directory.GetDirectories(HostConfigDir))
                    if (!string.Equals(Path.GetFullPath(dir), Path.GetFullPath(keep), StringComparison.OrdinalIgnoreCase))
                        Directory.Delete(dir, true);
                foreach (string file in Directory.GetFiles(HostConfigDir))
                    File.Delete(file);
            });
        }

        /// <summary>
        /// Copies the host configuration shipped with the plug-in (the "PolyWorks 20xx" folder of
        /// its all-users folder) over the host's one.
        /// </summary>
        public static void RestorePwConfigPelrebex()
        {
            string source = Base.Init.SYBETRO.CurrentSYBETROAllUsersDir;
            if (!Directory.Exists(source))
            {
                Log.Error("No shipped PolyWorks configuration found: " + source, nameof(RestorePwConfigPelrebex));
                return;
            }
            if (!Confirm())
                return;
            Run("Restore", () =>
            {
                foreach (string file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
                {
                    string target = Path.Combine(HostConfigDir, file.Substring(source.Length).TrimStart('\\', '/'));
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    File.Copy(file, target, true);
                }
            });
        }

        private static bool Confirm()
        {
            return SYBETROTools.ShowQstMsg("The PolyWorks user configuration will be replaced. It takes effect after a restart of PolyWorks. Continue?",
                                          "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        private static void Run(string action, Action job)
        {
            try
            {
                job();
                Log.Info(action + " of the PolyWorks user configuration done: " + HostConfigDir, action);
            }
            catch (Exception ex)
            {
                Log.Error(action + " of the PolyWorks user configuration failed", ex, action);
            }
        }

        #endregion
    }
}
