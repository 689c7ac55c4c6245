/*
 * Defines the Aqdef configuration: field definitions for part data, fields and values, numbered
 * catalogs of file values with user descriptions, and a table mapping control types to K2009 and
 * K2008 strings. Every class derives from SYBETROXmlConfiguration and labels its settings with
 * attributes. One shared instance, reached through Default, is what CatalogConfig.GetValue and the
 * lookup expressions in this namespace read.
 */
using System.Collections.Generic;
using System.Linq;

using SYBETRO.Tools;
using SYBETRO.Tools.LoggingSystem.DLog;

namespace SYBETRO.Aqdef
{
    public class AqdefConfig : SYBETROXmlConfiguration
    {
        private static AqdefConfig _defaultInstance;

        /// <summary>
        /// Creates the instance on first access and returns that same object on every later call.
        /// </summary>
        public static AqdefConfig Default
        {
            get
            {
                if (_defaultInstance == null)
                {
                    _defaultInstance = new AqdefConfig();
                }
                return _defaultInstance;
            }
        }

        [SYBETROConfigListOfSYBETROConfig("")]
        public List<FieldDefinitionConfig> PartDataDefinitions = new List<FieldDefinitionConfig>();

        [SYBETROConfigListOfSYBETROConfig("")]
        public List<FieldDefinitionConfig> FieldDefinitions = new List<FieldDefinitionConfig>();

        [SYBETROConfigListOfSYBETROConfig("")]
        public List<FieldDefinitionConfig> ValueDefinitions = new List<FieldDefinitionConfig>();

        [SYBETROConfigListOfSYBETROConfig("")]
        public List<CatalogConfig> CatalogConfigs = new List<CatalogConfig>();

        /// <summary>
        /// K2008LookUp scans this list in order, so the first entry whose Key equals a control type
        /// wins and later duplicates are ignored.
        /// </summary>
        [SYBETROConfigListOfSYBETROConfig("List to Lookup from Polyworks ControlType to AQDEF K2009 Value")]
        public List<LookUp> K2009LookUps = new List<LookUp>();

        /// <summary>
        /// One K-field entry; unset settings keep the defaults below, so a new entry is K1234,
        /// visible, enabled and not written back.
        /// </summary>
        public class FieldDefinitionConfig : SYBETROXmlConfiguration
        {
            [SYBETROConfigValueAttribute("K-Field Number")]
            public string Number { get; set; } = "K1234";

            [SYBETROConfigValueAttribute("K-Field Description")]
            public string Description { get; set; } = "";

            [SYBETROConfigValueAttribute("K-Field DataSource Driver")]
            public string Driver { get; set; } = "";

            [SYBETROConfigValueAttribute("K-Field Value")]
            public string Value { get; set; } = "";

            [SYBETROConfigValueAttribute("K-Field Catalog for Drop-Down")]
            public int CatalogNumber { get; set; } = 0;

            [SYBETROConfigValueAttribute("Enabled for User input")]
            public bool Enabled { get; set; } = true;

            [SYBETROConfigValueAttribute("Visible for User")]
            public bool Visible { get; set; } = true;

            [SYBETROConfigValueAttribute("Store User input")]
            public bool WriteBack { get; set; } = false;

            [SYBETROConfigValueAttribute("Regular Expression used for validation")]
            public string RegExValid { get; set; } = "";

            [SYBETROConfigValueAttribute("Default value if a property is empty")]
            public string DefaultValue { get; set; } = "";
        }

        public class CatalogConfig : SYBETROXmlConfiguration
        {
            [SYBETROConfigValueAttribute("Catalog Number")]
            public int Number = 4000;

            [SYBETROConfigValueAttribute("Catalog Name")]
            public string Name = "";

            [SYBETROConfigListOfSYBETROConfig("")]
            public List<CatalogConfigItem> CatalogConfigItems = new List<CatalogConfigItem>();

            /// <summary>
            /// Returns the Value of the first item whose Description equals description in the
            /// first catalog whose Number equals catalogNumber, for example "7" for (4000, "Mill")
            /// when catalog 4000 holds that item. First throws InvalidOperationException when
            /// either match is missing, so both must exist.
            /// </summary>
            public static string GetValue(int catalogNumber, string description)
            {
                return Default.CatalogConfigs.First(catalogConfig => catalogConfig.Number == catalogNumber).CatalogConfigItems.First(item => item.Description == description).Value;
            }
            public class CatalogConfigItem : SYBETROXmlConfiguration
            {
                [SYBETROConfigValueAttribute("Value for the File")]
                public string Value = "";

                [SYBETROConfigValueAttribute("Description for the User")]
                public string Description = "";

                /// <summary>
                /// Shows the user text, not the file value, wherever an item is turned into a
                /// string.
                /// </summary>
                public override string ToString()
                {
                    return Description;
                }
            }
        }

        /// <summary>
        /// One table row: Key is compared with a control type, and K2009 and K2008 are the strings
        /// returned for it.
        /// </summary>
        public class LookUp : SYBETROXmlConfiguration
        {
            [SYBETROConfigValueAttribute("")]
            public string Key = "";

            [SYBETROConfigValueAttribute("")]
            public string K2009 = "";

            [SYBETROConfigValueAttribute("")]
            public string K2008 = "";
        }
    }
}
