/*
 * Contract for a migration that exposes a DbVersion and runs against a given
 * BackupExtractorContext.
 */
using Newtonsoft.Json;
using System;
using System.Data.SQLite;

namespace BackupExtractor.UI.Data
{
    public interface IDbMigration
    {
        DbVersion Version { get; }
        void ExecuteMigration(BackupExtractorContext context);
    }
}
