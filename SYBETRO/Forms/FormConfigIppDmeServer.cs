/*
 * Fills the I++ DME server settings page from SYBETROConfig.Default.IppDmeServer when it is built,
 * and writes the controls back into that object in SaveSettings. InitializeComponent builds every
 * combo box through AddRow, which places each row from the number of controls already in its
 * group. So the order of the AddRow calls and of the checkbox's Add decides the layout. The three
 * enum boxes hold the enum values themselves, so loading and saving set and cast SelectedItem
 * directly.
 */
#region

using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using SYBETRO.Tools.Controls;

#endregion

namespace SYBETRO.Forms
{
    /// <summary>
    /// Settings page of the I++ DME server fed by a manual probing device
    /// (SYBETROConfig.IppDmeServer): whether it starts with the plug-in, the device protocol and
    /// the serial port of the device.
    /// </summary>
    public class FormConfigIppDmeServer : Form, ID3DForm
    {
        #region Fields

        private GroupBox grpServer;
        private GroupBox grpSerialPort;
        private CheckBox checkBoxActivated;
        private ComboBox comboBoxProtocol;
        private ComboBox comboBoxPortName;
        private ComboBox comboBoxBaudRate;
        private ComboBox comboBoxParity;
        private ComboBox comboBoxDataBits;
        private ComboBox comboBoxStopBits;
        private ComboBox comboBoxHandshake;

        #endregion

        #region Constructors

        public FormConfigIppDmeServer()
        {
            InitializeComponent();
            // A form must not be top level before it can be added to another control's Controls,
            // which is how this page is hosted.
            TopLevel = false;
            // Runs after InitializeComponent, because it writes into the combo boxes that method
            // creates.
            LoadSettings();
        }

        #endregion

        #region Methods

        public void LoadSettings()
        {
            var config = SYBETROConfig.Default.IppDmeServer;
            checkBoxActivated.Checked = config.Activated;
            comboBoxProtocol.Text = config.Protocol;
            comboBoxPortName.Text = config.SerialPort.PortName;
            comboBoxBaudRate.Text = config.SerialPort.BaudRate.ToString();
            comboBoxParity.SelectedItem = config.SerialPort.Parity;
            comboBoxDataBits.Text = config.SerialPort.DataBits.ToString();
            comboBoxStopBits.SelectedItem = config.SerialPort.StopBits;
            comboBoxHandshake.SelectedItem = config.SerialPort.Handshake;
        }

        /// <summary>
        /// Baud rate and data bits that are no numbers keep their stored values. The server uses
        /// the settings from its next start.
        /// </summary>
        public void SaveSettings()
        {
            var config = SYBETROConfig.Default.IppDmeServer;
            config.Activated = checkBoxActivated.Checked;
            config.Protocol = comboBoxProtocol.Text;
            config.SerialPort.PortName = comboBoxPortName.Text;
            if (int.TryParse(comboBoxBaudRate.Text, out int baudRate))
            {
                config.SerialPort.BaudRate = baudRate;
            }
            if (int.TryParse(comboBoxDataBits.Text, out int dataBits))
            {
                config.SerialPort.DataBits = dataBits;
            }
            config.SerialPort.Parity = (Parity)comboBoxParity.SelectedItem;
            config.SerialPort.StopBits = (StopBits)comboBoxStopBits.SelectedItem;
            config.SerialPort.Handshake = (Handshake)comboBoxHandshake.SelectedItem;
        }

        #endregion

        #region Designer

        /// <summary>
        /// Adds a label and a combo box as the next row of the group.
        /// </summary>
        private static ComboBox AddRow(GroupBox group, string name, string label, ComboBoxStyle style, params object[] items)
        {
            // Each row holds a label and a combo box, so half the control count is the row index.
            // For the third row, 4 controls give y = 20 + 2 * 27 = 74. In grpServer the checkbox
            // is added after the single protocol row, and its y of 47 falls on the second row
            // slot.
            int y = 20 + (group.Controls.Count / 2) * 27;
            var comboBox = new ComboBox { Name = name, DropDownStyle = style, Location = new Point(160, y), Width = 160 };
            comboBox.Items.AddRange(items);
            // The 3 pixel offset lines the label text up with the text inside the combo box.
            group.Controls.Add(new Label { Text = label, Location = new Point(10, y + 3), AutoSize = true });
            group.Controls.Add(comboBox);
            return comboBox;
        }

        private static object[] Values(Type enumType)
        {
            // Enum.GetValues returns a typed value array, which is not an object[]. Passed
            // straight to AddRow's params it would arrive as one item, so it is copied into an
            // object[] first.
            var values = Enum.GetValues(enumType);
            var items = new object[values.Length];
            values.CopyTo(items, 0);
            return items;
        }

        private void InitializeComponent()
        {
            var anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            grpServer = new GroupBox { Name = "grpServer", Text = "I++ DME server", Location = new Point(4, 0), Size = new Size(450, 76), Anchor = anchor };
            checkBoxActivated = new CheckBox
            {
                Name = "checkBoxActivated", Text = "Start the server with SYBETRO++", Location = new Point(10, 47), AutoSize = true
            };
            comboBoxProtocol = AddRow(grpServer, "comboBoxProtocol", "Device protocol:", ComboBoxStyle.DropDown, "QuadraCheck");
            grpServer.Controls.Add(checkBoxActivated);

            grpSerialPort = new GroupBox { Name = "grpSerialPort", Text = "Serial port of the device", Location = new Point(4, 80), Size = new Size(450, 186), Anchor = anchor };
            comboBoxPortName = AddRow(grpSerialPort, "comboBoxPortName", "Port:", ComboBoxStyle.DropDown, SerialPort.GetPortNames());
            comboBoxBaudRate = AddRow(grpSerialPort, "comboBoxBaudRate", "Baud rate:", ComboBoxStyle.DropDown, "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200");
            comboBoxParity = AddRow(grpSerialPort, "comboBoxParity", "Parity:", ComboBoxStyle.DropDownList, Values(typeof(Parity)));
            comboBoxDataBits = AddRow(grpSerialPort, "comboBoxDataBits", "Data bits:", ComboBoxStyle.DropDown, "5", "6", "7", "8");
            comboBoxStopBits = AddRow(grpSerialPort, "comboBoxStopBits", "Stop bits:", ComboBoxStyle.DropDownList, Values(typeof(StopBits)));
            comboBoxHandshake = AddRow(grpSerialPort, "comboBoxHandshake", "Handshake:", ComboBoxStyle.DropDownList, Values(typeof(Handshake)));

            SuspendLayout();
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(461, 270);
            Controls.Add(grpServer);
            Controls.Add(grpSerialPort);
            FormBorderStyle = FormBorderStyle.None;
            Name = "FormConfigIppDmeServer";
            ResumeLayout(false);
        }

        #endregion
    }
}
