/*
 * Opens BackupExtractorContext on temporary SQLite files and checks that migration brings a new
 * file, a version-1 file and a half-migrated file to versions 1 to 4, and that rows of every
 * entity survive closing and reopening.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using BackupExtractor.UI.Data;
using Xunit;

namespace BackupExtractor.UI.Tests
{
    public class DatabaseTests : IDisposable
    {
        /// <summary>
        /// A GUID-named file in the temp folder; xUnit builds a new instance for each test, so no
        /// two tests share a database.
        /// </summary>
        private readonly string _path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");

        /// <summary>
        /// Runs after each test; File.Delete does nothing if the file was never created.
        /// </summary>
        public void Dispose() => File.Delete(_path);

        /// <summary>
        /// Sorted so the check does not depend on row order; a migration applied twice would show
        /// up as a repeated number.
        /// </summary>
        private static int[] VersionNumbers(BackupExtractorContext context) =>
            context.DbVersions.Select(v => v.VersionNumber).OrderBy(n => n).ToArray();

        [Fact]
        public void NewFileIsMigratedAndReopeningKeepsRowsWithoutReapplying()
        {
            // One fixed timestamp serves both date columns, so each read-back compares against a
            // known value.
            var sync = new DateTime(2026, 1, 2, 3, 4, 5);
            using (var context = new BackupExtractorContext(_path))
            {
                // One Child is shared by both devices and the media file; after saving, Children
                // holds a single row that all three point at.
                var child = new Child();
                context.iTunesDevices.Add(new iTunesDevice { Name = "Phone", FolderName = "00008030", LastMediaSync = sync, IsEncryptedBackup = true, DeviceKey = "key", Child = child });
                context.iCloudDevices.Add(new iCloudDevice { Name = "Tablet", TokenExpired = true, Child = child });
                context.MediaFiles.Add(new MediaFile { FileName = "IMG_0001.JPG", Child = child });
                context.Settings.Add(new Setting { Name = Setting.ExportCSVSettingName, Value = "True" });
                context.Users.Add(new User { Email = "parent@example.com", LastLoginDate = sync });
                context.SaveChanges();
            }

            // Reopening runs the migration step again; the version list below shows nothing was
            // reapplied.
            using (var context = new BackupExtractorContext(_path))
            {
                Assert.Equal(new[] { 1, 2, 3, 4 }, VersionNumbers(context));
                var device = context.iTunesDevices.Single();
                Assert.Equal(("Phone", "00008030", sync, true, "key"), (device.Name, device.FolderName, device.LastMediaSync, device.IsEncryptedBackup, device.DeviceKey));
                var childId = context.Children.Single().Id;
                Assert.Equal(childId, device.Child.Id);
                // AsEnumerable makes the tuple projection run in memory over the loaded rows.
                Assert.Equal(("Tablet", true, childId), context.iCloudDevices.AsEnumerable().Select(d => (d.Name, d.TokenExpired, d.Child.Id)).Single());
                Assert.Equal(("IMG_0001.JPG", childId), context.MediaFiles.AsEnumerable().Select(m => (m.FileName, m.Child.Id)).Single());
                Assert.Equal("True", context.Settings.Single(s => s.Name == Setting.ExportCSVSettingName).Value);
                Assert.Equal(sync, context.Users.Single().LastLoginDate);
            }
        }

        [Fact]
        public void FileAtVersionOneGetsTheLaterMigrationsAndKeepsItsRows()
        {
            // Builds a version-1 file by hand: the base schema, a DbVersions table recording only
            // version 1, and one device with just a name.
            using (var connection = new SQLiteConnection("Data Source=" + _path))
            using (var schema = new StreamReader(typeof(BackupExtractorContext).Assembly.GetManifestResourceStream("BackupExtractor.UI.Data.Schema.sql")))
            {
                connection.Open();
                var command = new SQLiteCommand(schema.ReadToEnd() +
                    "CREATE TABLE DbVersions ([Id] INTEGER PRIMARY KEY, [Version] nvarchar, [VersionNumber] int);" +
                    "INSERT INTO DbVersions (Version, VersionNumber) VALUES (@version, 1);" +
                    "INSERT INTO iTunesDevices (Name) VALUES (@name);", connection);
                command.Parameters.AddWithValue("@version", "AddDbVersion_1");
                command.Parameters.AddWithValue("@name", "Old phone");
                command.ExecuteNonQuery();
            }

            // With version 1 recorded, opening applies only the migrations numbered above it.
            using (var context = new BackupExtractorContext(_path))
            {
                Assert.Equal(new[] { 1, 2, 3, 4 }, VersionNumbers(context));
                var device = context.iTunesDevices.Single();
                // Columns the later migrations add read back as null or false for the old row.
                Assert.Equal(("Old phone", null, null, false), (device.Name, device.FolderName, device.LastMediaSync, device.IsEncryptedBackup));
            }
        }

        [Fact]
        public void MigrationStoppedAfterItsFirstColumnAddsTheSecondOnReopen()
        {
            // Creates and fully migrates a new file, then closes it.
            new BackupExtractorContext(_path).Dispose();
            using (var connection = new SQLiteConnection("Data Source=" + _path))
            {
                connection.Open();
                // Removes DeviceKey and the version-4 record, so reopening must re-run migration 4
                // on a file that lacks only that column.
                new SQLiteCommand("ALTER TABLE iTunesDevices DROP COLUMN DeviceKey; DELETE FROM DbVersions WHERE VersionNumber = 4;", connection).ExecuteNonQuery();
            }

            using (var context = new BackupExtractorContext(_path))
            {
                context.iTunesDevices.Add(new iTunesDevice { Name = "Phone", DeviceKey = "key" });
                context.SaveChanges();
                Assert.Equal("key", context.iTunesDevices.Single().DeviceKey);
            }
        }
    }
}
