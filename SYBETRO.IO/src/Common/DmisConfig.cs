/*
 * Holds DMIS export settings on top of the XML configuration base class, with a shared Default
 * instance. Each property carries a SYBETROConfigValueNode label. Nominal and measured export are
 * both on by default, and the last chosen encoding is stored as the plain name "UTF8".
 */
namespace SYBETRO.IO.Common
{
    using SYBETRO.Tools;

    public class DmisConfig : SYBETROXmlConfiguration
    {
        #region Static Fields

        public static DmisConfig Default = new DmisConfig();

        #endregion

        #region Properties

        [SYBETROConfigValueNode("Export nominal objects")]
        public bool DmisExportNominal { get; set; } = true;

        [SYBETROConfigValueNode("Export measured objects")]
        public bool DmisExportMeasured { get; set; } = true;

        /// <summary>
        /// The postfix values are plain strings with short defaults such as "_X". Nothing in this
        /// class checks whether they are empty or unique.
        /// </summary>
        [SYBETROConfigValueNode("Postfix X")]
        public string DmisTolXaxis { get; set; } = "_X";

        [SYBETROConfigValueNode("Postfix Y")]
        public string DmisTolYaxis { get; set; } = "_Y";

        [SYBETROConfigValueNode("Postfix Z")]
        public string DmisTolZaxis { get; set; } = "_Z";

        [SYBETROConfigValueNode("Postfix Diameter")]
        public string DmisTolDiam { get; set; } = "_D";

        [SYBETROConfigValueNode("Postfix 3D")]
        public string DmisTolProfs { get; set; } = "_P";

        [SYBETROConfigValueNode("Postfix length")]
        public string DmisTolWidthLong { get; set; } = "_L";

        [SYBETROConfigValueNode("Postfix width")]
        public string DmisTolWidthShort { get; set; } = "_B";

        [SYBETROConfigValueNode("Last selected encoding")]
        public string LastSelectedDmisEncoding { get; set; } = "UTF8";
        #endregion

    }
}
