/*
 * Checks that NoteVM and BrowserHistoryItemVM show a blank or null title as "[untitled]" and keep
 * any other title unchanged.
 */
using System;
using BackupExtractor.UI.Data;
using BackupExtractor.UI.ViewModels;
using Xunit;

namespace BackupExtractor.UI.Tests
{
    public class ViewModelTests
    {
        [Fact]
        public void BlankTitleShowsUntitled()
        {
            // A whitespace-only title counts as blank too, not just a null or empty one.
            Assert.Equal("[untitled]", new NoteVM(new Note(1, DateTime.Now, " ", "text")).Title);
            Assert.Equal("[untitled]", new BrowserHistoryItemVM(null, "https://example.com", DateTime.Now).Title);
            Assert.Equal("Shopping", new NoteVM(new Note(2, DateTime.Now, "Shopping", "milk")).Title);
            Assert.Equal("Example", new BrowserHistoryItemVM("Example", "https://example.com", DateTime.Now).Title);
        }
    }
}
