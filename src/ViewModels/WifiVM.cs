namespace BackupExtractor.UI.ViewModels
{
    /// <summary>
    /// What a WifiCard shows of one Wi-Fi network.
    /// </summary>
    public class WifiVM
    {
        public string Name { get; }

        public WifiVM(string name)
        {
            Name = name;
        }
    }
}
