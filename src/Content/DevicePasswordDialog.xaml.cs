/*
 * Prompts for the password needed to read a named device's backup. Once loaded, it puts keyboard
 * focus on the password box. Each edit is stored as plain text in the control's own Password
 * property and also sent as a secure copy to the data context through late binding. Setting
 * DeviceName raises a change notice for Label, whose text is built from that name.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Security;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace BackupExtractor.UI.Content
{
    /// <summary>
    /// Interaction logic for DevicePasswordDialog.xaml
    /// </summary>
    public partial class DevicePasswordDialog : UserControl, INotifyPropertyChanged
    {
        public DevicePasswordDialog()
        {
            InitializeComponent();
            // Focus is set on Loaded, once the control is part of the visual tree.
            this.Loaded += DevicePasswordDialog_Loaded;
        }

        private void DevicePasswordDialog_Loaded(object sender, RoutedEventArgs e)
        {
            Keyboard.Focus(PasswordEdit);
        }

        public string Password { get; set; }

        private string _deviceName;
        public string DeviceName
        {
            get { return _deviceName; }
            set 
            { 
                _deviceName = value;
                // Label is computed from DeviceName, so bindings to Label only refresh through
                // this notice.
                OnPropertyChanged(nameof(Label));
            }
        }

        public string Label
        {
            get { return "Password required to read '" + DeviceName + "' backup."; }
        }

        private void PasswordBoxPasswordChanged(object sender, RoutedEventArgs e)
        {
            Password = (sender as PasswordBox)?.Password;
            if (DataContext != null) ((dynamic)DataContext).Password = (sender as PasswordBox)?.SecurePassword;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
