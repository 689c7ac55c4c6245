/*
 * A dialog for stepping down through a tolerance norm's nested groups to reach a set of tolerance
 * values. Choosing a norm in the combo box puts its top-level collection into SelectedGroups. Each
 * checked radio button then trims the deeper levels and appends the chosen group's child
 * collection, so SelectedGroups holds one collection per depth. When values are reached, either
 * through preselection or ChangeValuesCommand, SelectedControls is filled and both apply buttons
 * are enabled. The apply buttons record DialogAction and close with DialogResult true.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SYBETRO.Norms;
using SYBETRO.Tools.LoggingSystem.DLog;


namespace SYBETRO.Forms
{
    /// <summary>
    /// Tolerance Norm selector
    /// </summary>
    public partial class ToleranceNormView : Window
    {
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Bound as ChangeValuesCommand; only a ToleranceNorm.Group parameter has any effect.
        /// </summary>
        private readonly DelegateCommand _changeValuesCommand;
        /// <summary>
        /// Norm name to preselect once the window has loaded, matched against the ToleranceNorms
        /// keys.
        /// </summary>
        private string _selectedNorm;
        private ToleranceNorm.Values _selectedToleranceValues;

        /// <summary>
        /// Calls GetAllToleranceNorms on every read; nothing in this class keeps the result.
        /// </summary>
        public static IDictionary<string, ToleranceNorm> ToleranceNorms => ToleranceNorm.GetAllToleranceNorms();

        public ICommand ChangeValuesCommand
        {
            get
            {
                return _changeValuesCommand;
            }
        }

        /// <summary>
        /// Group ids to preselect in order from the top level, one per depth.
        /// OnNormSelectionChanged consumes them once and then sets this to null.
        /// </summary>
        public IList<string> _selectedValues { get; set; } = null;
        public ToleranceNormView( string selectedNorm = null, IList<string> selectedValues = null, string normsDirectory = null)
        {
            // Clears the selection flags on every norm, so no earlier choice shows as checked.
            foreach (KeyValuePair<string, ToleranceNorm> norm in ToleranceNorms)
            {
                UnselectRecursive(norm.Value.Collection);
            }

            _changeValuesCommand = new DelegateCommand(OnChangeValues);

            InitializeComponent();
            DataContext = this;
            PreviewKeyDown += OnPreviewKeyDown;

            Loaded += Window_Loaded;

            // Both apply buttons stay disabled until SelectedToleranceValues receives a non-null
            // value.
            BtnApply.IsEnabled = false;
            BtnApplyAuto.IsEnabled = false;

            // Stored for Window_Loaded and OnNormSelectionChanged, which both run after
            // construction.
            _selectedNorm = selectedNorm;
            _selectedValues = selectedValues;
        }

        private void OnChangeValues(object obj)
        {
            // Any other parameter type is ignored and leaves the current values unchanged.
            if (obj is ToleranceNorm.Group group)
            {
                SelectedToleranceValues = group.Values;
            }
        }

        /// <summary>
        /// windows loaded: moves focus to the next element and selects the initial norm
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                this.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
            }
            catch (Exception ex)
            {
                Log.Error(ex, nameof(Window_Loaded));
            }

            try
            {
                // An empty or unknown name leaves the combo box with no selection.
                if (!string.IsNullOrEmpty(_selectedNorm) && ToleranceNorms.TryGetValue(_selectedNorm, out ToleranceNorm correctValue))
                {
                    ComboBoxNorm.SelectedValue = correctValue;
                }
            }
            catch (Exception ex)
            {
                Log.Error($"Could not set selection:\n{ex}", nameof(Window_Loaded));
            }
        }

        /// <summary>
        /// Escape key catch
        /// </summary>
        private void OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Escape closes without setting DialogResult or DialogAction, so DialogAction
                // keeps its default, Cancel.
                if (e.Key == Key.Escape)
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, nameof(OnPreviewKeyDown));
            }
        }

        /// <summary>
        /// One entry per depth. Index 0 is the norm's top-level collection, and each later entry is
        /// the child collection of the group picked at the level before it.
        /// </summary>
        public ObservableCollection<ToleranceNorm.GroupCollection> SelectedGroups { get; set; } = new ObservableCollection<ToleranceNorm.GroupCollection>();
        public ToleranceNorm SelectedToleranceNorm { get; set; }
        public List<string> SelectedPath
        {
            get
            {
                // Builds the norm name followed by the id of the first selected group at each
                // shown level. A level with no selection adds nothing, so the path can be shorter
                // than SelectedGroups. The path is empty when no norm is chosen.
                var path = new List<string>();
                if (SelectedToleranceNorm == null)
                {
                    return path;
                }

                path.Add(SelectedToleranceNorm.Name);
                foreach (ToleranceNorm.GroupCollection groupCollection in SelectedGroups)
                {
                    foreach (ToleranceNorm.Group group in groupCollection.GroupList)
                    {
                        if (group.IsSelected)
                        {
                            path.Add(group.Id);
                            break;
                        }
                    }
                }
                return path;
            }
        }

        /// <summary>
        /// Clears IsSelected depth-first through the whole subtree below root; a null collection
        /// ends that branch.
        /// </summary>
        private void UnselectRecursive(ToleranceNorm.GroupCollection root)
        {
            if (root == null)
            {
                return;
            }

            foreach (ToleranceNorm.Group group in root.GroupList)
            {
                group.IsSelected = false;
                UnselectRecursive(group.Collection);
            }
        }
        
        private void OnNormSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The combo box items are dictionary entries, and any other item is ignored.
            if (ComboBoxNorm.SelectedItem is KeyValuePair<string, ToleranceNorm> value)
            {
                SelectedGroups.Clear();
                SelectedGroups.Add(value.Value.Collection);
                SelectedToleranceNorm = value.Value;

                // Preselection walks _selectedValues level by level. For example, ids [A, B]
                // select group A at the top, show A's children, then select B among them. A group
                // with no children supplies the tolerance values.
                if (_selectedValues != null && _selectedValues.Any() && value.Value.Collection != null)
                {
                    SelectedGroups.Clear();
                    var actualCollection = value.Value.Collection;
                    if (actualCollection != null)
                    {
                        SelectedGroups.Add(actualCollection);

                        foreach (string id in _selectedValues)
                        {
                            // Ids are compared case-insensitively. An id not found at the current
                            // level is skipped, and the next id is tried at the same level.
                            var actualGroup = actualCollection.GroupList.FirstOrDefault(t => id.Equals(t.Id, StringComparison.CurrentCultureIgnoreCase));
                            if (actualGroup != null)
                            {
                                actualGroup.IsSelected = true;
                                if (actualGroup.Collection != null)
                                    SelectedGroups.Add(actualGroup.Collection);
                                else
                                    SelectedToleranceValues = actualGroup.Values;

                                // Steps down so the next id is looked up among this group's
                                // children.
                                actualCollection = actualGroup.Collection;
                            }
                        }
                    }

                    // Preselection is applied only once; later norm changes take the else branch.
                    _selectedValues = null;
                }
                else
                {
                    // Switching norms clears this norm's old flags and disables the apply buttons
                    // through the values setter.
                    UnselectRecursive(value.Value.Collection);
                    SelectedToleranceValues = null;
                }
            }
        }

        private void OnGroupRadioChecked(object sender, RoutedEventArgs e)
        {
            if (sender is RadioButton radio)
            {
                Log.Debug($"Selected: {radio.Content} ({radio.IsChecked})", nameof(OnGroupRadioChecked));
                if (radio.Tag != null)
                {
                    var selectedGroup = radio.Tag as ToleranceNorm.Group;
                    if (selectedGroup != null)
                    {
                        selectedGroup.IsSelected = radio.IsChecked.GetValueOrDefault();
                        // Depth is the group's level index in SelectedGroups.
                        var depth = selectedGroup.Depth;

                        // Keeps levels 0 through depth. For example, with 4 levels shown and a
                        // depth-1 group checked, times = 4 - 1 - 1 = 2, which removes levels 3 and
                        // 2.
                        var times = SelectedGroups.Count - depth - 1;
                        // Clears earlier picks under this group so its subtree starts with nothing
                        // selected.
                        UnselectRecursive(selectedGroup.Collection);
                        while (times-- > 0)
                        {
                            SelectedGroups.Remove(SelectedGroups.Last());
                        }

                        // A group without child groups adds no new level.
                        if (selectedGroup.Collection != null && selectedGroup.Collection.GroupList.Any())
                        {
                            SelectedGroups.Add(selectedGroup.Collection);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only updates the flag; the displayed levels stay until another radio button is checked.
        /// </summary>
        private void OnGroupRadioUnchecked(object sender, RoutedEventArgs e)
        {
            if (sender is RadioButton radio)
            {
                Log.Debug($"Unselected: {radio.Content} ({radio.IsChecked})", nameof(OnGroupRadioUnchecked));
                if (radio.Tag != null)
                {
                    var group = radio.Tag as ToleranceNorm.Group;
                    if (group != null)
                    {
                        group.IsSelected = radio.IsChecked.GetValueOrDefault();
                    }
                }
            }
        }

        public ToleranceNorm.Values SelectedToleranceValues
        {
            get
            {
                return _selectedToleranceValues;
            }

            // A null value leaves the previous SelectedControls text in place but disables both
            // apply buttons.
            private set
            {
                _selectedToleranceValues = value;
                if (_selectedToleranceValues != null)
                {
                    // Resolves the control description from the values' ControlsId.
                    SelectedControls = ToleranceNorm.GetPossibleControls(_selectedToleranceValues.ControlsId);
                }

                BtnApply.IsEnabled = _selectedToleranceValues != null;
                BtnApplyAuto.IsEnabled = _selectedToleranceValues != null;
            }
        }
        
        public string SelectedControls { get; private set; }

        /// <summary>
        /// Cancel is the default value, so a window closed in any way other than the apply buttons
        /// reports Cancel.
        /// </summary>
        public enum EAction
        {
            Cancel,
            Apply,
            ApplyAuto
        }

        public EAction DialogAction { get; private set; }

        private void BtnApply_Click(object sender, RoutedEventArgs e)
        {
            // Both apply buttons set DialogResult to true, so callers read DialogAction to tell
            // them apart.
            DialogAction = EAction.Apply;
            this.DialogResult = true;
            Close();
        }

        private void BtnApplyAuto_Click(object sender, RoutedEventArgs e)
        {
            // Same as BtnApply_Click, except the action recorded is ApplyAuto.
            DialogAction = EAction.ApplyAuto;
            this.DialogResult = true;
            Close();
        }
    }
}
