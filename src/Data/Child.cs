namespace BackupExtractor.UI.Data
{
    /// <summary>
    /// The owner that Device.Child and MediaFile.Child point at.
    /// </summary>
    public class Child
    {
        public int Id { get; set; }
    }
}
