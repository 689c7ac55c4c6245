#region

using System;
using System.Collections.Generic;
using System.IO;
using SYBETRO.Tools.LoggingSystem.DLog;

#endregion

namespace SYBETRO.Tools.LoggingSystem
{
    /// <summary>
    /// Log target writing one CSV line per entry (time;level;category;message;exception) to a
    /// daily file "yyyy-MM-dd&lt;suffix&gt;" in a folder.
    /// </summary>
    public class CsvFileTarget
    {
        #region Fields

        private static readonly Logger Log = LogManager.GetCurrentClassLogger();
        private static readonly Dictionary<string, CsvFileTarget> Targets = new Dictionary<string, CsvFileTarget>();

        private readonly string _dir;
        private readonly string _suffix;
        private readonly object _sync = new object();

        #endregion

        #region Constructor

        private CsvFileTarget(string dir, string suffix)
        {
            _dir = dir;
            _suffix = suffix;
        }

        #endregion

        #region Functions

        /// <summary>
        /// Starts writing to dir under the given target name; a name already started is replaced.
        /// A folder that cannot be created is logged and gets no target.
        /// </summary>
        public static void Init(string dir, string suffix, string name)
        {
            lock (Targets)
            {
                if (Targets.TryGetValue(name, out var old))
                    LogManager.EntryWritten -= old.Write;
                Targets.Remove(name);
                try
                {
                    Directory.CreateDirectory(dir);
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                {
                    Log.Warn($"Log folder not available: {dir}", ex, nameof(Init));
                    return;
                }
                var target = new CsvFileTarget(dir, suffix);
                Targets[name] = target;
                LogManager.EntryWritten += target.Write;
            }
        }

        /// <summary>
        /// The file the entries of today go to.
        /// </summary>
        public string FilePath => Path.Combine(_dir, DateTime.Now.ToString("yyyy-MM-dd") + _suffix);

        private void Write(LogLevel level, string message, string category, Exception ex)
        {
            string line = string.Join(";", DateTime.Now.ToString("HH:mm:ss.fff"), level, Csv(category), Csv(message),
                                      Csv(ex?.ToString()));
            lock (_sync)
            {
                try
                {
                    File.AppendAllText(FilePath, line + Environment.NewLine);
                }
                catch (IOException)
                {
                    // A locked trace file must not break the caller.
                }
            }
        }

        private static string Csv(string s)
        {
            if (string.IsNullOrEmpty(s))
                return "";
            return s.IndexOfAny(new[] { ';', '"', '\n', '\r' }) < 0 ? s : "\"" + s.Replace("\"", "\"\"") + "\"";
        }

        #endregion
    }
}
