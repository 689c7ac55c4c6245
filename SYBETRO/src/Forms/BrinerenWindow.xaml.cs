/*
 * Shows one shared window for editing the entries in BrinerenManager.Data, which it uses as its
 * data context. ShowInterop creates the window on first use and reuses it afterwards. Closing only
 * hides it, so the same instance and its bindings stay alive. The add and remove buttons pass
 * their requests to BrinerenManager.
 */
using SYBETRO.BRINEREN;
using SYBETRO.Tools.LoggingSystem.DLog;
using System;
using System.Windows;


namespace SYBETRO.Forms
{
    /// <summary>
    /// Interaction logic for BrinerenWindow.xaml
    /// </summary>
    public partial class BrinerenWindow : Window
    {
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Set lazily by ShowInterop. Because closing hides the window instead of closing it, this
        /// instance is never disposed and can be shown again.
        /// </summary>
        private static BrinerenWindow gui;

        public BrinerenWindow()
        {
            InitializeComponent();

            this.DataContext = BrinerenManager.Data;
        }


        #region GUI open

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {

        }

        public static void ShowInterop()
        {
            try
            {
                if (gui == null)
                {
                    gui = new BrinerenWindow();
                }

                gui.Show();
                // Show does not restore a minimized window, so its state is set back to Normal
                // here.
                if (gui.WindowState == System.Windows.WindowState.Minimized) gui.WindowState = System.Windows.WindowState.Normal;
            }
            catch (Exception e)
            {
                Log.Error(e, "ShowInterop");
            }
        }

        #endregion


        private void BtnClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void ButtonAdd_Click(object sender, RoutedEventArgs e)
        {
            BrinerenManager.Add(int.MaxValue, "", "", 0);
        }

        private void ButtonRemove_Click(object sender, RoutedEventArgs e)
        {
            // Nothing happens when no entry is selected or the selection is not a BrinerenControl.
            BrinerenControl sel = ListBoxBrinerenControls.SelectedItem as BrinerenControl;
            if (sel == null)
                return;

            BrinerenManager.Remove(sel);
        }

        private void Window_Closed(object sender, EventArgs e)
        {

        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            gui.Hide();
            // Cancelling the close keeps the hidden window usable, so ShowInterop can show the
            // same instance again.
            e.Cancel = true;
        }


    }
}
