/*
 * Loads tolerance norms from XML files in a directory and exposes each one as a tree of groups. A
 * norm holds a root GroupCollection whose groups may nest further collections. A group's Values
 * carry display text and a ControlsId that indexes a shared list of control definitions read from
 * a .txt file. GetAllToleranceNorms parses the files once into a static cache keyed by each norm's
 * localized name, and Init then fills in localized names and nesting depths.
 * GetAllValuesAndControls walks the same tree to pair each value text with its control definition.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using SYBETRO.Tools;
using SYBETRO.Tools.CommonTools;
using SYBETRO.Tools.LoggingSystem;

namespace SYBETRO.Norms
{
    /// <summary>
    /// A norm file's root element is Norm, with an Id attribute and a Collection child.
    /// </summary>
    [XmlRoot("Norm")]
    [DebuggerDisplay("{Name}")]
    public class ToleranceNorm
    {
        private static readonly DLog.Logger Log = DLog.LogManager.GetCurrentClassLogger();

        [XmlElement("Collection")]
        public GroupCollection Collection { get; set; }

        [XmlAttribute("Id")]
        public string Id { get; set; }
        private string _name;

        [XmlIgnore]
        public string Name
        {
            get
            {
                // Looked up lazily from Resources by Id and cached; an empty lookup result is
                // tried again on the next read. Resources must already have been loaded by
                // GetAllToleranceNorms when a norm with an Id is read.
                if (string.IsNullOrEmpty(_name) && !string.IsNullOrEmpty(Id))
                {
                    _name = Resources.GetString(Id);
                }
                return _name;
            }
        }
        // ****************************************************************************
        // Methods
        // ****************************************************************************

        private void Init()
        {
            // Requires Collection to be present. Top-level groups start the recursion at depth 0.
            if (!string.IsNullOrEmpty(Collection.Id))
            {
                Collection.Name = Resources.GetString(Collection.Id);
            }

            foreach (Group g in Collection.GroupList)
            {
                InitRecursive(g, 0);
            }
        }

        // ****************************************************************************
        // Methods
        // ****************************************************************************

        private void InitRecursive(Group group, int currentDepth)
        {
            // Depth counts nesting from the root: a top-level group is 0, a group inside its
            // collection is 1, and so on.
            group.Depth = currentDepth;
            if (!string.IsNullOrEmpty(group.Id))
            {
                group.Name = Resources.GetString(group.Id);
            }

            // A group without a nested collection is a leaf and ends the recursion.
            if (group.Collection == null)
            {
                return;
            }

            if (!string.IsNullOrEmpty(group.Collection.Id))
            {
                group.Collection.Name = Resources.GetString(group.Collection.Id);
            }

            foreach (Group g in @group.Collection.GroupList)
            {
                InitRecursive(g, currentDepth + 1);
            }
        }

        // ****************************************************************************
        // Methods
        // ****************************************************************************

        public void GetAllValuesAndControls(out IList<string> values, out IList<string> controls)
        {
            // Walks the tree depth first, visiting each group before its children, and fills both
            // lists in step, so values[i] and controls[i] belong to the same group.
            values = new List<string>();
            controls = new List<string>();
            foreach (Group g in Collection.GroupList)
            {
                GetRecursive(g, values, controls);
            }
        }

        // ****************************************************************************
        // Methods
        // ****************************************************************************

        private void GetRecursive(Group group, IList<string> values, IList<string> controls)
        {
            // Groups without Values add to neither list. If AllControls has three lines,
            // ControlsId 2 yields the third line, while the default -1, or 3, yields null.
            if (group.Values != null)
            {
                values.Add(group.Values.Text);
                controls.Add(GetPossibleControls(@group.Values.ControlsId));
            }

            if (group.Collection == null)
            {
                return;
            }
            foreach (Group g in @group.Collection.GroupList)
            {
                GetRecursive(g, values, controls);
            }
        }

        /// <summary>
        /// Null until GetAllToleranceNorms has read a controls file.
        /// </summary>
        public static IList<string> AllControls => _allControls;

        [XmlRoot("Group")]
        [DebuggerDisplay("Id: {Id}, {Values}")]
        public class Group
        {
            [XmlAttribute("Id")]
            public string Id { get; set; }

            [XmlElement("Values")]
            public Values Values { get; set; }

            [XmlElement("Collection")]
            public GroupCollection Collection { get; set; }

            [XmlIgnore]
            public string Name { get; set; }

            [XmlIgnore]
            public int Depth { get; set; }

            private bool _isSelected;

            [XmlIgnore]
            public bool IsSelected { get => _isSelected;
                set => _isSelected = value; }
        }

        [XmlRoot("Values")]
        [DebuggerDisplay("ControlsId: {ControlsId}, {Text}")]
        public class Values
        {
            /// <summary>
            /// Stays -1 when the attribute is absent, and GetPossibleControls maps that to null.
            /// </summary>
            [XmlAttribute("ControlsId")]
            public int ControlsId { get; set; } = -1;

            /// <summary>
            /// The element's text content becomes Text.
            /// </summary>
            [XmlText]
            public string Text { get; set; }
        }

        [XmlRoot("Collection")]
        [DebuggerDisplay("{Id}")]
        public class GroupCollection
        {
            [XmlIgnore]
            public string Name { get; set; }

            [XmlAttribute("Id")]
            public string Id { get; set; }
            [XmlElement("Group")]
            public Group[] GroupList { get; set; }
        }

        /// <summary>
        /// Set on the first load from the ResX named Resources in the norms directory; every
        /// localized name comes from it.
        /// </summary>
        public static ResX Resources { get; private set; }

        private static List<string>        _allControls;
        /// <summary>
        /// Once created, this cache is returned on later calls whatever directory they pass.
        /// </summary>
        private static Dictionary<string, ToleranceNorm> _norms;
        private static string              _lastParsedFile;


        /// <summary>
        /// Reset before each file and raised by the validation handler while that file is
        /// deserialized.
        /// </summary>
        private static int _numValidatingErrors = 0;

        /// <summary>
        /// Returns all tolerance norms found in the tolerance norms directory (*.xml).
        /// Optionally passes parameter directory with custom location.
        /// </summary>
        public static Dictionary<string, ToleranceNorm> GetAllToleranceNorms(string directory = null)
        {
            try
            {
                if (_norms == null)
                {
                    LoggingSystem.LogTransaction.StartTransaction("Tolerance norms parse", 
                        PW.CPolyWorksBase.MainWindow);

                    string dir = directory ?? Base.Init.SYBETRO.ToleranceNormsDir;
                    _norms = new Dictionary<string, ToleranceNorm>();

                    Resources = new ResX("Resources", dir);

                    string xsdFile = Path.Combine(dir, "ToleranceNorm.xsd");
                    var readerSettings = new XmlReaderSettings();
                    // Validation is switched on only when ToleranceNorm.xsd exists in the
                    // directory; without it, files are read unvalidated.
                    if (!string.IsNullOrEmpty(xsdFile) && 
                        File.Exists(xsdFile))
                    {
                        readerSettings.Schemas.Add(null, xsdFile);
                        readerSettings.ValidationType = ValidationType.Schema;
                        readerSettings.ValidationEventHandler += OnXmlHeaderValidation;
                    }

                    string[] files = Directory.GetFiles(dir, "*.xml");
                    foreach (string f in files)
                    {
                        try
                        {
                            Log.Debug("Parsing: " + f, 
                                nameof(GetAllToleranceNorms));
                            _numValidatingErrors = 0;
                            // Validation errors do not stop the load: they are counted and logged,
                            // and the norm is still used.
                            var norm = SerializeUtil.Deserialize<ToleranceNorm>(File.ReadAllText(f), readerSettings);
                            if (_numValidatingErrors != 0)
                            {
                                Log.Error(
                                    $"{_numValidatingErrors} error(s) " +
                                    $"while validating file \"{Path.GetFileName(f)}\"", 
                                    nameof(GetAllToleranceNorms));
                            }

                            if (norm != null)
                            {
                                // Keyed by localized Name, so a second norm with the same name, or
                                // one whose Name is null, throws here. The per-file catch logs it
                                // and moves on to the next file.
                                _norms.Add(norm.Name, norm);
                                norm.Init();
                            }
                            else
                            {
                                // A file that deserializes to null is reported through the same
                                // per-file catch.
                                throw new NullReferenceException(
                                    "Tolerance norm is empty: " + f);
                            }
                        }
                        catch (Exception e)
                        {
                            Log.Error(
                                $"Could not parse file \"{f}\",\n{e}", 
                                nameof(GetAllToleranceNorms));
                        }
                    }

                    // Controls are read only once. Each line of the .txt file is one definition,
                    // addressed by its zero-based line index as ControlsId.
                    if (_allControls == null)
                    {
                        string[] ctrlFiles = Directory.GetFiles(dir, "*.txt");
                        if (ctrlFiles.Length == 0)
                        {
                            Log.Error(
                                "Controls definitions for tolerance view was not found in directory: \"" +
                                dir + "\"",
                                nameof(GetAllToleranceNorms));
                            // With no .txt file, this call logs the problem and returns null.
                            return null;
                        }

                        if (ctrlFiles.Length > 1)
                        {
                            Log.Warn(
                                $"More controls definitions found in directory \"{dir}\":\n" +
                                $"{string.Join(",\n", ctrlFiles)}",
                                nameof(GetAllToleranceNorms));
                        }

                        // With several .txt files, only the first one listed is used.
                        _allControls = new List<string>(File.ReadAllLines(ctrlFiles[0]));
                    }

                    LoggingSystem.LogTransaction.EndTransaction(true);
                }
            }
            catch (Exception e)
            {
                Log.Error(e, nameof(GetAllToleranceNorms));
            }
            // Returns the cache, or null if it was never created.
            return _norms;
        }

        /// <summary>
        /// Called by the reader for each schema violation; the line and position come from the
        /// attached exception.
        /// </summary>
        private static void OnXmlHeaderValidation(object sender, ValidationEventArgs e)
        {
            Log.Error(
                $"Validating error: {e.Message}, on line {e.Exception.LineNumber} at position {e.Exception.LinePosition}",
                nameof(OnXmlHeaderValidation));
            _numValidatingErrors++;
        }


        public static string GetPossibleControls(int controlsId)
        {
            // The bounds check makes any negative or too large id return null; AllControls must
            // already be loaded.
            return controlsId >= 0 && controlsId < AllControls.Count 
                ? AllControls[controlsId] 
                : null;
        }
    }
}
