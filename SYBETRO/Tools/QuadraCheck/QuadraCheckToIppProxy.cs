#region

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using SYBETRO.Tools.LoggingSystem.DLog;
using SYBETRO.Tools.SerialPortUtil;

#endregion

namespace SYBETRO.Tools.QuadraCheck
{
    /// <summary>
    /// Serves the points probed on a QuadraCheck readout (serial port) as an I++ DME server on
    /// TCP port <see cref="IppPort"/> of this computer.
    /// <para>Readout: one point per line (CR and/or LF), axes as letter, optional '=' or ':', and
    /// number in mm with a decimal point, e.g. "X= 12.5000 Y= -3.2500 Z= 0.0000"; a missing Z is 0,
    /// lines without X and Y are ignored.</para>
    /// <para>I++ DME: each client line is "tag Command(args)"; the answer is "tag &amp;", the data
    /// lines "tag # ...", and "tag %" (errors "tag ! Error(...)"). Supported: StartSession,
    /// EndSession, GetDMEVersion, Get(X(), Y(), Z()) (the last probed point) and
    /// OnPtMeasReport(X(), Y(), Z()) (the axes reported for each probed point). Each probed point is
    /// sent to every client with a started session as event "E0000 # X(..), Y(..), Z(..)".</para>
    /// </summary>
    public class QuadraCheckToIppProxy
    {
        #region Fields

        /// <summary>
        /// The I++ DME standard port.
        /// </summary>
        public const int IppPort = 1294;

        private const string DME_VERSION = "1.4";
        private const string EVENT_TAG = "E0000";

        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        private static readonly Regex AxisRegex =
            new Regex(@"([XYZ])\s*[=:]?\s*([-+]?\d*\.?\d+)", RegexOptions.IgnoreCase);

        private static readonly Regex CommandRegex = new Regex(@"^(\S+)\s+(\w+)\s*\((.*)\)\s*$");

        private readonly SerialPort _serialPort;
        private readonly Stream _serialStream;
        private readonly TcpListener _listener;
        private readonly List<IppClient> _clients = new List<IppClient>();
        private readonly Dictionary<string, double> _lastPoint = new Dictionary<string, double> { { "X", 0 }, { "Y", 0 }, { "Z", 0 } };
        private volatile bool _stopped;

        #endregion

        #region Constructors

        /// <summary>
        /// Opens the serial port and starts the server; throws when either cannot be opened.
        /// </summary>
        public QuadraCheckToIppProxy(SerialPortConfig config)
        {
            try
            {
                _serialPort = new SerialPort(config.PortName, config.BaudRate, config.Parity, config.DataBits, config.StopBits)
                {
                    Handshake = config.Handshake,
                    ReadTimeout = 500
                };
                _serialStream = OpenSerial(_serialPort);
                _listener = new TcpListener(IPAddress.Loopback, IppPort);
                _listener.Start();
            }
            catch
            {
                Stop();
                throw;
            }
            Log.Info($"I++ DME server on port {IppPort}, QuadraCheck readout on {config.PortName}", "QuadraCheckToIppProxy");
            StartThread(AcceptClients, "I++ DME server");
            StartThread(ReadSerial, "QuadraCheck readout");
        }

        #endregion

        #region Functions

        /// <summary>
        /// Closes the serial port, the server and all client connections.
        /// </summary>
        public void Stop()
        {
            _stopped = true;
            _listener?.Stop();
            lock (_clients)
            {
                _clients.ForEach(c => c.Client.Close());
                _clients.Clear();
            }
            _serialStream?.Dispose();
            _serialPort?.Dispose();
        }

        /// <summary>
        /// The open port's stream. Mono's SerialPort sets the modem lines on opening, which a pseudo
        /// terminal (the readout stand-in on Linux) does not have; such a device is read as a file.
        /// </summary>
        private static Stream OpenSerial(SerialPort port)
        {
            try
            {
                port.Open();
                return port.BaseStream;
            }
            catch (IOException ex) when (File.Exists(port.PortName))
            {
                Log.Debug($"{port.PortName} read as a file: {ex.Message}", nameof(OpenSerial));
                return new FileStream(port.PortName, FileMode.Open, FileAccess.Read);
            }
        }

        private static void StartThread(ThreadStart start, string name)
        {
            new Thread(start) { IsBackground = true, Name = name }.Start();
        }

        private void ReadSerial()
        {
            var buffer = new byte[256];
            var line = new StringBuilder();
            while (!_stopped)
            {
                int n;
                try
                {
                    n = _serialStream.Read(buffer, 0, buffer.Length);
                }
                catch (TimeoutException)
                {
                    continue;
                }
                catch (Exception ex)
                {
                    if (!_stopped)
                        Log.Error("Serial port read failed", ex, nameof(ReadSerial));
                    return;
                }
                if (n == 0)
                    return;
                foreach (char c in Encoding.ASCII.GetString(buffer, 0, n))
                {
                    if (c != '\r' && c != '\n')
                    {
                        line.Append(c);
                        continue;
                    }
                    if (line.Length > 0)
                        OnReadoutLine(line.ToString());
                    line.Clear();
                }
            }
        }

        /// <summary>
        /// Takes a readout line as probed point and reports it to the clients.
        /// </summary>
        private void OnReadoutLine(string line)
        {
            var axes = AxisRegex.Matches(line).Cast<Match>()
                .GroupBy(m => m.Groups[1].Value.ToUpperInvariant())
                .ToDictionary(g => g.Key, g => double.Parse(g.First().Groups[2].Value, CultureInfo.InvariantCulture));
            if (!axes.ContainsKey("X") || !axes.ContainsKey("Y"))
            {
                Log.Debug($"Readout line ignored: {line}", nameof(OnReadoutLine));
                return;
            }
            lock (_lastPoint)
            {
                foreach (var axis in _lastPoint.Keys.ToList())
                    _lastPoint[axis] = axes.TryGetValue(axis, out double v) ? v : 0;
            }
            Log.Info($"Probed point: {line}", nameof(OnReadoutLine));
            lock (_clients)
            {
                foreach (var client in _clients.Where(c => c.SessionStarted))
                    client.Send($"{EVENT_TAG} # {FormatPoint(client.ReportAxes)}");
            }
        }

        private string FormatPoint(IEnumerable<string> axes)
        {
            lock (_lastPoint)
                return string.Join(", ", axes.Select(a => $"{a}({_lastPoint[a].ToString("0.0000", CultureInfo.InvariantCulture)})"));
        }

        private void AcceptClients()
        {
            while (!_stopped)
            {
                TcpClient tcp;
                try
                {
                    tcp = _listener.AcceptTcpClient();
                }
                catch (Exception ex)
                {
                    if (!_stopped)
                        Log.Error("I++ DME server stopped", ex, nameof(AcceptClients));
                    return;
                }
                var client = new IppClient(tcp);
                lock (_clients)
                    _clients.Add(client);
                StartThread(() => Serve(client), "I++ DME client");
            }
        }

        private void Serve(IppClient client)
        {
            try
            {
                using (var reader = new StreamReader(client.Client.GetStream(), Encoding.ASCII))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        if (line.Trim().Length > 0)
                            HandleCommand(client, line.Trim());
                    }
                }
            }
            catch (Exception ex)
            {
                if (!_stopped)
                    Log.Debug($"I++ DME client closed: {ex.Message}", nameof(Serve));
            }
            lock (_clients)
                _clients.Remove(client);
            client.Client.Close();
        }

        /// <summary>
        /// Answers one I++ DME command line.
        /// </summary>
        private void HandleCommand(IppClient client, string line)
        {
            Log.Debug($"I++ DME command: {line}", nameof(HandleCommand));
            var m = CommandRegex.Match(line);
            if (!m.Success)
            {
                string badTag = line.Split(' ')[0];
                client.Send($"{badTag} ! Error(3, 0002, \"\", \"Syntax error\")");
                return;
            }
            string tag = m.Groups[1].Value;
            string command = m.Groups[2].Value;
            client.Send($"{tag} &");
            string[] axes;
            switch (command)
            {
                case "StartSession":
                    client.SessionStarted = true;
                    break;
                case "EndSession":
                    client.SessionStarted = false;
                    break;
                case "GetDMEVersion":
                    client.Send($"{tag} # DMEVersion(\"{DME_VERSION}\")");
                    break;
                case "Get":
                case "OnPtMeasReport":
                    if ((axes = ParseAxes(m.Groups[3].Value)) == null)
                    {
                        client.Send($"{tag} ! Error(3, 0509, \"{command}\", \"Bad argument\")");
                        return;
                    }
                    if (command == "Get")
                        client.Send($"{tag} # {FormatPoint(axes)}");
                    else
                        client.ReportAxes = axes;
                    break;
                default:
                    client.Send($"{tag} ! Error(3, 0508, \"{command}\", \"Unsupported command\")");
                    return;
            }
            client.Send($"{tag} %");
        }

        /// <summary>
        /// The axes of an argument list like "X(), Y(), Z()", or null when it holds anything else.
        /// </summary>
        private static string[] ParseAxes(string args)
        {
            var axes = args.Split(',').Select(a => a.Replace(" ", "")).ToArray();
            return axes.All(a => a == "X()" || a == "Y()" || a == "Z()") ? axes.Select(a => a.Substring(0, 1)).ToArray() : null;
        }

        #endregion

        #region IppClient

        /// <summary>
        /// A connected I++ DME client.
        /// </summary>
        private class IppClient
        {
            public IppClient(TcpClient client)
            {
                Client = client;
            }

            public TcpClient Client { get; }

            public bool SessionStarted { get; set; }

            public string[] ReportAxes { get; set; } = { "X", "Y", "Z" };

            /// <summary>
            /// Sends one line; a closed connection is ignored (its reader ends the client).
            /// </summary>
            public void Send(string line)
            {
                byte[] bytes = Encoding.ASCII.GetBytes(line + "\r\n");
                try
                {
                    lock (this)
                        Client.GetStream().Write(bytes, 0, bytes.Length);
                }
                catch (Exception ex) when (ex is IOException || ex is ObjectDisposedException || ex is InvalidOperationException)
                {
                    Log.Debug($"I++ DME send failed: {ex.Message}", nameof(Send));
                }
            }
        }

        #endregion
    }
}
