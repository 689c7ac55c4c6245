/*
 * Loads every XML file in the PW configs directory once, on the first read of
 * AllConfigurationSets, into a static dictionary keyed by lowercased file name, and loads the
 * shared resource strings used for descriptions. Each unit of a set is prepared with
 * AfterDeserialize, which splits its raw arguments before any Init or SetNewValue. A file that
 * fails to load is logged and skipped, while duplicate units only produce a warning. Resources is
 * assigned only during that first load, so Description returns null before it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using static SYBETRO.Base;
using SYBETRO.Tools;
using SYBETRO.Tools.CommonTools;
using SYBETRO.Tools.LoggingSystem;
using SYBETRO.Tools.LoggingSystem.DLog;

namespace SYBETRO.PWConfig {
    [DebuggerDisplay("{DescriptionId}")]
    [XmlRoot("PWConfig")]
    public class ConfigurationSet {
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();
        private static Dictionary<string, ConfigurationSet> _all;

        [XmlAttribute("description")]
        public string DescriptionId { get; set; }

        [XmlIgnore]
        public string Description => Resources?.GetString(DescriptionId);

        [XmlArray("Configurations")]
        [XmlArrayItem(ElementName = "Config")]
        public List<ConfigUnit> Configs;

        [XmlIgnore]
        public static ResX Resources { get; private set; }


        /// <summary>
        /// Loading is allowed only when the configured directory exists.
        /// </summary>
        public static bool IsAllowed() {
            return Directory.Exists(Init.SYBETRO.PwConfigsDir);
        }

        [XmlIgnore]
        public static IDictionary<string, ConfigurationSet> AllConfigurationSets {
            get {
                // If the directory is missing, _all stays null and null is returned, so a later
                // read tries again.
                if (_all == null && IsAllowed()) {
                    _all = new Dictionary<string, ConfigurationSet>();
                    Resources = new ResX("Resources", Init.SYBETRO.PwConfigsDir);
                    string[] configSets = Directory.GetFiles(Init.SYBETRO.PwConfigsDir, "*.xml");
                    foreach (string configSet in configSets) {
                        try {
                            ConfigurationSet serializedInstance = SerializeUtil.Deserialize<ConfigurationSet>(File.ReadAllText(configSet));
                            foreach (ConfigUnit configUnit in serializedInstance.Configs) {
                                configUnit.AfterDeserialize();
                            }

                            // Keys are lowercased, so lookups must use the lowercased file name.
                            _all.Add(Path.GetFileName(configSet)?.ToLower(), serializedInstance);

                            // A unit's key is its mscl part plus input arguments, so two units
                            // with part X and inputs a both give X(a) and are reported as "X(a)
                            // (2)".
                            var dups = serializedInstance.Configs
                                .GroupBy(x => x.MsclPart + "(" + x.InputArguments + ")")
                                .Where(g => g.Count() > 1)
                                .Select(y => $"{y.Key} ({y.Count()})")
                                .ToList();
                            if (dups.Any()) {
                                Log.Warn("Duplicate setting entries found in: " + configSet + ":\n" + string.Join("," + Environment.NewLine, dups));
                            }
                        } catch (Exception ex) {
                            Log.Error($"Cannot deserialize ConfigurationSet: {ex}");
                        }
                    }
                }
                return _all;
            }
        }
    }
}
