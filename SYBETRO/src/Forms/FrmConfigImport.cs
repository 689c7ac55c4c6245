/*
 * Moves the import options between SYBETROConfig.Default.ImportGeneral and a borderless settings
 * page. The constructor builds the controls and calls LoadSettings once. LoadSettings fills the
 * existing-object combo with enum descriptions and copies each stored option into its control,
 * inverting the negative Dont flags. SaveSettings is the reverse path: it reads every control,
 * maps the combo text back to an enum value and assigns the results to the same config fields.
 * Between the two calls the config stays as it was, while the left and right check boxes react to
 * each other as the user edits.
 */
using System;
using System.Globalization;
using SYBETRO.PW.PWObjects;
using SYBETRO.Tools;
using SYBETRO.Tools.CommonTools;
using SYBETRO.Tools.Controls;
using SYBETRO.Tools.LoggingSystem.DLog;

namespace SYBETRO.Forms
{
    /// <summary>
    /// Settings page for how imported objects are created, hosted borderless inside the settings
    /// dialog. Values move to SYBETROConfig.Default only in SaveSettings.
    /// </summary>
    public class FrmConfigImport : System.Windows.Forms.Form, ID3DForm
    {
        #region Init.

        public FrmConfigImport()
        {
            InitializeComponent();
            // Windows Forms refuses to take a top-level form as a child control, so the dialog can
            // embed this page only once this is false.
            TopLevel = false;

            // Must follow InitializeComponent, because LoadSettings writes to the controls it
            // creates, and before that every control field is still null.
            LoadSettings();
        }

        public void LoadSettings()
        {
            chkOpposite.Checked = SYBETROConfig.Default.ImportGeneral.CreateOppositeObjects;
            chkMirrored.Checked = SYBETROConfig.Default.ImportGeneral.CreateMirroredObjects;

            // The combo lists descriptions, not enum values, and never offers All, Compare,
            // Selection, Overwrite or Update. SaveSettings maps the chosen text back by its
            // description.
            foreach (var pWObjAction in EnumUtil.GetValues<PwObjAction>())
            {
                // All, Compare and Selection leave the switch through break, and Overwrite and
                // Update skip ahead with continue, so none of them reaches Items.Add. Any other
                // value, Ignore for one, is added in enum order.
                switch (pWObjAction)
                {
                    case PwObjAction.All:
                    case PwObjAction.Compare:
                    case PwObjAction.Selection:
                        break;
                    default:
                        if (pWObjAction == PwObjAction.Overwrite)
                        {
                            continue;
                        }

                                if (pWObjAction == PwObjAction.Update)
                        {
                            continue;
                        }

                        cmbExistingObjStrategie.Items.Add(pWObjAction.GetDescription());
                        break;
                }
            }

            // The match is by string, so an entry is selected only when the stored action's
            // description equals one of the texts just added.
            cmbExistingObjStrategie.SelectedItem = SYBETROConfig.Default.ImportGeneral.PwObjAlreadyExistsAction.GetDescription();
            checkBoxCreateLayers.Checked = SYBETROConfig.Default.ImportGeneral.CreateLayers;
            // The stored flags are negative ("Dont create ..."), so each one is inverted here and
            // again in SaveSettings.
            chkCreateRight.Checked = !SYBETROConfig.Default.ImportGeneral.DontCreateRightObjects;
            chkCreateLeft.Checked = !SYBETROConfig.Default.ImportGeneral.DontCreateLeftObjects;
            chkCreateZero.Checked = !SYBETROConfig.Default.ImportGeneral.DontCreateObjectsInYZero;
            // Invariant culture keeps the decimal point the same whatever the user's locale. A
            // missing size shows as an empty box.
            textBoxPlaneSize.Text = SYBETROConfig.Default.ImportGeneral.PlaneSize.HasValue
                ? SYBETROConfig.Default.ImportGeneral.PlaneSize.Value.ToString(NumberFormatInfo.InvariantInfo)
                : string.Empty;
            chkLinkSrfToRef.Checked = SYBETROConfig.Default.ImportGeneral.LinkSrfPtToReference;
            checkBoxNoAdditionalPlanes.Checked = SYBETROConfig.Default.ImportGeneral.NoAdditionalPlanesImport;
        }

        public void SaveSettings()
        {
            SYBETROConfig.Default.ImportGeneral.CreateOppositeObjects = chkOpposite.Checked;
            SYBETROConfig.Default.ImportGeneral.CreateMirroredObjects = chkMirrored.Checked;
            // Ignore is used when the selected text matches no description.
            SYBETROConfig.Default.ImportGeneral.PwObjAlreadyExistsAction = EnumUtil.GetEnumValueFromDesctription(cmbExistingObjStrategie.SelectedItem.ToString(), PwObjAction.Ignore);
            SYBETROConfig.Default.ImportGeneral.CreateLayers = checkBoxCreateLayers.Checked;
            SYBETROConfig.Default.ImportGeneral.DontCreateRightObjects = !chkCreateRight.Checked;
            SYBETROConfig.Default.ImportGeneral.DontCreateLeftObjects = !chkCreateLeft.Checked;
            SYBETROConfig.Default.ImportGeneral.DontCreateObjectsInYZero = !chkCreateZero.Checked;
            // The box may be left empty, and an empty box stores null.
            SYBETROConfig.Default.ImportGeneral.PlaneSize = textBoxPlaneSize.Value;
            SYBETROConfig.Default.ImportGeneral.LinkSrfPtToReference = chkLinkSrfToRef.Checked;
            SYBETROConfig.Default.ImportGeneral.NoAdditionalPlanesImport = checkBoxNoAdditionalPlanes.Checked;
        }

        #endregion

        /// <summary>
        /// Left and right are kept so that at least one stays checked: clearing one checks the
        /// other. Checking the other fires its handler with Checked true, which changes nothing, so
        /// the two handlers cannot loop.
        /// </summary>
        private void chkCreateleft_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkCreateLeft.Checked)
            {
                chkCreateRight.Checked = true;
            }
        }

        private void chkCreateRight_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkCreateRight.Checked)
            {
                chkCreateLeft.Checked = true;
            }
        }

        #region Designer

        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.CheckBox chkMirrored;
        public System.Windows.Forms.CheckBox chkOpposite;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        public System.Windows.Forms.GroupBox grpObjImport;
        public System.Windows.Forms.CheckBox checkBoxCreateLayers;
        /// <summary>
        /// DropDownList lets the user only pick a listed description, never type free text, so any
        /// selected text is one LoadSettings added.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbExistingObjStrategie;
        private System.Windows.Forms.Label lblExistingObj;
        private System.Windows.Forms.CheckBox chkCreateRight;
        private System.Windows.Forms.CheckBox chkCreateLeft;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// InitializeComponent sets it to accept an empty entry and values of at least 0 with no
        /// upper bound, and its Value is what SaveSettings stores as PlaneSize.
        /// </summary>
        private DoubleTextBox textBoxPlaneSize;
        private System.Windows.Forms.CheckBox chkLinkSrfToRef;
        private System.Windows.Forms.CheckBox checkBoxNoAdditionalPlanes;
        private System.Windows.Forms.CheckBox chkCreateZero;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, takes their texts and layout from the form's resources, and
        /// subscribes the left and right boxes to their handlers. Layout stays suspended until
        /// every child is in the group box.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmConfigImport));
            this.chkMirrored = new System.Windows.Forms.CheckBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.grpObjImport = new System.Windows.Forms.GroupBox();
            this.checkBoxNoAdditionalPlanes = new System.Windows.Forms.CheckBox();
            this.chkLinkSrfToRef = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxPlaneSize = new DoubleTextBox();
            this.chkCreateZero = new System.Windows.Forms.CheckBox();
            this.chkCreateRight = new System.Windows.Forms.CheckBox();
            this.chkCreateLeft = new System.Windows.Forms.CheckBox();
            this.cmbExistingObjStrategie = new System.Windows.Forms.ComboBox();
            this.lblExistingObj = new System.Windows.Forms.Label();
            this.checkBoxCreateLayers = new System.Windows.Forms.CheckBox();
            this.chkOpposite = new System.Windows.Forms.CheckBox();
            this.grpObjImport.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkMirrored
            // 
            resources.ApplyResources(this.chkMirrored, "chkMirrored");
            this.chkMirrored.Name = "chkMirrored";
            this.chkMirrored.UseVisualStyleBackColor = true;
            // 
            // grpObjImport
            // 
            resources.ApplyResources(this.grpObjImport, "grpObjImport");
            this.grpObjImport.Controls.Add(this.checkBoxNoAdditionalPlanes);
            this.grpObjImport.Controls.Add(this.chkLinkSrfToRef);
            this.grpObjImport.Controls.Add(this.label1);
            this.grpObjImport.Controls.Add(this.textBoxPlaneSize);
            this.grpObjImport.Controls.Add(this.chkCreateZero);
            this.grpObjImport.Controls.Add(this.chkCreateRight);
            this.grpObjImport.Controls.Add(this.chkCreateLeft);
            this.grpObjImport.Controls.Add(this.cmbExistingObjStrategie);
            this.grpObjImport.Controls.Add(this.lblExistingObj);
            this.grpObjImport.Controls.Add(this.checkBoxCreateLayers);
            this.grpObjImport.Controls.Add(this.chkMirrored);
            this.grpObjImport.Controls.Add(this.chkOpposite);
            this.grpObjImport.Name = "grpObjImport";
            this.grpObjImport.TabStop = false;
            // 
            // checkBoxNoAdditionalPlanes
            // 
            resources.ApplyResources(this.checkBoxNoAdditionalPlanes, "checkBoxNoAdditionalPlanes");
            this.checkBoxNoAdditionalPlanes.Name = "checkBoxNoAdditionalPlanes";
            this.checkBoxNoAdditionalPlanes.UseVisualStyleBackColor = true;
            // 
            // chkLinkSrfToRef
            // 
            resources.ApplyResources(this.chkLinkSrfToRef, "chkLinkSrfToRef");
            this.chkLinkSrfToRef.Name = "chkLinkSrfToRef";
            this.chkLinkSrfToRef.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // textBoxPlaneSize
            // 
            this.textBoxPlaneSize.CanBeEmpty = true;
            resources.ApplyResources(this.textBoxPlaneSize, "textBoxPlaneSize");
            this.textBoxPlaneSize.Name = "textBoxPlaneSize";
            this.textBoxPlaneSize.Operator1 = EOperator.GreaterOrEqual;
            this.textBoxPlaneSize.Operator2 = EOperator.None;
            this.textBoxPlaneSize.Value1 = 0d;
            this.textBoxPlaneSize.Value2 = null;
            // 
            // chkCreateZero
            // 
            resources.ApplyResources(this.chkCreateZero, "chkCreateZero");
            this.chkCreateZero.Name = "chkCreateZero";
            this.chkCreateZero.UseVisualStyleBackColor = true;
            this.chkCreateZero.CheckedChanged += new EventHandler(this.chkCreateRight_CheckedChanged);
            // 
            // chkCreateRight
            // 
            resources.ApplyResources(this.chkCreateRight, "chkCreateRight");
            this.chkCreateRight.Name = "chkCreateRight";
            this.chkCreateRight.UseVisualStyleBackColor = true;
            this.chkCreateRight.CheckedChanged += new EventHandler(this.chkCreateRight_CheckedChanged);
            // 
            // chkCreateLeft
            // 
            resources.ApplyResources(this.chkCreateLeft, "chkCreateLeft");
            this.chkCreateLeft.Name = "chkCreateLeft";
            this.chkCreateLeft.UseVisualStyleBackColor = true;
            this.chkCreateLeft.CheckedChanged += new EventHandler(this.chkCreateleft_CheckedChanged);
            // 
            // cmbExistingObjStrategie
            // 
            resources.ApplyResources(this.cmbExistingObjStrategie, "cmbExistingObjStrategie");
            this.cmbExistingObjStrategie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExistingObjStrategie.FormattingEnabled = true;
            this.cmbExistingObjStrategie.Name = "cmbExistingObjStrategie";
            // 
            // lblExistingObj
            // 
            resources.ApplyResources(this.lblExistingObj, "lblExistingObj");
            this.lblExistingObj.Name = "lblExistingObj";
            // 
            // checkBoxCreateLayers
            // 
            resources.ApplyResources(this.checkBoxCreateLayers, "checkBoxCreateLayers");
            this.checkBoxCreateLayers.Name = "checkBoxCreateLayers";
            this.checkBoxCreateLayers.UseVisualStyleBackColor = true;
            // 
            // chkOpposite
            // 
            resources.ApplyResources(this.chkOpposite, "chkOpposite");
            this.chkOpposite.Name = "chkOpposite";
            this.chkOpposite.UseVisualStyleBackColor = true;
            // 
            // FrmConfigImport
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpObjImport);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmConfigImport";
            this.grpObjImport.ResumeLayout(false);
            this.grpObjImport.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
