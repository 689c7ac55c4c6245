// Stand-in of the host's macro API (MsclEngine): the simple TCP macro server.
using System.ComponentModel;
using System.IO;
using System.Text;
using MsclEngine.Host;

namespace MsclEngine.TcpIpInterface
{
    /// <summary>
    /// A TCP server running plain-text requests in the host. Request: the MSCL text
    /// (<see cref="Mode.MacroText"/>) or a macro file name relative to the server's path
    /// (<see cref="Mode.MacroFile"/>), ended by closing the sending side. Answer: "ACCEPTED\n"
    /// first if asked to, then the value of the return variable (empty if the macro did not set
    /// it) or "ERROR: message" if the macro failed.
    /// </summary>
    public class EasyMacroServer : MacroServer
    {
        /// <summary>
        /// What a request holds.
        /// </summary>
        public enum Mode
        {
            /// <summary>The MSCL text to run.</summary>
            MacroText = 0,
            /// <summary>The name of a macro file below the server's path.</summary>
            MacroFile = 1,
        }

        private readonly Mode _mode;
        private readonly bool _sendAcceptFeedback;
        private readonly string _returnVariable;
        private readonly string _path;
        private readonly bool _showErrors;

        /// <param name="returnVariable">host variable whose value is the answer; cleared before each request</param>
        /// <param name="path">folder of the macro files (Mode.MacroFile)</param>
        /// <param name="showErrors">whether the host reports a failing request's error as well</param>
        public EasyMacroServer(int port, Mode mode, bool sendAcceptFeedback, string returnVariable, string path,
                               Encoding encoding, bool showErrors, AsyncOperation hostOperation)
            : base(port, encoding, hostOperation)
        {
            _mode = mode;
            _sendAcceptFeedback = sendAcceptFeedback;
            _returnVariable = returnVariable;
            _path = path;
            _showErrors = showErrors;
        }

        protected override void Serve(string request, System.Action<string> send)
        {
            if (_sendAcceptFeedback)
                send("ACCEPTED\n");
            string mscl = _mode == Mode.MacroFile
                ? "MACRO EXEC ( \"" + Path.Combine(_path ?? "", request.Trim()) + "\" )"
                : request;
            HostWorkspace.Variables.Remove(_returnVariable);
            bool ok = RunInHost(mscl, _showErrors ? CommandBase.ExecutionOptions.None : CommandBase.ExecutionOptions.ReturnNoSucceedFalse);
            send(ok ? MsclHost.GetVariable(_returnVariable) ?? "" : "ERROR: " + MsclHost.LastError);
        }
    }
}
