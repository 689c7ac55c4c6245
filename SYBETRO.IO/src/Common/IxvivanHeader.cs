/*
 * Holds the header fields of a measurement report as strings, each starting out empty, and can
 * render them as a fixed-width text block. IsNullOrEmpty reports whether a header carries any data
 * at all. GetAsString writes German labels in a 19-character column followed by each value padded
 * or cut to a fixed width. Two fields share a line when the first is written with Append and the
 * second with AppendLine.
 */
namespace SYBETRO.IO.Common
{
    using System;
    using System.Linq;
    using System.Text;

    [Serializable()]
    public class IxvivanHeader
    {
        /// <summary>
        /// Inside GetAsString, the local StringBuilder named s hides this constant.
        /// </summary>
        private const char s = ' ';
        /// <summary>
        /// Each property starts as an empty string, so GetAsString can call PadRight on it. A
        /// caller who sets a property to null makes GetAsString throw a NullReferenceException.
        /// </summary>
        public string Type { get; set; } = string.Empty;
        public string Keyword { get; set; } = string.Empty;
        public string Artcode { get; set; } = string.Empty;
        public string Naming { get; set; } = string.Empty;
        public string Artcodeprod { get; set; } = string.Empty;
        public string Namingprod { get; set; } = string.Empty;
        public string Supplier { get; set; } = string.Empty;
        public string Suppliercode { get; set; } = string.Empty;
        public string Editcode { get; set; } = string.Empty;
        public string Editindex { get; set; } = string.Empty;
        public string Version { get; set; } = string.Empty;
        public string Objectcode { get; set; } = string.Empty;
        public string ProductId { get; set; } = string.Empty;
        public string Receiptcode { get; set; } = string.Empty;
        public string Meastype { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;
        public string Division { get; set; } = string.Empty;
        public string Phone { get; set; } = string.Empty;
        public string Date { get; set; } = string.Empty;
        public string Time { get; set; } = string.Empty;
        public string Reportnumber { get; set; } = string.Empty;
        public string Ordernumber { get; set; } = string.Empty;
        public string Productstage { get; set; } = string.Empty;
        public string Equipvariant { get; set; } = string.Empty;
        public string Equipprod { get; set; } = string.Empty;
        public string Assembly { get; set; } = string.Empty;
        public string Measset { get; set; } = string.Empty;

        /// <summary>
        /// Returns true only when all 27 fields are null or empty; a field holding a single space
        /// makes it false. The header argument must itself be non-null, because its properties are
        /// read directly.
        /// </summary>
        public static bool IsNullOrEmpty(IxvivanHeader header)
        {
            return string.IsNullOrEmpty(header.Type) &&
                   string.IsNullOrEmpty(header.Keyword) &&
                   string.IsNullOrEmpty(header.Artcode) &&
                   string.IsNullOrEmpty(header.Naming) &&
                   string.IsNullOrEmpty(header.Artcodeprod) &&
                   string.IsNullOrEmpty(header.Namingprod) &&
                   string.IsNullOrEmpty(header.Supplier) &&
                   string.IsNullOrEmpty(header.Suppliercode) &&
                   string.IsNullOrEmpty(header.Editcode) &&
                   string.IsNullOrEmpty(header.Editindex) &&
                   string.IsNullOrEmpty(header.Version) &&
                   string.IsNullOrEmpty(header.Objectcode) &&
                   string.IsNullOrEmpty(header.ProductId) &&
                   string.IsNullOrEmpty(header.Receiptcode) &&
                   string.IsNullOrEmpty(header.Meastype) &&
                   string.IsNullOrEmpty(header.Name) &&
                   string.IsNullOrEmpty(header.Division) &&
                   string.IsNullOrEmpty(header.Phone) &&
                   string.IsNullOrEmpty(header.Date) &&
                   string.IsNullOrEmpty(header.Time) &&
                   string.IsNullOrEmpty(header.Reportnumber) &&
                   string.IsNullOrEmpty(header.Ordernumber) &&
                   string.IsNullOrEmpty(header.Productstage) &&
                   string.IsNullOrEmpty(header.Equipvariant) &&
                   string.IsNullOrEmpty(header.Equipprod) &&
                   string.IsNullOrEmpty(header.Assembly) &&
                   string.IsNullOrEmpty(header.Measset);
        }

        /// <summary>
        /// Every value is padded before it is cut, so Substring never runs past the end. A shared
        /// line measures 19 + 16 + 16 + 11 = 62 characters, the same width as the asterisk rules. A
        /// value longer than its width is silently cut off.
        /// </summary>
        public string GetAsString()
        {
            StringBuilder s = new StringBuilder();
            s.AppendLine(" B M W M E S S  -   Verwaltung u. Auswertung von Messdaten    ");
            // Builds the 62-asterisk rule, matching the width of a full two-field line.
            s.AppendLine(string.Empty.PadRight(62, '*'));
            // This Append adds no line break, so the Keyword field below finishes the same line.
            // For example, Type "ABC" becomes "Typ" plus 16 spaces and then "ABC" plus 13 spaces.
            s.Append("Typ".PadRight(19, ' ') + this.Type.PadRight(16, ' ').Substring(0, 16));
            s.AppendLine("Stichwort".PadRight(16, ' ') + this.Keyword.PadRight(11, ' ').Substring(0, 11));
            // Single-field lines hold 19 characters of label plus the field width; here that is 19
            // + 7 = 26, so a longer part number loses everything after its seventh character.
            s.AppendLine("Sach-Nr. Teil".PadRight(19, ' ') + this.Artcode.PadRight(7, ' ').Substring(0, 7));
            s.AppendLine("Benennung Teil".PadRight(19, ' ') + this.Naming.PadRight(40, ' ').Substring(0, 40));
            s.AppendLine("Sach-Nr. MA/FM".PadRight(19, ' ') + this.Artcodeprod.PadRight(7, ' ').Substring(0, 7));
            s.AppendLine("Benennung FM".PadRight(19, ' ') + this.Namingprod.PadRight(40, ' ').Substring(0, 40));
            s.Append("Aenderungs-Nr.".PadRight(19, ' ') + this.Editcode.PadRight(16, ' ').Substring(0, 16));
            s.AppendLine("Aend.-Index".PadRight(16, ' ') + this.Editindex.PadRight(11, ' ').Substring(0, 11));
            // The version keeps only two characters, so "123" is printed as "12".
            s.AppendLine("Versions-Nr.".PadRight(19, ' ') + this.Version.PadRight(2, ' ').Substring(0, 2));
            s.Append("Massart".PadRight(19, ' ') + this.Meastype.PadRight(16, ' ').Substring(0, 16));
            s.AppendLine("Object-Code".PadRight(16, ' ') + this.Objectcode.PadRight(11, ' ').Substring(0, 11));
            s.AppendLine("Lieferant".PadRight(19, ' ') + this.Supplier.PadRight(40, ' ').Substring(0, 40));
            s.Append("Lieferanten-Nr.".PadRight(19, ' ') + this.Suppliercode.PadRight(16, ' ').Substring(0, 16));
            s.AppendLine("WE-Nr.".PadRight(16, ' ') + this.Receiptcode.PadRight(11, ' ').Substring(0, 11));
            s.AppendLine("Teile-ID".PadRight(19, ' ') + this.ProductId.PadRight(10, ' ').Substring(0, 10));
            s.Append("Protokollnummer".PadRight(19, ' ') + this.Reportnumber.PadRight(16, ' ').Substring(0, 16));
            s.AppendLine("Auftragsnummer".PadRight(16, ' ') + this.Ordernumber.PadRight(11, ' ').Substring(0, 11));
            s.Append("Baugruppe".PadRight(19, ' ') + this.Assembly.PadRight(16, ' ').Substring(0, 16));
            s.AppendLine("Messgruppe".PadRight(16, ' ') + this.Measset.PadRight(11, ' ').Substring(0, 11));
            s.Append("Fertigungszustand".PadRight(19, ' ') + this.Productstage.PadRight(16, ' ').Substring(0, 16));
            s.AppendLine("Ausstattung".PadRight(16, ' ') + this.Equipvariant.PadRight(11, ' ').Substring(0, 11));
            s.AppendLine("Fertigungsanlagen".PadRight(19, ' ') + this.Equipprod.PadRight(40, ' ').Substring(0, 40));
            s.AppendLine("Name Pruefer".PadRight(19, ' ') + this.Name.PadRight(40, ' ').Substring(0, 40));
            s.Append("Telefon".PadRight(19, ' ') + this.Phone.PadRight(16, ' ').Substring(0, 16));
            s.AppendLine("Abteilung".PadRight(16, ' ') + this.Division.PadRight(11, ' ').Substring(0, 11));
            // Date and time are printed exactly as stored. They are not parsed or formatted, only
            // padded or cut to 16 and 11 characters.
            s.Append("Datum".PadRight(19, ' ') + this.Date.PadRight(16, ' ').Substring(0, 16));
            s.AppendLine("Uhrzeit".PadRight(16, ' ') + this.Time.PadRight(11, ' ').Substring(0, 11));
            s.AppendLine(string.Empty.PadRight(62, '*').Substring(0, 62));
            // The block ends with a "$$" line, and because AppendLine is used, the returned string
            // ends with a line break.
            s.AppendLine("$$");
            return s.ToString();
        }
    }
}
