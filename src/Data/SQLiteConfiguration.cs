using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.SQLite;
using System.Data.SQLite.EF6;

namespace BackupExtractor.UI.Data
{
    /// <summary>
    /// Registers the SQLite provider in code, since the library has no config file of its own.
    /// Entity Framework finds this class because it sits in the context's assembly.
    /// </summary>
    public class SQLiteConfiguration : DbConfiguration
    {
        public SQLiteConfiguration()
        {
            SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
            SetProviderFactory("System.Data.SQLite.EF6", SQLiteProviderFactory.Instance);
            SetProviderServices("System.Data.SQLite", (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices)));

            // The SQLite provider cannot create tables from the model: Schema.sql and the
            // migrations do.
            SetDatabaseInitializer<BackupExtractorContext>(null);
        }
    }
}
