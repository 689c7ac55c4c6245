/*
 * Holds I/O settings on top of the XML configuration base class and exposes a shared Default
 * instance. By default Ixvivan CSV exports both nominal and measured values, and measured CSV
 * export is on.
 */
namespace SYBETRO.IO.Common
{
    public class Config : SYBETRO.Tools.SYBETROXmlConfiguration
    {
        #region Static

        public static Config Default = new Config();

        public enum ExportType
        {
            Nominal,
            Measured,
            NominalAndMeasured,
        }

        #endregion

        #region Members

        public ExportType IxvivanCsvExportType { get; set; } = ExportType.NominalAndMeasured;

        public bool CsvExportMeas { get; set; } = true;
        #endregion
    }
}
