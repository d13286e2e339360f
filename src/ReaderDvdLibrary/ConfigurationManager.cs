/*
 * Saves and loads the reader's settings as XML in one fixed file under the add-in configuration
 * folder, with the path computed once before first use. Serialize overwrites the whole file.
 * Deserialize returns null when the file does not exist, leaving callers to supply defaults.
 */
using System.IO;
using System.Xml.Serialization;
using MetaVideoEditorEvolved.Helper;

namespace ReaderDvdLibrary
{
    public static class ConfigurationManager
    {
        private static string configurationPath;
        
        static ConfigurationManager()
        {
            configurationPath = Path.Combine(ApplicationPath.AddInConfiguration, "ReaderDvdLibrary.config");
        }

        public static void Serialize(ConfigurationAddIn configurationAddIn)
        {
            using (var streamWriter = new StreamWriter(configurationPath))
            {
                var xmlSerializer = new XmlSerializer(typeof(ConfigurationAddIn));
                xmlSerializer.Serialize(streamWriter, configurationAddIn);
            }
        }

        public static ConfigurationAddIn Deserialize()
        {
            if (File.Exists(configurationPath))
            {
                using (var streamReader = new StreamReader(configurationPath))
                {
                    var xmlSerializer = new XmlSerializer(typeof (ConfigurationAddIn));
                    return xmlSerializer.Deserialize(streamReader) as ConfigurationAddIn;
                }
            }
            // No file yet, which DvdLibrary's constructor handles by writing defaults.
            return null;
        }
    }
}
