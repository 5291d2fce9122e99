/*
 * Whenever the password box changes, its secure password is copied into the data context's
 * Password property, which is resolved at runtime.
 */
using System.Windows;
using System.Windows.Controls;

namespace BackupExtractor.UI.Content
{
    /// <summary>
    /// Interaction logic for CheckCredentials.xaml
    /// </summary>
    public partial class CheckCredentials : UserControl
    {
        public CheckCredentials()
        {
            InitializeComponent();
        }

        private void PasswordBoxPasswordChanged(object sender, RoutedEventArgs e)
        {
            // This is skipped while there is no data context; a context without a settable
            // Password property throws at runtime.
            if (DataContext != null) ((dynamic)DataContext).Password = (sender as PasswordBox)?.SecurePassword;
        }
    }
}
