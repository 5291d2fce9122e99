namespace BackupExtractor.UI.Data.Migrations
{
    public class AddEncryptedBackup_4 : IDbMigration
    {
        public DbVersion Version => new DbVersion { VersionNumber = 4, Version = typeof(AddEncryptedBackup_4).Name };

        public void ExecuteMigration(BackupExtractorContext context)
        {
            // Both columns share one try, so if the first ADD COLUMN fails, for example because it
            // exists, the second is skipped too.
            try
            {
                context.Database.ExecuteSqlCommand("ALTER TABLE \"iTunesDevices\" ADD COLUMN [IsEncryptedBackup] integer default 0 ");
                context.Database.ExecuteSqlCommand("ALTER TABLE \"iTunesDevices\" ADD COLUMN [DeviceKey] nvarchar");
            }
            catch { }
        }
    }
}
