using System.Collections.Generic;

namespace SYBETRO.IO.Parsers.CSV
{
    /// <summary>
    /// A text group (TXT line) of an Evlelix/VW CSV file: the lines that follow the TXT line,
    /// stored undecoded under the group's name and the file it came from.
    /// </summary>
    public class CTxtGrp
    {
        /// <summary>
        /// The group's name (column 1 of the TXT line).
        /// </summary>
        public string name;

        /// <summary>
        /// The file the group was read from, without directory and extension.
        /// </summary>
        public string _file;

        /// <summary>
        /// The group's lines.
        /// </summary>
        public List<string> Lines = new List<string>();
    }
}
