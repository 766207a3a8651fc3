// Stand-in for the configuration source that reads the sections of a configuration file.
using System.Xml;

namespace Microsoft.Practices.EnterpriseLibrary.Common.Configuration
{
    public class FileConfigurationSource : IConfigurationSource
    {
        private readonly XmlDocument m_document = new XmlDocument();

        /// <summary>Loads the file at once; a missing or malformed file throws.</summary>
        public FileConfigurationSource(string configurationFilepath)
        {
            m_document.Load(configurationFilepath);
        }

        public XmlElement GetSection(string sectionName)
        {
            return m_document.DocumentElement == null ? null : m_document.DocumentElement[sectionName];
        }
    }
}
