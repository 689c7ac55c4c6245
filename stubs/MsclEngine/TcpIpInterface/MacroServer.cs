// Stand-in of the host's macro API (MsclEngine): the TCP server part both macro servers share.
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using MsclEngine.Host;
using MsclEngine.TcpIpInterface.Exceptions;

namespace MsclEngine.TcpIpInterface
{
    /// <summary>
    /// A TCP server that takes one request per connection: the client sends its request and
    /// closes its sending side; the server runs it against the host and writes its answer, then
    /// closes the connection.
    /// </summary>
    public abstract class MacroServer
    {
        private readonly TcpListener _listener;
        private readonly AsyncOperation _hostOperation;

        /// <param name="port">TCP port, on every interface</param>
        /// <param name="encoding">encoding of requests and answers</param>
        /// <param name="hostOperation">operation of the host's UI thread the macros are run on;
        /// null runs them on the server's thread</param>
        /// <exception cref="MacroServerException">the port cannot be opened</exception>
        protected MacroServer(int port, Encoding encoding, AsyncOperation hostOperation)
        {
            Encoding = encoding;
            _hostOperation = hostOperation;
            _listener = new TcpListener(IPAddress.Any, port);
            try
            {
                _listener.Start();
            }
            catch (SocketException ex)
            {
                throw new MacroServerException($"Macro server cannot listen on port {port}: {ex.Message}", ex);
            }
            new Thread(AcceptLoop) { IsBackground = true, Name = GetType().Name + " " + port }.Start();
        }

        public Encoding Encoding { get; }

        /// <summary>
        /// Port the server listens on.
        /// </summary>
        public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;

        /// <summary>
        /// Stops listening.
        /// </summary>
        public void Stop() => _listener.Stop();

        /// <summary>
        /// Answers one request.
        /// </summary>
        /// <param name="send">writes a text to the client at once</param>
        protected abstract void Serve(string request, Action<string> send);

        /// <summary>
        /// Runs MSCL text in the host, on the host's thread.
        /// </summary>
        protected bool RunInHost(string mscl, CommandBase.ExecutionOptions options)
        {
            if (_hostOperation == null)
                return MsclHost.Execute(mscl, options);
            bool ok = false;
            using (var done = new ManualResetEventSlim())
            {
                _hostOperation.Post(_ =>
                {
                    try { ok = MsclHost.Execute(mscl, options); }
                    finally { done.Set(); }
                }, null);
                done.Wait();
            }
            return ok;
        }

        private void AcceptLoop()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = _listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return; // stopped
                }
                try
                {
                    using (client)
                    using (var stream = client.GetStream())
                    {
                        string request = new StreamReader(stream, Encoding).ReadToEnd();
                        Serve(request, text =>
                        {
                            var bytes = Encoding.GetBytes(text);
                            stream.Write(bytes, 0, bytes.Length);
                            stream.Flush();
                        });
                    }
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Trace.WriteLine("Macro server: " + ex.Message);
                }
            }
        }
    }
}
