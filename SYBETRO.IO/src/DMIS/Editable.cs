using System.ComponentModel;

namespace SYBETRO.IO.DMIS
{
    /// <summary>
    /// A header field whose text the user enters; base of the other header fields, so a header
    /// definition holds one list of them. Edits raise <see cref="PropertyChanged"/> for the
    /// bound controls.
    /// </summary>
    public class Editable : IDmisHeaderControl, INotifyPropertyChanged
    {
        #region Fields

        private string _value = string.Empty;

        #endregion

        #region Constructors

        public Editable()
        {
        }

        public Editable(string value)
        {
            _value = value ?? string.Empty;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The text this field adds to its header line.
        /// </summary>
        public string Value
        {
            get { return _value; }
            set
            {
                if (_value == value) return;
                _value = value;
                OnPropertyChanged(nameof(Value));
            }
        }

        #endregion

        #region Events

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
