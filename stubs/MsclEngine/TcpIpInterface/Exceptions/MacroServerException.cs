// Stand-in of the host's macro API (MsclEngine): errors of the TCP macro servers.
using System;

namespace MsclEngine.TcpIpInterface.Exceptions
{
    /// <summary>
    /// A macro server could not start, e.g. because its port is in use.
    /// </summary>
    public class MacroServerException : Exception
    {
        public MacroServerException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
