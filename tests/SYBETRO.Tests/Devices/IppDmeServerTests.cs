/*
 * Starts the readout program, takes the pseudo-terminal path from its first output line as the
 * server's serial port, starts the I++ DME server and talks to it over TCP. A point written to the
 * readout's stdin must come back both as an event and as a Get result, while R() and GoTo must be
 * answered with errors. Finally the server is stopped and the readout ends when its stdin closes.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using SYBETRO.Tools.QuadraCheck;
using Xunit;

namespace SYBETRO.Tests.Devices
{
    /// <summary>
    /// The I++ DME server as the plug-in starts it, fed by the QuadraCheck readout stand-in
    /// (a pseudo terminal), asked by a TCP client on 127.0.0.1.
    /// </summary>
    public class IppDmeServerTests
    {
        [Fact]
        public void ProbedPointOnReadoutReachesIppClient()
        {
            var readout = Process.Start(new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "QuadraCheckReadout.exe"))
            { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
            var config = SYBETROConfig.Default.IppDmeServer;
            config.Activated = true;
            // Cuts the "Serial port: " prefix from the readout's first line; this must happen
            // before InitIppDmeServer reads the config.
            config.SerialPort.PortName = readout.StandardOutput.ReadLine().Substring("Serial port: ".Length);
            Base.InitIppDmeServer();
            try
            {
                using (var tcp = new TcpClient("127.0.0.1", QuadraCheckToIppProxy.IppPort))
                {
                    var reader = new StreamReader(tcp.GetStream());
                    var writer = new StreamWriter(tcp.GetStream()) { NewLine = "\r\n", AutoFlush = true };
                    // Each command carries a tag; the server answers with "&" as acknowledgement
                    // and "%" when done.
                    writer.WriteLine("00001 StartSession()");
                    Assert.Equal("00001 &", reader.ReadLine());
                    Assert.Equal("00001 %", reader.ReadLine());
                    // Asks for Z before X, and the event keeps that order: Z(0.7500), X(12.5000).
                    writer.WriteLine("00002 OnPtMeasReport(Z(), X())");
                    // Discards the acknowledgement line.
                    reader.ReadLine();
                    Assert.Equal("00002 %", reader.ReadLine());

                    readout.StandardInput.WriteLine("12.5 -3.25 0.75");
                    // The point 12.5 −3.25 0.75 goes through the serial port and arrives as an
                    // event tagged E0000.
                    Assert.Equal("E0000 # Z(0.7500), X(12.5000)", reader.ReadLine());

                    writer.WriteLine("00003 Get(X(), Y(), Z())");
                    reader.ReadLine();
                    Assert.Equal("00003 # X(12.5000), Y(-3.2500), Z(0.7500)", reader.ReadLine());
                    // Discards the completion line of the Get.
                    reader.ReadLine();
                    writer.WriteLine("00004 Get(R())");
                    reader.ReadLine();
                    // R() has no value here, so the server answers with an error; GoTo below does
                    // the same.
                    Assert.StartsWith("00004 ! Error(", reader.ReadLine());
                    writer.WriteLine("00005 GoTo(X(1))");
                    reader.ReadLine();
                    Assert.StartsWith("00005 ! Error(", reader.ReadLine());
                }
            }
            finally
            {
                // Calls the static parameterless Stop of SYBETRO.IppDme.IppDmeServer, found by
                // reflection in Base's assembly.
                typeof(Base).Assembly.GetType("SYBETRO.IppDme.IppDmeServer").GetMethod("Stop").Invoke(null, null);
                // Closing stdin ends the readout's loop; it exits after its one-second pause,
                // within the 3 s wait.
                readout.StandardInput.Close();
                readout.WaitForExit(3000);
            }
        }
    }
}
