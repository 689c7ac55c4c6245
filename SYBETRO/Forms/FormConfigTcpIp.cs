/*
 * Edits the remote interface's XML and simple macro server lists in two grids on a borderless form
 * that is placed inside another control. The constructor builds the grids and fills them from
 * SYBETROConfig.Default. SaveSettings clears both lists and rebuilds them from the rows, so these
 * two calls are the only link between the grids and the configuration. Both sides are cleared
 * before they are refilled, so repeating either call does not duplicate servers.
 */
#region

using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SYBETRO.Tools.Controls;

#endregion

namespace SYBETRO.Forms
{
    /// <summary>
    /// Settings page of the remote macro servers (SYBETROConfig.RemoteInterface): one row per XML
    /// macro server and per simple macro server; the empty last row adds one, deleting a row
    /// removes it. The servers start with the next start of the plug-in.
    /// </summary>
    public class FormConfigTcpIp : Form, ID3DForm
    {
        #region Fields

        private GroupBox grpXmlServers;
        private GroupBox grpSimpleServers;
        /// <summary>
        /// Has two columns, Description and Port, and SaveSettings reads them as indexes 0 and 1.
        /// </summary>
        private DataGridView dataGridViewXmlServers;
        /// <summary>
        /// The column order is used in three places: InitializeComponent, the Rows.Add call in
        /// LoadSettings and the cell indexes in SaveSettings. Changing a column means changing all
        /// three.
        /// </summary>
        private DataGridView dataGridViewSimpleServers;

        #endregion

        #region Constructors

        public FormConfigTcpIp()
        {
            InitializeComponent();
            TopLevel = false;
            // LoadSettings needs the grids that InitializeComponent creates, so it must run
            // second.
            LoadSettings();
        }

        #endregion

        #region Methods

        public void LoadSettings()
        {
            dataGridViewXmlServers.Rows.Clear();
            foreach (var server in SYBETROConfig.Default.RemoteInterface.MacroServers)
            {
                dataGridViewXmlServers.Rows.Add(server.Description, server.Port);
            }
            dataGridViewSimpleServers.Rows.Clear();
            foreach (var server in SYBETROConfig.Default.RemoteInterface.SimpleMacroServers)
            {
                // The values are added in column order. Mode is passed as text because the combo
                // box column lists only the strings "0" and "1".
                dataGridViewSimpleServers.Rows.Add(server.Description, server.Port, server.Mode.ToString(), server.Path,
                    server.ReturnVariable, server.Encoding, server.SendAcceptFeedback, server.ShowErrors);
            }
        }

        /// <summary>
        /// Rebuilds both lists from the rows; a cell left empty or not a number keeps the
        /// default of a new server.
        /// </summary>
        public void SaveSettings()
        {
            var remote = SYBETROConfig.Default.RemoteInterface;
            remote.MacroServers.Clear();
            // Skips the empty last row that AllowUserToAddRows shows. Without this filter every
            // save would add one extra server with default values.
            foreach (var row in dataGridViewXmlServers.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow))
            {
                var server = new SYBETROConfig.MacroServerConfig { Description = CellText(row, 0) ?? "" };
                // If the port cell is "abc" or empty, CellNumber returns null and the new server
                // keeps its own default port.
                server.Port = CellNumber(row, 1) ?? server.Port;
                remote.MacroServers.Add(server);
            }
            remote.SimpleMacroServers.Clear();
            foreach (var row in dataGridViewSimpleServers.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow))
            {
                var server = new SYBETROConfig.SimpleMacroServerConfig { Description = CellText(row, 0) ?? "" };
                server.Port = CellNumber(row, 1) ?? server.Port;
                server.Mode = CellNumber(row, 2) ?? server.Mode;
                server.Path = CellText(row, 3) ?? server.Path;
                server.ReturnVariable = CellText(row, 4) ?? server.ReturnVariable;
                server.Encoding = CellText(row, 5) ?? server.Encoding;
                // A check box cell in a new row holds no value, so "as bool?" gives null and the
                // server keeps its default.
                server.SendAcceptFeedback = row.Cells[6].Value as bool? ?? server.SendAcceptFeedback;
                server.ShowErrors = row.Cells[7].Value as bool? ?? server.ShowErrors;
                remote.SimpleMacroServers.Add(server);
            }
        }

        /// <summary>
        /// Returns null for both a null cell value and empty text, so callers can use ?? to fall
        /// back to a default.
        /// </summary>
        private static string CellText(DataGridViewRow row, int column)
        {
            var text = row.Cells[column].Value?.ToString();
            return string.IsNullOrEmpty(text) ? null : text;
        }

        private static int? CellNumber(DataGridViewRow row, int column)
        {
            // Example: "8080" gives 8080, while "80a", empty or null give null, because TryParse
            // fails on all of them.
            return int.TryParse(CellText(row, column), out int number) ? number : (int?)null;
        }

        #endregion

        #region Designer

        /// <summary>
        /// AllowUserToAddRows provides the new row that SaveSettings skips. Fill docking sizes each
        /// grid to its group box.
        /// </summary>
        private static DataGridView NewGrid(string name)
        {
            return new DataGridView
            {
                Name = name, Dock = DockStyle.Fill, AllowUserToAddRows = true, AllowUserToDeleteRows = true,
                RowHeadersWidth = 24, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
        }

        private void InitializeComponent()
        {
            dataGridViewXmlServers = NewGrid("dataGridViewXmlServers");
            dataGridViewXmlServers.Columns.Add("ColumnXmlDescription", "Description");
            dataGridViewXmlServers.Columns.Add("ColumnXmlPort", "Port");

            dataGridViewSimpleServers = NewGrid("dataGridViewSimpleServers");
            dataGridViewSimpleServers.Columns.Add("ColumnDescription", "Description");
            dataGridViewSimpleServers.Columns.Add("ColumnPort", "Port");
            var mode = new DataGridViewComboBoxColumn { Name = "ColumnMode", HeaderText = "Mode" };
            mode.Items.AddRange("0", "1");
            dataGridViewSimpleServers.Columns.Add(mode);
            dataGridViewSimpleServers.Columns.Add("ColumnPath", "Macro path (mode 1)");
            dataGridViewSimpleServers.Columns.Add("ColumnReturnVariable", "Return variable");
            dataGridViewSimpleServers.Columns.Add("ColumnEncoding", "Encoding");
            dataGridViewSimpleServers.Columns.Add(new DataGridViewCheckBoxColumn { Name = "ColumnAcceptFeedback", HeaderText = "Accept feedback" });
            dataGridViewSimpleServers.Columns.Add(new DataGridViewCheckBoxColumn { Name = "ColumnShowErrors", HeaderText = "Show errors" });

            grpXmlServers = new GroupBox { Name = "grpXmlServers", Text = "XML macro servers", Dock = DockStyle.Top, Height = 130 };
            grpXmlServers.Controls.Add(dataGridViewXmlServers);
            grpSimpleServers = new GroupBox
            {
                Name = "grpSimpleServers", Dock = DockStyle.Fill,
                Text = "Simple macro servers (mode 0: the text is the macro, 1: the name of a macro)"
            };
            grpSimpleServers.Controls.Add(dataGridViewSimpleServers);

            SuspendLayout();
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(560, 360);
            Controls.Add(grpSimpleServers);
            Controls.Add(grpXmlServers);
            FormBorderStyle = FormBorderStyle.None;
            Name = "FormConfigTcpIp";
            ResumeLayout(false);
        }

        #endregion
    }
}
