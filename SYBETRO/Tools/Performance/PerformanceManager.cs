#region

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using SYBETRO.Tools.LoggingSystem.DLog;

#endregion

namespace SYBETRO.Tools.Performance
{
    /// <summary>
    /// Named stopwatches for timing the steps of a long run; <see cref="Dump"/> writes the
    /// measured times to a CSV file in <see cref="DumpDir"/>.
    /// </summary>
    public static class PerformanceManager
    {
        #region Fields

        private static readonly Logger Log = LogManager.GetCurrentClassLogger();
        private static readonly object Sync = new object();

        /// <summary>
        /// Stopwatches by name, in the order they were first started.
        /// </summary>
        private static readonly List<KeyValuePair<string, Stopwatch>> Watches = new List<KeyValuePair<string, Stopwatch>>();

        #endregion

        #region Properties

        /// <summary>
        /// Folder the dumps are written to; null writes nothing.
        /// </summary>
        public static string DumpDir { get; set; }

        #endregion

        #region Functions

        /// <summary>
        /// Drops every measurement.
        /// </summary>
        public static void Clear()
        {
            lock (Sync)
                Watches.Clear();
        }

        /// <summary>
        /// Starts, or resumes, the stopwatch of that name.
        /// </summary>
        public static void Start(string name)
        {
            lock (Sync)
            {
                var watch = Find(name);
                if (watch == null)
                {
                    watch = new Stopwatch();
                    Watches.Add(new KeyValuePair<string, Stopwatch>(name, watch));
                }
                watch.Start();
            }
        }

        /// <summary>
        /// Stops the stopwatch of that name; its time adds up over several Start/Stop pairs.
        /// </summary>
        public static void Stop(string name)
        {
            lock (Sync)
                Find(name)?.Stop();
        }

        /// <summary>
        /// Writes "name;milliseconds" per stopwatch to Performance_&lt;time&gt;.csv in DumpDir;
        /// nothing when there is no folder or nothing was measured.
        /// </summary>
        public static void Dump()
        {
            string file;
            var text = new StringBuilder("Name;Milliseconds" + Environment.NewLine);
            lock (Sync)
            {
                if (string.IsNullOrEmpty(DumpDir) || Watches.Count == 0)
                    return;
                foreach (var w in Watches)
                    text.AppendLine(w.Key + ";" + w.Value.ElapsedMilliseconds);
                file = Path.Combine(DumpDir, "Performance_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".csv");
            }
            try
            {
                Directory.CreateDirectory(DumpDir);
                File.WriteAllText(file, text.ToString());
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                Log.Error("Could not write performance dump " + file, ex, nameof(Dump));
            }
        }

        private static Stopwatch Find(string name) => Watches.FirstOrDefault(w => w.Key == name).Value;

        #endregion
    }
}
