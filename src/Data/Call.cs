/*
 * Holds one call's start date and duration, both set once by the constructor and read-only after
 * it.
 */
using System;

namespace BackupExtractor.UI.Data
{
    public class Call
    {
        public DateTime Date { get; }
        public TimeSpan Duration { get; }

        public Call(DateTime date, TimeSpan duration)
        {
            Date = date;
            Duration = duration;
        }
    }
}
