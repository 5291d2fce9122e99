/*
 * Note card control; its view-model constructor loads the layout, then sets the note view model as
 * DataContext.
 */
using System.Windows.Controls;
using BackupExtractor.UI.ViewModels;

namespace BackupExtractor.UI.Content.LogTabs
{
    /// <summary>
    /// Interaction logic for NoteCard.xaml
    /// </summary>
    public partial class NoteCard : UserControl
    {
        public NoteCard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent runs via this() before this assignment.
        /// </summary>
        public NoteCard(NoteVM viewModel) : this()
        {
            DataContext = viewModel;
        }
    }
}
