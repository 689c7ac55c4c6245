#region

using System;
using System.Collections.Generic;
using System.Linq;

#endregion

namespace SYBETRO.Tools.LoggingSystem.DLog
{
    /// <summary>
    /// Keeps the entries written while logging is still being set up and hands them, on dispose,
    /// to the targets that were added meanwhile, so they also hold what was logged before them.
    /// </summary>
    public sealed class TempPreInitTarget : IDisposable
    {
        #region Fields

        private readonly List<Action<LogLevel, string, string, Exception>> _targetsBefore;
        /// <summary>
        /// Each entry with the targets that already received it.
        /// </summary>
        private readonly List<Tuple<LogLevel, string, string, Exception, Action<LogLevel, string, string, Exception>[]>> _entries =
            new List<Tuple<LogLevel, string, string, Exception, Action<LogLevel, string, string, Exception>[]>>();

        #endregion

        #region Constructor

        public TempPreInitTarget()
        {
            _targetsBefore = LogManager.Targets.ToList();
            LogManager.EntryWritten += Keep;
        }

        #endregion

        #region Functions

        private void Keep(LogLevel level, string message, string category, Exception ex)
        {
            lock (_entries)
                _entries.Add(Tuple.Create(level, message, category, ex, LogManager.Targets));
        }

        /// <summary>
        /// Replays the kept entries to every target subscribed since construction that has not
        /// received them yet.
        /// </summary>
        public void Dispose()
        {
            LogManager.EntryWritten -= Keep;
            foreach (var target in LogManager.Targets.Where(t => !_targetsBefore.Contains(t)))
            {
                lock (_entries)
                    foreach (var e in _entries.Where(e => !e.Item5.Contains(target)))
                        target(e.Item1, e.Item2, e.Item3, e.Item4);
            }
        }

        #endregion
    }
}
