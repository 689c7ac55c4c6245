/*
 * Starts the simple and the XML macro servers from the remote-interface settings on free loopback
 * ports, then sends each a macro over TCP and checks the reply. Send runs the client on a worker
 * task while the test thread pumps Windows messages, because the servers post their macros to the
 * thread that started them. The finally block stops the servers and removes both entries from the
 * shared settings, so other tests do not start them.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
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
        /// <summary>
        /// Binding to port 0 lets the system pick a free port, which is read back and then released
        /// for the server to use.
        /// </summary>
        private static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>
        /// Sends the request and waits for the answer while this thread, the one that started
        /// the servers as the host's UI thread does, runs the macros they post to it.
        /// </summary>
        private static string Send(int port, string request)
        {
            var answer = Task.Run(() =>
            {
                using (var client = new TcpClient("127.0.0.1", port))
                {
                    var bytes = Encoding.UTF8.GetBytes(request);
                    client.GetStream().Write(bytes, 0, bytes.Length);
                    // Closing the send side marks the request as complete, so the server can
                    // answer; the reply is read until the server closes the stream.
                    client.Client.Shutdown(SocketShutdown.Send);
                    return new StreamReader(client.GetStream(), Encoding.UTF8).ReadToEnd();
                }
            });
            // Pumps messages for at most 1000 rounds of 10 ms, about ten seconds. If the task is
            // still running after that, Result waits without pumping.
            for (int i = 0; i < 1000 && !answer.IsCompleted; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return answer.Result;
        }

        [Fact]
        public void ConfiguredServersRunMacrosAgainstTheHost()
        {
            var remote = SYBETROConfig.Default.RemoteInterface;
            var simple = new SYBETROConfig.SimpleMacroServerConfig { Port = FreePort(), ReturnVariable = "ret", Encoding = "utf-8", ShowErrors = false };
            var xml = new SYBETROConfig.MacroServerConfig { Port = FreePort() };
            remote.SimpleMacroServers.Add(simple);
            remote.MacroServers.Add(xml);
            try
            {
                Base.InitRemoteMacro();
                // The simple server answers ACCEPTED followed by the value of the configured
                // return variable ret, which the macro sets from x, here hello.
                Assert.Equal("ACCEPTED\nhello", Send(simple.Port, "DECLARE ( x, \"hello\" )\nDECLARE ( ret, $x )"));
                var answer = XElement.Parse(Send(xml.Port,
                    "<MacroRequest><Macro>DECLARE ( a, \"1\" )\nDECLARE ( b, \"2\" )</Macro><Return Name='b'/></MacroRequest>"));
                // The XML server reports success as an attribute and returns the value of the
                // variable named in Return, here b, declared as 2.
                Assert.Equal("true", (string)answer.Attribute("Succeeded"));
                Assert.Equal("2", (string)answer.Element("Return"));
            }
            finally
            {
                Base.StopRemoteMacro();
                remote.SimpleMacroServers.Remove(simple);
                remote.MacroServers.Remove(xml);
            }
        }
    }
}
