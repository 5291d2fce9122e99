/*
 * Call history card control whose second constructor loads the layout, then binds the given view
 * model.
 */
using System.Windows.Controls;
using BackupExtractor.UI.ViewModels;

namespace BackupExtractor.UI.Content.LogTabs
{
    /// <summary>
    /// Interaction logic for CallHistoryCard.xaml
    /// </summary>
    public partial class CallHistoryCard : UserControl
    {
        public CallHistoryCard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Bindings in the layout resolve against whatever DataContext holds.
        /// </summary>
        public CallHistoryCard(CallHistoryCardVM viewModel) : this()
        {
            DataContext = viewModel;
        }
    }
}
