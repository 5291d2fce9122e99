/*
 * Name and value row for a stored application setting; the constants are the Name keys under which
 * the individual settings are stored.
 */
namespace BackupExtractor.UI.Data
{
    public class Setting
    {
        public const string LastiCloudSyncDateSettingName = "iCloudLastSyncDate";
        public const string LastiTunesSyncDateSettingName = "iTunesLastSyncDate";
        public const string ExportCSVSettingName = "ExportCSV";
        public const string ExportMediaSettingName = "ExportMedia";
        public const string LastAppleIdSettingName = "LastAppleId";
        public const string UploadPhotosAndVideosSettingName = "UploadPhotosAndVideos";

        public int Id { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Values are kept as text, so dates and flags in these settings are stored in string form.
        /// </summary>
        public string Value { get; set; }
    }
}
