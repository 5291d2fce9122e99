namespace BackupExtractor.UI.Data.Migrations
{
    internal static partial class ContextMetaData
    {
        /// <summary>
        /// Registry of schema migrations, in VersionNumber order: they are applied in array order.
        /// </summary>
        internal static readonly IDbMigration[] DbMigrations = new IDbMigration[]
        {
            new AddDbVersion_1(),
            new AddFolderNameMigration_2(),
            new AddDeviceMediaDate_3(),
            new AddEncryptedBackup_4(),
        };
    }
}
