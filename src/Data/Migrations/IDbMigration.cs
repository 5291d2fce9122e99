/*
 * Contract for one schema step: its DbVersion identity and the action it runs against the context.
 */
namespace BackupExtractor.UI.Data.Migrations
{
    public interface IDbMigration
    {
        void ExecuteMigration(BackupExtractorContext context);

        DbVersion Version { get; }
    }
}
