using System.Windows.Controls;

namespace BackupExtractor.UI.Content
{
    /// <summary>
    /// Interaction logic for SignUp.xaml
    /// </summary>
    public partial class SignUp : UserControl
    {
        /// <summary>
        /// This form holds only a name box, and no password handler is wired.
        /// </summary>
        public SignUp()
        {
            InitializeComponent();
        }
    }
}
