/*
 * Photo list view that opens an item on double-click by passing its string content to
 * Process.Start.
 */
using System.Diagnostics;
using System.Windows.Controls;
using System.Windows.Input;

namespace BackupExtractor.UI.Content.LogTabs
{
    /// <summary>
    /// Interaction logic for Photos.xaml
    /// </summary>
    public partial class Photos : UserControl
    {
        public Photos()
        {
            InitializeComponent();
        }

        private void MouseDoubleClickHandler(object sender, MouseButtonEventArgs e)
        {
            // Content that is not a string becomes null through as, so such items are ignored.
            var item = ((ListViewItem)sender).Content as string;
            if (item != null)
            {
                Process.Start(item);
            }
        }
    }
}
