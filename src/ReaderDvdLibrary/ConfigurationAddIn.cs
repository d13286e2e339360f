/*
 * Plain settings object, saved as XML: cache folder and trace level.
 */
namespace ReaderDvdLibrary
{
    public class ConfigurationAddIn
    {
        public string InfoCacheFolder { get; set; }
        public string TraceLevel { get; set; }
    }
}
