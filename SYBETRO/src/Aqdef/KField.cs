/*
 * Holds a K-number and its value. Each is taken from an explicitly set field or, while that field
 * is null, from the regex group "KNumber" or "Value" of the matched line. ToString joins the two
 * with a space.
 */
using System.Text.RegularExpressions;
using SYBETRO.MsclMacros;

namespace SYBETRO.Aqdef
{
    internal class KField : RegExStatement
    {
        private string _kNumber;
        private string _value;
        public AqdefConfig.FieldDefinitionConfig Config;

        public KField(string originalLine, Match match)
            : base(originalLine, match)
        {
        }

        public KField(string kNumber, string value)
        {
            KNumber = kNumber;
            Value = value;
        }

        public KField()
        {
        }

        public string KNumber
        {
            // Any assigned value, even an empty string, overrides the regex group, and only null
            // falls through to it.
            get => _kNumber ?? GetRegExValue("KNumber");
            set => _kNumber = value;
        }

        public string Value
        {
            get => _value ?? GetRegExValue("Value");
            set => _value = value;
        }

        public override string ToString()
        {
            return KNumber + " " + Value;
        }
    }
}
