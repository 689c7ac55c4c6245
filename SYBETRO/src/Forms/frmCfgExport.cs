/*
 * Shows the export scope of SYBETROConfig.Default as three radio buttons in one group box. The
 * constructor fills them, and SaveSettings writes them back and then saves the config.
 */
using System.Windows.Forms;
using SYBETRO.Tools.Controls;
using SYBETRO.Tools.LoggingSystem;
using SYBETRO.Tools.LoggingSystem.DLog;

namespace SYBETRO.Forms
{
    public partial class frmCfgExport : Form, ID3DForm
    {
        #region Methods

        /// <summary>
        /// Initializes the export form.
        /// </summary>
        public frmCfgExport()
        {
            InitializeComponent();

            TopLevel = false;
            LoadSettings();
        }

        /// <summary>
        /// Loads the settings.
        /// </summary>
        public void LoadSettings()
        {
            // These buttons share a group box, so checking one unchecks the others. If several
            // flags are true, the last one set here stays checked, and if all are false, none is.
            radioButtonExportAll.Checked                     = SYBETROConfig.Default.ExportGeneral.ExportAllObjects;
            radioButtonExportOnlySelected.Checked            = SYBETROConfig.Default.ExportGeneral.ExportOnlySelectedObjects;
            radioButtonExportImported.Checked                = SYBETROConfig.Default.ExportGeneral.ExportOnlyImportedObjects;
        }

        /// <summary>
        /// Saves the settings.
        /// </summary>
        public void SaveSettings()
        {
            SYBETROConfig.Default.ExportGeneral.ExportAllObjects                   = radioButtonExportAll.Checked;
            SYBETROConfig.Default.ExportGeneral.ExportOnlySelectedObjects          = radioButtonExportOnlySelected.Checked;
            SYBETROConfig.Default.ExportGeneral.ExportOnlyImportedObjects          = radioButtonExportImported.Checked;

            // Persists the whole shared config object, including any earlier in-memory edits to
            // its other sections.
            SYBETROConfig.Default.Save();
        }

        #endregion Methods
    }
}
