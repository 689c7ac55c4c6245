/*
 * A WPF user control that holds one Device, exposes it through BrinerenDevice with change
 * notification, and offers a button that hands the device to BrinerenManager to connect or
 * disconnect. Both constructors create a fresh Device and set DataContext before filling in any
 * values, so the bindings see the same instance that the constructor arguments then update.
 */
using SYBETRO.Annotations;
using SYBETRO.BRINEREN;
using SYBETRO.Properties;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;

namespace SYBETRO
{

    /// <summary>
    /// Interaction logic for BrinerenControl.xaml
    /// </summary>
    public partial class BrinerenControl : UserControl, INotifyPropertyChanged
    {
        private Device _device;

        public BrinerenControl()
        {
            InitializeComponent();

            BrinerenDevice = new Device();
            // Bindings in the XAML resolve against this control, such as its BrinerenDevice.
            DataContext = this;
        }

        public BrinerenControl(
            int deviceNo,
            string deviceTypeName,
            string macroName,
            int channelId)
        {
            InitializeComponent();

            BrinerenDevice = new Device();
            DataContext = this;

            // int.MaxValue means no device number was given, so DeviceNo keeps whatever the new
            // Device set.
            if (deviceNo!=int.MaxValue)
            {
                BrinerenDevice.DeviceNo = deviceNo;
            }

            SetTypeFromString(deviceTypeName);
            
            BrinerenDevice.ReadoutMacro = macroName;
            BrinerenDevice.Channel = channelId;
        }

        public void SetTypeFromString(string deviceTypeName)
        {
            if (!string.IsNullOrEmpty(deviceTypeName))
            {
                // Parsing ignores case. If the name does not parse, deviceType holds the enum's
                // default value, which is still assigned. A null or empty name leaves DeviceType
                // unchanged.
                System.Enum.TryParse(
                    deviceTypeName,
                    true,
                    out Tools.Brineren.EDeviceType deviceType);
                BrinerenDevice.DeviceType = deviceType;
            }
        }
        private void ButtonConnection_Click(
            object sender,
            RoutedEventArgs e)
        {
            // With HasNoInternalId true, an empty ID box only shows a message and nothing
            // connects. Otherwise the device is disconnected.
            if (BrinerenDevice.HasNoInternalId)
            {
                if (string.IsNullOrEmpty(TextBoxId.Text))
                {
                    MessageBox.Show(Res.BrinerenDeviceIdNotSet);
                }
                else
                {
                    BrinerenManager.Connect(BrinerenDevice);
                }
            }
            else
            {
                BrinerenManager.Disconnect(BrinerenDevice);
            }
        }

        public Device BrinerenDevice
        {
            get => _device;
            set
            {
                // There is no equality check, so assigning the same instance still raises
                // PropertyChanged and bindings re-read it.
                _device = value;
                OnPropertyChanged(nameof(BrinerenDevice));
            }
        }

        private void UserControl_Loaded(
            object sender,
            RoutedEventArgs e)
        {
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // With no subscribers this does nothing. When called without an argument,
            // CallerMemberName fills in the calling member's name.
            PropertyChanged?.Invoke(
                this,
                new PropertyChangedEventArgs(propertyName));
        }
    }
}
