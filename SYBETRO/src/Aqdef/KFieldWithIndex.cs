/*
 * Adds an integer index to a K-field, read from the regex group "Index" unless set explicitly, and
 * formats the field as "KNumber/Index Value".
 */
using System.Text.RegularExpressions;
using SYBETRO.Tools;

namespace SYBETRO.Aqdef
{
    internal class KFieldWithIndex : KField
    {
        /// <summary>
        /// -1 marks the index as unset, so assigning -1 also makes the getter fall back to the
        /// regex group.
        /// </summary>
        private int _index = -1;

        public KFieldWithIndex(string originalLine, Match match)
            : base(originalLine, match)
        {
        }

        public KFieldWithIndex(string kNumber, int index, string value)
        {
            KNumber = kNumber;
            Value = value;
            Index = index;
        }

        public KFieldWithIndex()
        {
        }

        public int Index
        {
            get => _index != -1 ? _index : GetRegExValue("Index").ToInt();
            set => _index = value;
        }

        public override string ToString()
        {
            // For example, K2001, index 3 and value x give "K2001/3 x".
            return string.Format("{0}/{1} {2}", KNumber, Index, Value);
        }
    }
}
