namespace BackupExtractor.UI.Data.Migrations
{
    internal static partial class ContextMetaData
    {
        /// <summary>
        /// Registry of schema migrations. Array position does not follow VersionNumber, since
        /// version 2 comes first.
        /// </summary>
        internal static readonly IDbMigration[] DbMigrations = new IDbMigration[]
        {
            new AddFolderNameMigration_2(),
            new AddDbVersion_1(),
            new AddDeviceMediaDate_3(),
            new AddEncryptedBackup_4(),
        };
    }
}
