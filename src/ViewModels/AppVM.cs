namespace BackupExtractor.UI.ViewModels
{
    /// <summary>
    /// What an AppCard shows of one app.
    /// </summary>
    public class AppVM
    {
        public string Name { get; }

        public AppVM(string name)
        {
            Name = name;
        }
    }
}
