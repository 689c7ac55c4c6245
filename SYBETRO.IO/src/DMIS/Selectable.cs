using System.Collections.Generic;
using System.Xml.Serialization;

namespace SYBETRO.IO.DMIS
{
    /// <summary>
    /// A header field whose text is picked from a list; the value is the picked entry.
    /// </summary>
    public class Selectable : Editable
    {
        public Selectable()
        {
        }

        public Selectable(IEnumerable<string> possibleValues)
        {
            PossibleValues = new List<string>(possibleValues);
            SelectedIndex = 0;
        }

        /// <summary>
        /// The entries offered, in order.
        /// </summary>
        public List<string> PossibleValues { get; set; } = new List<string>();

        /// <summary>
        /// Index of <see cref="Editable.Value"/> in <see cref="PossibleValues"/>, -1 if it is
        /// none of them; setting it picks that entry.
        /// </summary>
        [XmlIgnore]
        public int SelectedIndex
        {
            get { return PossibleValues.IndexOf(Value); }
            set
            {
                if (value < 0 || value >= PossibleValues.Count || value == SelectedIndex) return;
                Value = PossibleValues[value];
                OnPropertyChanged(nameof(SelectedIndex));
            }
        }
    }
}
