namespace SYBETRO.Forms
{
	partial class ValviviaPMPAutomatedMeasure
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValviviaPMPAutomatedMeasure));
			this.textBoxInputDir = new System.Windows.Forms.TextBox();
			this.listBoxScans = new System.Windows.Forms.ListBox();
			this.contextMenuStripScan = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItemRemove = new System.Windows.Forms.ToolStripMenuItem();
			this.showFullPathsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.buttonBrowseScans = new System.Windows.Forms.Button();
			this.ProjectGroupBox = new System.Windows.Forms.GroupBox();
			this.buttonBrowseInputDir = new System.Windows.Forms.Button();
			this.label5 = new System.Windows.Forms.Label();
			this.comboBoxProjects = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label6 = new System.Windows.Forms.Label();
			this.textBoxQAuftr = new System.Windows.Forms.TextBox();
			this.radioButtonFlexText = new System.Windows.Forms.RadioButton();
			this.radioButtonDmo = new System.Windows.Forms.RadioButton();
			this.label10 = new System.Windows.Forms.Label();
			this.textBoxQPruef = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.textBoxPS = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.textBoxLI = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.textBoxDS = new System.Windows.Forms.TextBox();
			this.buttonBrowseOutputDir = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.textBoxOutputDir = new System.Windows.Forms.TextBox();
			this.buttonPreviewDmisHeader = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.textBoxUser = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.textBoxDmisHeader = new System.Windows.Forms.TextBox();
			this.buttonBrowseDmisHeader = new System.Windows.Forms.Button();
			this.buttonStartMeasure = new System.Windows.Forms.Button();
			this.groupBoxCurrentProject = new System.Windows.Forms.GroupBox();
			this.buttonRefresh = new SYBETRO.Tools.Controls.BlinkButton();
			this.progressBarMeasure = new SYBETRO.Tools.Controls.SYBETROProgressBar();
			this.ValidInputDir = new SYBETRO.Tools.Controls.SYBETROErrorProvider();
			this.ValidScans = new SYBETRO.Tools.Controls.SYBETROErrorProvider();
			this.ValidDmisHeader = new SYBETRO.Tools.Controls.SYBETROErrorProvider();
			this.ValidUser = new SYBETRO.Tools.Controls.SYBETROErrorProvider();
			this.ValidOutputDirectory = new SYBETRO.Tools.Controls.SYBETROErrorProvider();
			this.ValidForm = new SYBETRO.Tools.Controls.SYBETROErrorProvider();
			this.ValidPrefix = new SYBETRO.Tools.Controls.SYBETROErrorProvider();
			this.label11 = new System.Windows.Forms.Label();
			this.textBoxQLinie = new System.Windows.Forms.TextBox();
			this.contextMenuStripScan.SuspendLayout();
			this.ProjectGroupBox.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBoxCurrentProject.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ValidInputDir)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ValidScans)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ValidDmisHeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ValidUser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ValidOutputDirectory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ValidForm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ValidPrefix)).BeginInit();
			this.SuspendLayout();
			// 
			// textBoxInputDir
			// 
			resources.ApplyResources(this.textBoxInputDir, "textBoxInputDir");
			this.textBoxInputDir.Name = "textBoxInputDir";
			this.textBoxInputDir.TextChanged += new System.EventHandler(this.textBoxInputDir_TextChanged);
			// 
			// listBoxScans
			// 
			resources.ApplyResources(this.listBoxScans, "listBoxScans");
			this.listBoxScans.ContextMenuStrip = this.contextMenuStripScan;
			this.listBoxScans.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.listBoxScans.FormattingEnabled = true;
			this.listBoxScans.Name = "listBoxScans";
			this.listBoxScans.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.listBoxScans.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBoxScans_DrawItem);
			this.listBoxScans.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxScans_KeyDown);
			// 
			// contextMenuStripScan
			// 
			this.contextMenuStripScan.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripMenuItemRemove,
			this.showFullPathsToolStripMenuItem});
			this.contextMenuStripScan.Name = "contextMenuStripScan";
			resources.ApplyResources(this.contextMenuStripScan, "contextMenuStripScan");
			// 
			// toolStripMenuItemRemove
			// 
			this.toolStripMenuItemRemove.Name = "toolStripMenuItemRemove";
			resources.ApplyResources(this.toolStripMenuItemRemove, "toolStripMenuItemRemove");
			this.toolStripMenuItemRemove.Click += new System.EventHandler(this.toolStripMenuItemRemove_Click);
			// 
			// showFullPathsToolStripMenuItem
			// 
			this.showFullPathsToolStripMenuItem.Name = "showFullPathsToolStripMenuItem";
			resources.ApplyResources(this.showFullPathsToolStripMenuItem, "showFullPathsToolStripMenuItem");
			this.showFullPathsToolStripMenuItem.Click += new System.EventHandler(this.showFullPathsToolStripMenuItem_Click);
			// 
			// buttonBrowseScans
			// 
			resources.ApplyResources(this.buttonBrowseScans, "buttonBrowseScans");
			this.buttonBrowseScans.Name = "buttonBrowseScans";
			this.buttonBrowseScans.UseVisualStyleBackColor = true;
			this.buttonBrowseScans.Click += new System.EventHandler(this.buttonBrowseScans_Click);
			// 
			// ProjectGroupBox
			// 
			resources.ApplyResources(this.ProjectGroupBox, "ProjectGroupBox");
			this.ProjectGroupBox.Controls.Add(this.buttonBrowseInputDir);
			this.ProjectGroupBox.Controls.Add(this.label5);
			this.ProjectGroupBox.Controls.Add(this.comboBoxProjects);
			this.ProjectGroupBox.Controls.Add(this.label4);
			this.ProjectGroupBox.Controls.Add(this.textBoxInputDir);
			this.ProjectGroupBox.Name = "ProjectGroupBox";
			this.ProjectGroupBox.TabStop = false;
			// 
			// buttonBrowseInputDir
			// 
			resources.ApplyResources(this.buttonBrowseInputDir, "buttonBrowseInputDir");
			this.buttonBrowseInputDir.Name = "buttonBrowseInputDir";
			this.buttonBrowseInputDir.UseVisualStyleBackColor = true;
			this.buttonBrowseInputDir.Click += new System.EventHandler(this.buttonBrowseInputDir_Click);
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// comboBoxProjects
			// 
			resources.ApplyResources(this.comboBoxProjects, "comboBoxProjects");
			this.comboBoxProjects.FormattingEnabled = true;
			this.ValidScans.SetIconAlignment(this.comboBoxProjects, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("comboBoxProjects.IconAlignment"))));
			this.ValidInputDir.SetIconAlignment(this.comboBoxProjects, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("comboBoxProjects.IconAlignment1"))));
			this.ValidUser.SetIconAlignment(this.comboBoxProjects, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("comboBoxProjects.IconAlignment2"))));
			this.ValidDmisHeader.SetIconAlignment(this.comboBoxProjects, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("comboBoxProjects.IconAlignment3"))));
			this.comboBoxProjects.Name = "comboBoxProjects";
			this.comboBoxProjects.Sorted = true;
			this.comboBoxProjects.SelectedIndexChanged += new System.EventHandler(this.comboBoxProjects_SelectedIndexChanged);
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// groupBox1
			// 
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Controls.Add(this.buttonBrowseScans);
			this.groupBox1.Controls.Add(this.listBoxScans);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// groupBox2
			// 
			resources.ApplyResources(this.groupBox2, "groupBox2");
			this.groupBox2.Controls.Add(this.label11);
			this.groupBox2.Controls.Add(this.textBoxQLinie);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Controls.Add(this.textBoxQAuftr);
			this.groupBox2.Controls.Add(this.radioButtonFlexText);
			this.groupBox2.Controls.Add(this.radioButtonDmo);
			this.groupBox2.Controls.Add(this.label10);
			this.groupBox2.Controls.Add(this.textBoxQPruef);
			this.groupBox2.Controls.Add(this.label9);
			this.groupBox2.Controls.Add(this.textBoxPS);
			this.groupBox2.Controls.Add(this.label8);
			this.groupBox2.Controls.Add(this.textBoxLI);
			this.groupBox2.Controls.Add(this.label7);
			this.groupBox2.Controls.Add(this.textBoxDS);
			this.groupBox2.Controls.Add(this.buttonBrowseOutputDir);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.textBoxOutputDir);
			this.groupBox2.Controls.Add(this.buttonPreviewDmisHeader);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.textBoxUser);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.textBoxDmisHeader);
			this.groupBox2.Controls.Add(this.buttonBrowseDmisHeader);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.TabStop = false;
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// textBoxQAuftr
			// 
			resources.ApplyResources(this.textBoxQAuftr, "textBoxQAuftr");
			this.textBoxQAuftr.Name = "textBoxQAuftr";
			// 
			// radioButtonFlexText
			// 
			resources.ApplyResources(this.radioButtonFlexText, "radioButtonFlexText");
			this.radioButtonFlexText.Name = "radioButtonFlexText";
			this.radioButtonFlexText.UseVisualStyleBackColor = true;
			this.radioButtonFlexText.CheckedChanged += new System.EventHandler(this.radioButtonFlexText_CheckedChanged);
			// 
			// radioButtonDmo
			// 
			resources.ApplyResources(this.radioButtonDmo, "radioButtonDmo");
			this.radioButtonDmo.Checked = true;
			this.radioButtonDmo.Name = "radioButtonDmo";
			this.radioButtonDmo.TabStop = true;
			this.radioButtonDmo.UseVisualStyleBackColor = true;
			this.radioButtonDmo.CheckedChanged += new System.EventHandler(this.radioButtonDmo_CheckedChanged);
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			// 
			// textBoxQPruef
			// 
			resources.ApplyResources(this.textBoxQPruef, "textBoxQPruef");
			this.textBoxQPruef.Name = "textBoxQPruef";
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			// 
			// textBoxPS
			// 
			resources.ApplyResources(this.textBoxPS, "textBoxPS");
			this.textBoxPS.Name = "textBoxPS";
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// textBoxLI
			// 
			resources.ApplyResources(this.textBoxLI, "textBoxLI");
			this.textBoxLI.Name = "textBoxLI";
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// textBoxDS
			// 
			resources.ApplyResources(this.textBoxDS, "textBoxDS");
			this.textBoxDS.Name = "textBoxDS";
			// 
			// buttonBrowseOutputDir
			// 
			resources.ApplyResources(this.buttonBrowseOutputDir, "buttonBrowseOutputDir");
			this.buttonBrowseOutputDir.Name = "buttonBrowseOutputDir";
			this.buttonBrowseOutputDir.UseVisualStyleBackColor = true;
			this.buttonBrowseOutputDir.Click += new System.EventHandler(this.buttonBrowseOutputDir_Click);
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// textBoxOutputDir
			// 
			resources.ApplyResources(this.textBoxOutputDir, "textBoxOutputDir");
			this.textBoxOutputDir.Name = "textBoxOutputDir";
			this.textBoxOutputDir.TextChanged += new System.EventHandler(this.textBoxOutputDir_TextChanged);
			// 
			// buttonPreviewDmisHeader
			// 
			resources.ApplyResources(this.buttonPreviewDmisHeader, "buttonPreviewDmisHeader");
			this.buttonPreviewDmisHeader.Name = "buttonPreviewDmisHeader";
			this.buttonPreviewDmisHeader.UseVisualStyleBackColor = true;
			this.buttonPreviewDmisHeader.Click += new System.EventHandler(this.buttonPreviewDmisHeader_Click);
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// textBoxUser
			// 
			resources.ApplyResources(this.textBoxUser, "textBoxUser");
			this.textBoxUser.Name = "textBoxUser";
			this.textBoxUser.TextChanged += new System.EventHandler(this.textBoxUser_TextChanged);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// textBoxDmisHeader
			// 
			resources.ApplyResources(this.textBoxDmisHeader, "textBoxDmisHeader");
			this.textBoxDmisHeader.Name = "textBoxDmisHeader";
			this.textBoxDmisHeader.TextChanged += new System.EventHandler(this.textBoxDmisHeader_TextChanged);
			// 
			// buttonBrowseDmisHeader
			// 
			resources.ApplyResources(this.buttonBrowseDmisHeader, "buttonBrowseDmisHeader");
			this.buttonBrowseDmisHeader.Name = "buttonBrowseDmisHeader";
			this.buttonBrowseDmisHeader.UseVisualStyleBackColor = true;
			this.buttonBrowseDmisHeader.Click += new System.EventHandler(this.buttonBrowseDmisHeader_Click);
			// 
			// buttonStartMeasure
			// 
			resources.ApplyResources(this.buttonStartMeasure, "buttonStartMeasure");
			this.buttonStartMeasure.Name = "buttonStartMeasure";
			this.buttonStartMeasure.UseVisualStyleBackColor = true;
			this.buttonStartMeasure.Click += new System.EventHandler(this.OnStartMeasure);
			// 
			// groupBoxCurrentProject
			// 
			resources.ApplyResources(this.groupBoxCurrentProject, "groupBoxCurrentProject");
			this.groupBoxCurrentProject.Controls.Add(this.groupBox1);
			this.groupBoxCurrentProject.Controls.Add(this.groupBox2);
			this.groupBoxCurrentProject.Name = "groupBoxCurrentProject";
			this.groupBoxCurrentProject.TabStop = false;
			// 
			// buttonRefresh
			// 
			resources.ApplyResources(this.buttonRefresh, "buttonRefresh");
			this.buttonRefresh.BlinkColor = System.Drawing.Color.Red;
			this.buttonRefresh.BlinkInterval = 250;
			this.buttonRefresh.ForeColor = System.Drawing.SystemColors.ControlText;
			this.buttonRefresh.Name = "buttonRefresh";
			this.buttonRefresh.UseVisualStyleBackColor = true;
			this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
			// 
			// progressBarMeasure
			// 
			resources.ApplyResources(this.progressBarMeasure, "progressBarMeasure");
			this.progressBarMeasure.CaptionText = "";
			this.progressBarMeasure.Name = "progressBarMeasure";
			// 
			// ValidInputDir
			// 
			this.ValidInputDir.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.ValidInputDir.ContainerControl = this;
			resources.ApplyResources(this.ValidInputDir, "ValidInputDir");
			// 
			// ValidScans
			// 
			this.ValidScans.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.ValidScans.ContainerControl = this;
			resources.ApplyResources(this.ValidScans, "ValidScans");
			// 
			// ValidDmisHeader
			// 
			this.ValidDmisHeader.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.ValidDmisHeader.ContainerControl = this;
			resources.ApplyResources(this.ValidDmisHeader, "ValidDmisHeader");
			// 
			// ValidUser
			// 
			this.ValidUser.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.ValidUser.ContainerControl = this;
			resources.ApplyResources(this.ValidUser, "ValidUser");
			// 
			// ValidOutputDirectory
			// 
			this.ValidOutputDirectory.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.ValidOutputDirectory.ContainerControl = this;
			resources.ApplyResources(this.ValidOutputDirectory, "ValidOutputDirectory");
			// 
			// ValidForm
			// 
			this.ValidForm.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.ValidForm.ContainerControl = this;
			resources.ApplyResources(this.ValidForm, "ValidForm");
			// 
			// ValidPrefix
			// 
			this.ValidPrefix.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.ValidPrefix.ContainerControl = this;
			resources.ApplyResources(this.ValidPrefix, "ValidPrefix");
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			// 
			// textBoxQLinie
			// 
			resources.ApplyResources(this.textBoxQLinie, "textBoxQLinie");
			this.textBoxQLinie.Name = "textBoxQLinie";
			// 
			// ValviviaPMPAutomatedMeasure
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.buttonRefresh);
			this.Controls.Add(this.progressBarMeasure);
			this.Controls.Add(this.groupBoxCurrentProject);
			this.Controls.Add(this.buttonStartMeasure);
			this.Controls.Add(this.ProjectGroupBox);
			this.Name = "ValviviaPMPAutomatedMeasure";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ValviviaPMPAutomatedMeasure_FormClosing);
			this.Load += new System.EventHandler(this.OnLoad);
			this.contextMenuStripScan.ResumeLayout(false);
			this.ProjectGroupBox.ResumeLayout(false);
			this.ProjectGroupBox.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBoxCurrentProject.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ValidInputDir)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ValidScans)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ValidDmisHeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ValidUser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ValidOutputDirectory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ValidForm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ValidPrefix)).EndInit();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.TextBox textBoxInputDir;
		private System.Windows.Forms.ListBox listBoxScans;
		private System.Windows.Forms.Button buttonBrowseScans;
		private System.Windows.Forms.GroupBox ProjectGroupBox;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button buttonPreviewDmisHeader;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textBoxUser;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBoxDmisHeader;
		private System.Windows.Forms.Button buttonBrowseDmisHeader;
		private System.Windows.Forms.Button buttonStartMeasure;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox comboBoxProjects;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button buttonBrowseOutputDir;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox textBoxOutputDir;
		private SYBETRO.Tools.Controls.SYBETROErrorProvider ValidInputDir;
		private SYBETRO.Tools.Controls.SYBETROErrorProvider ValidScans;
		private SYBETRO.Tools.Controls.SYBETROErrorProvider ValidDmisHeader;
		private SYBETRO.Tools.Controls.SYBETROErrorProvider ValidUser;
		private SYBETRO.Tools.Controls.SYBETROErrorProvider ValidOutputDirectory;
		private SYBETRO.Tools.Controls.SYBETROErrorProvider ValidForm;
		private SYBETRO.Tools.Controls.BlinkButton buttonRefresh;
		private System.Windows.Forms.GroupBox groupBoxCurrentProject;
		private System.Windows.Forms.ContextMenuStrip contextMenuStripScan;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRemove;
		private System.Windows.Forms.ToolStripMenuItem showFullPathsToolStripMenuItem;
		private System.Windows.Forms.Button buttonBrowseInputDir;
		private SYBETRO.Tools.Controls.SYBETROProgressBar progressBarMeasure;
		private SYBETRO.Tools.Controls.SYBETROErrorProvider ValidPrefix;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox textBoxQPruef;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox textBoxPS;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox textBoxLI;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox textBoxDS;
		private System.Windows.Forms.RadioButton radioButtonFlexText;
		private System.Windows.Forms.RadioButton radioButtonDmo;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox textBoxQAuftr;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox textBoxQLinie;
	}
}
