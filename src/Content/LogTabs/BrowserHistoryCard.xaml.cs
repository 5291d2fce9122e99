/*
 * Card control that loads its XAML layout and can take a browser history item view model to bind
 * against.
 */
using System.Windows.Controls;
using BackupExtractor.UI.ViewModels;

namespace BackupExtractor.UI.Content.LogTabs
{
    /// <summary>
    /// Interaction logic for BrowserHistoryCard.xaml
    /// </summary>
    public partial class BrowserHistoryCard : UserControl
    {
        public BrowserHistoryCard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chaining to this() loads the XAML before DataContext is set.
        /// </summary>
        public BrowserHistoryCard(BrowserHistoryItemVM viewModel) : this()
        {
            DataContext = viewModel;
        }
    }
}
