using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SYBETRO.Tools.Controls;

namespace SYBETRO.Forms
{
    public partial class frmCfgAlign
    {
        private IContainer components = null;

        public Label lblCmpRadius;
        public Label lblSafetyFactor;
        public GroupBox grpRPSAlign;
        private CheckBox chkUpdatable;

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
            this.grpRPSAlign = new System.Windows.Forms.GroupBox();
            this.chkUpdatable = new System.Windows.Forms.CheckBox();
            this.txtSafetyFactor = new DoubleTextBox();
            this.lblSafetyFactor = new System.Windows.Forms.Label();
            this.txtRPSRadius = new DoubleTextBox();
            this.lblCmpRadius = new System.Windows.Forms.Label();
            this.grpRPSAlign.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpRPSAlign
            // 
            this.grpRPSAlign.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top;
            this.grpRPSAlign.Controls.Add(this.chkUpdatable);
            this.grpRPSAlign.Controls.Add( this.txtSafetyFactor );
            this.grpRPSAlign.Controls.Add( this.lblSafetyFactor );
            this.grpRPSAlign.Controls.Add( this.txtRPSRadius );
            this.grpRPSAlign.Controls.Add( this.lblCmpRadius );
            this.grpRPSAlign.Location = new System.Drawing.Point( 4, -2 );
            this.grpRPSAlign.Name = "grpRPSAlign";
            this.grpRPSAlign.Size = new System.Drawing.Size( 450, 70 );
            this.grpRPSAlign.TabIndex = 0;
            this.grpRPSAlign.TabStop = false;
            this.grpRPSAlign.Text = "RPS Alignment:";
            // 
            // chkUpdatable
            // 
            this.chkUpdatable.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top;
            this.chkUpdatable.Location = new Point( 255, 47 );
            this.chkUpdatable.Name = "chkUpdatable";
            this.chkUpdatable.Size = new System.Drawing.Size(75, 17);
            this.chkUpdatable.TabIndex = 6;
            this.chkUpdatable.Text = "Updatable";
            this.chkUpdatable.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkUpdatable.AutoSize = true;
            this.chkUpdatable.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkUpdatable.UseVisualStyleBackColor = true;
            // 
            // txtSafetyFactor
            // 
            this.txtSafetyFactor.CanBeEmpty = false;
            this.txtSafetyFactor.Location = new Point( 194, 46 );
            this.txtSafetyFactor.Name = "txtSafetyFactor";
            this.txtSafetyFactor.Operator1 = SYBETRO.Tools.Controls.EOperator.GREATER_THAN;
            this.txtSafetyFactor.Operator2 = SYBETRO.Tools.Controls.EOperator.LOWER_THAN;
            this.txtSafetyFactor.Size = new Size( 45, 20 );
            this.txtSafetyFactor.TabIndex = 5;
            this.txtSafetyFactor.TextAlign = HorizontalAlignment.Center;
            this.txtSafetyFactor.Value1 = 0D;
            this.txtSafetyFactor.Value2 = 1D;
            // 
            // lblSafetyFactor
            // 
            this.lblSafetyFactor.AutoSize = true;
            this.lblSafetyFactor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSafetyFactor.Location = new System.Drawing.Point( 7, 49 );
            this.lblSafetyFactor.Name = "lblSafetyFactor";
            this.lblSafetyFactor.Size = new System.Drawing.Size( 73, 13 );
            this.lblSafetyFactor.TabIndex = 4;
            this.lblSafetyFactor.Text = "Safety Factor:";
            // 
            // txtRPSRadius
            // 
            this.txtRPSRadius.CanBeEmpty = false;
            this.txtRPSRadius.Location = new System.Drawing.Point( 285, 13 );
            this.txtRPSRadius.Name = "txtRPSRadius";
            this.txtRPSRadius.Operator1 = SYBETRO.Tools.Controls.EOperator.GREATER_THAN;
            this.txtRPSRadius.Operator2 = SYBETRO.Tools.Controls.EOperator.NONE;
            this.txtRPSRadius.Size = new System.Drawing.Size( 45, 20 );
            this.txtRPSRadius.TabIndex = 3;
            this.txtRPSRadius.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRPSRadius.Value1 = 0D;
            this.txtRPSRadius.Value2 = null;
            // 
            // lblCmpRadius
            // 
            this.lblCmpRadius.AutoSize = true;
            this.lblCmpRadius.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCmpRadius.Location = new System.Drawing.Point( 7, 16 );
            this.lblCmpRadius.Name = "lblCmpRadius";
            this.lblCmpRadius.Size = new System.Drawing.Size( 182, 13 );
            this.lblCmpRadius.TabIndex = 2;
            this.lblCmpRadius.Text = "Radius of RPS assigned cmp. points:";
            this.lblCmpRadius.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // frmCfgAlign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 461, 72 );
            this.Controls.Add( this.grpRPSAlign );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding( 2 );
            this.Name = "frmCfgAlign";
            this.Text = "FormAlignment";
            this.grpRPSAlign.ResumeLayout( false );
            this.grpRPSAlign.PerformLayout();
            this.ResumeLayout( false );
        }

        #endregion

        public DoubleTextBox txtRPSRadius;
        public DoubleTextBox txtSafetyFactor;
    }
}
