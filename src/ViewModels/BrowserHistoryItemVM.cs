using System;

namespace BackupExtractor.UI.ViewModels
{
    /// <summary>
    /// What a BrowserHistoryCard shows of one visited page.
    /// </summary>
    public class BrowserHistoryItemVM
    {
        public string Title { get; }
        public string Url { get; }
        public DateTime Date { get; }

        public BrowserHistoryItemVM(string title, string url, DateTime date)
        {
            Title = string.IsNullOrWhiteSpace(title) ? Constants.Untitled : title;
            Url = url;
            Date = date;
        }
    }
}
