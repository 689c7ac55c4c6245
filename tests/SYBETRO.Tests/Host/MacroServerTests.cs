using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Xml.Linq;
using MsclEngine.TcpIpInterface;
using Xunit;

namespace SYBETRO.Tests.Host
{
    [Collection("HostWorkspace")]
    public class MacroServerTests
    {
        private static string Send(MacroServer server, string request)
        {
            using (var client = new TcpClient("127.0.0.1", server.Port))
            {
                var bytes = server.Encoding.GetBytes(request);
                client.GetStream().Write(bytes, 0, bytes.Length);
                client.Client.Shutdown(SocketShutdown.Send);
                return new StreamReader(client.GetStream(), server.Encoding).ReadToEnd();
            }
        }

        [Fact]
        public void EasyServerAnswersTheReturnVariableOrTheError()
        {
            var server = new EasyMacroServer(0, EasyMacroServer.Mode.MacroText, true, "ret", null, Encoding.UTF8, false, null);
            try
            {
                Assert.Equal("ACCEPTED\nhello", Send(server, "DECLARE ( x, \"hello\" )\nDECLARE ( ret, $x )"));
                Assert.StartsWith("ACCEPTED\nERROR: unknown command or option never set: NO_SUCH", Send(server, "NO_SUCH GET ( ret )"));
            }
            finally
            {
                server.Stop();
            }
        }

        [Fact]
        public void XmlServerAnswersTheRequestedVariables()
        {
            var server = new XmlMacroServer(0, Encoding.UTF8, null);
            try
            {
                var answer = XElement.Parse(Send(server,
                    "<MacroRequest><Macro>DECLARE ( a, \"1\" )\nDECLARE ( b, \"2\" )</Macro><Return Name='b'/></MacroRequest>"));
                Assert.Equal("true", (string)answer.Attribute("Succeeded"));
                Assert.Equal("2", (string)answer.Element("Return"));

                answer = XElement.Parse(Send(server, "<MacroRequest><Macro>DECLARE ( )</Macro></MacroRequest>"));
                Assert.Equal("false", (string)answer.Attribute("Succeeded"));
                Assert.Contains("wrong number", (string)answer.Element("Error"));
            }
            finally
            {
                server.Stop();
            }
        }
    }
}
