/*
 * Edits the alignment section of SYBETROConfig.Default as a borderless panel to be hosted inside
 * another form. The constructor builds the controls and fills them through LoadSettings.
 * SaveSettings copies the edited values back into the same in-memory config object, skipping a
 * numeric field that yields no value, and does not save the config itself.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using SYBETRO.Properties;
using SYBETRO.Tools.Controls;

namespace SYBETRO.Forms
{
    public partial class frmCfgAlign : Form, ID3DForm
    {
        #region Constructors

        ///
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="frmCfgAlign"/> Klasse.
        /// </summary>
        public frmCfgAlign()
        {
            InitializeComponent();

            // Makes the form a non-top-level window so it can be added to another container's
            // Controls.
            TopLevel = false;
            LoadSettings();
        }

        #endregion Constructors

        #region Methods

        ///
        /// <summary>
        /// Loads the settings.
        /// </summary>
        public void LoadSettings()
        {
            grpRPSAlign.Text = Res.RPSAlignment;
            lblCmpRadius.Text = Res.RadiusRPSCmps;
            // Invariant formatting always uses a dot separator, which matches the invariant parse
            // in SaveSettings.
            txtRPSRadius.Text = SYBETROConfig.Default.Alignment.RpsPlaneRadius.ToString( NumberFormatInfo.InvariantInfo );
            lblSafetyFactor.Text = Res.SafetyFactor;
            txtSafetyFactor.Text = SYBETROConfig.Default.Alignment.RpsSafetyFactor.ToString( NumberFormatInfo.InvariantInfo );
            chkUpdatable.Text = Res.Updatable;
            chkUpdatable.Checked = SYBETROConfig.Default.Alignment.Updateable;
        }

        ///
        /// <summary>
        /// Saves the settings.
        /// </summary>
        public void SaveSettings()
        {
            // With no valid value, the stored radius stays as it was.
            double rpsRadius;
            // Accepts exponent and group separators, so "1,234.5" parses to 1234.5.
            if ( double.TryParse( txtRPSRadius.Text, NumberStyles.Float | NumberStyles.AllowThousands, NumberFormatInfo.InvariantInfo, out rpsRadius ) )
            {
                SYBETROConfig.Default.Alignment.RpsPlaneRadius = rpsRadius;
            }

            // A null Value keeps the stored factor, just as a failed parse keeps the radius.
            if ( this.txtSafetyFactor.Value.HasValue == true )
            {
                SYBETROConfig.Default.Alignment.RpsSafetyFactor = this.txtSafetyFactor.Value.Value;
            }

            SYBETROConfig.Default.Alignment.Updateable = chkUpdatable.Checked;
        }

        #endregion Methods
    }
}
