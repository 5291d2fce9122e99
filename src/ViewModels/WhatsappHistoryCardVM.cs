/*
 * Gives a WhatsappHistoryCard one WhatsApp thread's name, phone and messages, read from a
 * MessageHistory just as SmsHistoryCardVM does.
 */
using System.Collections.ObjectModel;
using BackupExtractor.UI.Data;

namespace BackupExtractor.UI.ViewModels
{
    /// <summary>
    /// What a WhatsappHistoryCard shows of one WhatsApp thread.
    /// </summary>
    public class WhatsappHistoryCardVM
    {
        public string Name { get; }
        public string Phone { get; }
        public ObservableCollection<Message> Messages { get; }

        public WhatsappHistoryCardVM(MessageHistory history)
        {
            Name = history.Name;
            Phone = history.Phone;
            // The collection the history returns is assigned, not copied, so later changes to it
            // reach the card.
            Messages = history.Messages;
        }
    }
}
