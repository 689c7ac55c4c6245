#region

using System;
using System.IO;
using System.Xml.Linq;
using SYBETRO.Tools.LoggingSystem.DLog;

#endregion

namespace SYBETRO.Toolbar
{
    /// <summary>
    /// A toolbar shipped with the plug-in: an XML file &lt;Toolbar Name="" Version=""
    /// Description=""&gt; in the toolbar folder, with an optional help pdf of the same name.
    /// Importing copies the file into the toolbar folder of the host's user configuration, where
    /// the host loads it from.
    /// </summary>
    public class ToolbarInfo
    {
        #region Fields

        private static readonly Logger Log = LogManager.GetCurrentClassLogger();
        private readonly string _file;

        #endregion

        #region Constructor

        /// <summary>
        /// Reads name, version and description of a toolbar file; throws on a file that is no
        /// toolbar.
        /// </summary>
        public ToolbarInfo(string file)
        {
            _file = file;
            XElement root = XDocument.Load(file).Root;
            Name = (string)root.Attribute("Name") ?? Path.GetFileNameWithoutExtension(file);
            Version = ReadVersion(root);
            Description = (string)root.Attribute("Description") ?? "";
            string pdf = Path.ChangeExtension(file, ".pdf");
            HelpPdf = File.Exists(pdf) ? pdf : null;
        }

        #endregion

        #region Properties

        public string Name { get; }
        public Version Version { get; }
        public string Description { get; }

        /// <summary>
        /// The help document, or null when the toolbar has none.
        /// </summary>
        public string HelpPdf { get; }

        /// <summary>
        /// Where the imported copy lives: the "toolbars" folder beside the plug-in's folder in
        /// the host's user configuration.
        /// </summary>
        private string ImportedPath =>
            Path.Combine(Path.GetDirectoryName(Base.Init.ConfigDir), "toolbars", Path.GetFileName(_file));

        #endregion

        #region Functions

        public bool IsImported()
        {
            return File.Exists(ImportedPath);
        }

        /// <summary>
        /// True when an imported copy exists and is older than this toolbar; oldVersion is the
        /// version of that copy, else empty.
        /// </summary>
        public bool IsNewerVersion(out string oldVersion)
        {
            oldVersion = string.Empty;
            if (!IsImported())
                return false;
            Version imported;
            try
            {
                imported = ReadVersion(XDocument.Load(ImportedPath).Root);
            }
            catch (Exception ex)
            {
                Log.Warn("Imported toolbar could not be read: " + ImportedPath, ex, nameof(IsNewerVersion));
                return false;
            }
            oldVersion = imported.ToString();
            return imported < Version;
        }

        /// <summary>
        /// Copies the toolbar into the host's user configuration, replacing an older copy.
        /// </summary>
        public void Import()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(ImportedPath));
            File.Copy(_file, ImportedPath, true);
            Log.Info($"Toolbar {Name} {Version} imported", nameof(Import));
        }

        /// <summary>
        /// Removes the imported copy.
        /// </summary>
        public void Delete()
        {
            File.Delete(ImportedPath);
            Log.Info($"Toolbar {Name} removed", nameof(Delete));
        }

        private static Version ReadVersion(XElement root)
        {
            return System.Version.TryParse((string)root.Attribute("Version"), out var v) ? v : new Version(0, 0);
        }

        public override string ToString() => Name;

        #endregion
    }
}
