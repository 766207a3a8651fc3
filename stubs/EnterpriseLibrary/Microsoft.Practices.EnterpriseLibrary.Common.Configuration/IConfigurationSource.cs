// Stand-in for the configuration source interface: hands out a named section of a configuration.
using System.Xml;

namespace Microsoft.Practices.EnterpriseLibrary.Common.Configuration
{
    public interface IConfigurationSource
    {
        /// <summary>Returns the element of the named section, or null when the source has none.</summary>
        XmlElement GetSection(string sectionName);
    }
}
