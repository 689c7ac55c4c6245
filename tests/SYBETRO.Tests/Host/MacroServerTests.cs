using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace SYBETRO.Tests.Host
{
    /// <summary>
    /// The remote macro servers the plug-in starts from its settings, run against the host.
    /// </summary>
    [Collection("HostWorkspace")]
    public class MacroServerTests
    {
        private static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        private static string Send(int port, string request)
        {
            using (var client = new TcpClient("127.0.0.1", port))
            {
                var bytes = Encoding.UTF8.GetBytes(request);
                client.GetStream().Write(bytes, 0, bytes.Length);
                client.Client.Shutdown(SocketShutdown.Send);
                return new StreamReader(client.GetStream(), Encoding.UTF8).ReadToEnd();
            }
        }

        [Fact]
        public void ConfiguredServersRunMacrosAgainstTheHost()
        {
            var remote = SYBETROConfig.Default.RemoteInterface;
            var simple = new SYBETROConfig.SimpleMacroServerConfig { Port = FreePort(), ReturnVariable = "ret", Encoding = "utf-8", ShowErrors = false };
            var xml = new SYBETROConfig.MacroServerConfig { Port = FreePort() };
            remote.SimpleMacroServers.Add(simple);
            remote.MacroServers.Add(xml);
            // The plug-in starts the servers on the host's UI thread, which runs their macros.
            SynchronizationContext ui = null;
            var started = new ManualResetEventSlim();
            var uiThread = new Thread(() =>
            {
                Base.InitRemoteMacro();
                ui = SynchronizationContext.Current;
                started.Set();
                Application.Run();
            }) { IsBackground = true };
            uiThread.SetApartmentState(ApartmentState.STA);
            uiThread.Start();
            started.Wait();
            try
            {

                Assert.Equal("ACCEPTED\nhello", Send(simple.Port, "DECLARE ( x, \"hello\" )\nDECLARE ( ret, $x )"));
                var answer = XElement.Parse(Send(xml.Port,
                    "<MacroRequest><Macro>DECLARE ( a, \"1\" )\nDECLARE ( b, \"2\" )</Macro><Return Name='b'/></MacroRequest>"));
                Assert.Equal("true", (string)answer.Attribute("Succeeded"));
                Assert.Equal("2", (string)answer.Element("Return"));
            }
            finally
            {
                Base.StopRemoteMacro();
                ui.Post(_ => Application.ExitThread(), null);
                remote.SimpleMacroServers.Remove(simple);
                remote.MacroServers.Remove(xml);
            }
        }
    }
}
