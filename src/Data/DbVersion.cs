namespace BackupExtractor.UI.Data
{
    /// <summary>
    /// One applied schema migration: the row AddDbVersion_1's table holds for each.
    /// </summary>
    public class DbVersion
    {
        public int Id { get; set; }
        public string Version { get; set; }
        public int VersionNumber { get; set; }
    }
}
