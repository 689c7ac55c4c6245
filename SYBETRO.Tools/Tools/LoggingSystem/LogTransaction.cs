#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SYBETRO.Tools.LoggingSystem.DLog;

#endregion

namespace SYBETRO.Tools.LoggingSystem
{
    /// <summary>
    /// Collects the warnings and errors logged while a user action runs, and shows them together in
    /// one message when the outermost transaction ends. Transactions nest; the entries go to every
    /// open one.
    /// </summary>
    public sealed class LogTransaction : IDisposable
    {
        #region Fields

        private static readonly object Sync = new object();
        private static readonly List<LogTransaction> Open = new List<LogTransaction>();
        private static bool _initialized;

        /// <summary>
        /// The transaction opened by <see cref="StartTransaction"/>.
        /// </summary>
        private static LogTransaction _started;

        private readonly string _name;
        private readonly IWin32Window _owner;
        private readonly List<string> _messages = new List<string>();
        private bool _disposed;

        #endregion

        #region Constructor

        /// <summary>
        /// Opens a transaction named after the action, e.g. "Export".
        /// </summary>
        public LogTransaction(string name, IWin32Window owner)
        {
            _name = name;
            _owner = owner;
            lock (Sync)
                Open.Add(this);
        }

        #endregion

        #region Properties

        /// <summary>
        /// True once an error has been logged inside this transaction.
        /// </summary>
        public bool ErrorsOccurred { get; private set; }

        #endregion

        #region Functions

        /// <summary>
        /// Hooks the transactions into the log; entries logged before are not collected.
        /// </summary>
        public static void Init()
        {
            lock (Sync)
            {
                if (_initialized)
                    return;
                LogManager.EntryWritten += OnEntryWritten;
                _initialized = true;
            }
        }

        /// <summary>
        /// Opens a transaction that <see cref="EndTransaction"/> closes, for code that cannot
        /// hold it in a using block.
        /// </summary>
        public static void StartTransaction(string name, IWin32Window owner)
        {
            _started?.Dispose();
            _started = new LogTransaction(name, owner);
        }

        /// <summary>
        /// Closes the transaction of <see cref="StartTransaction"/>; with showMessages false its
        /// entries are dropped silently.
        /// </summary>
        public static void EndTransaction(bool showMessages)
        {
            var t = _started;
            _started = null;
            t?.End(showMessages);
        }

        private static void OnEntryWritten(LogLevel level, string message, string category, Exception ex)
        {
            if (level < LogLevel.Warn)
                return;
            lock (Sync)
            {
                foreach (var t in Open)
                {
                    t._messages.Add((level == LogLevel.Error ? "Error: " : "Warning: ") + message);
                    t.ErrorsOccurred |= level == LogLevel.Error;
                }
            }
        }

        public void Dispose() => End(true);

        private void End(bool showMessages)
        {
            bool outermost;
            lock (Sync)
            {
                if (_disposed)
                    return;
                _disposed = true;
                Open.Remove(this);
                outermost = Open.Count == 0;
            }
            // The entries are in the log anyway; the message is only shown where dialogs are on.
            if (!showMessages || !outermost || _messages.Count == 0 || !SYBETROTools.EnableMessages)
                return;

            var text = new StringBuilder();
            foreach (string m in _messages.Distinct())
                text.AppendLine(m);
            MessageBox.Show(_owner, text.ToString(), _name, MessageBoxButtons.OK,
                            ErrorsOccurred ? MessageBoxIcon.Error : MessageBoxIcon.Warning);
        }

        #endregion
    }
}
