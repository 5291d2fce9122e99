using System.Data.SQLite;

namespace BackupExtractor.UI.Data.Migrations
{
    public class AddFolderNameMigration_2 : IDbMigration
    {
        public DbVersion Version => new DbVersion { VersionNumber = 2, Version = typeof(AddFolderNameMigration_2).Name };

        public void ExecuteMigration(BackupExtractorContext context)
        {
            try
            {
                // Rerunning fails on the existing column and the catch ignores only that. Existing
                // rows get NULL for FolderName.
                context.Database.ExecuteSqlCommand("ALTER TABLE \"iTunesDevices\" ADD COLUMN [FolderName] nvarchar");
            }
            catch (SQLiteException e) when (e.Message.Contains("duplicate column name")) { }
        }
    }
}
