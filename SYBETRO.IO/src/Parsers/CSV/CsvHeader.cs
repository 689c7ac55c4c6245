using System.Text;

namespace SYBETRO.IO.Parsers.CSV
{
    /// <summary>
    /// The header block of an Evlelix/VW CSV file: the tagged lines MAP, MODEL, USER/NAME/DATUM
    /// and SNR/DZNR, then free user lines.
    /// </summary>
    public class CsvHeader
    {
        #region Properties

        public string map { get; set; }
        public string model { get; set; }
        public string user { get; set; }
        public string name { get; set; }
        public string date { get; set; }
        public string time { get; set; }
        public string snr { get; set; }
        public string dznr { get; set; }
        public string user1 { get; set; }
        public string user2 { get; set; }
        public string user3 { get; set; }
        public string user4 { get; set; }
        public string user5 { get; set; }
        public string user6 { get; set; }

        #endregion

        #region Functions

        /// <summary>
        /// The header lines as the parser reads them: lines 1-4 tagged, line 5 empty, the user
        /// lines from line 6 on. No line break after the last line.
        /// </summary>
        public string GetAsString()
        {
            var sb = new StringBuilder();
            sb.AppendLine("MAP: " + map);
            sb.AppendLine("MODEL: " + model);
            sb.AppendLine($"USER: {user} NAME: {name} DATUM: {date} {time}");
            sb.AppendLine($"SNR: {snr} DZNR: {dznr}");
            sb.AppendLine();
            sb.AppendLine(user1);
            sb.AppendLine(user2);
            sb.AppendLine(user3);
            sb.AppendLine(user4);
            sb.AppendLine(user5);
            sb.Append(user6);
            return sb.ToString();
        }

        #endregion
    }
}
