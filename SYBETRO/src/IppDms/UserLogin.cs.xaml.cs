using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using System.Windows.Input;
using SYBETRO.Tools;
using SYBETRO.Tools.LoggingSystem.DLog;
namespace SYBETRO.IppDms
{
    public partial class UserLogin
    {
        #region Private member variables

        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        #endregion Private member variables

        #region Construction

        public UserLogin()
        {
            InitializeComponent();
        }

        #endregion Construction

        #region Static methods

        /// <summary>
        /// Shared between ShowInterop and BtnOk_Click because the dialog instance is discarded
        /// after ShowDialog; it stays null unless OK is pressed.
        /// </summary>
        private static IppUserData _ippUserData;

        public static IppUserData ShowInterop(List<IppUserData> configs)
        {
            try
            {
                // Reset on every call so a dialog closed without OK returns null rather than the
                // previous selection.
                _ippUserData = null;
                var dialog = new UserLogin();
                // Lets the WPF window receive keyboard input when opened from a Windows Forms
                // host.
                ElementHost.EnableModelessKeyboardInterop(dialog);
                dialog.CmbConfig.Items.Clear();
                // A null list throws here; the catch below logs it and returns null.
                foreach (var config in configs)
                    dialog.CmbConfig.Items.Add(config);
                // Selecting the first entry raises CmbConfig_SelectionChanged, which fills the URL
                // and logon boxes before the window shows.
                dialog.CmbConfig.SelectedIndex = 0;
                // Blocks until Close is called, so the field read below already holds the OK
                // result.
                dialog.ShowDialog();
                return _ippUserData;
            }
            catch (Exception ex)
            {
                Log.Error(ex, "ShowInterop");
                return null;
            }
        }

        #endregion Static methods

        #region Event handling

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            // The `as` cast yields null when nothing is selected, which callers see the same as a
            // cancel.
            _ippUserData = CmbConfig.SelectedItem as IppUserData;
            Close();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Puts focus on the first focusable control in tab order.
                MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Window_Loaded");
            }
        }

        private void CmbConfig_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                var config = CmbConfig.SelectedItem as IppUserData;
                if (config != null)
                {
                    TxtUrl.Text = config.Url;
                    TxtQNr.Text = config.IppLogonResolved;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "CmbConfig_SelectionChanged");
            }
        }

        #endregion Event handling
    }
}
