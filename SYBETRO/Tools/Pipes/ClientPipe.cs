#region

using System;
using System.IO;
using System.IO.Pipes;
using System.Text;
using System.Threading.Tasks;
using SYBETRO.Tools.LoggingSystem.DLog;

#endregion

namespace SYBETRO.Tools.Pipes
{
    /// <summary>
    /// Text received through a pipe.
    /// </summary>
    public class PipeEventArgs : EventArgs
    {
        public PipeEventArgs(string str)
        {
            String = str;
        }

        /// <summary>
        /// The received text.
        /// </summary>
        public string String { get; }
    }

    /// <summary>
    /// Client end of a named pipe that carries strings, each sent as its UTF-8 byte count
    /// (4 bytes, little endian) followed by the bytes.
    /// </summary>
    public class ClientPipe
    {
        #region Fields

        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        private readonly NamedPipeClientStream _stream;
        private readonly Action<ClientPipe> _onConnect;
        private readonly object _writeLock = new object();

        #endregion

        #region Constructors

        /// <summary>
        /// A pipe to serverName ("." = this computer) named pipeName; onConnect runs once the
        /// connection is made (e.g. to start the reader).
        /// </summary>
        public ClientPipe(string serverName, string pipeName, Action<ClientPipe> onConnect)
        {
            _stream = new NamedPipeClientStream(serverName, pipeName, PipeDirection.InOut, PipeOptions.Asynchronous);
            _onConnect = onConnect;
        }

        #endregion

        #region Properties

        /// <summary>
        /// True until connected, and again once the server closed the pipe or Close was called.
        /// </summary>
        public bool IsClosed { get; private set; } = true;

        #endregion

        #region Events

        /// <summary>
        /// Raised on the reader's thread for each string received.
        /// </summary>
        public event EventHandler<PipeEventArgs> DataReceived;

        #endregion

        #region Functions

        /// <summary>
        /// Connects to the server, waiting up to timeout ms for it to open the pipe.
        /// </summary>
        public void Connect(int timeout = 5000)
        {
            _stream.Connect(timeout);
            IsClosed = false;
            _onConnect?.Invoke(this);
        }

        /// <summary>
        /// Starts reading strings in the background until the pipe closes; each raises
        /// DataReceived.
        /// </summary>
        public void StartStringReaderAsync()
        {
            Task.Run(() =>
            {
                try
                {
                    string str;
                    while ((str = ReadString()) != null)
                        DataReceived?.Invoke(this, new PipeEventArgs(str));
                }
                catch (Exception ex) when (ex is IOException || ex is ObjectDisposedException)
                {
                    Log.Debug($"Pipe reader stopped: {ex.Message}", nameof(StartStringReaderAsync));
                }
                catch (Exception ex)
                {
                    Log.Error(ex, nameof(StartStringReaderAsync));
                }
                IsClosed = true;
            });
        }

        /// <summary>
        /// Sends one string.
        /// </summary>
        public void WriteString(string str)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(str ?? string.Empty);
            lock (_writeLock)
            {
                _stream.Write(BitConverter.GetBytes(bytes.Length), 0, 4);
                _stream.Write(bytes, 0, bytes.Length);
                _stream.Flush();
            }
        }

        /// <summary>
        /// Closes the pipe.
        /// </summary>
        public void Close()
        {
            IsClosed = true;
            _stream.Dispose();
        }

        /// <summary>
        /// The next string, or null when the pipe was closed.
        /// </summary>
        private string ReadString()
        {
            byte[] len = ReadBytes(4);
            if (len == null)
                return null;
            byte[] bytes = ReadBytes(BitConverter.ToInt32(len, 0));
            return bytes == null ? null : Encoding.UTF8.GetString(bytes);
        }

        private byte[] ReadBytes(int count)
        {
            var buffer = new byte[count];
            int done = 0;
            while (done < count)
            {
                int n = _stream.Read(buffer, done, count - done);
                if (n == 0)
                    return null;
                done += n;
            }
            return buffer;
        }

        #endregion
    }
}
