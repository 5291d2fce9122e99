/*
 * First schema migration: it creates the table that records which migration versions have been
 * applied.
 */
namespace BackupExtractor.UI.Data.Migrations
{
    public class AddDbVersion_1 : IDbMigration
    {
        /// <summary>
        /// Identified by VersionNumber 1, with the class name as the Version text.
        /// </summary>
        public DbVersion Version => new DbVersion {VersionNumber = 1, Version = typeof(AddDbVersion_1).Name};

        public void ExecuteMigration(BackupExtractorContext context)
        {
            // The table name is read from the Entity Framework mapping of DbVersion, so the SQL
            // targets the same table the context uses.
            string dbVersionTableName = ContextMetaData.GetTableName(typeof(DbVersion), context);

            // Create the DbVersion table if it does not exists
            context.Database.ExecuteSqlCommand(
                $"CREATE TABLE IF NOT EXISTS '{dbVersionTableName}' ([Id] INTEGER PRIMARY KEY, [Version] nvarchar, [VersionNumber] int)");
        }
    }
}
