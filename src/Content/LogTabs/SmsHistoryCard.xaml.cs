/*
 * SMS history card control; the view-model constructor loads the layout first, then binds the
 * given view model.
 */
using System.Windows.Controls;
using BackupExtractor.UI.ViewModels;

namespace BackupExtractor.UI.Content.LogTabs
{
    /// <summary>
    /// Interaction logic for SmsHistoryCard.xaml
    /// </summary>
    public partial class SmsHistoryCard : UserControl
    {
        public SmsHistoryCard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chaining to this() ensures InitializeComponent runs before DataContext is assigned.
        /// </summary>
        public SmsHistoryCard(SmsHistoryCardVM viewModel) : this()
        {
            DataContext = viewModel;
        }
    }
}
