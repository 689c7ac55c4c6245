/*
 * Edits the flex-text export settings as two lists of attribute pickers, one for header entries
 * and one for per-point data columns, read from and written back to the shared export config. Each
 * picker is a FlexTextAttributeControl. An attribute id is offered in at most one picker: choosing
 * it removes it from the other pickers' choices, and swapping it out or removing its row gives it
 * back. An empty picker is added after the loaded ones, and choosing an attribute in the last
 * picker appends another. With custom editing off, header values are shown with expressions
 * resolved, the data group is dropped, and saving writes back the raw expression text for entries
 * left unchanged.
 */
using SYBETRO.IO.FlexText;
using SYBETRO.Tools;
using SYBETRO.Tools.Controls;
using SYBETRO.Tools.LoggingSystem.DLog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Attribute = SYBETRO.IO.FlexText.Attribute;

namespace SYBETRO.Forms
{
    public class ExportFlexTextForm : ExportForm
    {
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();
        private IContainer components;
        private GroupBox groupBoxHeader;
        private GroupBox groupBoxData;
        private FlowLayoutPanel flowLayoutPanelHeader;
        private FlowLayoutPanel flowLayoutPanelDataDef;
        private Button buttonExpressions;
        /// <summary>
        /// Set once in the constructor. When false, the expressions button is hidden, header values
        /// appear resolved, header rows cannot be removed and the data group is removed on Load.
        /// </summary>
        private bool AllowCustomFlexTextEdit { get; }

        /// <summary>
        /// List order matches panel order, which is also the saved order. The last item decides
        /// whether selecting should append a new picker.
        /// </summary>
        private readonly List<SYBETROControls.FlexTextAttributeControl> HeaderCtrls = new List<SYBETROControls.FlexTextAttributeControl>();
        private readonly List<SYBETROControls.FlexTextAttributeControl> DataCtrls = new List<SYBETROControls.FlexTextAttributeControl>();
        // Loaded header entries shown resolved, with their original expression text.
        private readonly Dictionary<SYBETROControls.FlexTextAttributeControl, (string Id, string Raw, string Shown)> ResolvedHeaderValues = new Dictionary<SYBETROControls.FlexTextAttributeControl, (string Id, string Raw, string Shown)>();

        public ExportFlexTextForm(bool allowCustomEdit = true)
        {
            // AllowCustomFlexTextEdit must be set before LoadSettings, because AddHeaderAttribute
            // reads it to choose between raw and resolved text.
            InitializeComponent();
            Load += ExportFlexTextForm_Load;
            Validating += FormConfigExportFlexText_Validating;
            AllowCustomFlexTextEdit = allowCustomEdit;
            buttonExpressions.Visible = allowCustomEdit;
            LoadSettings();
        }

        public override void LoadSettings()
        {
            // Splits the stored header and data strings into attribute lists. Each loaded
            // attribute gets its own picker.
            FlexTextCompiler.ParseFlexTextSettings(SYBETROConfig.Default.ExportFlexText.FlexTextHeader,
                                                   SYBETROConfig.Default.ExportFlexText.FlexTextData,
                                                   out List<Attribute> header, out List<Attribute> data);
            header.ForEach(f => AddHeaderAttribute(f));
            // Adds the trailing empty header picker, used to add further entries.
            AddHeaderAttribute();
            data.ForEach(f =>
            {
                SYBETROControls.FlexTextAttributeControl ctrl = AddDataDefAttribute(f);
                // The #POINT and Extension columns are locked in place and cannot be removed.
                if (f.Id == "#POINT" || f.Id == "Extension")
                {
                    ctrl.SetCanBeRemoved(false);
                }
            });
            AddDataDefAttribute();
        }

        public override void SaveSettings()
        {
            // Only pickers with a chosen attribute are saved. If a row was loaded resolved, still
            // has the same id, and its value still equals the shown text, the stored raw
            // expression is saved, so viewing alone never replaces an expression with its result.
            // For example, raw R shown as S and left as S saves R, while editing it to T saves T.
            Attribute[] header = HeaderCtrls.Where(t => t.GetDefinition() != null).Select(t => AttributeManager.GetAttribute(t.GetDefinition().Id,
                ResolvedHeaderValues.TryGetValue(t, out var org) && org.Id == t.GetDefinition().Id && Equals(t.GetValue(), org.Shown) ? org.Raw : t.GetValue())).ToArray();
            // Data columns carry no value, so only their definitions, and then their ids, are
            // stored.
            Attribute[] data = DataCtrls.Where(t => t.GetDefinition() != null).Select(t => t.GetDefinition()).ToArray();

            // Clearing is needed for the data string, which is rebuilt by appending. Without it,
            // every save would repeat the old ids.
            SYBETROConfig.Default.ExportFlexText.FlexTextHeader = "";
            SYBETROConfig.Default.ExportFlexText.FlexTextData = "";
            SYBETROConfig.Default.ExportFlexText.FlexTextHeader = AttributeManager.CreateHeaderSaveString(header);
            // Ids A and B become "A;B;", with a trailing separator.
            Array.ForEach(data, t => SYBETROConfig.Default.ExportFlexText.FlexTextData += t.Id + ";");
            SYBETROConfig.Default.Save();
        }

        /// <summary>
        /// Matches by Id across both lists, so an attribute picked anywhere is left out of a new
        /// picker's choices.
        /// </summary>
        private bool IsUsed(Attribute definition)
        {
            return HeaderCtrls.Find(t => t.GetDefinition() != null && t.GetDefinition().Id == definition.Id) != null
                || DataCtrls.Find(t => t.GetDefinition() != null && t.GetDefinition().Id == definition.Id) != null;
        }

        private SYBETROControls.FlexTextAttributeControl AddHeaderAttribute(Attribute def = null)
        {
            var possible = AttributeManager.Attributes.Where(t => !IsUsed(t.Value) && t.Value.IsHeader).Select(t => t.Value).ToArray();
            var header = new SYBETROControls.FlexTextAttributeControl(true, possible, def);
            flowLayoutPanelHeader.Controls.Add(header);
            // The value is the raw text with custom editing on, the resolved text with it off, and
            // null for an empty picker.
            string shown = AllowCustomFlexTextEdit ? def?.RawData : def != null ? Expressions.Expression.ResolveExpressions(def.RawData) : null;
            header.SetValueField(shown);
            if (!AllowCustomFlexTextEdit && def != null)
            {
                // Keeps what is needed to map an unchanged resolved value back to its raw text in
                // SaveSettings.
                ResolvedHeaderValues[header] = (def.Id, def.RawData, shown);
            }
            HeaderCtrls.Add(header);
            // The new picker is already in HeaderCtrls, so passing it excludes it and it keeps def
            // among its own choices.
            RemovePossibleAttribute(def, header);
            header.SelectedAttr += OnSelectedHeaderAttribute;
            header.RemovedAttr += OnRemoveHeaderAttribute;
            return header;
        }

        private SYBETROControls.FlexTextAttributeControl AddDataDefAttribute(Attribute def = null)
        {
            // Data pickers are offered only non-header attributes that are not in use.
            var possible = AttributeManager.Attributes.Where(t => !IsUsed(t.Value) && !t.Value.IsHeader).Select(t => t.Value).ToArray();
            var fg = new SYBETROControls.FlexTextAttributeControl(false, possible, def);
            flowLayoutPanelDataDef.Controls.Add(fg);
            DataCtrls.Add(fg);
            RemovePossibleAttribute(def, fg);
            fg.SelectedAttr += OnSelectedDataDefAttribute;
            fg.RemovedAttr += OnRemoveDataDefAttribute;
            return fg;
        }

        private void OnSelectedHeaderAttribute(object sender, EventArgs e)
        {
            if (sender is SYBETROControls.FlexTextAttributeControl fg)
            {
                // Removes the new choice from the other pickers. If this was the trailing picker,
                // a fresh one is appended. The previous choice is then returned to every picker in
                // the list.
                RemovePossibleAttribute(fg.GetDefinition(), fg);
                if (HeaderCtrls.Last() == fg)
                {
                    SYBETROControls.FlexTextAttributeControl newCtrl = AddHeaderAttribute();
                    flowLayoutPanelHeader.ScrollControlIntoView(newCtrl);
                }
                AddPossibleAttribute(fg.LastSelectedAttribute);
            }
        }

        private void OnRemoveHeaderAttribute(object sender, EventArgs e)
        {
            // Answering anything but Yes leaves the row untouched.
            if (MessageBox.Show(Properties.Res.MsgHeaderEntryRemove, Properties.Res.Warning, MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // A picker with nothing selected cannot be removed, so the empty trailing picker
            // stays. The freed attribute is offered again to the remaining pickers.
            if (sender is SYBETROControls.FlexTextAttributeControl ctrl && ctrl.comboBoxAttribute.SelectedIndex >= 0)
            {
                HeaderCtrls.Remove(ctrl);
                flowLayoutPanelHeader.Controls.Remove(ctrl);
                AddPossibleAttribute(ctrl.GetDefinition());
            }
        }

        private void OnSelectedDataDefAttribute(object sender, EventArgs e)
        {
            if (sender is SYBETROControls.FlexTextAttributeControl fg)
            {
                RemovePossibleAttribute(fg.GetDefinition(), fg);
                if (DataCtrls.Last() == fg)
                {
                    SYBETROControls.FlexTextAttributeControl newCtrl = AddDataDefAttribute();
                    flowLayoutPanelDataDef.ScrollControlIntoView(newCtrl);
                }
                AddPossibleAttribute(fg.LastSelectedAttribute);
            }
        }

        private void OnRemoveDataDefAttribute(object sender, EventArgs e)
        {
            // Reuses the header-entry confirmation text for data rows.
            if (MessageBox.Show(Properties.Res.MsgHeaderEntryRemove, Properties.Res.Warning, MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            if (sender is SYBETROControls.FlexTextAttributeControl ctrl && ctrl.comboBoxAttribute.SelectedIndex >= 0)
            {
                DataCtrls.Remove(ctrl);
                flowLayoutPanelDataDef.Controls.Remove(ctrl);
                AddPossibleAttribute(ctrl.GetDefinition());
            }
        }

        /// <summary>
        /// Sends the attribute to the list matching its IsHeader flag. Null, from an empty picker
        /// or one with no previous selection, is ignored.
        /// </summary>
        private void AddPossibleAttribute(Attribute def)
        {
            if (def == null)
            {
                return;
            }
            if (def.IsHeader)
            {
                foreach (var ctrl in HeaderCtrls)
                {
                    ctrl.AddPossibleAttribute(def);
                }
            }
            else
            {
                foreach (var ctrl in DataCtrls)
                {
                    ctrl.AddPossibleAttribute(def);
                }
            }
        }

        /// <summary>
        /// thisCtrl is skipped so the picker holding def keeps it, and null removes it from every
        /// picker in the list.
        /// </summary>
        private void RemovePossibleAttribute(Attribute def, SYBETROControls.FlexTextAttributeControl thisCtrl)
        {
            if (def == null)
            {
                return;
            }
            if (def.IsHeader)
            {
                foreach (var ctrl in HeaderCtrls)
                {
                    if (thisCtrl == null || thisCtrl != ctrl)
                    {
                        ctrl.RemovePossibleAttribute(def);
                    }
                }
            }
            else
            {
                foreach (var ctrl in DataCtrls)
                {
                    if (thisCtrl == null || thisCtrl != ctrl)
                    {
                        ctrl.RemovePossibleAttribute(def);
                    }
                }
            }
        }

        /// <summary>
        /// Checks every header picker rather than stopping at the first failure, so each invalid
        /// value is logged. Any failure cancels validation.
        /// </summary>
        private void FormConfigExportFlexText_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                foreach (var ctrl in HeaderCtrls)
                {
                    if (ctrl.ValidateValue() == false)
                    {
                        Log.Error($"Value for \"{ctrl.GetDefinition()}\" is not valid. Should be \"{ctrl.GetDefinition().ValType.Name}\".", nameof(FormConfigExportFlexText_Validating));
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error("Cannot validate Flex-Text export settings: " + ex.Message, ex, nameof(FormConfigExportFlexText_Validating));
            }
        }

        private void ExportFlexTextForm_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            HelpForm.NewInstance.ShowHelp(Properties.Res.docFlextext);
            // Cancelling suppresses the form's built-in help mode, so only the help window opens.
            e.Cancel = true;
        }

        private void buttonExpressions_Click(object sender, EventArgs e)
        {
            // Opens a separate, non-modal expression tester each time the button is clicked.
            new SYBETROControls.ExpressionTestForm().Show();
        }

        /// <summary>
        /// Runs after construction, when the pickers already exist. The last header picker,
        /// normally the empty trailing one, is dropped from HeaderCtrls but stays on the panel. It
        /// therefore never becomes "last" for appending and is skipped by saving and validation.
        /// </summary>
        private void ExportFlexTextForm_Load(object sender, EventArgs e)
        {
            if (AllowCustomFlexTextEdit == false)
            {
                foreach (SYBETROControls.FlexTextAttributeControl ctrl in HeaderCtrls)
                {
                    ctrl.SetCanBeRemoved(false);
                }
                SYBETROControls.FlexTextAttributeControl extCtrl = HeaderCtrls.LastOrDefault();
                HeaderCtrls.Remove(extCtrl);

                Controls.Remove(groupBoxData);
                // With the data group gone, the header group takes the whole content area.
                groupBoxHeader.Dock = DockStyle.Fill;
                PerformLayout();
            }
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Applies localized layout from resources. The child indexes set at the end fix the
        /// z-order, which WinForms uses as docking order among panelContents and the two groups.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportFlexTextForm));
            this.groupBoxHeader = new System.Windows.Forms.GroupBox();
            this.buttonExpressions = new Button();
            this.flowLayoutPanelHeader = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBoxData = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanelDataDef = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBoxHeader.SuspendLayout();
            this.groupBoxData.SuspendLayout();
            this.SuspendLayout();
            resources.ApplyResources(this.panelContents, "panelContents");
            resources.ApplyResources(this.groupBoxHeader, "groupBoxHeader");
            this.groupBoxHeader.Controls.Add(this.buttonExpressions);
            this.groupBoxHeader.Controls.Add(this.flowLayoutPanelHeader);
            this.groupBoxHeader.Name = "groupBoxHeader";
            this.groupBoxHeader.TabStop = false;
            resources.ApplyResources(this.buttonExpressions, "buttonExpressions");
            this.buttonExpressions.Name = "buttonExpressions";
            this.buttonExpressions.UseVisualStyleBackColor = true;
            this.buttonExpressions.Click += new System.EventHandler(this.buttonExpressions_Click);
            resources.ApplyResources(this.flowLayoutPanelHeader, "flowLayoutPanelHeader");
            this.flowLayoutPanelHeader.Name = "flowLayoutPanelHeader";
            resources.ApplyResources(this.groupBoxData, "groupBoxData");
            this.groupBoxData.Controls.Add(this.flowLayoutPanelDataDef);
            this.groupBoxData.Name = "groupBoxData";
            this.groupBoxData.TabStop = false;
            resources.ApplyResources(this.flowLayoutPanelDataDef, "flowLayoutPanelDataDef");
            this.flowLayoutPanelDataDef.Name = "flowLayoutPanelDataDef";
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxData);
            this.Controls.Add(this.groupBoxHeader);
            this.HelpButton = true;
            this.Name = "ExportFlexTextForm";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.ExportFlexTextForm_HelpButtonClicked);
            this.Controls.SetChildIndex(this.panelContents, 0);
            this.Controls.SetChildIndex(this.groupBoxHeader, 0);
            this.Controls.SetChildIndex(this.groupBoxData, 0);
            this.groupBoxHeader.ResumeLayout(false);
            this.groupBoxData.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
