using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using SYBETRO.Tools.CommonTools;

namespace SYBETRO.IO.DMIS
{
    /// <summary>
    /// A user-defined DMIS header template: its lines and the text put before each object.
    /// Stored as one XML file per template, named after the template.
    /// </summary>
    public class CustomHeader
    {
        #region Properties

        public string Name { get; set; }

        /// <summary>
        /// The file the template was read from; not stored in it.
        /// </summary>
        [XmlIgnore]
        public string FilePath { get; set; } = string.Empty;

        /// <summary>
        /// Text written before each object of the export.
        /// </summary>
        public string CustomObjectHeader { get; set; } = string.Empty;

        public List<DmisHeaderDefinition> DmisHeaderDefinitions { get; set; } = new List<DmisHeaderDefinition>();

        #endregion

        #region Public Methods

        /// <summary>
        /// False if a required line has a blank edit field.
        /// </summary>
        public bool IsValid()
        {
            return DmisHeaderDefinitions.All(d => d.IsValid());
        }

        public static void Serialize(string filePath, CustomHeader header)
        {
            File.WriteAllText(filePath, SerializeUtil.Serialize(header));
        }

        /// <summary>
        /// Reads a template file; null if it is no template.
        /// </summary>
        public static CustomHeader Deserialize(string filePath)
        {
            var header = SerializeUtil.DeserializeFromFile<CustomHeader>(filePath);
            if (header != null) header.FilePath = filePath;
            return header;
        }

        #endregion
    }
}
