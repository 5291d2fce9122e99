/*
 * Device subtype for a local backup, tracking its folder, encryption state and last media sync.
 * FolderName, LastMediaSync, IsEncryptedBackup and DeviceKey are columns that the schema
 * migrations add to the iTunesDevices table.
 */
using System;

namespace BackupExtractor.UI.Data
{
    public class iTunesDevice : Device
    {
        public string IMEI { get; set; }
        public string iTunesSerial { get; set; }
        public string LastBackupDate { get; set; }
        public string FolderName { get; set; }
        public DateTime? LastMediaSync { get; set; }
        public string DeviceKey { get; set; }
        public bool IsEncryptedBackup { get; set; }

        /// <summary>
        /// True when the backup is marked encrypted but DeviceKey is null, empty or whitespace.
        /// </summary>
        public bool MissingEncryptionKey => IsEncryptedBackup && string.IsNullOrWhiteSpace(DeviceKey);

        public int? CalculateDaysToSyncMedia()
        {
            // Stays 30 when no sync time is recorded, and the method never returns null.
            int? days = 30;

            if (LastMediaSync.HasValue && LastMediaSync.Value > DateTime.MinValue)
            {
                // LastMediaSync is subtracted from UtcNow, so it is read as UTC; a sync 10.5 days
                // ago gives diff.Days 10 and a result of 13.
                var diff = DateTime.UtcNow.Subtract(LastMediaSync.Value);
                days = diff.Days + 3;
            }

            return days;
        }
    }
}
