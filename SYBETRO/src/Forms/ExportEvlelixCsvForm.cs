/*
 * A dialog for editing the CSV header template and choosing measured or nominal parameters for
 * export, with every value kept in SYBETROConfig.Default.ExportCsv. LoadSettings fills the boxes
 * from that config and SaveSettings writes them back and saves. InitializeValues can then overlay
 * a given CsvHeader: a stored non-empty value wins over the header's own value. GetCsvHeader reads
 * whatever the boxes hold at that moment into a new CsvHeader. The check box and the Load handler
 * keep the date/time boxes and radio buttons in step with the stored flags.
 */
using System;
using System.Windows.Forms;
using SYBETRO.SYBETROControls;
using SYBETRO.IO.Parsers.CSV;
using SYBETRO.Tools.Controls;
using SYBETRO.Properties;

namespace SYBETRO.Forms
{
    public partial class ExportEvlelixCsvForm : ExportForm
    {
        /// <summary>
        /// InitializeComponent must run first, because LoadSettings writes into the controls it
        /// creates.
        /// </summary>
        public ExportEvlelixCsvForm()
        {
            InitializeComponent();
            LoadSettings();
        }
        
        /// <summary>
        /// Fills both the fixed field captions and the editable template values straight from the
        /// stored config, with no fallback for empty values.
        /// </summary>
        public override void LoadSettings()
        {
            txtMAPName.Text = "MAP:";
            txtMAP.Text = SYBETROConfig.Default.ExportCsv.CsvMap;
            txtMODELName.Text = "MODEL:";
            txtMODEL.Text = SYBETROConfig.Default.ExportCsv.CsvModel;
            txtUSERName.Text = "USER:";
            txtUSER.Text = SYBETROConfig.Default.ExportCsv.CsvUser;
            txtNAMEName.Text = "NAME:";
            txtNAME.Text = SYBETROConfig.Default.ExportCsv.CsvName;
            txtDATEName.Text = "DATUM:";
            txtDate.Text = SYBETROConfig.Default.ExportCsv.CsvDate;
            txtTIMEName.Text = "UHRZEIT:";
            txtTime.Text = SYBETROConfig.Default.ExportCsv.CsvTime;
            txtSNRName.Text = "SNR:";
            txtSNR.Text = SYBETROConfig.Default.ExportCsv.CsvSnr;
            txtDZNRName.Text = "DZNR:";
            txtDZNR.Text = SYBETROConfig.Default.ExportCsv.CsvDznr;
            txtUSER1.Text = SYBETROConfig.Default.ExportCsv.CsvUser1;
            txtUSER2.Text = SYBETROConfig.Default.ExportCsv.CsvUser2;
            txtUSER3.Text = SYBETROConfig.Default.ExportCsv.CsvUser3;
            txtUSER4.Text = SYBETROConfig.Default.ExportCsv.CsvUser4;
            txtUSER5.Text = SYBETROConfig.Default.ExportCsv.CsvUser5;
            txtUSER6.Text = SYBETROConfig.Default.ExportCsv.CsvUser6;
            
            // These assignments replace the placeholder captions set in the designer with
            // localized text.
            optMsrPrim.Text = Res.MSR + "-" + Res.PRMs; 
            optNomPrim.Text = Res.NOM + "-" + Res.PRMs;
            grpCSVHeader.Text = Res.Csv.ToUpper() + "-" + Res.Header + " (" + Res.Template + ")";
            grpSavePrim.Text = Res.Export;
            chkInsertActTime.Text = Res.SystemTime;

            // Setting Checked fires CheckedChanged only when the value changes, so a stored true
            // disables the date and time boxes, while a stored false leaves them enabled as
            // created.
            chkInsertActTime.Checked = SYBETROConfig.Default.ExportCsv.CsvInsertActTime;
            // Setting one radio button to false does not check its partner, which is why the Load
            // handler sets both.
            optMsrPrim.Checked = SYBETROConfig.Default.ExportCsv.CsvExportMeas;
        }
        
        /// <summary>
        /// Every box is copied back to the config before a single Save call persists them all.
        /// </summary>
        public override void SaveSettings()
        {
            SYBETROConfig.Default.ExportCsv.CsvInsertActTime = chkInsertActTime.Checked;
            SYBETROConfig.Default.ExportCsv.CsvExportMeas = optMsrPrim.Checked;
            SYBETROConfig.Default.ExportCsv.CsvMap = txtMAP.Text;
            SYBETROConfig.Default.ExportCsv.CsvModel = txtMODEL.Text;
            SYBETROConfig.Default.ExportCsv.CsvUser = txtUSER.Text;
            SYBETROConfig.Default.ExportCsv.CsvName = txtNAME.Text;
            SYBETROConfig.Default.ExportCsv.CsvDate = txtDate.Text;
            SYBETROConfig.Default.ExportCsv.CsvTime = txtTime.Text;
            SYBETROConfig.Default.ExportCsv.CsvSnr = txtSNR.Text;
            SYBETROConfig.Default.ExportCsv.CsvDznr = txtDZNR.Text;
            SYBETROConfig.Default.ExportCsv.CsvUser1 = txtUSER1.Text;
            SYBETROConfig.Default.ExportCsv.CsvUser2 = txtUSER2.Text;
            SYBETROConfig.Default.ExportCsv.CsvUser3 = txtUSER3.Text;
            SYBETROConfig.Default.ExportCsv.CsvUser4 = txtUSER4.Text;
            SYBETROConfig.Default.ExportCsv.CsvUser5 = txtUSER5.Text;
            SYBETROConfig.Default.ExportCsv.CsvUser6 = txtUSER6.Text;
            SYBETROConfig.Default.ExportCsv.CsvInsertActTime = chkInsertActTime.Checked;
            SYBETROConfig.Default.Save();
        }

        /// <summary>
        /// Meant for a form that has already loaded settings; it overwrites the same boxes again,
        /// taking each value from the config when it is set and from the given header otherwise.
        /// </summary>
        public void InitializeValues(CsvHeader header) {
            var csvHeader = header;

            txtMAPName.Text = "MAP:";
            txtMODELName.Text = "MODEL:";
            txtUSERName.Text = "USER:";
            txtNAMEName.Text = "NAME:";
            txtDATEName.Text = "DATUM:";
            txtTIMEName.Text = "UHRZEIT:";
            txtSNRName.Text = "SNR:";
            txtDZNRName.Text = "DZNR:";

            // string.IsNullOrEmpty treats only null or "" as unset, so a stored value of a single
            // space still wins over the header's map.
            txtMAP.Text = (string.IsNullOrEmpty(SYBETROConfig.Default.ExportCsv.CsvMap) ? csvHeader.map : SYBETROConfig.Default.ExportCsv.CsvMap);
            txtMODEL.Text = (string.IsNullOrEmpty(SYBETROConfig.Default.ExportCsv.CsvModel) ? csvHeader.model : SYBETROConfig.Default.ExportCsv.CsvModel);
            txtUSER.Text = (string.IsNullOrEmpty(SYBETROConfig.Default.ExportCsv.CsvUser) ? csvHeader.user : SYBETROConfig.Default.ExportCsv.CsvUser);
            txtNAME.Text = (string.IsNullOrEmpty(SYBETROConfig.Default.ExportCsv.CsvName) ? csvHeader.name : SYBETROConfig.Default.ExportCsv.CsvName);
            var actDateTime = DateTime.Now;
            // The stored flag, not the current check box state, decides here; when set, the date
            // is written as two-digit day, month and year joined by dots, and the time in the
            // culture's short time pattern.
            if (SYBETROConfig.Default.ExportCsv.CsvInsertActTime) {
                txtDate.Text = actDateTime.ToString("dd.MM.yy");
                txtTime.Text = actDateTime.ToString("t");
            } else {
                // Without the flag, date and time follow the same config-first, header-fallback
                // rule as the other fields.
                txtDate.Text = (string.IsNullOrEmpty(SYBETROConfig.Default.ExportCsv.CsvDate) ? csvHeader.date : SYBETROConfig.Default.ExportCsv.CsvDate);
                txtTime.Text = (string.IsNullOrEmpty(SYBETROConfig.Default.ExportCsv.CsvTime) ? csvHeader.time : SYBETROConfig.Default.ExportCsv.CsvTime);
            }

            // Unlike LoadSettings, this caption leaves out the template suffix.
            grpCSVHeader.Text = Res.Csv.ToUpper() + "-" + Res.Header;
            grpSavePrim.Text = Res.Export;
            chkInsertActTime.Text = Res.SystemTime;

            chkInsertActTime.Checked = SYBETROConfig.Default.ExportCsv.CsvInsertActTime;
            optMsrPrim.Text = Res.MSR + "-" + Res.PRMs; 
            optNomPrim.Text = Res.NOM + "-" + Res.PRMs;

            txtSNR.Text = (string.IsNullOrEmpty(SYBETROConfig.Default.ExportCsv.CsvSnr) ? csvHeader.snr : SYBETROConfig.Default.ExportCsv.CsvSnr);
            txtDZNR.Text = (string.IsNullOrEmpty(SYBETROConfig.Default.ExportCsv.CsvDznr) ? csvHeader.dznr : SYBETROConfig.Default.ExportCsv.CsvDznr);
            txtUSER1.Text = (string.IsNullOrEmpty(SYBETROConfig.Default.ExportCsv.CsvUser1) ? csvHeader.user1 : SYBETROConfig.Default.ExportCsv.CsvUser1);
            txtUSER2.Text = (string.IsNullOrEmpty(SYBETROConfig.Default.ExportCsv.CsvUser2) ? csvHeader.user2 : SYBETROConfig.Default.ExportCsv.CsvUser2);
            txtUSER3.Text = (string.IsNullOrEmpty(SYBETROConfig.Default.ExportCsv.CsvUser3) ? csvHeader.user3 : SYBETROConfig.Default.ExportCsv.CsvUser3);
            txtUSER4.Text = (string.IsNullOrEmpty(SYBETROConfig.Default.ExportCsv.CsvUser4) ? csvHeader.user4 : SYBETROConfig.Default.ExportCsv.CsvUser4);
            txtUSER5.Text = (string.IsNullOrEmpty(SYBETROConfig.Default.ExportCsv.CsvUser5) ? csvHeader.user5 : SYBETROConfig.Default.ExportCsv.CsvUser5);
            txtUSER6.Text = (string.IsNullOrEmpty(SYBETROConfig.Default.ExportCsv.CsvUser6) ? csvHeader.user6 : SYBETROConfig.Default.ExportCsv.CsvUser6);
        }

        /// <summary>
        /// Builds a fresh CsvHeader from the visible text on each call, so edits made after
        /// InitializeValues are included and the config is not consulted.
        /// </summary>
        public CsvHeader GetCsvHeader() {
            return new CsvHeader {
                name = txtNAME.Text,
                date = txtDate.Text,
                time = txtTime.Text,
                map = txtMAP.Text,
                model = txtMODEL.Text,
                user = txtUSER.Text,
                snr = txtSNR.Text,
                dznr = txtDZNR.Text,
                user1 = txtUSER1.Text,
                user2 = txtUSER2.Text,
                user3 = txtUSER3.Text,
                user4 = txtUSER4.Text,
                user5 = txtUSER5.Text,
                user6 = txtUSER6.Text
            };
        }

        /// <summary>
        /// While the current system time is to be inserted, the date and time boxes cannot be
        /// edited.
        /// </summary>
        private void chkInsertActTime_CheckedChanged(object sender, EventArgs e)
        {
            txtDate.Enabled = !chkInsertActTime.Checked;
            txtTime.Enabled = !chkInsertActTime.Checked;
        }

        /// <summary>
        /// Runs when the form is first shown, after the constructor, and sets both radio buttons so
        /// exactly one matches the stored export choice.
        /// </summary>
        private void frmExportEvlelixCSV_Load(object sender, EventArgs e)
        {
            optMsrPrim.Checked = SYBETROConfig.Default.ExportCsv.CsvExportMeas;
            optNomPrim.Checked = !(SYBETROConfig.Default.ExportCsv.CsvExportMeas);
        }

        /// <summary>
        /// Each click opens a new, modeless expression test window; Show returns at once and this
        /// form keeps no reference to it.
        /// </summary>
        private void buttonExpressions_Click(object sender, EventArgs e) {
            ExpressionTestForm f = new ExpressionTestForm();
            f.Show();
        }
    }
}
