/*
 * Gathers the settings for a DMIS export and builds the text written at the top of the exported
 * file. The header comes from one of three sources, chosen by EDmisHeaderMode: a fixed input mask,
 * a free text template loaded from or saved to a file, or a custom header built from XML templates
 * whose definitions are edited as rows of labels, combo boxes and text boxes. Custom rows are
 * two-way bound to the template's field objects. Each edit updates the model, refreshes the
 * preview and turns on the needs-save marker of the save button. LoadSettings and SaveSettings
 * move values between the controls and SYBETROConfig and DmisConfig, and the caller reads
 * DmisHeader and DmisObjectHeader to produce the output.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SYBETRO.IO.DMIS;
using SYBETRO.Tools;
using SYBETRO.Tools.Controls;
using SYBETRO.Tools.LoggingSystem.DLog;
using SYBETRO.Expressions;
using SYBETRO.IO.Common;
using SYBETRO.SYBETROControls;
using SYBETRO.Properties;

namespace SYBETRO.Forms
{
    public partial class ExportDmisForm : ExportForm
    {
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Notifies that the current header entry was modified
        /// </summary>
        /// <param name="should_save">Indicates whether we should initiate the need for save indicator or remove it</param>
        private delegate void CustomHeaderNeedsSaveDelegate(bool should_save);
        /// <summary>
        /// Raised by the CustomTemplateNeedsSave setter only when the flag actually changes; the
        /// constructor subscribes OnNeedsSave to it.
        /// </summary>
        private event CustomHeaderNeedsSaveDelegate NeedsSaveEvent;           // The needs save evet to raise

        /// <summary>
        /// Header whose definitions are shown in the design panel; LoadCustomDmisHeaderIntoGui sets
        /// it, and DmisHeader, RefreshPreview, the save handlers and ValidateUserInput read it.
        /// </summary>
        private CustomHeader CurrentCustomHeader = null;
        /// <summary>
        /// All templates offered in comboBoxTemplateSelect, which uses this list as its DataSource;
        /// InitCustomDmisHeaderTab rebuilds it from disk and leaves at least one entry in it.
        /// </summary>
        private List<CustomHeader> CustomHeaders = null;
        /// <summary>
        /// Backing field; change it through CustomTemplateNeedsSave so that the event fires.
        /// </summary>
        private bool m_NeedsSave = false;
        /// <summary>
        /// Static, so all instances share it; LoadSettings captures it, and OnNeedsSave restores it
        /// once the template is saved.
        /// </summary>
        private static Color DefaultBtnForeColor;    // Save the look of the save button so we can reset it

        /// <summary>
        /// Maps each header mode to the control holding its input: the mask group box, the template
        /// text box or the custom panel; filled in the constructor.
        /// </summary>
        public Dictionary<EDmisHeaderMode, Control> ExportControl = new Dictionary<EDmisHeaderMode, Control>();

        /// <summary>
        /// Whether to allow edit on the custom header values. If set to false, the custom header section will be converted into a fixed gui
        /// and all extensions will be resolved.
        /// </summary>
        private bool AllowCustomDmisEdit { get; set; } = true;

        public string DmisHeader
        {
            get
            {
                string dmisHeader = string.Empty;
                // The mode comes from the saved configuration, not from the visible tab, so a mode
                // picked in comboBoxExportHeader takes effect only after SaveSettings has stored
                // it.
                switch (SYBETROConfig.Default.ExportDmis.DmisHeaderMode)
                {
                    case EDmisHeaderMode.FixedGui:
                        // createDMISHeader builds the mask text with the file name from
                        // Base.strDMOFile, and expressions are then resolved over the whole text
                        // at once.
                        dmisHeader = Expression.ResolveExpressions(createDMISHeader(Base.strDMOFile));
                        break;
                    case EDmisHeaderMode.HeaderTemplate:
                        // Template text is used exactly as typed, with no expression resolving.
                        dmisHeader = textBoxFileTemplate.Text + Environment.NewLine;
                        break;
                    case EDmisHeaderMode.Custom:
                        // Only custom headers get their FILNAM line here. Each definition then
                        // becomes one line: its field values are joined in order and then
                        // resolved, so one expression may span several fields, e.g. a label "PN(X)
                        // = '", an editable "123" and a label "'" give PN(X) = '123'.
                        dmisHeader = string.Format("FILNAM/'{0}',04.0" + Environment.NewLine, Base.strDMOFile);
                        StringBuilder customFilHeader = new StringBuilder();
                        foreach (var definition in CurrentCustomHeader.DmisHeaderDefinitions)
                        {
                            var contents = new StringBuilder();
                            foreach (var dmisHeaderField in definition.PrototypeControls)
                            {
                                contents.Append(dmisHeaderField.Value);
                            }
                            customFilHeader.AppendLine(Expression.ResolveExpressions(contents.ToString()));
                        }
                        dmisHeader += customFilHeader.ToString();
                        break;
                    default:
                        Log.Error("Invalid DMIS Header Mode!");
                        break;
                }
                // Every mode ends with one extra empty line, so template text is followed by two
                // newlines.
                dmisHeader += Environment.NewLine;
                return dmisHeader;
            }
        }

        public string DmisObjectHeader
        {
            get
            {
                string dmisHeader = string.Empty;
                // Only custom headers carry an object header; the other modes and any unknown mode
                // return an empty string.
                switch (SYBETROConfig.Default.ExportDmis.DmisHeaderMode)
                {
                    case EDmisHeaderMode.Custom:
                        dmisHeader += CurrentCustomHeader.CustomObjectHeader;
                        break;
                    case EDmisHeaderMode.FixedGui:
                        break;
                    case EDmisHeaderMode.HeaderTemplate:
                        break;
                    default:
                        Log.Error("Invalid DMIS Header Mode!");
                        break;
                }
                return dmisHeader;
            }
        }

        /// <summary>
        /// Get our set needs save property
        /// </summary>
        private bool CustomTemplateNeedsSave
        {
            get
            {
                return m_NeedsSave;
            }
            set
            {
                // Raising the event only on a real change keeps repeated true values from
                // appending more stars; the field is stored even when no handler is subscribed.
                if (m_NeedsSave != value)
                {
                    if (NeedsSaveEvent != null)
                    {
                        NeedsSaveEvent.Invoke(value);
                    }
                }
                m_NeedsSave = value;
            }
        }

        /// <summary>
        /// Constructor for the export DMIS form
        /// </summary>
        public ExportDmisForm(bool allowCustomDmisEdit = true)
        {
            InitializeComponent();

            // Must be set before InitCustomDmisHeaderTab, which reads it while building rows to
            // resolve editable values and to decide whether rows get edit and remove buttons.
            AllowCustomDmisEdit = allowCustomDmisEdit;

            Text = "DMIS Header";
            tabPage1.Text = Res.InputMask;
            tabPage2.Text = Res.HeaderTemplate;
            cmdLoadTemplate.Text = Res.LoadTemplate;
            cmdSaveTemplate.Text = Res.SaveTemplate;

            InitCustomDmisHeaderTab();
            
            // Subscribed only after the custom tab is built, so the first load does not mark the
            // save button.
            NeedsSaveEvent += OnNeedsSave;

            // The combo entries copy the tab titles in tab order, so a combo index equals a tab
            // index. LoadSettings, SaveSettings, the tab handler and ValidateUserInput cast these
            // indexes to EDmisHeaderMode, so the enum's integer values must follow the tab order:
            // input mask, header template, custom.
            for (var pageIndex = 0; pageIndex < tabDMIS.TabPages.Count; pageIndex++)
            {
                comboBoxExportHeader.Items.Add(tabDMIS.TabPages[pageIndex].Text);
            }
            // Must run after the combo items exist, because it sets SelectedIndex from the stored
            // mode.
            LoadSettings();

            ExportControl.Add(EDmisHeaderMode.FixedGui, groupBoxFixedGui);
            ExportControl.Add(EDmisHeaderMode.HeaderTemplate, textBoxFileTemplate);
            ExportControl.Add(EDmisHeaderMode.Custom, panelCustomDmis);

            // In read-only mode every editing button of the custom tab is hidden; rows already
            // built without edit and remove buttons.
            if (!allowCustomDmisEdit)
            {
                buttonNewHeaderEntry.Visible = false;
                checkBoxShowPreview.Visible = false;
                buttonExpressionsCustom.Visible = false;
                buttonSaveTemplate.Visible = false;
                buttonSaveTemplateAs.Visible = false;
                buttonLoadTemplate.Visible = false;
                btnCustObjHeader.Visible = false;
            }
            // Both buttons open the same separate expression test window, non-modal, so the form
            // stays usable.
            buttonExpressionsCustom.Click += OnButtonExpressionsClick;
            buttonExpressionsStandard.Click += OnButtonExpressionsClick;
        }

        private void OnButtonExpressionsClick(object sender, EventArgs e)
        {
            ExpressionTestForm expressionTest = new ExpressionTestForm();
            expressionTest.Show();
        }

        private void OnNeedsSave(bool should_save)
        {
            // The star is appended only once; clearing removes every '*' from the text, and the
            // colour stays red while unsaved.
            if (should_save && buttonSaveTemplate.Text.Last() != '*')
            {
                buttonSaveTemplate.Text += "*";
            }
            else if (!should_save && buttonSaveTemplate.Text.Last() == '*')
            {
                buttonSaveTemplate.Text = buttonSaveTemplate.Text.Replace("*", string.Empty);
            }
            buttonSaveTemplate.ForeColor = should_save ? Color.Red : DefaultBtnForeColor;
        }

        /// <summary>
        /// Load user settings
        /// </summary>
        public override void LoadSettings()
        {
            // Load the DMIS settings
            txtPartNo.Text = SYBETROConfig.Default.ExportDmis.PartNo;
            textBoxDevice.Text = SYBETROConfig.Default.ExportDmis.Device;
            txtIdentNo.Text = SYBETROConfig.Default.ExportDmis.IdentNo;
            textBoxOperator.Text = SYBETROConfig.Default.ExportDmis.Examiner;
            txtBemi2.Text = SYBETROConfig.Default.ExportDmis.Bemi2;
            txtBemi3.Text = SYBETROConfig.Default.ExportDmis.Bemi3;
            txtBemi4.Text = SYBETROConfig.Default.ExportDmis.Bemi4;

            // load tolerance postfixes
            textBoxPostfixX.Text = DmisConfig.Default.DmisTolXaxis;
            textBoxPostfixY.Text = DmisConfig.Default.DmisTolYaxis;
            textBoxPostfixZ.Text = DmisConfig.Default.DmisTolZaxis;
            textBoxPostfix3D.Text = DmisConfig.Default.DmisTolProfs;
            textBoxPostfixLength.Text = DmisConfig.Default.DmisTolWidthLong;
            textBoxPostfixWidth.Text = DmisConfig.Default.DmisTolWidthShort;
            textBoxPostfixDiameter.Text = DmisConfig.Default.DmisTolDiam;

            // check which data to export
            if (DmisConfig.Default.DmisExportNominal && DmisConfig.Default.DmisExportMeasured)
                radioButtonExportBoth.Checked = true;
            else if (DmisConfig.Default.DmisExportNominal)
                radioButtonExportNominal.Checked = true;
            else if (DmisConfig.Default.DmisExportMeasured)
                radioButtonExportMeasured.Checked = true;

            // Load the header settings
            tabDMIS.SelectTab((int)SYBETROConfig.Default.ExportDmis.DmisHeaderMode);
            // Tab and combo box are both set from the same mode value, relying on the index order
            // kept in the constructor.
            comboBoxExportHeader.SelectedIndex = (int)SYBETROConfig.Default.ExportDmis.DmisHeaderMode;
            // The DataSource is set before SelectedItem so that the stored value can be matched
            // against the list's items.
            cboBemi1.DataSource = SYBETROConfig.Default.ExportDmis.Bemi1DropDownValues;
            cboBemi1.SelectedItem = SYBETROConfig.Default.ExportDmis.Bemi1;

            // Fill the dmis header from the file that the user has provided for us
            if (File.Exists(SYBETROConfig.Default.ExportDmis.DmisHeaderPath))
            {
                // Read only when the stored path still exists; otherwise the template text box
                // stays as it was.
                FillDmisHeaderFromFile(SYBETROConfig.Default.ExportDmis.DmisHeaderPath);
            }

            customDateTimeFormatter.SetDateFormat(SYBETROConfig.Default.ExportDmis.DmisDateFormat);
            customDateTimeFormatter.SetTimeFormat(SYBETROConfig.Default.ExportDmis.DmisTimeFormat);

            // Captured here so that OnNeedsSave can restore the normal colour after a save.
            DefaultBtnForeColor = buttonSaveTemplate.ForeColor;
            // Restores the last used custom template by its displayed name.
            comboBoxTemplateSelect.Text = SYBETROConfig.Default.ExportDmis.CustomTemplate;
            checkBoxShowPreview.Checked = SYBETROConfig.Default.ExportDmis.CustomTemplateShowPreview;

            // Falls back to the first encoding when the stored name is not among the items.
            comboBoxEncoding.SelectedIndex = (comboBoxEncoding.Items.IndexOf(DmisConfig.Default.LastSelectedDmisEncoding) != -1 ? comboBoxEncoding.Items.IndexOf(DmisConfig.Default.LastSelectedDmisEncoding) : 0);

            checkBoxExportAllTolerances.Checked = SYBETROConfig.Default.ExportDmis.ExportAllTolerances;
        }

        /// <summary>
        /// Save user settings
        /// </summary>
        public override void SaveSettings()
        {
            SYBETROConfig.Default.ExportDmis.PartNo = txtPartNo.Text;
            SYBETROConfig.Default.ExportDmis.Device = textBoxDevice.Text;
            SYBETROConfig.Default.ExportDmis.IdentNo = txtIdentNo.Text;
            SYBETROConfig.Default.ExportDmis.Examiner = textBoxOperator.Text;
            SYBETROConfig.Default.ExportDmis.Bemi1 = cboBemi1.Text;
            SYBETROConfig.Default.ExportDmis.Bemi2 = txtBemi2.Text;
            SYBETROConfig.Default.ExportDmis.Bemi3 = txtBemi3.Text;
            SYBETROConfig.Default.ExportDmis.Bemi4 = txtBemi4.Text;
            // The mode is taken from the combo box, not from the tab that is shown.
            SYBETROConfig.Default.ExportDmis.DmisHeaderMode = (EDmisHeaderMode)comboBoxExportHeader.SelectedIndex;
            SYBETROConfig.Default.ExportDmis.DmisDateFormat = customDateTimeFormatter.GetDateFormat();
            SYBETROConfig.Default.ExportDmis.DmisTimeFormat = customDateTimeFormatter.GetTimeFormat();
            SYBETROConfig.Default.ExportDmis.CustomTemplate = comboBoxTemplateSelect.Text;
            SYBETROConfig.Default.ExportDmis.CustomTemplateShowPreview = checkBoxShowPreview.Checked;

            DmisConfig.Default.DmisTolXaxis = textBoxPostfixX.Text;
            DmisConfig.Default.DmisTolYaxis = textBoxPostfixY.Text;
            DmisConfig.Default.DmisTolZaxis = textBoxPostfixZ.Text;
            DmisConfig.Default.DmisTolProfs = textBoxPostfix3D.Text;
            DmisConfig.Default.DmisTolWidthLong = textBoxPostfixLength.Text;
            DmisConfig.Default.DmisTolWidthShort = textBoxPostfixWidth.Text;
            DmisConfig.Default.DmisTolDiam = textBoxPostfixDiameter.Text;

            // "Both" sets both flags. If neither flag was set in the configuration, LoadSettings
            // checks no radio button, and saving then writes false for both.
            DmisConfig.Default.DmisExportNominal = (radioButtonExportBoth.Checked || radioButtonExportNominal.Checked);
            DmisConfig.Default.DmisExportMeasured = (radioButtonExportBoth.Checked || radioButtonExportMeasured.Checked);
            // The stored encoding is left unchanged when nothing is selected.
            if (comboBoxEncoding.SelectedItem != null)
                DmisConfig.Default.LastSelectedDmisEncoding = comboBoxEncoding.SelectedItem.ToString();

            SYBETROConfig.Default.ExportDmis.ExportAllTolerances = checkBoxExportAllTolerances.Checked;

            // May open the naming dialog when the current template has no name; cancelling it
            // skips only the template file, and the settings below are still saved.
            SaveCustomTemplate();

            SYBETROConfig.Default.Save();
        }

        private void LoadTemplate()
        {
            OpenFileDialog fOpen = new OpenFileDialog();
            fOpen.Filter = String.Format("{0} {1}|{2} {3}", Res.AllFiles, Res.AllFilter, Res.HeaderTemplates, Res.HdrFilter);
            fOpen.DefaultExt = "hdr";
            fOpen.Multiselect = false;
            // FilterIndex counts from 1, so 2 picks the header-template filter, the second pair in
            // the filter string.
            fOpen.FilterIndex = 2;
            fOpen.RestoreDirectory = true;

            if (fOpen.ShowDialog() == DialogResult.OK)
            {
                FillDmisHeaderFromFile(fOpen.FileName);
                // Stored even when reading failed, because FillDmisHeaderFromFile logs IO errors
                // itself instead of throwing.
                SYBETROConfig.Default.ExportDmis.DmisHeaderPath = fOpen.FileName;
            }
        }

        private void FillDmisHeaderFromFile(string file_name)
        {
            try
            {
                // Fill the dmis header from the file that the user has provided for us
                using (StreamReader sr = new StreamReader(file_name, Encoding.Default))
                {
                    var sb = new StringBuilder();
                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        // The literal placeholders are replaced on every occurrence in the line:
                        // "yyyy/mm/dd" becomes year/month/day, with lowercase mm standing for the
                        // month, and "HH:mm:ss" becomes 24-hour time, e.g. 9:05:07 in the morning
                        // gives "09:05:07".
                        var dateIndex = line.IndexOf("yyyy/mm/dd");
                        var timeIndex = line.IndexOf("HH:mm:ss");
                        // Taken anew for each line, so the lines of one file can show slightly
                        // different times.
                        var now = DateTime.Now;
                        if (dateIndex != -1)
                        {
                            line = line.Replace("yyyy/mm/dd", now.ToString("yyyy") + "/" + now.ToString("MM") + "/" + now.ToString("dd"));
                        }
                        if (timeIndex != -1)
                        {
                            line = line.Replace("HH:mm:ss", now.ToString("HH") + ":" + now.ToString("mm") + ":" + now.ToString("ss"));
                        }
                        sb.AppendLine(line);
                    }
                    // Replaces the whole contents, which fires txtHeader_TextChanged and enables
                    // the save button when the text is not empty.
                    textBoxFileTemplate.Text = sb.ToString();
                }
            }
            catch (IOException ex)
            {
                // Only IOException and its subclasses are caught here; any other exception reaches
                // the caller.
                Log.Debug(ex);
                Log.Error(String.Format(Res.ErrMsgDmisHeaderIoException, file_name));
            }
        }

        private void SaveTextTemplate()
        {
            // With empty text no dialog opens; an error asking for a header is logged instead.
            if (textBoxFileTemplate.Text != string.Empty)
            {
                SaveFileDialog fSave = new SaveFileDialog();
                fSave.Filter = String.Format("{0} {1}|{2} {3}", Res.AllFiles, Res.AllFilter, Res.HeaderTemplates, Res.HdrFilter);
                fSave.DefaultExt = "hdr";
                fSave.FileName = "header_file.hdr";
                fSave.FilterIndex = 2;
                fSave.RestoreDirectory = true;

                if (fSave.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // FileMode.Create truncates an existing file before the text is written.
                        using (var stwrt = new StreamWriter(new FileStream(fSave.FileName, FileMode.Create, FileAccess.ReadWrite)))
                        {
                            stwrt.Write(textBoxFileTemplate.Text);
                            stwrt.Flush();
                        }
                        // The path is stored only after a successful write, so LoadSettings
                        // reloads this file the next time.
                        SYBETROConfig.Default.ExportDmis.DmisHeaderPath = fSave.FileName;
                    }
                    catch (Exception)
                    {
                        // Any failure is logged with the form name, and the stored path is left
                        // unchanged.
                        Log.Error(Res.ErrorOn + " " + Res.FileExport + " " + Name);
                    }
                }
            }
            else
            {
                Log.Error(Res.IEnterHeaderFirst);
            }
        }

        private void btnLoadTemplate_Click(object sender, EventArgs e)
        {
            LoadTemplate();
        }

        private void txtHeader_TextChanged(object sender, EventArgs e)
        {
            // Keeps the save button disabled for an empty template, in step with the check in
            // SaveTextTemplate.
            cmdSaveTemplate.Enabled = textBoxFileTemplate.TextLength > 0;
        }

        private void btnSaveTemplate_Click(object sender, EventArgs e)
        {
            SaveTextTemplate();
        }

        private void FormDMIS_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Create the DMIS header from the fixed input mask
        /// </summary>
        /// <returns></returns>
        private string createDMISHeader(string strFileName)
        {
            StringBuilder header = new StringBuilder();

            // FILNAM with version 04.0, DATE, TIME, BEMI1 and UNITS are always written; the other
            // lines appear only when their box has text.
            header.AppendFormat("FILNAM/'{0}',04.0" + Environment.NewLine, strFileName);
            
            header.AppendFormat("DATE = {0}" + Environment.NewLine, customDateTimeFormatter.GetDateString());
            header.AppendFormat("TIME = {0}" + Environment.NewLine, customDateTimeFormatter.GetTimeString());

            if (!string.IsNullOrEmpty(textBoxDevice.Text))
            {
                header.AppendFormat("DI(Memi) = '{0}'" + Environment.NewLine, textBoxDevice.Text);
            }

            if (!string.IsNullOrEmpty(txtPartNo.Text))
            {
                // The label in parentheses comes from the configured PartNoLabel.
                header.AppendFormat("PN({0}) = '{1}'" + Environment.NewLine, SYBETROConfig.Default.ExportDmis.PartNoLabel, txtPartNo.Text);
            }

            // Writes the position of the selected cboBemi1 entry, not its text: 0 for the first
            // entry, -1 when nothing is selected.
            header.AppendFormat("MD(BEMI1) = '{0}'" + Environment.NewLine, cboBemi1.SelectedIndex);

            if (!string.IsNullOrEmpty(txtBemi2.Text))
            {
                header.AppendFormat("MD(BEMI2) = '{0}'" + Environment.NewLine, txtBemi2.Text);
            }

            if (!string.IsNullOrEmpty(txtBemi3.Text))
            {
                header.AppendFormat("MD(BEMI3) = '{0}'" + Environment.NewLine, txtBemi3.Text);
            }

            if (!string.IsNullOrEmpty(txtBemi4.Text))
            {
                header.AppendFormat("MD(BEMI4) = '{0}'" + Environment.NewLine, txtBemi4.Text);
            }

            if (!string.IsNullOrEmpty(txtIdentNo.Text))
            {
                header.AppendFormat("PS(PARTSN) = '{0}'" + Environment.NewLine, txtIdentNo.Text);
            }

            if (!string.IsNullOrEmpty(textBoxOperator.Text))
            {
                header.AppendFormat("OP(Bediener) = '{0}'" + Environment.NewLine, textBoxOperator.Text);
            }

            header.AppendLine("UNITS/MM,ANGDEC");
            
            return header.ToString();
        }

        /// <summary>
        /// After tab changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabDMIS_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The load and save buttons of the header template are shown only while the template
            // tab is selected, by comparing the tab index with the enum value.
            cmdLoadTemplate.Visible = tabDMIS.SelectedIndex == (int)EDmisHeaderMode.HeaderTemplate;
            cmdSaveTemplate.Visible = tabDMIS.SelectedIndex == (int)EDmisHeaderMode.HeaderTemplate;
        }

        /// <summary>
        /// Load up the tab where the user can define their own dmis header
        /// </summary>
        private void InitCustomDmisHeaderTab()
        {
            // Get the available templates from the file explorer
            CustomHeaders = new List<CustomHeader>();
            // A missing directory gives an empty list, which leads to the blank default header
            // below.
            List<string> headerTemplateFiles = Directory.Exists(Base.Init.DmisLocalDefsDir) ? SYBETROTools.GetFileList(Base.Init.DmisLocalDefsDir, "*.xml", true) : new List<string>();
            foreach (var headerTemplateFile in headerTemplateFiles)
            {
                try
                {
                    CustomHeader header = CustomHeader.Deserialize(headerTemplateFile);
                    // Stores where the file was found; the save-as code later reselects the header
                    // by this path.
                    header.FilePath = headerTemplateFile;
                    // For a duplicate name the first file found is kept, and each later one is
                    // reported through Assert and left out.
                    if (!CustomHeaders.Any(h => h.Name.Equals(header.Name)))
                    {
                        CustomHeaders.Add(header);
                    }
                    else
                    {
                        SYBETROTools.Assert(false, "Could not add header template with the same name: " + header.FilePath);
                    }
                }
                catch (Exception e)
                {
                    // Unreadable or invalid files are skipped, so one bad file does not stop the
                    // others loading.
                    Log.Error("Could not load file: " + headerTemplateFile);
                    Log.Debug(e);
                }
            }

            // Make sure that we always have at least 1 template
            if (!CustomHeaders.Any())
            {
                // If this header has no name, SaveCustomTemplate asks for one before writing it.
                CustomHeaders.Add(new CustomHeader());
            }

            // The list is bound first because RefreshCustomHeaderGui reads the combo's selected
            // item.
            RefreshCustomHeaderList();
            RefreshCustomHeaderGui();
            ShowPreview(checkBoxShowPreview.Checked);
            comboBoxTemplateSelect.SetPrefferedDropDownWidth();
        }

        private void RefreshCustomHeaderGui()
        {
            // The "as" cast gives null when nothing is selected, and the load call then does
            // nothing.
            LoadCustomDmisHeaderIntoGui( comboBoxTemplateSelect.SelectedItem as CustomHeader );
        }

        private void RefreshCustomHeaderList()
        {
            // Clearing the DataSource first forces a rebind to the same list instance, so added or
            // renamed entries appear. The rebind can change the selection, which reloads the
            // design panel and clears the needs-save flag.
            comboBoxTemplateSelect.DataSource = null;
            comboBoxTemplateSelect.DataSource = CustomHeaders;
            comboBoxTemplateSelect.DisplayMember = "Name";
        }

        private void LoadCustomDmisHeaderIntoGui(CustomHeader header)
        {
            // Null leaves both the panel and CurrentCustomHeader unchanged.
            if (header == null) return;
            // The design panel is rebuilt from scratch: each definition becomes one
            // DmisHeaderFlowLayout row holding an inner panel with one control per field, and the
            // preview is refreshed at the end.
            flowLayoutPanelCustomHeader.Controls.Clear();
            CurrentCustomHeader = header;
            foreach (DmisHeaderDefinition dmisHeaderDefinition in header.DmisHeaderDefinitions)
            {
                // No wrapping, so all fields of a definition stay on one line, as they do in the
                // output.
                FlowLayoutPanel panel = new FlowLayoutPanel { FlowDirection = FlowDirection.LeftToRight, AutoSize = true, WrapContents = false, Margin = new Padding(0) };
                if (dmisHeaderDefinition.PrototypeControls == null) return;
                foreach (var dmisHeaderField in dmisHeaderDefinition.PrototypeControls)
                {
                    // Field kinds are tested in order: label, selectable with at least one value,
                    // editable. A field matching none gets no control, but its value still goes
                    // into the preview and the header.
                    var label = dmisHeaderField as GuiLabel;
                    if (label != null)
                    {
                        // Nom
                        Label bemiLabel = new Label()
                        {
                            Text = Expression.ResolveExpressions(string.IsNullOrEmpty(label.Comment) ? dmisHeaderField.Value : label.Comment),
                            Anchor = AnchorStyles.None,
                            TextAlign = ContentAlignment.MiddleCenter,
                            AutoSize = true,
                            Margin = new Padding(1, 5, 1, 1)
                        };
                        // Monospace, so labels line up with the monospace preview text; a label
                        // shows its comment if it has one, otherwise its value.
                        bemiLabel.Font = new Font(FontFamily.GenericMonospace, bemiLabel.Font.Size);
                        panel.Controls.Add(bemiLabel);
                    }
                    else if (dmisHeaderField is Selectable && ((Selectable) dmisHeaderField).PossibleValues != null && ((Selectable) dmisHeaderField).PossibleValues.Count > 0)
                    {
                        var selectable = dmisHeaderField as Selectable;
                        // Combobox
                        ComboBox comboBox1 = new ComboBox() { Anchor = AnchorStyles.None, DropDownStyle = ComboBoxStyle.DropDownList, Margin = new Padding(1) };
                        foreach (var possibleValue in selectable.PossibleValues)
                        {
                            comboBox1.Items.Add(possibleValue);
                        }
                        panel.Controls.Add(comboBox1);
                        // OnPropertyChanged writes the selection into the model at once; the
                        // PropertyChanged subscription then refreshes the preview and sets the
                        // needs-save flag.
                        comboBox1.DataBindings.Add("SelectedIndex", selectable, "SelectedIndex").DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
                        comboBox1.SetPrefferedDropDownWidth();
                        selectable.PropertyChanged += OnEditFieldChanged;
                    }
                    else if (dmisHeaderField is Editable)
                    {
                        var editable = dmisHeaderField as Editable;
                        TextBox textBox1 = new TextBox { Anchor = AnchorStyles.None, Margin = new Padding(1) };
                        panel.Controls.Add(textBox1);
                        if (!AllowCustomDmisEdit)
                        {
                            // In read-only mode the expressions are resolved into the model value
                            // itself, so the box shows the final text and the template object
                            // keeps it.
                            editable.Value = Expression.ResolveExpressions(editable.Value);
                        }
                        // Each keystroke is written back to editable.Value.
                        textBox1.DataBindings.Add("Text", editable, "Value").DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
                        // Required fields start red; RequiredTextBoxOnTextChanged turns them white
                        // once they hold non-blank text.
                        if (dmisHeaderDefinition.RequiredField)
                        {
                            textBox1.TextChanged += RequiredTextBoxOnTextChanged;
                            textBox1.BackColor = Color.Red;
                        }
                        editable.PropertyChanged += OnEditFieldChanged;
                    }
                }
                // The row adds its edit and remove buttons, when editing is allowed, before the
                // field panel, so they appear to the left of the fields.
                DmisHeaderFlowLayout dmisHeaderFlowLayout = new DmisHeaderFlowLayout(this, dmisHeaderDefinition, AllowCustomDmisEdit);
                dmisHeaderFlowLayout.Controls.Add(panel);
                flowLayoutPanelCustomHeader.Controls.Add(dmisHeaderFlowLayout);
            }
            RefreshPreview();
        }

        private void RequiredTextBoxOnTextChanged(object sender, EventArgs e)
        {
            var box = sender as TextBox;
            if (box != null)
            {
                // Whitespace-only text counts as empty.
                box.BackColor = string.IsNullOrWhiteSpace(box.Text) ? Color.Red : Color.White;
            }
        }

        /// <summary>
        /// Runs for every property change of any bound field, whether selectable or editable.
        /// </summary>
        private void OnEditFieldChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Refresh preview window
            RefreshPreview();

            // Make sure that the client knows we have edited the current template and should be saved
            CustomTemplateNeedsSave = true;
        }

        private void RefreshPreview()
        {
            // Joins and resolves each definition as the Custom branch of DmisHeader does, but
            // without the FILNAM line and the trailing empty line.
            StringBuilder stringBuilder = new StringBuilder();
            foreach (DmisHeaderDefinition dmisHeaderDefinition in CurrentCustomHeader.DmisHeaderDefinitions)
            {
                StringBuilder headerData = new StringBuilder();
                foreach (var dmisHeaderField in dmisHeaderDefinition.PrototypeControls)
                {
                    headerData.Append(dmisHeaderField.Value);
                }
                stringBuilder.AppendLine(Expression.ResolveExpressions(headerData.ToString()));
            }
            // The font is set again on each refresh so the preview stays monospace.
            textBoxPreview.Font = new Font(FontFamily.GenericMonospace, textBoxPreview.Font.Size);
            textBoxPreview.Text = stringBuilder.ToString();
        }

        private void comboBoxTemplateSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshCustomHeaderGui();
            // Switching templates clears the marker; edits stay in the previous template's object
            // in CustomHeaders until the list is reloaded from disk.
            CustomTemplateNeedsSave = false;
        }

        private void buttonSaveTemplate_Click(object sender, EventArgs e)
        {
            SaveCustomTemplate();
        }

        private void SaveCustomTemplate()
        {
            if (CurrentCustomHeader != null)
            {
                var wasNew = false;
                // An unnamed header asks for a name first; cancelling returns without writing and
                // leaves the flag set.
                if (string.IsNullOrWhiteSpace(CurrentCustomHeader.Name))
                {
                    DmisCustomHeaderName name = new DmisCustomHeaderName();
                    if (name.ShowDialog() != DialogResult.OK) return;
                    CurrentCustomHeader.Name = name.HeaderName;
                    wasNew = true;
                }
                // Always written to DmisLocalDefsDir as Name.xml, whatever FilePath the header was
                // loaded from.
                CustomHeader.Serialize(Path.Combine(Base.Init.DmisLocalDefsDir, CurrentCustomHeader.Name + ".xml"), CurrentCustomHeader);
                // Rebound only for a new name, so the combo shows it instead of the blank entry.
                if (wasNew) RefreshCustomHeaderList();
            }
            // Cleared also when there is no current header.
            CustomTemplateNeedsSave = false;
        }

        private void buttonSaveTemplateAs_Click(object sender, EventArgs e)
        {
            if (CurrentCustomHeader != null)
            {
                DmisCustomHeaderName name = new DmisCustomHeaderName();
                if (name.ShowDialog() != DialogResult.OK) return;
                var newCustomHeaderPath = Path.Combine(Base.Init.DmisLocalDefsDir, name.HeaderName + ".xml");

                // The new list copies only the list itself; the definition objects stay shared
                // with the current header until the templates are read back from disk.
                CustomHeader newHeader = new CustomHeader()
                {
                    Name = name.HeaderName,
                    DmisHeaderDefinitions = new List<DmisHeaderDefinition>(CurrentCustomHeader.DmisHeaderDefinitions),
                    FilePath = newCustomHeaderPath
                };
                CustomHeaders.Add(newHeader);
                CustomHeader.Serialize(newCustomHeaderPath, newHeader);
                
                // Rebuilds CustomHeaders from the directory, so newHeader is replaced by the copy
                // read back. The reselect matches on FilePath, which works only when GetFileList
                // returns the same path string that Path.Combine produced.
                InitCustomDmisHeaderTab();
                comboBoxTemplateSelect.SelectedItem = CustomHeaders.FirstOrDefault(h => h.FilePath.Equals(newHeader.FilePath));
            }
        }

        private void buttonLoadTemplate_Click(object sender, EventArgs e)
        {
            var fOpen = new OpenFileDialog()
            {
                RestoreDirectory = true,
                Filter = "(*.xml)|*.xml"
            };

            if (fOpen.ShowDialog() != DialogResult.OK) return;
            // Errors from Deserialize are not caught here.
            var newHeader = CustomHeader.Deserialize(fOpen.FileName);
            // A non-blank name that already exists is rejected; unnamed headers in the list never
            // collide.
            if (CustomHeaders.Any(h => !string.IsNullOrWhiteSpace(h.Name) && h.Name.Equals(newHeader.Name)))
            {
                MessageBox.Show(Res.MsgDmisTemplateNameExists, Res.Warning, MessageBoxButtons.OK);
                return;
            }
            // Added only in memory and not copied into DmisLocalDefsDir, so the next rebuild from
            // the directory leaves it out unless it has been saved.
            CustomHeaders.Add(newHeader);
            RefreshCustomHeaderList();
            // Selecting it fires SelectedIndexChanged, which loads it into the design panel.
            comboBoxTemplateSelect.SelectedItem = CustomHeaders.FirstOrDefault(h => h.FilePath.Equals(newHeader.FilePath));
            CustomTemplateNeedsSave = false;
        }

        private void buttonNewHeaderEntry_Click(object sender, EventArgs e)
        {
            DmisHeaderEditForm editForm = new DmisHeaderEditForm();
            if (editForm.ShowDialog() == DialogResult.OK)
            {
                // Appended at the end, so it becomes the last row and the last line of the header.
                var newDefinition = new DmisHeaderDefinition(editForm.Prototype, editForm.Comment, editForm.RequiredField);

                CurrentCustomHeader.DmisHeaderDefinitions.Add(newDefinition);

                // Have to re-load all the items because a new definition has been made
                CustomTemplateNeedsSave = true;
                RefreshCustomHeaderGui();
            }
        }

        /// <summary>
        /// Remove Definition and flow layouts from the dmis custom header
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="definition"></param>
        private void RemoveDefinition(DmisHeaderFlowLayout panel, DmisHeaderDefinition definition)
        {
            var ask = MessageBox.Show(Res.MsgHeaderEntryRemove, Res.Warning, MessageBoxButtons.YesNo);
            if (ask != DialogResult.Yes) return;

            // The row is removed before the panel is rebuilt, so the change shows at once.
            flowLayoutPanelCustomHeader.Controls.Remove(panel);
            CurrentCustomHeader.DmisHeaderDefinitions.Remove(definition);

            // Have to re-load all the items because a definition has been removed
            CustomTemplateNeedsSave = true;
            RefreshCustomHeaderGui();
        }

        private void EditDefinition(DmisHeaderDefinition definition)
        {
            DmisHeaderEditForm editForm = new DmisHeaderEditForm(definition.Prototype, definition.Comment, definition.RequiredField);
            if (editForm.ShowDialog() == DialogResult.OK)
            {
                // Updated in place; the object is the one held by CurrentCustomHeader, so no list
                // change is needed.
                definition.Update(editForm.Prototype, editForm.Comment, editForm.RequiredField);

                // Have to re-load all the items because a definition has been changed
                CustomTemplateNeedsSave = true;
                RefreshCustomHeaderGui();
            }
        }

        private void checkBoxShowPreview_CheckedChanged(object sender, EventArgs e)
        {
            ShowPreview(checkBoxShowPreview.Checked);
        }

        private void ShowPreview(bool show)
        {
            // Hiding the preview collapses the second panel, so the design area takes the full
            // width.
            splitContainerView.Panel2Collapsed = !show;
        }

        private void ExportDmisForm_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            HelpForm.NewInstance.ShowHelp(Res.docDmisExport);
            // Cancel stops the form's default help-cursor mode after the help page is shown.
            e.Cancel = true;
        }

        public override bool ValidateUserInput()
        {
            // Checks the visible tab, not the saved mode that DmisHeader uses. Only custom headers
            // are checked, through IsValid; the other modes always pass, and an unknown mode is
            // logged and passes.
            switch ((EDmisHeaderMode)tabDMIS.SelectedIndex)
            {
                case EDmisHeaderMode.FixedGui:
                    break;
                case EDmisHeaderMode.HeaderTemplate:
                    break;
                case EDmisHeaderMode.Custom:
                    return CurrentCustomHeader.IsValid();
                default:
                    Log.Error("Invalid DMIS Header Mode!");
                    break;
            }
            return true;
        }

        private void btnCustObjHeader_Click(object sender, EventArgs e)
        {
            try
            {
                // A copy is edited through the ref parameter and written back, with the needs-save
                // flag set, only on OK; any exception is logged.
                string header = CurrentCustomHeader.CustomObjectHeader;
                if (DmisCustomObjectHeaderForm.ShowExpressionDialog(ref header) == DialogResult.OK)
                {
                    CurrentCustomHeader.CustomObjectHeader = header;
                    CustomTemplateNeedsSave = true;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Row of a custom header definition with buttons to edit and remove it
        /// </summary>
        private sealed class DmisHeaderFlowLayout : FlowLayoutPanel
        {
            /// <summary>
            /// Back-reference used to call the form's private RemoveDefinition and EditDefinition,
            /// which a nested class may access.
            /// </summary>
            private ExportDmisForm m_Parent;

            public DmisHeaderDefinition Definition { get; private set; }

            public DmisHeaderFlowLayout(ExportDmisForm parent, DmisHeaderDefinition definition, bool allowEdit)
            {
                m_Parent = parent;
                FlowDirection = FlowDirection.LeftToRight;
                AutoSize = true;
                WrapContents = false;
                Margin = new Padding(0);
                Definition = definition;

                Button editButton = new Button() { Text = "..." };
                editButton.Margin = new Padding(1);
                Button removeButton = new Button() { Text = "X" };
                removeButton.Margin = new Padding(1);

                Size buttonSize = editButton.Size;
                // Only the width is fixed at 25; the height stays the default button height.
                buttonSize.Width = 25;
                editButton.Size = buttonSize;
                removeButton.Size = buttonSize;

                // Handlers are always attached, but the buttons are added only when editing is
                // allowed, so read-only rows cannot be edited or removed.
                editButton.Click += EditDef;
                removeButton.Click += RemoveDef;

                if (allowEdit)
                {
                    Controls.Add(editButton);
                    Controls.Add(removeButton);
                }
            }

            private void RemoveDef(object sender, EventArgs e)
            {
                // Passes the row itself so that the form can remove it from the design panel.
                m_Parent.RemoveDefinition(this, Definition);
            }

            private void EditDef(object sender, EventArgs e)
            {
                m_Parent.EditDefinition(Definition);
            }
        }
    }
}
