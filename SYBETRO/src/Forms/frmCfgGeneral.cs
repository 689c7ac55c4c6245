/*
 * Keeps the general plug-in options on a page embedded in the ConfigSYBETRO dialog. The
 * constructor stores the parent before LoadSettings runs, because loading copies
 * SYBETROConfig.Default.General into the controls and then asks the parent to show or hide its
 * alignment, flush-and-gap and measure pages. SaveSettings writes the controls back, pushes the
 * command-history flag to the Mscl engine and warns when an option that needs a restart has
 * changed. The buttons export, import or reset the whole configuration, raising
 * SYBETROConfigChanged after a successful import or a confirmed reset, or pass the Pw
 * configuration to WorkspaceManagerTools.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using static SYBETRO.Base;
using SYBETRO.Properties;
using SYBETRO.Tools;
using SYBETRO.Tools.Controls;
using Mscl = MsclEngine.Mscl;
using SYBETRO.Tools.LoggingSystem;
using SYBETRO.Tools.LoggingSystem.DLog;

namespace SYBETRO.Forms
{
    /// <summary>
    /// Settings page embedded in the ConfigSYBETRO dialog. Its controls are filled from
    /// SYBETROConfig.Default on load, and nothing is written back until SaveSettings runs.
    /// </summary>
    public class frmCfgGeneral : Form, ID3DForm
    {
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// This is the dialog that hosts the page. LoadSettings and the extraction handler call it,
        /// so it has to be set before either runs.
        /// </summary>
        private ConfigSYBETRO m_ParentForm;
        private DoubleTextBox txtEqualityToleranceXyz;

        #region Init.

        public frmCfgGeneral(ConfigSYBETRO parent_form)
        {
            InitializeComponent();
            // Windows Forms only lets a form be added as a child control of another form when it
            // is not top-level, and throws otherwise.
            TopLevel = false;

            m_ParentForm = parent_form;

            // Runs only after m_ParentForm is assigned above. Swapping the two lines would make
            // the parent calls in LoadSettings fail on a null field.
            LoadSettings();

            // This runs after LoadSettings, so at construction it replaces the version-based
            // visibility set there. Any later LoadSettings call applies the version rule again.
            buttonSetSYBETROToolbar.Visible = !SYBETRO.PW.CPolyWorksBase.RalsaroPlugin;
        }

        public void LoadSettings()
        {
            // Every load takes these texts from Res, replacing the ones ApplyResources set in
            // InitializeComponent.
            grpGeneral.Text = Res.GlobalParams;
            btnShow.Text = Res.Show;
            chkPWEcho.Text = Res.ShowHistoryInRecorder;
            chkPWEcho.Checked = SYBETROConfig.Default.General.ShowCommandHistory;
            chkProtocol.Text = Res.CreateErrorProtocol;
            chkProtocol.Checked = SYBETROConfig.Default.General.PlugInLog;
            // When this changes the box, CheckedChanged fires and its handler already calls
            // ShowAlignment. The explicit call below also covers a stored value that leaves the
            // box as it was, which raises no event.
            checkBoxEnableExtraction.Checked = SYBETROConfig.Default.General.EnableExtractionMenu;
            chkEnableAdvMsclErrDetection.Checked = SYBETROConfig.Default.General.AdvancedErrorCheckingActive;
            // The format shows at most six decimals, e.g. 0.0025 as "0.0025" and 2.0 as "2".
            txtEqualityToleranceIjk.Text = SYBETROConfig.Default.General.EqualityToleranceIjk.ToSafeStr("0.######");
            txtEqualityToleranceXyz.Text = SYBETROConfig.Default.General.EqualityToleranceXyz.ToSafeStr("0.######");

            // These settings show or hide other pages of the parent dialog, so every reload
            // refreshes those pages too.
            m_ParentForm.ShowAlignment(checkBoxEnableExtraction.Checked);
            m_ParentForm.ShowFlushAndGap(SYBETRO.PW.CPolyWorksBase.UseIxvivanFlushAndGap);
            m_ParentForm.ShowMeasure(SYBETRO.PW.CPolyWorksBase.UseValviviaPmpAutomation);

            // Hidden controls keep the values loaded above, so for the Ralsaro plugin SaveSettings
            // writes those same values back.
            checkBoxEnableExtraction.Visible = !SYBETRO.PW.CPolyWorksBase.RalsaroPlugin;
            grpCompareOptions.Visible = !SYBETRO.PW.CPolyWorksBase.RalsaroPlugin;

            // Shown only for 19.4 and later: 19.3 hides it, while 19.4 and 20.0 show it.
            buttonSetSYBETROToolbar.Visible = Init.PolyWorks.Version.Major > 19 ||
                                          (Init.PolyWorks.Version.Major == 19 && Init.PolyWorks.Version.Minor >= 4);
        }

        public void SaveSettings()
        {
            SYBETROConfig.Default.General.ShowCommandHistory = chkPWEcho.Checked;
            // Command echo is applied to the engine at once. The extraction menu and the error log
            // take effect only after a restart.
            Mscl.ShowCommandHistory = SYBETROConfig.Default.General.ShowCommandHistory;
            SYBETROConfig.Default.General.AdvancedErrorCheckingActive = chkEnableAdvMsclErrDetection.Checked;

            // This comparison must come before the assignments below. Otherwise a change would
            // never be detected and the restart notice would never be shown.
            if ((SYBETROConfig.Default.General.EnableExtractionMenu != checkBoxEnableExtraction.Checked) ||
                (SYBETROConfig.Default.General.PlugInLog != chkProtocol.Checked))
            {
                // The notice offers only OK, so the assignments below run whatever the user does.
                SYBETROTools.ShowInfoMsg(Res.MsgApplyChangesOnRestart, "Information", MessageBoxButtons.OK,
                                     MessageBoxIcon.Information);
            }

            SYBETROConfig.Default.General.EnableExtractionMenu = checkBoxEnableExtraction.Checked;
            SYBETROConfig.Default.General.PlugInLog = chkProtocol.Checked;
            // A null Value leaves the stored tolerance unchanged.
            if (txtEqualityToleranceXyz.Value != null)
            {
                // The cast unwraps the nullable value tested just above.
                SYBETROConfig.Default.General.EqualityToleranceXyz = (double)txtEqualityToleranceXyz.Value;
            }

            if (txtEqualityToleranceIjk.Value != null)
            {
                SYBETROConfig.Default.General.EqualityToleranceIjk = (double)txtEqualityToleranceIjk.Value;
            }
        }

        #endregion

        #region Event Handler

        private void chkProtocol_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Process.Start with a directory path hands it to the shell, which opens that folder.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(Base.Init.DebugDir);
        }

        /// <summary>
        /// SaveSettings is not called first, so the export works from SYBETROConfig.Default as it
        /// stands and leaves out unsaved control values.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            SYBETROConfig.Default.ExportConfigFile();
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // Listeners are told only when the import reports success, so they can reload their
            // pages.
            if (SYBETROConfig.Default.ImportConfigFile())
            {
                // With no subscriber the event field is null, and invoking it would throw.
                if (SYBETROConfigChanged != null)
                {
                    SYBETROConfigChanged(this, EventArgs.Empty);
                }
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Res.ResetConfig, Res.Warning, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) ==
                DialogResult.Yes)
            {
                // Runs only after the user confirms with Yes.
                SYBETROConfig.ResetDefault();
                // This page does not reload itself after the reset. Like the import, it relies on
                // subscribers to the event.
                if (SYBETROConfigChanged != null)
                {
                    SYBETROConfigChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// This button and the two restore buttons only delegate to WorkspaceManagerTools, and the
        /// page keeps no state about them.
        /// </summary>
        private void btnExportPw_Click(object sender, EventArgs e)
        {
            WorkspaceManagerTools.ExportPwConfig();
        }

        private void btnImportPw_Click(object sender, EventArgs e)
        {
            WorkspaceManagerTools.LoadPwConfig();
        }

        private void btnRestorePwPw_Click(object sender, EventArgs e)
        {
            WorkspaceManagerTools.RestorePwConfigIm();
        }

        private void btnRestorePwPelrebex_Click(object sender, EventArgs e)
        {
            WorkspaceManagerTools.RestorePwConfigPelrebex();
        }

        /// <summary>
        /// Updates the parent's pages as soon as the box is toggled, before anything is saved. The
        /// stored flag changes only in SaveSettings.
        /// </summary>
        private void checkBoxEnableExtraction_CheckedChanged(object sender, EventArgs e)
        {
            m_ParentForm.ShowAlignment(checkBoxEnableExtraction.Checked);
        }

        private void txtEqualityToleranceXyz_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtEqualityToleranceIjk_TextChanged(object sender, EventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Raised with EventArgs.Empty after a successful import and after a confirmed reset, so
        /// the host can refresh its pages from the replaced config.
        /// </summary>
        public event EventHandler SYBETROConfigChanged;

        private void buttonSetSYBETROToolbar_Click(object sender, EventArgs e)
        {
            // Does nothing when no standard toolbar is available.
            ToolbarLibrary.StandardToolbar?.Import();
        }

        #region Designer

        private System.ComponentModel.IContainer components;
        public Button btnShow;
        public CheckBox chkProtocol;
        public GroupBox grpGeneral;
        public CheckBox chkPWEcho;
        private CheckBox checkBoxEnableExtraction;
        private GroupBox grpExport;
        private Button btnExportSybetro;
        private Button btnResetSybetro;
        private Button btnImportSybetro;
        private GroupBox grpPwUsrConfig;
        private Button btnRestorePwPw;
        private Button btnImportPw;
        private Button btnExportPw;
        private Button btnRestorePwPelrebex;
        public GroupBox grpCompareOptions;
        private Label lblEqualityTolerance;
        private DoubleTextBox txtEqualityToleranceIjk;
        private Label label3;
        private Label label2;
        public CheckBox chkEnableAdvMsclErrDetection;
        private Button buttonSetSYBETROToolbar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the four group boxes and their controls, takes texts and layout from the form's
        /// resources, and wires the click and change handlers. Both tolerance boxes reject an empty
        /// entry and accept values from 0 up.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCfgGeneral));
            this.btnShow = new Button();
            this.chkProtocol = new CheckBox();
            this.grpGeneral = new GroupBox();
            this.checkBoxEnableExtraction = new CheckBox();
            this.chkEnableAdvMsclErrDetection = new CheckBox();
            this.chkPWEcho = new CheckBox();
            this.grpExport = new GroupBox();
            this.buttonSetSYBETROToolbar = new Button();
            this.btnResetSybetro = new Button();
            this.btnImportSybetro = new Button();
            this.btnExportSybetro = new Button();
            this.grpPwUsrConfig = new GroupBox();
            this.btnRestorePwPelrebex = new Button();
            this.btnRestorePwPw = new Button();
            this.btnImportPw = new Button();
            this.btnExportPw = new Button();
            this.grpCompareOptions = new GroupBox();
            this.label3 = new Label();
            this.label2 = new Label();
            this.lblEqualityTolerance = new Label();
            this.txtEqualityToleranceIjk = new DoubleTextBox();
            this.txtEqualityToleranceXyz = new DoubleTextBox();
            this.grpGeneral.SuspendLayout();
            this.grpExport.SuspendLayout();
            this.grpPwUsrConfig.SuspendLayout();
            this.grpCompareOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnShow
            // 
            resources.ApplyResources(this.btnShow, "btnShow");
            this.btnShow.Name = "btnShow";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new EventHandler(this.btnShow_Click);
            // 
            // chkProtocol
            // 
            resources.ApplyResources(this.chkProtocol, "chkProtocol");
            this.chkProtocol.Name = "chkProtocol";
            this.chkProtocol.UseVisualStyleBackColor = true;
            this.chkProtocol.CheckedChanged += new EventHandler(this.chkProtocol_CheckedChanged);
            // 
            // grpGeneral
            // 
            this.grpGeneral.Controls.Add(this.checkBoxEnableExtraction);
            this.grpGeneral.Controls.Add(this.chkEnableAdvMsclErrDetection);
            this.grpGeneral.Controls.Add(this.btnShow);
            this.grpGeneral.Controls.Add(this.chkPWEcho);
            this.grpGeneral.Controls.Add(this.chkProtocol);
            resources.ApplyResources(this.grpGeneral, "grpGeneral");
            this.grpGeneral.Name = "grpGeneral";
            this.grpGeneral.TabStop = false;
            // 
            // checkBoxEnableExtraction
            // 
            resources.ApplyResources(this.checkBoxEnableExtraction, "checkBoxEnableExtraction");
            this.checkBoxEnableExtraction.Name = "checkBoxEnableExtraction";
            this.checkBoxEnableExtraction.UseVisualStyleBackColor = true;
            this.checkBoxEnableExtraction.CheckedChanged += new EventHandler(this.checkBoxEnableExtraction_CheckedChanged);
            // 
            // chkEnableAdvMsclErrDetection
            // 
            resources.ApplyResources(this.chkEnableAdvMsclErrDetection, "chkEnableAdvMsclErrDetection");
            this.chkEnableAdvMsclErrDetection.Name = "chkEnableAdvMsclErrDetection";
            this.chkEnableAdvMsclErrDetection.UseVisualStyleBackColor = true;
            // 
            // chkPWEcho
            // 
            resources.ApplyResources(this.chkPWEcho, "chkPWEcho");
            this.chkPWEcho.Name = "chkPWEcho";
            this.chkPWEcho.UseVisualStyleBackColor = true;
            this.chkPWEcho.CheckedChanged += new EventHandler(this.chkProtocol_CheckedChanged);
            // 
            // grpExport
            // 
            this.grpExport.Controls.Add(this.buttonSetSYBETROToolbar);
            this.grpExport.Controls.Add(this.btnResetSybetro);
            this.grpExport.Controls.Add(this.btnImportSybetro);
            this.grpExport.Controls.Add(this.btnExportSybetro);
            resources.ApplyResources(this.grpExport, "grpExport");
            this.grpExport.Name = "grpExport";
            this.grpExport.TabStop = false;
            // 
            // buttonSetSYBETROToolbar
            // 
            resources.ApplyResources(this.buttonSetSYBETROToolbar, "buttonSetSYBETROToolbar");
            this.buttonSetSYBETROToolbar.Name = "buttonSetSYBETROToolbar";
            this.buttonSetSYBETROToolbar.UseVisualStyleBackColor = true;
            this.buttonSetSYBETROToolbar.Click += new EventHandler(this.buttonSetSYBETROToolbar_Click);
            // 
            // btnResetSybetro
            // 
            resources.ApplyResources(this.btnResetSybetro, "btnResetSybetro");
            this.btnResetSybetro.Name = "btnResetSybetro";
            this.btnResetSybetro.UseVisualStyleBackColor = true;
            this.btnResetSybetro.Click += new EventHandler(this.btnReset_Click);
            // 
            // btnImportSybetro
            // 
            resources.ApplyResources(this.btnImportSybetro, "btnImportSybetro");
            this.btnImportSybetro.Name = "btnImportSybetro";
            this.btnImportSybetro.UseVisualStyleBackColor = true;
            this.btnImportSybetro.Click += new EventHandler(this.btnImport_Click);
            // 
            // btnExportSybetro
            // 
            resources.ApplyResources(this.btnExportSybetro, "btnExportSybetro");
            this.btnExportSybetro.Name = "btnExportSybetro";
            this.btnExportSybetro.UseVisualStyleBackColor = true;
            this.btnExportSybetro.Click += new EventHandler(this.btnExport_Click);
            // 
            // grpPwUsrConfig
            // 
            this.grpPwUsrConfig.Controls.Add(this.btnRestorePwPelrebex);
            this.grpPwUsrConfig.Controls.Add(this.btnRestorePwPw);
            this.grpPwUsrConfig.Controls.Add(this.btnImportPw);
            this.grpPwUsrConfig.Controls.Add(this.btnExportPw);
            resources.ApplyResources(this.grpPwUsrConfig, "grpPwUsrConfig");
            this.grpPwUsrConfig.Name = "grpPwUsrConfig";
            this.grpPwUsrConfig.TabStop = false;
            // 
            // btnRestorePwPelrebex
            // 
            resources.ApplyResources(this.btnRestorePwPelrebex, "btnRestorePwPelrebex");
            this.btnRestorePwPelrebex.Name = "btnRestorePwPelrebex";
            this.btnRestorePwPelrebex.UseVisualStyleBackColor = true;
            this.btnRestorePwPelrebex.Click += new EventHandler(this.btnRestorePwPelrebex_Click);
            // 
            // btnRestorePwPw
            // 
            resources.ApplyResources(this.btnRestorePwPw, "btnRestorePwPw");
            this.btnRestorePwPw.Name = "btnRestorePwPw";
            this.btnRestorePwPw.UseVisualStyleBackColor = true;
            this.btnRestorePwPw.Click += new EventHandler(this.btnRestorePwPw_Click);
            // 
            // btnImportPw
            // 
            resources.ApplyResources(this.btnImportPw, "btnImportPw");
            this.btnImportPw.Name = "btnImportPw";
            this.btnImportPw.UseVisualStyleBackColor = true;
            this.btnImportPw.Click += new EventHandler(this.btnImportPw_Click);
            // 
            // btnExportPw
            // 
            resources.ApplyResources(this.btnExportPw, "btnExportPw");
            this.btnExportPw.Name = "btnExportPw";
            this.btnExportPw.UseVisualStyleBackColor = true;
            this.btnExportPw.Click += new EventHandler(this.btnExportPw_Click);
            // 
            // grpCompareOptions
            // 
            this.grpCompareOptions.Controls.Add(this.label3);
            this.grpCompareOptions.Controls.Add(this.label2);
            this.grpCompareOptions.Controls.Add(this.lblEqualityTolerance);
            this.grpCompareOptions.Controls.Add(this.txtEqualityToleranceIjk);
            this.grpCompareOptions.Controls.Add(this.txtEqualityToleranceXyz);
            resources.ApplyResources(this.grpCompareOptions, "grpCompareOptions");
            this.grpCompareOptions.Name = "grpCompareOptions";
            this.grpCompareOptions.TabStop = false;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // lblEqualityTolerance
            // 
            resources.ApplyResources(this.lblEqualityTolerance, "lblEqualityTolerance");
            this.lblEqualityTolerance.Name = "lblEqualityTolerance";
            // 
            // txtEqualityToleranceIjk
            // 
            this.txtEqualityToleranceIjk.CanBeEmpty = false;
            resources.ApplyResources(this.txtEqualityToleranceIjk, "txtEqualityToleranceIjk");
            this.txtEqualityToleranceIjk.Name = "txtEqualityToleranceIjk";
            this.txtEqualityToleranceIjk.Operator1 = EOperator.GreaterOrEqual;
            this.txtEqualityToleranceIjk.Operator2 = EOperator.None;
            this.txtEqualityToleranceIjk.Value1 = 0d;
            this.txtEqualityToleranceIjk.Value2 = null;
            this.txtEqualityToleranceIjk.TextChanged += new EventHandler(this.txtEqualityToleranceIjk_TextChanged);
            // 
            // txtEqualityToleranceXyz
            // 
            this.txtEqualityToleranceXyz.CanBeEmpty = false;
            resources.ApplyResources(this.txtEqualityToleranceXyz, "txtEqualityToleranceXyz");
            this.txtEqualityToleranceXyz.Name = "txtEqualityToleranceXyz";
            this.txtEqualityToleranceXyz.Operator1 = EOperator.GreaterOrEqual;
            this.txtEqualityToleranceXyz.Operator2 = EOperator.None;
            this.txtEqualityToleranceXyz.Value1 = 0d;
            this.txtEqualityToleranceXyz.Value2 = null;
            this.txtEqualityToleranceXyz.TextChanged += new EventHandler(this.txtEqualityToleranceXyz_TextChanged);
            // 
            // frmCfgGeneral
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.grpPwUsrConfig);
            this.Controls.Add(this.grpExport);
            this.Controls.Add(this.grpCompareOptions);
            this.Controls.Add(this.grpGeneral);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmCfgGeneral";
            this.grpGeneral.ResumeLayout(false);
            this.grpGeneral.PerformLayout();
            this.grpExport.ResumeLayout(false);
            this.grpPwUsrConfig.ResumeLayout(false);
            this.grpCompareOptions.ResumeLayout(false);
            this.grpCompareOptions.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
