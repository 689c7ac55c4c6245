#region

using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using SYBETRO.IO.Common;
using SYBETRO.Tools.Controls;

#endregion

namespace SYBETRO.Forms
{
    /// <summary>
    /// Header of the IXVIVAN IST/SOL export: one field per <see cref="IxvivanHeader"/> property.
    /// As a page of the options dialog it edits the stored header (SYBETROConfig.ExportIxvivanIst,
    /// whose properties are the header's names prefixed "IxvivanSolIst"); as the export dialog it
    /// shows the header it is given.
    /// </summary>
    public class ExportIxvivanIstForm : ExportForm
    {
        #region Fields

        /// <summary>
        /// The header properties in the order of the header text, with their labels there.
        /// </summary>
        private static readonly string[,] Fields =
        {
            { "Type", "Typ" }, { "Keyword", "Stichwort" }, { "Artcode", "Sach-Nr. Teil" },
            { "Naming", "Benennung Teil" }, { "Artcodeprod", "Sach-Nr. MA/FM" }, { "Namingprod", "Benennung FM" },
            { "Editcode", "Aenderungs-Nr." }, { "Editindex", "Aend.-Index" }, { "Version", "Versions-Nr." },
            { "Meastype", "Massart" }, { "Objectcode", "Object-Code" }, { "Supplier", "Lieferant" },
            { "Suppliercode", "Lieferanten-Nr." }, { "Receiptcode", "WE-Nr." }, { "ProductId", "Teile-ID" },
            { "Reportnumber", "Protokollnummer" }, { "Ordernumber", "Auftragsnummer" }, { "Assembly", "Baugruppe" },
            { "Measset", "Messgruppe" }, { "Productstage", "Fertigungszustand" }, { "Equipvariant", "Ausstattung" },
            { "Equipprod", "Fertigungsanlagen" }, { "Name", "Name Pruefer" }, { "Phone", "Telefon" },
            { "Division", "Abteilung" }, { "Date", "Datum" }, { "Time", "Uhrzeit" }
        };

        private const string ConfigPrefix = "IxvivanSolIst";

        private readonly TextBox[] _textBoxes = new TextBox[Fields.GetLength(0)];

        #endregion

        #region Constructors

        /// <summary>
        /// Shows the given header; null shows the stored one.
        /// </summary>
        public ExportIxvivanIstForm(IxvivanHeader header)
        {
            InitializeComponent();
            if (header == null)
            {
                LoadSettings();
            }
            else
            {
                ShowHeader(header);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The header stored in the settings.
        /// </summary>
        public static IxvivanHeader LoadHeaderFromSettings(SYBETROConfig.IxvivanSolIstConfig config)
        {
            var header = new IxvivanHeader();
            for (int i = 0; i < Fields.GetLength(0); i++)
            {
                HeaderProperty(i).SetValue(header, ConfigProperty(i).GetValue(config) ?? string.Empty);
            }
            return header;
        }

        /// <summary>
        /// The header as the fields show it now.
        /// </summary>
        public IxvivanHeader GetHeader()
        {
            var header = new IxvivanHeader();
            for (int i = 0; i < _textBoxes.Length; i++)
            {
                HeaderProperty(i).SetValue(header, _textBoxes[i].Text);
            }
            return header;
        }

        public override void LoadSettings()
        {
            ShowHeader(LoadHeaderFromSettings(SYBETROConfig.Default.ExportIxvivanIst));
        }

        public override void SaveSettings()
        {
            for (int i = 0; i < _textBoxes.Length; i++)
            {
                ConfigProperty(i).SetValue(SYBETROConfig.Default.ExportIxvivanIst, _textBoxes[i].Text);
            }
            SYBETROConfig.Default.Save();
        }

        private void ShowHeader(IxvivanHeader header)
        {
            for (int i = 0; i < _textBoxes.Length; i++)
            {
                _textBoxes[i].Text = (string)HeaderProperty(i).GetValue(header);
            }
        }

        private static PropertyInfo HeaderProperty(int i) => typeof(IxvivanHeader).GetProperty(Fields[i, 0]);

        private static PropertyInfo ConfigProperty(int i) =>
            typeof(SYBETROConfig.IxvivanSolIstConfig).GetProperty(ConfigPrefix + Fields[i, 0]);

        #endregion

        #region Designer

        /// <summary>
        /// Two columns of label and field, in header order, above OK and Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            var table = new TableLayoutPanel
            {
                Name = "tableLayoutPanelHeader", Dock = DockStyle.Top, ColumnCount = 4, AutoSize = true,
                Padding = new Padding(6)
            };
            for (int c = 0; c < 4; c++)
            {
                table.ColumnStyles.Add(c % 2 == 0 ? new ColumnStyle(SizeType.AutoSize) : new ColumnStyle(SizeType.Percent, 50));
            }
            for (int i = 0; i < _textBoxes.Length; i++)
            {
                _textBoxes[i] = new TextBox { Name = "textBox" + Fields[i, 0], Dock = DockStyle.Fill };
                table.Controls.Add(new Label { Text = Fields[i, 1] + ":", AutoSize = true, Anchor = AnchorStyles.Left });
                table.Controls.Add(_textBoxes[i]);
            }
            SuspendLayout();
            panelContents.Controls.Add(table);
            ClientSize = new Size(560, 420);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "ExportIxvivanIstForm";
            Text = "IXVIVAN IST/SOL header";
            ResumeLayout(false);
        }

        #endregion
    }
}
