/*
 * Card view for one app entry; the second constructor loads the XAML, then binds the given AppVM
 * as data context.
 */
using System.Windows.Controls;

namespace BackupExtractor.UI.Content.LogTabs
{
    /// <summary>
    /// Interaction logic for AppCard.xaml
    /// </summary>
    public partial class AppCard : UserControl
    {
        public AppCard()
        {
            InitializeComponent();
        }

        public AppCard(ViewModels.AppVM viewModel) : this()
        {
            this.DataContext = viewModel;
        }
    }
}
