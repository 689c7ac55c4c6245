#region

using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;

#endregion

namespace SYBETRO.PWConfig
{
    /// <summary>
    /// What the configuration set window binds to: the set's description and one checkable entry
    /// per configuration value.
    /// </summary>
    public class ViewModel : INotifyPropertyChanged
    {
        #region Fields

        private string _configDescription;

        #endregion

        #region Properties

        public string ConfigDescription
        {
            get => _configDescription;
            set
            {
                _configDescription = value;
                OnPropertyChanged();
            }
        }

        public ObservableCollection<Item> ElementsList { get; } = new ObservableCollection<Item>();

        #endregion

        #region Functions

        /// <summary>
        /// Checks or unchecks every entry.
        /// </summary>
        public void SelectAll(bool selected)
        {
            foreach (Item item in ElementsList)
                item.IsSelected = selected;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        /// <summary>
        /// One configuration value of the set; checked entries are written on OK.
        /// </summary>
        public class Item : INotifyPropertyChanged
        {
            private readonly ConfigUnit _configUnit;
            private bool _isSelected;

            public Item(ConfigUnit configUnit)
            {
                _configUnit = configUnit;
            }

            public bool IsSelected
            {
                get => _isSelected;
                set
                {
                    _isSelected = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsSelected)));
                }
            }

            /// <summary>
            /// The entry's description with its current and its new value, e.g.
            /// "Units (mm -&gt; inch)".
            /// </summary>
            public string Description =>
                _configUnit == null ? "" : $"{_configUnit.Description} ({_configUnit.CurrentValue ?? "?"} -> {_configUnit.OutputArguments})";

            /// <summary>
            /// Writes the entry's new value to the host.
            /// </summary>
            public void Update()
            {
                _configUnit?.SetNewValue();
            }

            public event PropertyChangedEventHandler PropertyChanged;
        }
    }
}
