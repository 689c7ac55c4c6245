using System.ComponentModel;
using System.Windows.Forms;
using SYBETRO.Tools.LoggingSystem;
using SYBETRO.Tools.LoggingSystem.DLog;

namespace SYBETRO.Forms
{
    public partial class frmCfgExport
    {
        private IContainer components = null;
        private FolderBrowserDialog folderBrowserDialog1;
        private RadioButton radioButtonExportOnlySelected;
        private RadioButton radioButtonExportAll;
        private RadioButton radioButtonExportImported;
        private GroupBox groupBox1;

        /// <summary>
        ///     Bereinigung aller verwendeten Ressourcen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && (components != null) )
            {
                components.Dispose();
            }

            base.Dispose( disposing );
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        ///     Erforderliche Methode für die Designerunterstützung.
        ///     Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCfgExport));
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.radioButtonExportOnlySelected = new System.Windows.Forms.RadioButton();
            this.radioButtonExportAll = new System.Windows.Forms.RadioButton();
            this.radioButtonExportImported = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioButtonExportOnlySelected
            // 
            resources.ApplyResources(this.radioButtonExportOnlySelected, "radioButtonExportOnlySelected");
            this.radioButtonExportOnlySelected.Name = "radioButtonExportOnlySelected";
            this.radioButtonExportOnlySelected.UseVisualStyleBackColor = true;
            // 
            // radioButtonExportAll
            // 
            resources.ApplyResources(this.radioButtonExportAll, "radioButtonExportAll");
            this.radioButtonExportAll.Name = "radioButtonExportAll";
            this.radioButtonExportAll.UseVisualStyleBackColor = true;
            // 
            // radioButtonExportImported
            // 
            resources.ApplyResources(this.radioButtonExportImported, "radioButtonExportImported");
            this.radioButtonExportImported.Name = "radioButtonExportImported";
            this.radioButtonExportImported.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButtonExportAll);
            this.groupBox1.Controls.Add(this.radioButtonExportImported);
            this.groupBox1.Controls.Add(this.radioButtonExportOnlySelected);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // frmCfgExport
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add( this.groupBox1 );
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmCfgExport";
            this.groupBox1.ResumeLayout( false );
            this.groupBox1.PerformLayout();
            this.ResumeLayout( false );
        }

        #endregion

        private static readonly Logger Log = LogManager.GetCurrentClassLogger();
    }
}
