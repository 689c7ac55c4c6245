/*
 * Holds the FlexText attribute catalog read from XML. Each item has an id, a name, a header flag
 * and a list of named choices, and AttributeManager turns every item into an Attribute. Default
 * loads the file once from the FlexText folder under SYBETROAllUsersDir and caches the result.
 */
using SYBETRO.Tools;
using SYBETRO.Tools.LoggingSystem.DLog;
using System.Collections.Generic;
using System.IO;

namespace SYBETRO.IO.FlexText
{
    public class FlexTextCatalogConfig : SYBETROXmlConfiguration {
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        public static string SYBETROAllUsersDir;

        [SYBETROConfigListOfSYBETROConfig("Attribut Description")]
        public List<FlexTextCatalogItem> CatalogItems { get; } = new List<FlexTextCatalogItem>();

        private static FlexTextCatalogConfig _default;
        public static FlexTextCatalogConfig Default {
            get {
                if(_default == null) {
                    _default = new FlexTextCatalogConfig();
                    // Path.Combine throws if SYBETROAllUsersDir is still null.
                    string expLocation = System.IO.Path.Combine(SYBETROAllUsersDir, "FlexText", "FlexTextCatalogConfig.xml");
                    // When the file is missing, the empty instance stays cached, so later reads
                    // return no items without checking for the file again.
                    if (!File.Exists(expLocation)) {
                        Log.Error($"The FlexText-Catalog-Configuration could not be found! \nPlease contact Contoso Support. \nExpected path: \n{expLocation}");
                        return _default;
                    }
                    _default.LoadXml(expLocation, false);
                }
                return _default;
            }
        }

        public class FlexTextCatalogItem : SYBETROXmlConfiguration {

            [SYBETROConfigValueAttribute("Attributnr. $XXXX")]
            public string Id { get; set; }

            [SYBETROConfigValueAttribute("Attribut Description")]
            public string Name { get; set; }

            [SYBETROConfigValueAttribute("Attribut Description")]
            public bool IsHeader { get; set; }

            [SYBETROConfigListOfSYBETROConfig("Attribut Description")]
            public List<ListItem> Items { get; } = new List<ListItem>();

            public class ListItem : SYBETROXmlConfiguration {
                [SYBETROConfigValueAttribute("Attribut Description")]
                public string Name { get; set; }
            }
        }
    }
}
