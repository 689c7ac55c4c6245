/*
 * Reads INI text line by line into one case-insensitive dictionary whose keys join the bracketed
 * section line with the key name, and GetValue builds the same joined key for lookup. Keys before
 * any section line get no prefix.
 */
#region

using System;
using System.Collections.Generic;
using System.IO;

#endregion

namespace SYBETRO.Tools
{
    /// <summary>
    /// INI text read into a dictionary keyed "[section]key"; lines starting with the comment
    /// mark are skipped.
    /// </summary>
    public class IniFile
    {
        public IniFile(TextReader reader, string comment)
        {
            string section = "";
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                line = line.Trim();
                if (line.Length == 0 || (!string.IsNullOrEmpty(comment) && line.StartsWith(comment, StringComparison.Ordinal)))
                    continue;
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    // Kept with its brackets, so key Path under [Main] is stored as "[Main]Path".
                    section = line;
                    continue;
                }
                int eq = line.IndexOf('=');
                string key = eq < 0 ? line : line.Substring(0, eq).Trim();
                // A line without '=' becomes a key with an empty value, and a repeated key keeps
                // the last value.
                dictionary[section + key] = eq < 0 ? string.Empty : line.Substring(eq + 1).Trim();
            }
        }

        /// <summary>
        /// All values, keyed "[section]key".
        /// </summary>
        public Dictionary<string, string> dictionary { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public string GetValue(string section, string key, string defaultValue)
        {
            return dictionary.TryGetValue("[" + section + "]" + key, out string v) ? v : defaultValue;
        }
    }
}
