using System.Collections.ObjectModel;
using BackupExtractor.UI.Data;

namespace BackupExtractor.UI.ViewModels
{
    /// <summary>
    /// What a CallHistoryCard shows of the calls with one number.
    /// </summary>
    public class CallHistoryCardVM
    {
        public string Name { get; }
        public string Phone { get; }
        public ObservableCollection<Call> Calls { get; }

        public CallHistoryCardVM(CallHistory history)
        {
            Name = history.Name;
            Phone = history.Phone;
            Calls = history.Calls;
        }
    }
}
