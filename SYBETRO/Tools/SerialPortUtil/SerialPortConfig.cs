/*
 * Holds the serial port settings that QuadraCheckToIppProxy passes unchanged to the SerialPort
 * constructor; the defaults give 9600 baud, 8 data bits, no parity, one stop bit and no handshake.
 */
#region

using System.IO.Ports;

#endregion

namespace SYBETRO.Tools.SerialPortUtil
{
    /// <summary>
    /// Settings of a serial port (e.g. the QuadraCheck readout of the I++ DME server).
    /// </summary>
    public class SerialPortConfig : SYBETROXmlConfiguration
    {
        #region Properties

        [SYBETROConfigValueNode("Serial port name (e.g. COM1)", null)]
        public string PortName { get; set; } = "COM1";

        [SYBETROConfigValueNode("Baud rate", null)]
        public int BaudRate { get; set; } = 9600;

        [SYBETROConfigValueNode("Parity: None, Odd, Even, Mark, Space", null)]
        public Parity Parity { get; set; } = Parity.None;

        /// <summary>
        /// SerialPort rejects values outside 5 to 8, so the proxy constructor stops and rethrows.
        /// </summary>
        [SYBETROConfigValueNode("Data bits (5-8)", null)]
        public int DataBits { get; set; } = 8;

        /// <summary>
        /// StopBits.None is not listed because SerialPort does not accept it.
        /// </summary>
        [SYBETROConfigValueNode("Stop bits: One, OnePointFive, Two", null)]
        public StopBits StopBits { get; set; } = StopBits.One;

        [SYBETROConfigValueNode("Handshake: None, XOnXOff, RequestToSend, RequestToSendXOnXOff", null)]
        public Handshake Handshake { get; set; } = Handshake.None;

        #endregion
    }
}
