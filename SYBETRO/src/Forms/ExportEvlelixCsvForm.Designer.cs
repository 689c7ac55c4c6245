namespace SYBETRO.Forms
{
    partial class ExportEvlelixCsvForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportEvlelixCsvForm));
            this.txtUSER = new System.Windows.Forms.TextBox();
            this.txtTime = new System.Windows.Forms.TextBox();
            this.txtDate = new System.Windows.Forms.TextBox();
            this.txtSNR = new System.Windows.Forms.TextBox();
            this.txtMODEL = new System.Windows.Forms.TextBox();
            this.grpCSVHeader = new System.Windows.Forms.GroupBox();
            this.buttonExpressions = new System.Windows.Forms.Button();
            this.chkInsertActTime = new System.Windows.Forms.CheckBox();
            this.txtNAMEName = new System.Windows.Forms.TextBox();
            this.txtTIMEName = new System.Windows.Forms.TextBox();
            this.txtDZNRName = new System.Windows.Forms.TextBox();
            this.txtUSER6Name = new System.Windows.Forms.TextBox();
            this.txtUSER5Name = new System.Windows.Forms.TextBox();
            this.txtUSER4Name = new System.Windows.Forms.TextBox();
            this.txtUSER3Name = new System.Windows.Forms.TextBox();
            this.txtUSER2Name = new System.Windows.Forms.TextBox();
            this.txtUSER1Name = new System.Windows.Forms.TextBox();
            this.txtSNRName = new System.Windows.Forms.TextBox();
            this.txtDATEName = new System.Windows.Forms.TextBox();
            this.txtUSERName = new System.Windows.Forms.TextBox();
            this.txtMODELName = new System.Windows.Forms.TextBox();
            this.txtMAPName = new System.Windows.Forms.TextBox();
            this.txtNAME = new System.Windows.Forms.TextBox();
            this.txtDZNR = new System.Windows.Forms.TextBox();
            this.txtUSER6 = new System.Windows.Forms.TextBox();
            this.txtUSER5 = new System.Windows.Forms.TextBox();
            this.txtUSER4 = new System.Windows.Forms.TextBox();
            this.txtUSER3 = new System.Windows.Forms.TextBox();
            this.txtUSER2 = new System.Windows.Forms.TextBox();
            this.txtUSER1 = new System.Windows.Forms.TextBox();
            this.txtMAP = new System.Windows.Forms.TextBox();
            this.optMsrPrim = new System.Windows.Forms.RadioButton();
            this.optNomPrim = new System.Windows.Forms.RadioButton();
            this.grpSavePrim = new System.Windows.Forms.GroupBox();
            this.grpCSVHeader.SuspendLayout();
            this.grpSavePrim.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelContents
            // 
            this.panelContents.Size = new System.Drawing.Size(590, 443);
            // 
            // txtUSER
            // 
            this.txtUSER.Location = new System.Drawing.Point(96, 111);
            this.txtUSER.Name = "txtUSER";
            this.txtUSER.Size = new System.Drawing.Size(110, 20);
            this.txtUSER.TabIndex = 2;
            this.txtUSER.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtTime
            // 
            this.txtTime.Location = new System.Drawing.Point(230, 139);
            this.txtTime.Name = "txtTime";
            this.txtTime.Size = new System.Drawing.Size(72, 20);
            this.txtTime.TabIndex = 6;
            this.txtTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDate
            // 
            this.txtDate.Location = new System.Drawing.Point(96, 139);
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(60, 20);
            this.txtDate.TabIndex = 5;
            this.txtDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtSNR
            // 
            this.txtSNR.Location = new System.Drawing.Point(96, 165);
            this.txtSNR.Name = "txtSNR";
            this.txtSNR.Size = new System.Drawing.Size(129, 20);
            this.txtSNR.TabIndex = 7;
            this.txtSNR.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtMODEL
            // 
            this.txtMODEL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMODEL.HideSelection = false;
            this.txtMODEL.Location = new System.Drawing.Point(96, 85);
            this.txtMODEL.Name = "txtMODEL";
            this.txtMODEL.Size = new System.Drawing.Size(469, 20);
            this.txtMODEL.TabIndex = 1;
            this.txtMODEL.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // grpCSVHeader
            // 
            this.grpCSVHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpCSVHeader.Controls.Add(this.buttonExpressions);
            this.grpCSVHeader.Controls.Add(this.chkInsertActTime);
            this.grpCSVHeader.Controls.Add(this.txtNAMEName);
            this.grpCSVHeader.Controls.Add(this.txtTIMEName);
            this.grpCSVHeader.Controls.Add(this.txtDZNRName);
            this.grpCSVHeader.Controls.Add(this.txtUSER6Name);
            this.grpCSVHeader.Controls.Add(this.txtUSER5Name);
            this.grpCSVHeader.Controls.Add(this.txtUSER4Name);
            this.grpCSVHeader.Controls.Add(this.txtUSER3Name);
            this.grpCSVHeader.Controls.Add(this.txtUSER2Name);
            this.grpCSVHeader.Controls.Add(this.txtUSER1Name);
            this.grpCSVHeader.Controls.Add(this.txtSNRName);
            this.grpCSVHeader.Controls.Add(this.txtDATEName);
            this.grpCSVHeader.Controls.Add(this.txtUSERName);
            this.grpCSVHeader.Controls.Add(this.txtMODELName);
            this.grpCSVHeader.Controls.Add(this.txtMAPName);
            this.grpCSVHeader.Controls.Add(this.txtNAME);
            this.grpCSVHeader.Controls.Add(this.txtUSER);
            this.grpCSVHeader.Controls.Add(this.txtDZNR);
            this.grpCSVHeader.Controls.Add(this.txtTime);
            this.grpCSVHeader.Controls.Add(this.txtDate);
            this.grpCSVHeader.Controls.Add(this.txtSNR);
            this.grpCSVHeader.Controls.Add(this.txtMODEL);
            this.grpCSVHeader.Controls.Add(this.txtUSER6);
            this.grpCSVHeader.Controls.Add(this.txtUSER5);
            this.grpCSVHeader.Controls.Add(this.txtUSER4);
            this.grpCSVHeader.Controls.Add(this.txtUSER3);
            this.grpCSVHeader.Controls.Add(this.txtUSER2);
            this.grpCSVHeader.Controls.Add(this.txtUSER1);
            this.grpCSVHeader.Controls.Add(this.txtMAP);
            this.grpCSVHeader.Location = new System.Drawing.Point(4, 50);
            this.grpCSVHeader.Name = "grpCSVHeader";
            this.grpCSVHeader.Size = new System.Drawing.Size(575, 388);
            this.grpCSVHeader.TabIndex = 1;
            this.grpCSVHeader.TabStop = false;
            this.grpCSVHeader.Text = "Res.CSVHeader";
            // 
            // buttonExpressions
            // 
            this.buttonExpressions.Location = new System.Drawing.Point(6, 19);
            this.buttonExpressions.Name = "buttonExpressions";
            this.buttonExpressions.Size = new System.Drawing.Size(105, 23);
            this.buttonExpressions.TabIndex = 2;
            this.buttonExpressions.Text = "Expressions...";
            this.buttonExpressions.UseVisualStyleBackColor = true;
            this.buttonExpressions.Click += new System.EventHandler(this.buttonExpressions_Click);
            // 
            // chkInsertActTime
            // 
            this.chkInsertActTime.AutoSize = true;
            this.chkInsertActTime.Location = new System.Drawing.Point(306, 140);
            this.chkInsertActTime.Margin = new System.Windows.Forms.Padding(2);
            this.chkInsertActTime.Name = "chkInsertActTime";
            this.chkInsertActTime.Size = new System.Drawing.Size(113, 17);
            this.chkInsertActTime.TabIndex = 4;
            this.chkInsertActTime.Text = "Res.InsertActTime";
            this.chkInsertActTime.UseVisualStyleBackColor = true;
            this.chkInsertActTime.CheckedChanged += new System.EventHandler(this.chkInsertActTime_CheckedChanged);
            // 
            // txtNAMEName
            // 
            this.txtNAMEName.Location = new System.Drawing.Point(211, 111);
            this.txtNAMEName.Margin = new System.Windows.Forms.Padding(2);
            this.txtNAMEName.Name = "txtNAMEName";
            this.txtNAMEName.ReadOnly = true;
            this.txtNAMEName.Size = new System.Drawing.Size(65, 20);
            this.txtNAMEName.TabIndex = 18;
            // 
            // txtTIMEName
            // 
            this.txtTIMEName.Location = new System.Drawing.Point(161, 139);
            this.txtTIMEName.Margin = new System.Windows.Forms.Padding(2);
            this.txtTIMEName.Name = "txtTIMEName";
            this.txtTIMEName.ReadOnly = true;
            this.txtTIMEName.Size = new System.Drawing.Size(65, 20);
            this.txtTIMEName.TabIndex = 20;
            // 
            // txtDZNRName
            // 
            this.txtDZNRName.Location = new System.Drawing.Point(230, 165);
            this.txtDZNRName.Margin = new System.Windows.Forms.Padding(2);
            this.txtDZNRName.Name = "txtDZNRName";
            this.txtDZNRName.ReadOnly = true;
            this.txtDZNRName.Size = new System.Drawing.Size(72, 20);
            this.txtDZNRName.TabIndex = 22;
            // 
            // txtUSER6Name
            // 
            this.txtUSER6Name.Location = new System.Drawing.Point(6, 321);
            this.txtUSER6Name.Margin = new System.Windows.Forms.Padding(2);
            this.txtUSER6Name.Name = "txtUSER6Name";
            this.txtUSER6Name.ReadOnly = true;
            this.txtUSER6Name.Size = new System.Drawing.Size(86, 20);
            this.txtUSER6Name.TabIndex = 28;
            // 
            // txtUSER5Name
            // 
            this.txtUSER5Name.Location = new System.Drawing.Point(6, 295);
            this.txtUSER5Name.Margin = new System.Windows.Forms.Padding(2);
            this.txtUSER5Name.Name = "txtUSER5Name";
            this.txtUSER5Name.ReadOnly = true;
            this.txtUSER5Name.Size = new System.Drawing.Size(86, 20);
            this.txtUSER5Name.TabIndex = 27;
            // 
            // txtUSER4Name
            // 
            this.txtUSER4Name.Location = new System.Drawing.Point(6, 269);
            this.txtUSER4Name.Margin = new System.Windows.Forms.Padding(2);
            this.txtUSER4Name.Name = "txtUSER4Name";
            this.txtUSER4Name.ReadOnly = true;
            this.txtUSER4Name.Size = new System.Drawing.Size(86, 20);
            this.txtUSER4Name.TabIndex = 26;
            // 
            // txtUSER3Name
            // 
            this.txtUSER3Name.Location = new System.Drawing.Point(6, 243);
            this.txtUSER3Name.Margin = new System.Windows.Forms.Padding(2);
            this.txtUSER3Name.Name = "txtUSER3Name";
            this.txtUSER3Name.ReadOnly = true;
            this.txtUSER3Name.Size = new System.Drawing.Size(86, 20);
            this.txtUSER3Name.TabIndex = 25;
            // 
            // txtUSER2Name
            // 
            this.txtUSER2Name.Location = new System.Drawing.Point(6, 217);
            this.txtUSER2Name.Margin = new System.Windows.Forms.Padding(2);
            this.txtUSER2Name.Name = "txtUSER2Name";
            this.txtUSER2Name.ReadOnly = true;
            this.txtUSER2Name.Size = new System.Drawing.Size(86, 20);
            this.txtUSER2Name.TabIndex = 24;
            // 
            // txtUSER1Name
            // 
            this.txtUSER1Name.Location = new System.Drawing.Point(6, 191);
            this.txtUSER1Name.Margin = new System.Windows.Forms.Padding(2);
            this.txtUSER1Name.Name = "txtUSER1Name";
            this.txtUSER1Name.ReadOnly = true;
            this.txtUSER1Name.Size = new System.Drawing.Size(86, 20);
            this.txtUSER1Name.TabIndex = 23;
            // 
            // txtSNRName
            // 
            this.txtSNRName.Location = new System.Drawing.Point(6, 165);
            this.txtSNRName.Margin = new System.Windows.Forms.Padding(2);
            this.txtSNRName.Name = "txtSNRName";
            this.txtSNRName.ReadOnly = true;
            this.txtSNRName.Size = new System.Drawing.Size(86, 20);
            this.txtSNRName.TabIndex = 21;
            // 
            // txtDATEName
            // 
            this.txtDATEName.Location = new System.Drawing.Point(6, 139);
            this.txtDATEName.Margin = new System.Windows.Forms.Padding(2);
            this.txtDATEName.Name = "txtDATEName";
            this.txtDATEName.ReadOnly = true;
            this.txtDATEName.Size = new System.Drawing.Size(86, 20);
            this.txtDATEName.TabIndex = 19;
            // 
            // txtUSERName
            // 
            this.txtUSERName.Location = new System.Drawing.Point(6, 111);
            this.txtUSERName.Margin = new System.Windows.Forms.Padding(2);
            this.txtUSERName.Name = "txtUSERName";
            this.txtUSERName.ReadOnly = true;
            this.txtUSERName.Size = new System.Drawing.Size(86, 20);
            this.txtUSERName.TabIndex = 17;
            // 
            // txtMODELName
            // 
            this.txtMODELName.Location = new System.Drawing.Point(6, 85);
            this.txtMODELName.Margin = new System.Windows.Forms.Padding(2);
            this.txtMODELName.Name = "txtMODELName";
            this.txtMODELName.ReadOnly = true;
            this.txtMODELName.Size = new System.Drawing.Size(86, 20);
            this.txtMODELName.TabIndex = 16;
            // 
            // txtMAPName
            // 
            this.txtMAPName.Location = new System.Drawing.Point(6, 61);
            this.txtMAPName.Margin = new System.Windows.Forms.Padding(2);
            this.txtMAPName.Name = "txtMAPName";
            this.txtMAPName.ReadOnly = true;
            this.txtMAPName.Size = new System.Drawing.Size(86, 20);
            this.txtMAPName.TabIndex = 15;
            // 
            // txtNAME
            // 
            this.txtNAME.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNAME.Location = new System.Drawing.Point(280, 111);
            this.txtNAME.Name = "txtNAME";
            this.txtNAME.Size = new System.Drawing.Size(285, 20);
            this.txtNAME.TabIndex = 3;
            this.txtNAME.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDZNR
            // 
            this.txtDZNR.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDZNR.Location = new System.Drawing.Point(306, 165);
            this.txtDZNR.Name = "txtDZNR";
            this.txtDZNR.Size = new System.Drawing.Size(259, 20);
            this.txtDZNR.TabIndex = 8;
            this.txtDZNR.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtUSER6
            // 
            this.txtUSER6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUSER6.Location = new System.Drawing.Point(96, 321);
            this.txtUSER6.Name = "txtUSER6";
            this.txtUSER6.Size = new System.Drawing.Size(469, 20);
            this.txtUSER6.TabIndex = 14;
            this.txtUSER6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtUSER5
            // 
            this.txtUSER5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUSER5.Location = new System.Drawing.Point(96, 295);
            this.txtUSER5.Name = "txtUSER5";
            this.txtUSER5.Size = new System.Drawing.Size(469, 20);
            this.txtUSER5.TabIndex = 13;
            this.txtUSER5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtUSER4
            // 
            this.txtUSER4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUSER4.Location = new System.Drawing.Point(96, 269);
            this.txtUSER4.Name = "txtUSER4";
            this.txtUSER4.Size = new System.Drawing.Size(469, 20);
            this.txtUSER4.TabIndex = 12;
            this.txtUSER4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtUSER3
            // 
            this.txtUSER3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUSER3.Location = new System.Drawing.Point(96, 243);
            this.txtUSER3.Name = "txtUSER3";
            this.txtUSER3.Size = new System.Drawing.Size(469, 20);
            this.txtUSER3.TabIndex = 11;
            this.txtUSER3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtUSER2
            // 
            this.txtUSER2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUSER2.Location = new System.Drawing.Point(96, 217);
            this.txtUSER2.Name = "txtUSER2";
            this.txtUSER2.Size = new System.Drawing.Size(469, 20);
            this.txtUSER2.TabIndex = 10;
            this.txtUSER2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtUSER1
            // 
            this.txtUSER1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUSER1.Location = new System.Drawing.Point(96, 191);
            this.txtUSER1.Name = "txtUSER1";
            this.txtUSER1.Size = new System.Drawing.Size(469, 20);
            this.txtUSER1.TabIndex = 9;
            this.txtUSER1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtMAP
            // 
            this.txtMAP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMAP.Location = new System.Drawing.Point(96, 59);
            this.txtMAP.Name = "txtMAP";
            this.txtMAP.Size = new System.Drawing.Size(469, 20);
            this.txtMAP.TabIndex = 0;
            this.txtMAP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // optMsrPrim
            // 
            this.optMsrPrim.AutoSize = true;
            this.optMsrPrim.Location = new System.Drawing.Point(212, 17);
            this.optMsrPrim.Margin = new System.Windows.Forms.Padding(2);
            this.optMsrPrim.Name = "optMsrPrim";
            this.optMsrPrim.Size = new System.Drawing.Size(89, 17);
            this.optMsrPrim.TabIndex = 1;
            this.optMsrPrim.TabStop = true;
            this.optMsrPrim.Text = "Res.NomPrim";
            this.optMsrPrim.UseVisualStyleBackColor = true;
            // 
            // optNomPrim
            // 
            this.optNomPrim.AutoSize = true;
            this.optNomPrim.Location = new System.Drawing.Point(5, 17);
            this.optNomPrim.Margin = new System.Windows.Forms.Padding(2);
            this.optNomPrim.Name = "optNomPrim";
            this.optNomPrim.Size = new System.Drawing.Size(93, 17);
            this.optNomPrim.TabIndex = 0;
            this.optNomPrim.TabStop = true;
            this.optNomPrim.Text = "Res.MeasPrim";
            this.optNomPrim.UseVisualStyleBackColor = true;
            // 
            // grpSavePrim
            // 
            this.grpSavePrim.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSavePrim.Controls.Add(this.optMsrPrim);
            this.grpSavePrim.Controls.Add(this.optNomPrim);
            this.grpSavePrim.Location = new System.Drawing.Point(4, 0);
            this.grpSavePrim.Margin = new System.Windows.Forms.Padding(2);
            this.grpSavePrim.Name = "grpSavePrim";
            this.grpSavePrim.Padding = new System.Windows.Forms.Padding(2);
            this.grpSavePrim.Size = new System.Drawing.Size(576, 44);
            this.grpSavePrim.TabIndex = 0;
            this.grpSavePrim.TabStop = false;
            this.grpSavePrim.Text = "Res.SavePrim";
            // 
            // ExportEvlelixCsvForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(592, 477);
            this.Controls.Add(this.grpSavePrim);
            this.Controls.Add(this.grpCSVHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(475, 454);
            this.Name = "ExportEvlelixCsvForm";
            this.Text = "2";
            this.Load += new System.EventHandler(this.frmExportEvlelixCSV_Load);
            this.Controls.SetChildIndex(this.panelContents, 0);
            this.Controls.SetChildIndex(this.grpCSVHeader, 0);
            this.Controls.SetChildIndex(this.grpSavePrim, 0);
            this.grpCSVHeader.ResumeLayout(false);
            this.grpCSVHeader.PerformLayout();
            this.grpSavePrim.ResumeLayout(false);
            this.grpSavePrim.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.TextBox txtUSER;
        public System.Windows.Forms.TextBox txtTime;
        public System.Windows.Forms.TextBox txtDate;
        public System.Windows.Forms.TextBox txtSNR;
        public System.Windows.Forms.TextBox txtMODEL;
        public System.Windows.Forms.GroupBox grpCSVHeader;
        public System.Windows.Forms.TextBox txtDZNR;
        public System.Windows.Forms.TextBox txtMAP;
        public System.Windows.Forms.TextBox txtNAME;
        public System.Windows.Forms.TextBox txtUSER6;
        public System.Windows.Forms.TextBox txtUSER5;
        public System.Windows.Forms.TextBox txtUSER4;
        public System.Windows.Forms.TextBox txtUSER3;
        public System.Windows.Forms.TextBox txtUSER2;
        public System.Windows.Forms.TextBox txtUSER1;
        public System.Windows.Forms.TextBox txtNAMEName;
        public System.Windows.Forms.TextBox txtTIMEName;
        public System.Windows.Forms.TextBox txtDZNRName;
        public System.Windows.Forms.TextBox txtUSER6Name;
        public System.Windows.Forms.TextBox txtUSER5Name;
        public System.Windows.Forms.TextBox txtUSER4Name;
        public System.Windows.Forms.TextBox txtUSER3Name;
        public System.Windows.Forms.TextBox txtUSER2Name;
        public System.Windows.Forms.TextBox txtUSER1Name;
        public System.Windows.Forms.TextBox txtSNRName;
        public System.Windows.Forms.TextBox txtDATEName;
        public System.Windows.Forms.TextBox txtUSERName;
        public System.Windows.Forms.TextBox txtMODELName;
        public System.Windows.Forms.TextBox txtMAPName;
        public System.Windows.Forms.CheckBox chkInsertActTime;
        public System.Windows.Forms.RadioButton optMsrPrim;
        public System.Windows.Forms.RadioButton optNomPrim;
        public System.Windows.Forms.GroupBox grpSavePrim;
        private System.Windows.Forms.Button buttonExpressions;
    }
}
