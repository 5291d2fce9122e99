/*
 * Gives a NoteCard one note's date, title and detail, read from a Note at construction.
 */
using System;
using BackupExtractor.UI.Data;

namespace BackupExtractor.UI.ViewModels
{
    /// <summary>
    /// What a NoteCard shows of one note.
    /// </summary>
    public class NoteVM
    {
        public DateTime Date { get; }
        public string Title { get; }
        public string Detail { get; }

        public NoteVM(Note note)
        {
            Date = note.Date;
            // A null, empty or whitespace-only title shows as Constants.Untitled instead.
            Title = string.IsNullOrWhiteSpace(note.Title) ? Constants.Untitled : note.Title;
            Detail = note.Detail;
        }
    }
}
