/*
 * Reads every *.xml file in the configured toolbar folder once, at construction, into a list of
 * toolbar descriptions, and exposes them in path order as an enumerable sequence. It also offers a
 * lookup for the product's own toolbar. A missing folder leaves the list empty, and a file that
 * fails to load is logged and skipped.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SYBETRO.PW;
using SYBETRO.Tools.LoggingSystem.DLog;

#endregion

namespace SYBETRO.Toolbar
{
    /// <summary>
    /// The toolbars shipped in the plug-in's toolbar folder (*.xml), read once on construction.
    /// </summary>
    public class Library : IEnumerable<ToolbarInfo>
    {
        #region Fields

        private static readonly Logger Log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Filled only by the constructor and never changed afterwards, so every enumeration sees
        /// the same list.
        /// </summary>
        private readonly List<ToolbarInfo> _toolbars = new List<ToolbarInfo>();

        #endregion

        #region Constructor

        public Library()
        {
            string dir = Base.Init.ToolbarDir;
            if (!Directory.Exists(dir))
            {
                // A missing folder is not an error: the library stays empty and StandardToolbar
                // returns null.
                Log.Debug("No toolbar folder: " + dir);
                return;
            }
            // Sorting by path keeps the order stable between runs, whatever order the file system
            // returns.
            foreach (string file in Directory.GetFiles(dir, "*.xml").OrderBy(f => f))
            {
                // A bad file, such as XML that ToolbarInfo's constructor cannot load or one with
                // no root, is logged here so the remaining toolbars still load.
                try
                {
                    _toolbars.Add(new ToolbarInfo(file));
                }
                catch (Exception ex)
                {
                    Log.Error("Could not read toolbar " + file, ex, nameof(Library));
                }
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// The plug-in's own toolbar, named after the product, or null when it is not shipped.
        /// </summary>
        public ToolbarInfo StandardToolbar => _toolbars.FirstOrDefault(t => t.Name == AssemblyInfo.ProductName);

        #endregion

        #region IEnumerable

        public IEnumerator<ToolbarInfo> GetEnumerator() => _toolbars.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        #endregion
    }
}
