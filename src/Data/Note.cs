/*
 * Record of one note with an id, date, title and detail; each value is set once through the
 * constructor and has no setter.
 */
using System;

namespace BackupExtractor.UI.Data
{
    public class Note
    {
        public int Id { get; }
        public DateTime Date { get; }
        public string Title { get; }
        public string Detail { get; }

        public Note(int id, DateTime date, string title, string detail)
        {
            Id = id;
            Date = date;
            Title = title;
            Detail = detail;
        }
    }
}
