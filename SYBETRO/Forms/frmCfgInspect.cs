/*
 * Shows the measurement's inspection mode as two radio buttons on a borderless child form. The
 * constructor reads SYBETROConfig.Default.Measurement, and SaveSettings writes the choice back.
 */
#region

using System.Drawing;
using System.Windows.Forms;
using SYBETRO.PW.PWObjects;
using SYBETRO.Tools.Controls;

#endregion

namespace SYBETRO.Forms
{
    /// <summary>
    /// Settings page of the measurement: the inspection mode the automated measurement uses
    /// (SYBETROConfig.Measurement).
    /// </summary>
    public class frmCfgInspect : Form, ID3DForm
    {
        #region Fields

        private GroupBox grpInspectionMode;
        private RadioButton radioButtonTeachProgram;
        private RadioButton radioButtonStandard;

        #endregion

        #region Constructors

        public frmCfgInspect()
        {
            InitializeComponent();
            TopLevel = false;
            LoadSettings();
        }

        #endregion

        #region Methods

        public void LoadSettings()
        {
            // If the mode is neither TP nor ST, both buttons stay unchecked.
            radioButtonTeachProgram.Checked = SYBETROConfig.Default.Measurement.InspectionMode == EInspectionMode.TP;
            radioButtonStandard.Checked = SYBETROConfig.Default.Measurement.InspectionMode == EInspectionMode.ST;
        }

        public void SaveSettings()
        {
            // Any state other than Standard checked saves TP, including the case where neither
            // button is checked.
            SYBETROConfig.Default.Measurement.InspectionMode = radioButtonStandard.Checked ? EInspectionMode.ST : EInspectionMode.TP;
        }

        #endregion

        #region Designer

        private void InitializeComponent()
        {
            grpInspectionMode = new GroupBox { Name = "grpInspectionMode", Text = "Inspection mode", Location = new Point(4, 0), Size = new Size(450, 70), Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right };
            radioButtonTeachProgram = new RadioButton { Name = "radioButtonTeachProgram", Text = "Teach program (TP)", Location = new Point(10, 20), AutoSize = true };
            radioButtonStandard = new RadioButton { Name = "radioButtonStandard", Text = "Standard (ST)", Location = new Point(10, 44), AutoSize = true };
            grpInspectionMode.Controls.Add(radioButtonTeachProgram);
            grpInspectionMode.Controls.Add(radioButtonStandard);

            SuspendLayout();
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(461, 74);
            Controls.Add(grpInspectionMode);
            FormBorderStyle = FormBorderStyle.None;
            Name = "frmCfgInspect";
            ResumeLayout(false);
        }

        #endregion
    }
}
