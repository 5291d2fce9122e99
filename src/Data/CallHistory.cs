/*
 * Groups the Call entries for one phone and name in an ObservableCollection, which raises change
 * notifications as calls are added or removed.
 */
using System.Collections.ObjectModel;

namespace BackupExtractor.UI.Data
{
    public class CallHistory
    {
        public string Phone { get; set; }
        public string Name { get; set; }

        public ObservableCollection<Call> Calls { get; } = new ObservableCollection<Call>();
    }
}
