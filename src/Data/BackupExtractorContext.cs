using System.Data.Entity;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using BackupExtractor.UI.Data.Migrations;

namespace BackupExtractor.UI.Data
{
    /// <summary>
    /// The local SQLite database. Opening it creates the tables that are missing and applies, in
    /// version order, each migration above the highest version recorded in DbVersions.
    /// </summary>
    public class BackupExtractorContext : DbContext
    {
        public BackupExtractorContext(string databasePath)
            : base(new SQLiteConnection(new SQLiteConnectionStringBuilder { DataSource = databasePath }.ConnectionString), true)
        {
            Migrate();
        }

        public DbSet<DbVersion> DbVersions { get; set; }
        public DbSet<iTunesDevice> iTunesDevices { get; set; }
        public DbSet<iCloudDevice> iCloudDevices { get; set; }
        public DbSet<Child> Children { get; set; }
        public DbSet<MediaFile> MediaFiles { get; set; }
        public DbSet<Setting> Settings { get; set; }
        public DbSet<User> Users { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Device is not a table of its own: iTunesDevices and iCloudDevices each hold its
            // columns.
            modelBuilder.Ignore<Device>();
        }

        private void Migrate()
        {
            using (var schema = new StreamReader(typeof(BackupExtractorContext).Assembly.GetManifestResourceStream("BackupExtractor.UI.Data.Schema.sql")))
            {
                Database.ExecuteSqlCommand(schema.ReadToEnd());
            }

            // No version is recorded while the DbVersions table does not exist.
            string versionTable = ContextMetaData.GetTableName(typeof(DbVersion), this);
            bool hasVersionTable = Database.SqlQuery<long>("SELECT count(*) FROM sqlite_master WHERE type = 'table' AND name = @name",
                new SQLiteParameter("@name", versionTable)).Single() > 0;
            int current = hasVersionTable ? DbVersions.Max(v => (int?)v.VersionNumber) ?? 0 : 0;

            foreach (var migration in ContextMetaData.DbMigrations.Where(m => m.Version.VersionNumber > current))
            {
                migration.ExecuteMigration(this);
                DbVersions.Add(migration.Version);
                SaveChanges();
            }
        }
    }
}
