using System.Collections.ObjectModel;

namespace BackupExtractor.UI.Data
{
    public class MessageHistory
    {
        public string Phone { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// Phone is the key when it is non-empty. Otherwise Name is used, which may itself be null.
        /// </summary>
        public string Key => !string.IsNullOrEmpty(this.Phone) ? this.Phone : this.Name;

        /// <summary>
        /// Do not make this a virtual property, inheriting classes can generate
        /// a stackoverflow exception when searching through the property.
        /// </summary>
        public ObservableCollection<Message> Messages { get; } = new ObservableCollection<Message>();
    }
}
