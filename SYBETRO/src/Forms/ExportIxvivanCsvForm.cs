/*
 * A Windows Forms dialog, derived from ExportForm, that edits the options for an IXVIVAN CSV
 * export and moves them between its controls and two settings stores. The constructor builds the
 * controls, then LoadSettings fills them from SYBETROConfig.Default.ExportIxvivanCsv and
 * D3Configlib.Default. SaveSettings writes them back to the same two stores but calls Save only on
 * SYBETROConfig. The flush-and-gap group is shown only when CPolyWorksBase.UseIxvivanFlushAndGap
 * is set. The inspection category is stored as an enum member name but shown as its description
 * text, so loading and saving convert between the two.
 */
namespace SYBETRO.Forms
{
    using SYBETRO.MsclMacros;
    using SYBETRO.PW;
    using SYBETRO.Properties;
    using SYBETRO.Tools;
    using SYBETRO.Tools.CommonTools;
    using SYBETRO.Tools.Controls;
    using SYBETRO.Tools.LoggingSystem.DLog;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    using D3Commonlib = SYBETRO.IO.Common;
    using D3Compilers = IO.Compilers;
    using D3Configlib = SYBETRO.IO.Common.Config;

    /// <summary>
    /// This from is used to export a IXVIVAN CSV file.
    /// </summary>
    public class ExportIxvivanCsvForm : ExportForm
    {
        #region Fields

        /// <summary>
        /// Logger for ExportIxvivanCsvForm.cs
        /// </summary>
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Public so code outside the form can reach them; LoadSettings and SaveSettings read and
        /// write their Checked state.
        /// </summary>
        public CheckBox chkSGS;
        public CheckBox chkIGES;
        public GroupBox grpSavePrim;
        private CheckBox checkBoxExportSeparate;
        private Label labelExportPolyLines;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel3;
        private CheckBox checkBoxExportLeftRightSeparate;
        private GroupBox groupBox1;
        private ComboBox cmbInspectionCategories;
        private Label lblInspectionCategories;
        private Label labelExportFormat;
        private ComboBox comboBoxFormat;
        /// <summary>
        /// The three radio buttons share groupBox1, so checking one clears the others; each maps to
        /// one D3Configlib.ExportType value in LoadSettings and SaveSettings.
        /// </summary>
        public RadioButton optNomMsrPrim;
        public RadioButton optNomPrim;
        public RadioButton optMsrPrim;
        #endregion

        #region Constructors
        /// <summary>
        /// Default Constructor, Creates a new Instance of ExportIxvivanCsvForm.
        /// </summary>
        public ExportIxvivanCsvForm()
        {
            #region initialize the Form and ApplyResources

            // InitializeComponent must run first because LoadSettings writes to the controls it
            // creates; in the reverse order those fields are still null and LoadSettings throws a
            // NullReferenceException.
            this.InitializeComponent();
            this.LoadSettings();
            #endregion
        }
        #endregion



        #region Methods

        /// <summary>
        /// Loads the slave menu settings.
        /// </summary>
        public override void LoadSettings()
        {
            #region show/hide Flush and Gap primitives
            // This only hides the group; its check boxes are still loaded below and saved by
            // SaveSettings.
            this.grpSavePrim.Visible = SYBETRO.PW.CPolyWorksBase.UseIxvivanFlushAndGap;
            #endregion
            #region Load settings for csv export

            // Each Language pairs the display text with the code that is stored, and the combo
            // binds to their Text and Value members.
            List<Language> list = new List<Language>
            {
               new Language(Res.LangGerman, "de"),
               new Language(Res.LangEnglish, "en")
            };
            this.comboBoxFormat.DataSource = list;
            this.comboBoxFormat.DisplayMember = "Text";
            this.comboBoxFormat.ValueMember = "Value";

            // FindIndex returns -1 when the stored code matches no entry, and the German entry at
            // index 0 is then used; a stored "en" gives index 1.
            int index = list.FindIndex(f => f.Value.Equals(SYBETROConfig.Default.ExportIxvivanCsv.IxvivanCsvSelectedFormat));
            this.comboBoxFormat.SelectedItem = index != -1 ? list[index] : list[0];

            this.chkIGES.Checked = SYBETROConfig.Default.ExportIxvivanCsv.ExportIges;
            this.chkSGS.Checked = SYBETROConfig.Default.ExportIxvivanCsv.ExportSgs;
            // The export type lives in a different settings store from the other options, so
            // saving SYBETROConfig alone does not persist it.
            switch (D3Configlib.Default.IxvivanCsvExportType)
            {
                case D3Configlib.ExportType.Nominal:
                    this.optNomPrim.Checked = true;
                    break;
                case D3Configlib.ExportType.Measured:
                    this.optMsrPrim.Checked = true;
                    break;
                case D3Configlib.ExportType.NominalAndMeasured:
                    this.optNomMsrPrim.Checked = true;
                    break;
                // Any other stored value falls back to Measured, which is also what SaveSettings
                // writes when neither of the other two buttons is checked.
                default:
                    this.optMsrPrim.Checked = true;
                    break;
            }

            this.checkBoxExportSeparate.Checked = SYBETROConfig.Default.ExportIxvivanCsv.ExportFlushAndGapSeparately;
            this.checkBoxExportLeftRightSeparate.Checked = SYBETROConfig.Default.ExportIxvivanCsv.ExportFlushAndGapLeftRightSeparately;



            #endregion
            #region Try to fill inspection Categories list
            // The combo is filled with description strings rather than enum values, so selecting
            // and saving both go through EnumUtil conversions.
            try
            {
                foreach (string desc in EnumUtil.GetDescriptions(typeof(D3Compilers.InspectionCategories)))
                {
                    this.cmbInspectionCategories.Items.Add(desc);
                }

                // S is selected first so the combo keeps a valid selection if the stored
                // category fails to parse; Enum.Parse throws on an empty or unknown name and the
                // catch then only logs.
                this.cmbInspectionCategories.SelectedItem = EnumUtil.GetDescription(D3Compilers.InspectionCategories.S);

                D3Compilers.InspectionCategories selectedInspection = (D3Compilers.InspectionCategories)Enum.Parse(typeof(D3Compilers.InspectionCategories), SYBETROConfig.Default.ExportIxvivanCsv.IxvivanCsvInspectionCategoriesMeasured);

                // Turns the parsed member back into its description so that it matches one of the
                // strings added above.
                this.cmbInspectionCategories.SelectedItem = EnumUtil.GetDescription(selectedInspection);
            }
            catch
            {
                // The catch swallows any exception so the form still opens; the log message quotes
                // the raw stored text that failed.
                Log.Error("Invalid IXVIVAN CSV InspectionCategories! Value '" + SYBETROConfig.Default.ExportIxvivanCsv.IxvivanCsvInspectionCategoriesMeasured + "' is not supported!", "LoadSettings");
            }
            #endregion
        }

        /// <summary>
        /// Saves the slave menu settings.
        /// </summary>
        public override void SaveSettings()
        {
            #region save export options from form
            SYBETROConfig.Default.ExportIxvivanCsv.ExportIges = this.chkIGES.Checked;
            SYBETROConfig.Default.ExportIxvivanCsv.ExportSgs = this.chkSGS.Checked;
            // Stores the Value code of the chosen entry, for example "de", which LoadSettings
            // looks up again with FindIndex.
            SYBETROConfig.Default.ExportIxvivanCsv.IxvivanCsvSelectedFormat = (this.comboBoxFormat.SelectedItem as Language).Value;
            // Nominal is tested first, then NominalAndMeasured; any other state, including no
            // button checked, saves Measured.
            if (this.optNomPrim.Checked)
            {
                D3Configlib.Default.IxvivanCsvExportType = D3Configlib.ExportType.Nominal;
            }
            else
            {
                if (this.optNomMsrPrim.Checked)
                {
                    D3Configlib.Default.IxvivanCsvExportType = D3Configlib.ExportType.NominalAndMeasured;
                }
                else
                {
                    D3Configlib.Default.IxvivanCsvExportType = D3Configlib.ExportType.Measured;
                }
            }

            // Both flags are saved even while grpSavePrim is hidden, so they keep whatever
            // LoadSettings put into the hidden boxes.
            SYBETROConfig.Default.ExportIxvivanCsv.ExportFlushAndGapSeparately = this.checkBoxExportSeparate.Checked;
            SYBETROConfig.Default.ExportIxvivanCsv.ExportFlushAndGapLeftRightSeparately = this.checkBoxExportLeftRightSeparate.Checked;
            // Converts the shown description back to the enum member name and stores that name,
            // with S as the value passed for text that matches no description.
            SYBETROConfig.Default.ExportIxvivanCsv.IxvivanCsvInspectionCategoriesMeasured = EnumUtil.GetEnumValueFromDesctription(this.cmbInspectionCategories.SelectedItem.ToString(), D3Compilers.InspectionCategories.S).ToString();
            // Only SYBETROConfig is saved here; D3Configlib keeps its value in memory unless it
            // is saved elsewhere.
            SYBETROConfig.Default.Save();
            #endregion
        }

        #region Form Events

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit dispose; base.Dispose then
            // handles the form and its child controls in both cases.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ExportIxvivanCsvForm));
            this.chkSGS = new CheckBox();
            this.chkIGES = new CheckBox();
            this.grpSavePrim = new GroupBox();
            this.checkBoxExportLeftRightSeparate = new CheckBox();
            this.labelExportPolyLines = new Label();
            this.checkBoxExportSeparate = new CheckBox();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.panel3 = new Panel();
            this.groupBox1 = new GroupBox();
            this.cmbInspectionCategories = new ComboBox();
            this.lblInspectionCategories = new Label();
            this.labelExportFormat = new Label();
            this.comboBoxFormat = new ComboBox();
            this.optNomMsrPrim = new RadioButton();
            this.optNomPrim = new RadioButton();
            this.optMsrPrim = new RadioButton();
            this.grpSavePrim.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();

            // chkSGS
            resources.ApplyResources(this.chkSGS, "chkSGS");
            this.chkSGS.Name = "chkSGS";
            this.chkSGS.UseVisualStyleBackColor = true;

            // chkIGES
            resources.ApplyResources(this.chkIGES, "chkIGES");
            this.chkIGES.Name = "chkIGES";
            this.chkIGES.UseVisualStyleBackColor = true;

            // grpSavePrim
            this.grpSavePrim.Controls.Add(this.checkBoxExportLeftRightSeparate);
            this.grpSavePrim.Controls.Add(this.labelExportPolyLines);
            this.grpSavePrim.Controls.Add(this.chkSGS);
            this.grpSavePrim.Controls.Add(this.chkIGES);
            this.grpSavePrim.Controls.Add(this.checkBoxExportSeparate);
            resources.ApplyResources(this.grpSavePrim, "grpSavePrim");
            this.grpSavePrim.Name = "grpSavePrim";
            this.grpSavePrim.TabStop = false;

            // checkBoxExportLeftRightSeparate
            resources.ApplyResources(this.checkBoxExportLeftRightSeparate, "checkBoxExportLeftRightSeparate");
            this.checkBoxExportLeftRightSeparate.Name = "checkBoxExportLeftRightSeparate";
            this.checkBoxExportLeftRightSeparate.UseVisualStyleBackColor = true;

            // labelExportPolyLines
            resources.ApplyResources(this.labelExportPolyLines, "labelExportPolyLines");
            this.labelExportPolyLines.Name = "labelExportPolyLines";

            // checkBoxExportSeparate
            resources.ApplyResources(this.checkBoxExportSeparate, "checkBoxExportSeparate");
            this.checkBoxExportSeparate.Name = "checkBoxExportSeparate";
            this.checkBoxExportSeparate.UseVisualStyleBackColor = true;

            // tableLayoutPanel1
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grpSavePrim, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";

            // panel3
            this.panel3.Controls.Add(this.groupBox1);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";

            // groupBox1
            this.groupBox1.Controls.Add(this.cmbInspectionCategories);
            this.groupBox1.Controls.Add(this.lblInspectionCategories);
            this.groupBox1.Controls.Add(this.labelExportFormat);
            this.groupBox1.Controls.Add(this.comboBoxFormat);
            this.groupBox1.Controls.Add(this.optNomMsrPrim);
            this.groupBox1.Controls.Add(this.optNomPrim);
            this.groupBox1.Controls.Add(this.optMsrPrim);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;

            // cmbInspectionCategories
            this.cmbInspectionCategories.FormattingEnabled = true;
            resources.ApplyResources(this.cmbInspectionCategories, "cmbInspectionCategories");
            this.cmbInspectionCategories.Name = "cmbInspectionCategories";

            // lblInspectionCategories
            resources.ApplyResources(this.lblInspectionCategories, "lblInspectionCategories");
            this.lblInspectionCategories.Name = "lblInspectionCategories";

            // labelExportFormat
            resources.ApplyResources(this.labelExportFormat, "labelExportFormat");
            this.labelExportFormat.Name = "labelExportFormat";

            // comboBoxFormat
            this.comboBoxFormat.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxFormat, "comboBoxFormat");
            this.comboBoxFormat.Name = "comboBoxFormat";

            // optNomMsrPrim
            resources.ApplyResources(this.optNomMsrPrim, "optNomMsrPrim");
            this.optNomMsrPrim.Name = "optNomMsrPrim";
            this.optNomMsrPrim.TabStop = true;
            this.optNomMsrPrim.UseVisualStyleBackColor = true;

            // optNomPrim
            resources.ApplyResources(this.optNomPrim, "optNomPrim");
            this.optNomPrim.Name = "optNomPrim";
            this.optNomPrim.TabStop = true;
            this.optNomPrim.UseVisualStyleBackColor = true;

            // optMsrPrim
            resources.ApplyResources(this.optMsrPrim, "optMsrPrim");
            this.optMsrPrim.Name = "optMsrPrim";
            this.optMsrPrim.TabStop = true;
            this.optMsrPrim.UseVisualStyleBackColor = true;

            // ExportIxvivanCsvForm
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "ExportIxvivanCsvForm";
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.grpSavePrim.ResumeLayout(false);
            this.grpSavePrim.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
