// Stand-in for the I++ DMS server that the plug-in's I++ DMS client (IppConnection) talks to. It
// knows no SYBETRO type. It serves SOAP 1.1 (document/literal) over HTTPS on 127.0.0.1 with HTTP
// Basic auth, for both contracts the client calls: the I++ DMS service and the DMS extensions,
// answered from a folder of XML files, its database (see DmsDatabase).
// Usage: IppDmsServer.exe <database folder> [port, 8443] [app id] [app key]; ends on Enter.
// Without app id and key any Basic credentials are accepted. The server certificate (self-signed
// for 127.0.0.1, made with openssl on first start) is the one Mono's HttpListener takes for the
// port: <ApplicationData>/.mono/httplistener/<port>.cer; a client trusts it by adding that file
// to its trusted roots (Mono: cert-sync --user <file>).
using System;

namespace IppDmsServer
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: IppDmsServer.exe <database folder> [port] [app id] [app key]");
                return 1;
            }

            int port = args.Length > 1 ? int.Parse(args[1]) : 8443;
            using (var server = new DmsServer(args[0], port, args.Length > 2 ? args[2] : null, args.Length > 3 ? args[3] : null))
            {
                server.Start();
                Console.WriteLine("I++ DMS server on " + server.Url + ", certificate " + server.CertificateFile);
                Console.ReadLine();
            }

            return 0;
        }
    }
}
