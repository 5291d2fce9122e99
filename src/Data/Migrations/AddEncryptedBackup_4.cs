using System.Data.SQLite;

namespace BackupExtractor.UI.Data.Migrations
{
    public class AddEncryptedBackup_4 : IDbMigration
    {
        public DbVersion Version => new DbVersion { VersionNumber = 4, Version = typeof(AddEncryptedBackup_4).Name };

        public void ExecuteMigration(BackupExtractorContext context)
        {
            // Each column has its own try and only an existing column is ignored, so a rerun after
            // the first ADD COLUMN still adds the second.
            try
            {
                context.Database.ExecuteSqlCommand("ALTER TABLE \"iTunesDevices\" ADD COLUMN [IsEncryptedBackup] integer default 0 ");
            }
            catch (SQLiteException e) when (e.Message.Contains("duplicate column name")) { }
            try
            {
                context.Database.ExecuteSqlCommand("ALTER TABLE \"iTunesDevices\" ADD COLUMN [DeviceKey] nvarchar");
            }
            catch (SQLiteException e) when (e.Message.Contains("duplicate column name")) { }
        }
    }
}
