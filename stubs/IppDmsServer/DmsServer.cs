// Stand-in of the I++ DMS server (see Program.cs): the SOAP endpoint over HTTPS.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Xml.Linq;

namespace IppDmsServer
{
    /// <summary>
    /// The SOAP endpoint: an HttpListener on https://127.0.0.1:port/ (any path) that reads each
    /// request envelope and dispatches on the namespace and name of the body's first element.
    /// setLoginUser of a known user starts a session (cookie IPPSESSION); every other operation
    /// needs one. Errors of the I++ service come as ReturnStatus status -1, those of the
    /// extensions and every session or request error as a SOAP fault.
    /// </summary>
    public sealed class DmsServer : IDisposable
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Ipp = DmsDatabase.Ipp;
        private static readonly XNamespace Svc = "http://www.inspection-plusplus.org/Service/V2.0";
        private static readonly XNamespace Ext = "http://extensions.inspection_plusplus.slabs.com/";
        private const string SessionCookie = "IPPSESSION";

        private readonly DmsDatabase _db;
        private readonly HttpListener _listener = new HttpListener();
        private readonly Dictionary<string, string> _sessions = new Dictionary<string, string>();
        private readonly string _appId, _appKey;
        private readonly int _port;

        /// <summary>
        /// A server on 127.0.0.1:port answering from the XML files of databaseDir; with appId
        /// null, any Basic credentials are accepted.
        /// </summary>
        public DmsServer(string databaseDir, int port, string appId = null, string appKey = null)
        {
            _db = new DmsDatabase(databaseDir);
            _port = port;
            _appId = appId;
            _appKey = appKey;
        }

        public string Url => "https://127.0.0.1:" + _port + "/";

        /// <summary>
        /// Where Mono's HttpListener takes the certificate of the port from (with its .pvk key).
        /// </summary>
        public string CertificateFile => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ".mono", "httplistener", _port + ".cer");

        public void Start()
        {
            MakeCertificate();
            _listener.Prefixes.Add(Url);
            _listener.AuthenticationSchemes = AuthenticationSchemes.Basic;
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose() => _listener.Close();

        #region Transport

        private void MakeCertificate()
        {
            string key = Path.ChangeExtension(CertificateFile, ".pvk"), pem = Path.ChangeExtension(CertificateFile, ".pem");
            if (File.Exists(CertificateFile) && File.Exists(key))
                return;
            Directory.CreateDirectory(Path.GetDirectoryName(CertificateFile));
            OpenSsl($"req -x509 -newkey rsa:2048 -nodes -days 3650 -subj /CN=127.0.0.1 -addext subjectAltName=IP:127.0.0.1 -keyout \"{pem}\" -out \"{CertificateFile}\"");
            OpenSsl($"rsa -in \"{pem}\" -outform PVK -pvk-none -out \"{key}\"");
            File.Delete(pem);
        }

        private static void OpenSsl(string args)
        {
            using (var p = Process.Start(new ProcessStartInfo("openssl", args) { UseShellExecute = false, RedirectStandardError = true }))
            {
                string error = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0)
                    throw new InvalidOperationException("openssl " + args + ": " + error);
            }
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext ctx;
                try { ctx = _listener.GetContext(); }
                catch (Exception) { return; }
                try { Answer(ctx); }
                catch (Exception ex) { Console.Error.WriteLine(ex); }
                finally { ctx.Response.Close(); }
            }
        }

        private void Answer(HttpListenerContext ctx)
        {
            var id = ctx.User?.Identity as HttpListenerBasicIdentity;
            if (_appId != null && (id?.Name != _appId || id.Password != _appKey))
            {
                ctx.Response.StatusCode = 401;
                ctx.Response.AddHeader("WWW-Authenticate", "Basic realm=\"IppDms\"");
                return;
            }

            XElement body;
            try
            {
                var op = XDocument.Load(ctx.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
                body = new XElement(op.Name.Namespace + (op.Name.LocalName + "Response"), Dispatch(op, ctx));
            }
            catch (Exception ex)
            {
                ctx.Response.StatusCode = 500;
                body = new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", ex.Message));
            }

            ctx.Response.ContentType = "text/xml; charset=utf-8";
            // No prefix for the I++ namespace: its elements declare it as default, which their
            // unprefixed xsi:type values (IPE_Circle, ...) are resolved against.
            new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap),
                new XElement(Soap + "Body", body))).Save(ctx.Response.OutputStream);
        }

        #endregion

        #region Operations

        /// <summary>
        /// The content of the operation's response element.
        /// </summary>
        private object[] Dispatch(XElement op, HttpListenerContext ctx)
        {
            string name = (op.Name.Namespace == Ext ? "ext:" : "") + op.Name.LocalName;
            string session = ctx.Request.Cookies[SessionCookie]?.Value;
            if (op.Name.LocalName == "setLoginUser")
            {
                string user = Arg(op, "userName") ?? Arg(op, "arg0");
                if (!_db.IsUser(user))
                    throw new InvalidOperationException("IppSecurityException: unknown user '" + user + "'");
                if (session == null)
                    ctx.Response.SetCookie(new Cookie(SessionCookie, session = Guid.NewGuid().ToString("N"), "/"));
                lock (_sessions) _sessions[session] = user;
                return new object[0];
            }

            lock (_sessions)
                if (session == null || !_sessions.ContainsKey(session))
                    throw new InvalidOperationException("No login user set for this session");

            switch (name)
            {
                case "readAllPScontexts":
                    return new object[] { Status(0), new XElement(Ipp + "AllPScontexts", _db.Contexts) };
                case "searchInspectionPlans":
                    try { return new object[] { Status(0), new XElement(Ipp + "InspectionPlanList", _db.SearchPlans(Keys(op))) }; }
                    catch (ArgumentException ex) { return new object[] { Status(-1, ex.Message) }; }
                case "loadInspectionPlan":
                    var plan = _db.Plan(Uuid(op, "InspectionPlanID"));
                    return new object[] { plan == null ? Status(-1, "Inspection plan not found") : Status(0), plan };
                case "loadProductStructures":
                    return new object[] { Status(0), new XElement(Ipp + "ProductStructures", _db.ProductStructures(Uuid(op, "PSnodeID"))) };
                case "loadInspectionTasks":
                    return new object[] { Status(0), new XElement(Ipp + "InspectionTaskList", _db.Tasks(Args(op, "TaskNr"))) };
                case "ext:getLocations":
                    return _db.Locations(Arg(op, "arg0")).ToArray<object>();
                case "ext:getProductionStates":
                    return _db.ProductionStates(Arg(op, "arg0")).ToArray<object>();
                case "ext:searchProjectDatabases":
                    return _db.Databases(Arg(op, "arg0")).ToArray<object>();
                case "ext:searchMeasurements":
                    return _db.SearchMeasurements(Keys(op)).ToArray<object>();
                case "ext:loadInspection":
                    var found = _db.Inspections(Args(op, "InspectionId")).ToList();
                    return new object[]
                    {
                        new XElement("result", found.Any()), new XElement("status", Status(found.Any() ? 0 : -1, found.Any() ? null : "Inspection not found").Elements()),
                        found.Select(i => new XElement("inspections", i.Attributes().Where(a => !a.IsNamespaceDeclaration), i.Elements()))
                    };
                default:
                    throw new NotSupportedException("Operation '" + op.Name.LocalName + "' not supported");
            }
        }

        private static XElement Status(int status, string message = null) =>
            new XElement(Ipp + "ReturnStatus", new XElement(Ipp + "status", status), message == null ? null : new XElement(Ipp + "Message", message));

        private static IEnumerable<string> Args(XElement op, string name) => op.Descendants().Where(e => e.Name.LocalName == name).Select(e => e.Value);

        private static string Arg(XElement op, string name) => Args(op, name).FirstOrDefault();

        private static string Uuid(XElement op, string name) => (string)op.Elements().FirstOrDefault(e => e.Name.LocalName == name)?.Attribute("uuid");

        /// <summary>
        /// Search keys: every element with a Key child (KeyValueOperatorList, SearchKeyList).
        /// </summary>
        private static IEnumerable<(string, string, string)> Keys(XElement op) => op.Descendants().Where(e => e.Elements().Any(c => c.Name.LocalName == "Key"))
            .Select(e => (Arg(e, "Key"), Arg(e, "Operator"), Arg(e, "Value"))).ToList();

        #endregion
    }
}
