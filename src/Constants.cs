/*
 * Holds one shared string constant, the bracketed untitled placeholder text.
 */
namespace BackupExtractor.UI

{
    internal static class Constants
    {
        public const string Untitled = "[untitled]";
    }
}
