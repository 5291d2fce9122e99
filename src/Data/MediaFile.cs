/*
 * Entity recording one media file's name and the Child it belongs to.
 */
namespace BackupExtractor.UI.Data
{
    public class MediaFile
    {
        public int Id { get; set; }
        public string FileName { get; set; }
        public virtual Child Child { get; set; }
    }
}
