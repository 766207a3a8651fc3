using System;
using System.Collections.Generic;
using System.Text;

using System.IO;
using System.Net;
using System.Xml;
using System.Resources;

namespace Agilent.DriverBase.DriverLibrary
{
    /// <summary>
    /// Serves schema includes from resource strings, with a key built from the URI's file name,
    /// e.g. "common.xsd" becomes "COMMON_XSD".
    /// </summary>
    public class XmlResourceIncludeResolver : XmlResolver
    {
        #region Member Variables

        private List<ResourceManager> m_ResourceManagers;

        #endregion

        #region Constructor

        public XmlResourceIncludeResolver(List<ResourceManager> resourceManagers)
        {
            m_ResourceManagers = resourceManagers;
        }

        public XmlResourceIncludeResolver(ResourceManager resourceManager)
        {
            m_ResourceManagers = new List<ResourceManager>();
            m_ResourceManagers.Add(resourceManager);
        }

        #endregion

        #region Overrides

        /// <summary>This method does nothing</summary>
        public override ICredentials Credentials
        {
            set { }
        }

        /// <summary>Read the specified item from the resource managers.</summary>
        /// <param name="absoluteUri">The URI of the item; its file name selects the resource string.</param>
        /// <param name="role">The role that is played by the item within the overall XSL document, such as "style sheet" or "external entity". The role string has the same form (and content) as the role argument to the Document.doc method. (This parameter is not used in the implementation of this method.)</param>
        /// <param name="ofObjectToReturn">The Type of the object to return, typically type Stream or XmlNode. (This parameter is not used in the implementation of this method.)</param>
        /// <returns>A StringReader over the found resource string, or null if none is found.</returns>
        public override object GetEntity(Uri absoluteUri, string role, Type ofObjectToReturn)
        {
            string schemaName = Path.GetFileName(absoluteUri.AbsolutePath);
            string resourceName = schemaName.Replace('.', '_').ToUpperInvariant();

            // Resource managers are searched in list order, and the first non-empty string is
            // used.
            foreach (ResourceManager resourceManager in m_ResourceManagers)
            {
                string includedSchema = resourceManager.GetString(resourceName);
                if (!string.IsNullOrEmpty(includedSchema))
                {
                    return new StringReader(includedSchema);
                }
            }

            // Null means that no resource manager has the item.
            return null;

        }

        #endregion
    }
}
