// Stand-in for SYBETRO.BrinerenCommApp.exe, the helper process that talks to Brineren wireless
// measuring devices for the plug-in (BrinerenManager). It knows no SYBETRO type; it speaks the
// same pipe protocol: named pipe "BrinerenCommPipe", each message a 4-byte little-endian UTF-8
// byte count and the text "Event" or "Event:data" (data: MwlDevice, ConnectioStatus or MeasureVal
// XML, or a number). It simulates one receiver stick on which every added device connects at once
// and answers each RequestVal with a new value (12.345 mm, then + 0.010 per request).
// Ends on StopConnection or when the plug-in closes the pipe.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Pipes;
using System.Text;
using System.Xml.Linq;

namespace BrinerenCommApp
{
    internal static class Program
    {
        private const string PipeName = "BrinerenCommPipe";
        private const string Version = "1.0 (stand-in)";

        private static Stream _pipe;

        /// <summary>Internal device ID -> number of values sent.</summary>
        private static readonly Dictionary<int, int> Devices = new Dictionary<int, int>();

        private static int _nextId = 1;

        private static int Main()
        {
            using (var server = new NamedPipeServerStream(PipeName, PipeDirection.InOut, 1))
            {
                Console.WriteLine($"BrinerenCommApp {Version}: waiting on pipe {PipeName}");
                server.WaitForConnection();
                _pipe = server;
                string message;
                while ((message = Read()) != null)
                {
                    Console.WriteLine("<- " + message);
                    int sep = message.IndexOf(':');
                    string ev = sep < 0 ? message : message.Substring(0, sep);
                    string data = sep < 0 ? "" : message.Substring(sep + 1);
                    if (ev == "StopConnection")
                        break;
                    Handle(ev, data);
                }
            }
            Console.WriteLine("BrinerenCommApp: stopped");
            return 0;
        }

        private static void Handle(string ev, string data)
        {
            switch (ev)
            {
                case "StartConnection":
                    Write("GetNumSticksResult", "1");
                    Write("GetVersionResult", Version);
                    break;
                case "AddDevice":
                    var device = XElement.Parse(data);
                    int id = _nextId++;
                    device.SetElementValue("DeviceId", id);
                    Devices[id] = 0;
                    Write("DeviceIdAssigned", device.ToString());
                    Write("IsDeviceConnected", Xml("ConnectioStatus", id, "Connected", "true"));
                    break;
                case "RemoveDevice":
                    Devices.Remove(int.Parse(data));
                    break;
                case "RequestVal":
                    int reqId = int.Parse(data);
                    if (!Devices.TryGetValue(reqId, out int count))
                        break;
                    Devices[reqId] = count + 1;
                    double value = 12.345 + 0.01 * count;
                    Write("ValueReceived", Xml("MeasureVal", reqId, "Val", value.ToString("0.000", CultureInfo.InvariantCulture)));
                    break;
                default:
                    Console.WriteLine("unknown event " + ev);
                    break;
            }
        }

        private static string Xml(string root, int deviceId, string name, string value)
        {
            return new XElement(root, new XElement("DeviceId", deviceId), new XElement(name, value)).ToString();
        }

        private static void Write(string ev, string data)
        {
            string message = ev + ":" + data;
            Console.WriteLine("-> " + message);
            byte[] bytes = Encoding.UTF8.GetBytes(message);
            _pipe.Write(BitConverter.GetBytes(bytes.Length), 0, 4);
            _pipe.Write(bytes, 0, bytes.Length);
            _pipe.Flush();
        }

        private static string Read()
        {
            byte[] len = ReadBytes(4);
            byte[] bytes = len == null ? null : ReadBytes(BitConverter.ToInt32(len, 0));
            return bytes == null ? null : Encoding.UTF8.GetString(bytes);
        }

        private static byte[] ReadBytes(int count)
        {
            var buffer = new byte[count];
            for (int done = 0, n; done < count; done += n)
            {
                try
                {
                    n = _pipe.Read(buffer, done, count - done);
                }
                catch (IOException)
                {
                    return null;
                }
                if (n == 0)
                    return null;
            }
            return buffer;
        }
    }
}
