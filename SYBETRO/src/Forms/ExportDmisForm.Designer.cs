namespace SYBETRO.Forms
{
    partial class ExportDmisForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportDmisForm));
            this.TabCustom = new System.Windows.Forms.TabPage();
            this.panelCustomDmis = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.buttonExpressionsCustom = new System.Windows.Forms.Button();
            this.comboBoxTemplateSelect = new System.Windows.Forms.ComboBox();
            this.buttonNewHeaderEntry = new System.Windows.Forms.Button();
            this.checkBoxShowPreview = new System.Windows.Forms.CheckBox();
            this.buttonSaveTemplateAs = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.buttonSaveTemplate = new System.Windows.Forms.Button();
            this.buttonLoadTemplate = new System.Windows.Forms.Button();
            this.splitContainerView = new System.Windows.Forms.SplitContainer();
            this.groupBoxDesign = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanelCustomHeader = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBoxPreview = new System.Windows.Forms.GroupBox();
            this.textBoxPreview = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.textBoxFileTemplate = new System.Windows.Forms.TextBox();
            this.cmdSaveTemplate = new System.Windows.Forms.Button();
            this.cmdLoadTemplate = new System.Windows.Forms.Button();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBoxFixedGui = new System.Windows.Forms.GroupBox();
            this.buttonExpressionsStandard = new System.Windows.Forms.Button();
            this.customDateTimeFormatter = new SYBETRO.Tools.Controls.CustomDateTimeFormatter();
            this.textBoxOperator = new System.Windows.Forms.TextBox();
            this.textBoxDevice = new System.Windows.Forms.TextBox();
            this.txtBemi4 = new System.Windows.Forms.TextBox();
            this.txtBemi3 = new System.Windows.Forms.TextBox();
            this.txtBemi2 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cboBemi1 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtIdentNo = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPartNo = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxPostfixX = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxPostfixY = new System.Windows.Forms.TextBox();
            this.textBoxPostfixLength = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.textBoxPostfixZ = new System.Windows.Forms.TextBox();
            this.textBoxPostfixWidth = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.textBoxPostfix3D = new System.Windows.Forms.TextBox();
            this.textBoxPostfixDiameter = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.checkBoxExportAllTolerances = new System.Windows.Forms.CheckBox();
            this.comboBoxEncoding = new System.Windows.Forms.ComboBox();
            this.labelEncoding = new System.Windows.Forms.Label();
            this.radioButtonExportBoth = new System.Windows.Forms.RadioButton();
            this.radioButtonExportMeasured = new System.Windows.Forms.RadioButton();
            this.radioButtonExportNominal = new System.Windows.Forms.RadioButton();
            this.tabDMIS = new System.Windows.Forms.TabControl();
            this.groupBoxHeader = new System.Windows.Forms.GroupBox();
            this.comboBoxExportHeader = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnCustObjHeader = new System.Windows.Forms.Button();
            this.TabCustom.SuspendLayout();
            this.panelCustomDmis.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerView)).BeginInit();
            this.splitContainerView.Panel1.SuspendLayout();
            this.splitContainerView.Panel2.SuspendLayout();
            this.splitContainerView.SuspendLayout();
            this.groupBoxDesign.SuspendLayout();
            this.groupBoxPreview.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBoxFixedGui.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabDMIS.SuspendLayout();
            this.groupBoxHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelContents
            // 
            resources.ApplyResources(this.panelContents, "panelContents");
            // 
            // TabCustom
            // 
            this.TabCustom.Controls.Add(this.panelCustomDmis);
            resources.ApplyResources(this.TabCustom, "TabCustom");
            this.TabCustom.Name = "TabCustom";
            this.TabCustom.UseVisualStyleBackColor = true;
            // 
            // panelCustomDmis
            // 
            resources.ApplyResources(this.panelCustomDmis, "panelCustomDmis");
            this.panelCustomDmis.Controls.Add(this.btnCustObjHeader);
            this.panelCustomDmis.Controls.Add(this.tableLayoutPanel2);
            this.panelCustomDmis.Controls.Add(this.buttonSaveTemplateAs);
            this.panelCustomDmis.Controls.Add(this.label27);
            this.panelCustomDmis.Controls.Add(this.buttonSaveTemplate);
            this.panelCustomDmis.Controls.Add(this.buttonLoadTemplate);
            this.panelCustomDmis.Controls.Add(this.splitContainerView);
            this.panelCustomDmis.Name = "panelCustomDmis";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.buttonExpressionsCustom, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxTemplateSelect, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.buttonNewHeaderEntry, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxShowPreview, 2, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // buttonExpressionsCustom
            // 
            resources.ApplyResources(this.buttonExpressionsCustom, "buttonExpressionsCustom");
            this.buttonExpressionsCustom.Name = "buttonExpressionsCustom";
            this.buttonExpressionsCustom.UseVisualStyleBackColor = true;
            // 
            // comboBoxTemplateSelect
            // 
            this.comboBoxTemplateSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTemplateSelect.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxTemplateSelect, "comboBoxTemplateSelect");
            this.comboBoxTemplateSelect.Name = "comboBoxTemplateSelect";
            this.comboBoxTemplateSelect.SelectedIndexChanged += new System.EventHandler(this.comboBoxTemplateSelect_SelectedIndexChanged);
            // 
            // buttonNewHeaderEntry
            // 
            resources.ApplyResources(this.buttonNewHeaderEntry, "buttonNewHeaderEntry");
            this.buttonNewHeaderEntry.Name = "buttonNewHeaderEntry";
            this.buttonNewHeaderEntry.UseVisualStyleBackColor = true;
            this.buttonNewHeaderEntry.Click += new System.EventHandler(this.buttonNewHeaderEntry_Click);
            // 
            // checkBoxShowPreview
            // 
            resources.ApplyResources(this.checkBoxShowPreview, "checkBoxShowPreview");
            this.checkBoxShowPreview.Name = "checkBoxShowPreview";
            this.checkBoxShowPreview.UseVisualStyleBackColor = true;
            this.checkBoxShowPreview.CheckedChanged += new System.EventHandler(this.checkBoxShowPreview_CheckedChanged);
            // 
            // buttonSaveTemplateAs
            // 
            resources.ApplyResources(this.buttonSaveTemplateAs, "buttonSaveTemplateAs");
            this.buttonSaveTemplateAs.Name = "buttonSaveTemplateAs";
            this.buttonSaveTemplateAs.UseVisualStyleBackColor = true;
            this.buttonSaveTemplateAs.Click += new System.EventHandler(this.buttonSaveTemplateAs_Click);
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // buttonSaveTemplate
            // 
            resources.ApplyResources(this.buttonSaveTemplate, "buttonSaveTemplate");
            this.buttonSaveTemplate.Name = "buttonSaveTemplate";
            this.buttonSaveTemplate.UseVisualStyleBackColor = true;
            this.buttonSaveTemplate.Click += new System.EventHandler(this.buttonSaveTemplate_Click);
            // 
            // buttonLoadTemplate
            // 
            resources.ApplyResources(this.buttonLoadTemplate, "buttonLoadTemplate");
            this.buttonLoadTemplate.Name = "buttonLoadTemplate";
            this.buttonLoadTemplate.UseVisualStyleBackColor = true;
            this.buttonLoadTemplate.Click += new System.EventHandler(this.buttonLoadTemplate_Click);
            // 
            // splitContainerView
            // 
            resources.ApplyResources(this.splitContainerView, "splitContainerView");
            this.splitContainerView.Name = "splitContainerView";
            // 
            // splitContainerView.Panel1
            // 
            this.splitContainerView.Panel1.Controls.Add(this.groupBoxDesign);
            // 
            // splitContainerView.Panel2
            // 
            this.splitContainerView.Panel2.Controls.Add(this.groupBoxPreview);
            // 
            // groupBoxDesign
            // 
            this.groupBoxDesign.Controls.Add(this.flowLayoutPanelCustomHeader);
            resources.ApplyResources(this.groupBoxDesign, "groupBoxDesign");
            this.groupBoxDesign.Name = "groupBoxDesign";
            this.groupBoxDesign.TabStop = false;
            // 
            // flowLayoutPanelCustomHeader
            // 
            this.flowLayoutPanelCustomHeader.AllowDrop = true;
            resources.ApplyResources(this.flowLayoutPanelCustomHeader, "flowLayoutPanelCustomHeader");
            this.flowLayoutPanelCustomHeader.Name = "flowLayoutPanelCustomHeader";
            // 
            // groupBoxPreview
            // 
            this.groupBoxPreview.Controls.Add(this.textBoxPreview);
            resources.ApplyResources(this.groupBoxPreview, "groupBoxPreview");
            this.groupBoxPreview.Name = "groupBoxPreview";
            this.groupBoxPreview.TabStop = false;
            // 
            // textBoxPreview
            // 
            resources.ApplyResources(this.textBoxPreview, "textBoxPreview");
            this.textBoxPreview.Name = "textBoxPreview";
            this.textBoxPreview.ReadOnly = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.textBoxFileTemplate);
            this.tabPage2.Controls.Add(this.cmdSaveTemplate);
            this.tabPage2.Controls.Add(this.cmdLoadTemplate);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // textBoxFileTemplate
            // 
            resources.ApplyResources(this.textBoxFileTemplate, "textBoxFileTemplate");
            this.textBoxFileTemplate.Name = "textBoxFileTemplate";
            this.textBoxFileTemplate.TextChanged += new System.EventHandler(this.txtHeader_TextChanged);
            // 
            // cmdSaveTemplate
            // 
            resources.ApplyResources(this.cmdSaveTemplate, "cmdSaveTemplate");
            this.cmdSaveTemplate.Name = "cmdSaveTemplate";
            this.cmdSaveTemplate.UseVisualStyleBackColor = true;
            this.cmdSaveTemplate.Click += new System.EventHandler(this.btnSaveTemplate_Click);
            // 
            // cmdLoadTemplate
            // 
            resources.ApplyResources(this.cmdLoadTemplate, "cmdLoadTemplate");
            this.cmdLoadTemplate.Name = "cmdLoadTemplate";
            this.cmdLoadTemplate.UseVisualStyleBackColor = true;
            this.cmdLoadTemplate.Click += new System.EventHandler(this.btnLoadTemplate_Click);
            // 
            // tabPage1
            // 
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Controls.Add(this.groupBoxFixedGui);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBoxFixedGui
            // 
            resources.ApplyResources(this.groupBoxFixedGui, "groupBoxFixedGui");
            this.groupBoxFixedGui.Controls.Add(this.buttonExpressionsStandard);
            this.groupBoxFixedGui.Controls.Add(this.customDateTimeFormatter);
            this.groupBoxFixedGui.Controls.Add(this.textBoxOperator);
            this.groupBoxFixedGui.Controls.Add(this.textBoxDevice);
            this.groupBoxFixedGui.Controls.Add(this.txtBemi4);
            this.groupBoxFixedGui.Controls.Add(this.txtBemi3);
            this.groupBoxFixedGui.Controls.Add(this.txtBemi2);
            this.groupBoxFixedGui.Controls.Add(this.label13);
            this.groupBoxFixedGui.Controls.Add(this.label14);
            this.groupBoxFixedGui.Controls.Add(this.label12);
            this.groupBoxFixedGui.Controls.Add(this.label10);
            this.groupBoxFixedGui.Controls.Add(this.cboBemi1);
            this.groupBoxFixedGui.Controls.Add(this.label4);
            this.groupBoxFixedGui.Controls.Add(this.txtIdentNo);
            this.groupBoxFixedGui.Controls.Add(this.label6);
            this.groupBoxFixedGui.Controls.Add(this.txtPartNo);
            this.groupBoxFixedGui.Controls.Add(this.label5);
            this.groupBoxFixedGui.Controls.Add(this.label3);
            this.groupBoxFixedGui.Name = "groupBoxFixedGui";
            this.groupBoxFixedGui.TabStop = false;
            // 
            // buttonExpressionsStandard
            // 
            resources.ApplyResources(this.buttonExpressionsStandard, "buttonExpressionsStandard");
            this.buttonExpressionsStandard.Name = "buttonExpressionsStandard";
            this.buttonExpressionsStandard.UseVisualStyleBackColor = true;
            // 
            // customDateTimeFormatter
            // 
            resources.ApplyResources(this.customDateTimeFormatter, "customDateTimeFormatter");
            this.customDateTimeFormatter.Name = "customDateTimeFormatter";
            this.customDateTimeFormatter.Now = true;
            // 
            // textBoxOperator
            // 
            resources.ApplyResources(this.textBoxOperator, "textBoxOperator");
            this.textBoxOperator.Name = "textBoxOperator";
            // 
            // textBoxDevice
            // 
            resources.ApplyResources(this.textBoxDevice, "textBoxDevice");
            this.textBoxDevice.Name = "textBoxDevice";
            // 
            // txtBemi4
            // 
            resources.ApplyResources(this.txtBemi4, "txtBemi4");
            this.txtBemi4.Name = "txtBemi4";
            // 
            // txtBemi3
            // 
            resources.ApplyResources(this.txtBemi3, "txtBemi3");
            this.txtBemi3.Name = "txtBemi3";
            // 
            // txtBemi2
            // 
            resources.ApplyResources(this.txtBemi2, "txtBemi2");
            this.txtBemi2.Name = "txtBemi2";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // cboBemi1
            // 
            this.cboBemi1.FormattingEnabled = true;
            resources.ApplyResources(this.cboBemi1, "cboBemi1");
            this.cboBemi1.Name = "cboBemi1";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // txtIdentNo
            // 
            resources.ApplyResources(this.txtIdentNo, "txtIdentNo");
            this.txtIdentNo.Name = "txtIdentNo";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // txtPartNo
            // 
            resources.ApplyResources(this.txtPartNo, "txtPartNo");
            this.txtPartNo.Name = "txtPartNo";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Controls.Add(this.checkBoxExportAllTolerances);
            this.groupBox1.Controls.Add(this.comboBoxEncoding);
            this.groupBox1.Controls.Add(this.labelEncoding);
            this.groupBox1.Controls.Add(this.radioButtonExportBoth);
            this.groupBox1.Controls.Add(this.radioButtonExportMeasured);
            this.groupBox1.Controls.Add(this.radioButtonExportNominal);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.textBoxPostfixX, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.textBoxPostfixY, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.textBoxPostfixLength, 6, 1);
            this.tableLayoutPanel1.Controls.Add(this.label20, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.label16, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.textBoxPostfixZ, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.textBoxPostfixWidth, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.label19, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.label17, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.textBoxPostfix3D, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.textBoxPostfixDiameter, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.label18, 4, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // textBoxPostfixX
            // 
            resources.ApplyResources(this.textBoxPostfixX, "textBoxPostfixX");
            this.textBoxPostfixX.Name = "textBoxPostfixX";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // textBoxPostfixY
            // 
            resources.ApplyResources(this.textBoxPostfixY, "textBoxPostfixY");
            this.textBoxPostfixY.Name = "textBoxPostfixY";
            // 
            // textBoxPostfixLength
            // 
            resources.ApplyResources(this.textBoxPostfixLength, "textBoxPostfixLength");
            this.textBoxPostfixLength.Name = "textBoxPostfixLength";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // textBoxPostfixZ
            // 
            resources.ApplyResources(this.textBoxPostfixZ, "textBoxPostfixZ");
            this.textBoxPostfixZ.Name = "textBoxPostfixZ";
            // 
            // textBoxPostfixWidth
            // 
            resources.ApplyResources(this.textBoxPostfixWidth, "textBoxPostfixWidth");
            this.textBoxPostfixWidth.Name = "textBoxPostfixWidth";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // textBoxPostfix3D
            // 
            resources.ApplyResources(this.textBoxPostfix3D, "textBoxPostfix3D");
            this.textBoxPostfix3D.Name = "textBoxPostfix3D";
            // 
            // textBoxPostfixDiameter
            // 
            resources.ApplyResources(this.textBoxPostfixDiameter, "textBoxPostfixDiameter");
            this.textBoxPostfixDiameter.Name = "textBoxPostfixDiameter";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // checkBoxExportAllTolerances
            // 
            resources.ApplyResources(this.checkBoxExportAllTolerances, "checkBoxExportAllTolerances");
            this.checkBoxExportAllTolerances.Name = "checkBoxExportAllTolerances";
            this.checkBoxExportAllTolerances.UseVisualStyleBackColor = true;
            // 
            // comboBoxEncoding
            // 
            this.comboBoxEncoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEncoding.FormattingEnabled = true;
            this.comboBoxEncoding.Items.AddRange(new object[] {
            resources.GetString("comboBoxEncoding.Items"),
            resources.GetString("comboBoxEncoding.Items1"),
            resources.GetString("comboBoxEncoding.Items2")});
            resources.ApplyResources(this.comboBoxEncoding, "comboBoxEncoding");
            this.comboBoxEncoding.Name = "comboBoxEncoding";
            // 
            // labelEncoding
            // 
            resources.ApplyResources(this.labelEncoding, "labelEncoding");
            this.labelEncoding.Name = "labelEncoding";
            // 
            // radioButtonExportBoth
            // 
            resources.ApplyResources(this.radioButtonExportBoth, "radioButtonExportBoth");
            this.radioButtonExportBoth.Name = "radioButtonExportBoth";
            this.radioButtonExportBoth.TabStop = true;
            this.radioButtonExportBoth.UseVisualStyleBackColor = true;
            // 
            // radioButtonExportMeasured
            // 
            resources.ApplyResources(this.radioButtonExportMeasured, "radioButtonExportMeasured");
            this.radioButtonExportMeasured.Name = "radioButtonExportMeasured";
            this.radioButtonExportMeasured.TabStop = true;
            this.radioButtonExportMeasured.UseVisualStyleBackColor = true;
            // 
            // radioButtonExportNominal
            // 
            resources.ApplyResources(this.radioButtonExportNominal, "radioButtonExportNominal");
            this.radioButtonExportNominal.Name = "radioButtonExportNominal";
            this.radioButtonExportNominal.TabStop = true;
            this.radioButtonExportNominal.UseVisualStyleBackColor = true;
            // 
            // tabDMIS
            // 
            resources.ApplyResources(this.tabDMIS, "tabDMIS");
            this.tabDMIS.Controls.Add(this.tabPage1);
            this.tabDMIS.Controls.Add(this.tabPage2);
            this.tabDMIS.Controls.Add(this.TabCustom);
            this.tabDMIS.Name = "tabDMIS";
            this.tabDMIS.SelectedIndex = 0;
            this.tabDMIS.SelectedIndexChanged += new System.EventHandler(this.tabDMIS_SelectedIndexChanged);
            // 
            // groupBoxHeader
            // 
            resources.ApplyResources(this.groupBoxHeader, "groupBoxHeader");
            this.groupBoxHeader.Controls.Add(this.comboBoxExportHeader);
            this.groupBoxHeader.Controls.Add(this.label7);
            this.groupBoxHeader.Controls.Add(this.tabDMIS);
            this.groupBoxHeader.Name = "groupBoxHeader";
            this.groupBoxHeader.TabStop = false;
            // 
            // comboBoxExportHeader
            // 
            this.comboBoxExportHeader.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExportHeader.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxExportHeader, "comboBoxExportHeader");
            this.comboBoxExportHeader.Name = "comboBoxExportHeader";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // btnCustObjHeader
            // 
            resources.ApplyResources(this.btnCustObjHeader, "btnCustObjHeader");
            this.btnCustObjHeader.Name = "btnCustObjHeader";
            this.btnCustObjHeader.UseVisualStyleBackColor = true;
            this.btnCustObjHeader.Click += new System.EventHandler(this.btnCustObjHeader_Click);
            // 
            // ExportDmisForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxHeader);
            this.Controls.Add(this.groupBox1);
            this.HelpButton = true;
            this.Name = "ExportDmisForm";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.ExportDmisForm_HelpButtonClicked);
            this.Load += new System.EventHandler(this.FormDMIS_Load);
            this.Controls.SetChildIndex(this.panelContents, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBoxHeader, 0);
            this.TabCustom.ResumeLayout(false);
            this.panelCustomDmis.ResumeLayout(false);
            this.panelCustomDmis.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.splitContainerView.Panel1.ResumeLayout(false);
            this.splitContainerView.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerView)).EndInit();
            this.splitContainerView.ResumeLayout(false);
            this.groupBoxDesign.ResumeLayout(false);
            this.groupBoxDesign.PerformLayout();
            this.groupBoxPreview.ResumeLayout(false);
            this.groupBoxPreview.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.groupBoxFixedGui.ResumeLayout(false);
            this.groupBoxFixedGui.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tabDMIS.ResumeLayout(false);
            this.groupBoxHeader.ResumeLayout(false);
            this.groupBoxHeader.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TabPage TabCustom;
        private System.Windows.Forms.Button buttonSaveTemplateAs;
        private System.Windows.Forms.CheckBox checkBoxShowPreview;
        private System.Windows.Forms.Button buttonLoadTemplate;
        private System.Windows.Forms.SplitContainer splitContainerView;
        private System.Windows.Forms.GroupBox groupBoxDesign;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelCustomHeader;
        private System.Windows.Forms.GroupBox groupBoxPreview;
        private System.Windows.Forms.TextBox textBoxPreview;
        private System.Windows.Forms.Button buttonSaveTemplate;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Button buttonNewHeaderEntry;
        private System.Windows.Forms.ComboBox comboBoxTemplateSelect;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TextBox textBoxFileTemplate;
        public System.Windows.Forms.Button cmdSaveTemplate;
        public System.Windows.Forms.Button cmdLoadTemplate;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox textBoxPostfixLength;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox textBoxPostfixWidth;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textBoxPostfixDiameter;
        private System.Windows.Forms.RadioButton radioButtonExportBoth;
        private System.Windows.Forms.RadioButton radioButtonExportMeasured;
        private System.Windows.Forms.RadioButton radioButtonExportNominal;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBoxPostfix3D;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBoxPostfixZ;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxPostfixY;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxPostfixX;
        private System.Windows.Forms.GroupBox groupBoxFixedGui;
        private SYBETRO.Tools.Controls.CustomDateTimeFormatter customDateTimeFormatter;
        private System.Windows.Forms.TextBox textBoxOperator;
        private System.Windows.Forms.TextBox textBoxDevice;
        private System.Windows.Forms.TextBox txtBemi4;
        private System.Windows.Forms.TextBox txtBemi3;
        private System.Windows.Forms.TextBox txtBemi2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cboBemi1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtIdentNo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtPartNo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TabControl tabDMIS;
        private System.Windows.Forms.ComboBox comboBoxEncoding;
        private System.Windows.Forms.Label labelEncoding;
        private System.Windows.Forms.GroupBox groupBoxHeader;
        private System.Windows.Forms.CheckBox checkBoxExportAllTolerances;
        private System.Windows.Forms.ComboBox comboBoxExportHeader;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button buttonExpressionsCustom;
        private System.Windows.Forms.Button buttonExpressionsStandard;
        private System.Windows.Forms.Panel panelCustomDmis;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Button btnCustObjHeader;
    }
}
