/*
 * Contact card control that loads its layout through this() and, when given a contact view model,
 * sets it as its DataContext.
 */
using System.Windows.Controls;
using BackupExtractor.UI.ViewModels;

namespace BackupExtractor.UI.Content.LogTabs
{
    /// <summary>
    /// Interaction logic for ContactCard.xaml
    /// </summary>
    public partial class ContactCard : UserControl
    {
        public ContactCard()
        {
            InitializeComponent();
        }

        public ContactCard(ContactVM viewModel) : this()
        {
            DataContext = viewModel;
        }
    }
}
