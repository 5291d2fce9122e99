/*
 * Card view bound to a WhatsappHistoryCardVM; the overloaded constructor runs the parameterless
 * one first, so the XAML is loaded before the data context is set.
 */
using System.Windows.Controls;
using BackupExtractor.UI.ViewModels;

namespace BackupExtractor.UI.Content.LogTabs
{
    /// <summary>
    /// Interaction logic for WhatsappHistoryCard.xaml
    /// </summary>
    public partial class WhatsappHistoryCard : UserControl
    {
        public WhatsappHistoryCard()
        {
            InitializeComponent();
        }

        public WhatsappHistoryCard(WhatsappHistoryCardVM viewModel) : this()
        {
            this.DataContext = viewModel;
        }
    }
}
