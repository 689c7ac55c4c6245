/*
 * Shows the units of one configuration set in a dialog, reads each unit's current value when the
 * window loads, and on OK writes new values for the units still selected. Every item starts
 * selected, and the two links select or clear all of them. Reading and writing each run inside one
 * log transaction.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using SYBETRO.PW;
using SYBETRO.Tools.LoggingSystem;
using SYBETRO.Tools.LoggingSystem.DLog;

namespace SYBETRO.PWConfig {
    public partial class UpdateConfigWindow : Window {
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();
        private ViewModel _viewModel { get; set; } = new ViewModel();

        public UpdateConfigWindow(ConfigurationSet configurationSet) {
            _configurationSet = configurationSet;
            Loaded += OnLoaded;
            InitializeComponent();
        }

        private LogTransaction _loadingTransaction;
        private readonly ConfigurationSet _configurationSet;

        private void OnLoaded(object sender, RoutedEventArgs e) {
            if (_configurationSet != null) {
                _viewModel.ConfigDescription = _configurationSet.Description;
                using (new LogTransaction("Load PW Config", CPolyWorksBase.MainWindow)) {
                    foreach (ConfigUnit configUnit in _configurationSet.Configs) {
                        // A null entry is not initialized but still gets an item.
                        configUnit?.Init();
                        _viewModel.ElementsList.Add(new ViewModel.Item(configUnit) { IsSelected = true });
                    }
                }
            }

            // Set even without a configuration set, which leaves the list empty.
            DataContext = _viewModel;
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e) {
            // Closes the dialog once the handler returns, while the updates below still run first.
            DialogResult = true;
            // The query is deferred, so the selection is read when the loop runs.
            IEnumerable<ViewModel.Item> selectedItems = _viewModel.ElementsList.Where(i => i.IsSelected == true);
            using (new LogTransaction("Update PW Config", CPolyWorksBase.MainWindow)) {
                foreach (ViewModel.Item item in selectedItems) {
                    item.Update();
                }
            }
        }

        private void OnSelectAll_LinkClick(object sender, RoutedEventArgs e) {
            _viewModel.SelectAll(true);
        }

        private void OnSelectNone_LinkClick(object sender, RoutedEventArgs e) {
            _viewModel.SelectAll(false);
        }
    }
}
