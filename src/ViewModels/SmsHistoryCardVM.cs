/*
 * Gives an SmsHistoryCard one thread's name, phone and messages, read from a MessageHistory at
 * construction.
 */
using System.Collections.ObjectModel;
using BackupExtractor.UI.Data;

namespace BackupExtractor.UI.ViewModels
{
    /// <summary>
    /// What an SmsHistoryCard shows of one SMS thread.
    /// </summary>
    public class SmsHistoryCardVM
    {
        public string Name { get; }
        public string Phone { get; }
        public ObservableCollection<Message> Messages { get; }

        public SmsHistoryCardVM(MessageHistory history)
        {
            Name = history.Name;
            Phone = history.Phone;
            // The collection is assigned, not copied, so changes to it reach the card.
            Messages = history.Messages;
        }
    }
}
