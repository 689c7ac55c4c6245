// Stand-in of the host's macro API (MsclEngine): the XML TCP macro server.
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using MsclEngine.Host;

namespace MsclEngine.TcpIpInterface
{
    /// <summary>
    /// A TCP server running XML requests in the host. Request (ended by closing the sending side):
    /// <code>
    /// &lt;MacroRequest&gt;
    ///   &lt;Macro&gt;MSCL text&lt;/Macro&gt;
    ///   &lt;Return Name="variable" /&gt; (any number)
    /// &lt;/MacroRequest&gt;
    /// </code>
    /// Answer:
    /// <code>
    /// &lt;MacroResponse Succeeded="true|false"&gt;
    ///   &lt;Error&gt;message&lt;/Error&gt; (if it failed)
    ///   &lt;Return Name="variable"&gt;value&lt;/Return&gt; (one per requested variable, empty if undefined)
    /// &lt;/MacroResponse&gt;
    /// </code>
    /// </summary>
    public class XmlMacroServer : MacroServer
    {
        public XmlMacroServer(int port, Encoding encoding, AsyncOperation hostOperation)
            : base(port, encoding, hostOperation)
        {
        }

        protected override void Serve(string request, Action<string> send)
        {
            var response = new XElement("MacroResponse");
            bool ok;
            try
            {
                var xml = XElement.Parse(request);
                ok = RunInHost((string)xml.Element("Macro") ?? "", CommandBase.ExecutionOptions.ReturnNoSucceedFalse);
                response.Add(xml.Elements("Return").Select(r => new XElement("Return",
                    new XAttribute("Name", (string)r.Attribute("Name") ?? ""),
                    MsclHost.GetVariable((string)r.Attribute("Name") ?? "") ?? "")));
                if (!ok)
                    response.AddFirst(new XElement("Error", MsclHost.LastError));
            }
            catch (System.Xml.XmlException ex)
            {
                ok = false;
                response.Add(new XElement("Error", ex.Message));
            }
            response.SetAttributeValue("Succeeded", ok ? "true" : "false");
            send(response.ToString());
        }
    }
}
