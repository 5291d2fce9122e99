/*
 * Card view for a WifiVM; the overloaded constructor chains to the parameterless one, so
 * components exist before the data context is assigned.
 */
using System.Windows.Controls;
using BackupExtractor.UI.ViewModels;

namespace BackupExtractor.UI.Content.LogTabs
{
    /// <summary>
    /// Interaction logic for WifiCard.xaml
    /// </summary>
    public partial class WifiCard : UserControl
    {
        public WifiCard()
        {
            InitializeComponent();
        }

        public WifiCard(WifiVM viewModel) : this()
        {
            this.DataContext = viewModel;
        }
    }
}
