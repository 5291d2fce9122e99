using System.Data.SQLite;

namespace BackupExtractor.UI.Data.Migrations
{
    public class AddDeviceMediaDate_3 : IDbMigration
    {
        public DbVersion Version => new DbVersion { VersionNumber = 3, Version = typeof(AddDeviceMediaDate_3).Name };

        public void ExecuteMigration(BackupExtractorContext context)
        {
            try
            {
                // SQLite has no ADD COLUMN IF NOT EXISTS, so a rerun throws here and the catch
                // lets the migration return normally. Any other failure is thrown on.
                context.Database.ExecuteSqlCommand("ALTER TABLE \"iTunesDevices\" ADD COLUMN [LastMediaSync] datetime");
            }
            catch (SQLiteException e) when (e.Message.Contains("duplicate column name")) { }
        }
    }
}
