/*
 * Checks the values derived on iTunesDevice, MessageHistory and Message: when a key counts as
 * missing, the media sync countdown, the thread key and the display column.
 */
using System;
using BackupExtractor.UI.Data;
using Xunit;

namespace BackupExtractor.UI.Tests
{
    public class DeviceAndMessageTests
    {
        [Fact]
        public void MissingEncryptionKeyOnlyForAnEncryptedBackupWithoutKey()
        {
            // A whitespace-only key counts as missing; an unencrypted backup never lacks one.
            Assert.True(new iTunesDevice { IsEncryptedBackup = true, DeviceKey = " " }.MissingEncryptionKey);
            Assert.False(new iTunesDevice { IsEncryptedBackup = true, DeviceKey = "key" }.MissingEncryptionKey);
            Assert.False(new iTunesDevice { IsEncryptedBackup = false }.MissingEncryptionKey);
        }

        [Fact]
        public void DaysToSyncMediaIsThirtyWithoutSyncElseDaysSinceItPlusThree()
        {
            Assert.Equal(30, new iTunesDevice().CalculateDaysToSyncMedia());
            // DateTime.MinValue counts as no sync, the same as an unset date.
            Assert.Equal(30, new iTunesDevice { LastMediaSync = DateTime.MinValue }.CalculateDaysToSyncMedia());
            var synced = new iTunesDevice { LastMediaSync = DateTime.UtcNow.AddDays(-10).AddHours(-5) };
            // Ten days and five hours ago gives 10 whole days plus 3, so the partial day is
            // dropped.
            Assert.Equal(13, synced.CalculateDaysToSyncMedia());
        }

        [Fact]
        public void ThreadKeyIsThePhoneElseTheName()
        {
            Assert.Equal("5551234", new MessageHistory { Phone = "5551234", Name = "Ann" }.Key);
            // An empty phone falls back to the name.
            Assert.Equal("Ann", new MessageHistory { Phone = "", Name = "Ann" }.Key);
        }

        [Fact]
        public void MessageColumnIsZeroBasedType()
        {
            // Column 2 is expected here: the message type counted from zero.
            Assert.Equal(2, new Message(1, 3, "hello", DateTime.Now, "5551234", "Ann").Column);
        }
    }
}
