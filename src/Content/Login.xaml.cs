/*
 * Login form that sends each password change as a secure string to the data context's Password
 * property, resolved at runtime.
 */
using System.Windows;
using System.Windows.Controls;

namespace BackupExtractor.UI.Content
{
    /// <summary>
    /// Interaction logic for Login.xaml
    /// </summary>
    public partial class Login : UserControl
    {
        public Login()
        {
            InitializeComponent();
        }

        private void PasswordBoxPasswordChanged(object sender, RoutedEventArgs e)
        {
            if (DataContext != null) ((dynamic)DataContext).Password = (sender as PasswordBox)?.SecurePassword;
        }
    }
}
