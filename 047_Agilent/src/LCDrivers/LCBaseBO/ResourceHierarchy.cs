using System.Collections.Generic;
using System.Resources;

namespace Agilent.LCDrivers.LCBaseBO
{
    /// <summary>
    /// Concentrates all XmlSchema resources of this driver and it's dependencies.
    /// </summary>
    public static class ResourceHierarchy
    {
        /// <summary>
        /// Provides all XmlSchema resources of this driver <i>and</i> its parent drivers.
        /// </summary>
        /// <returns></returns>
        public static List<ResourceManager> GetXmlSchemaResources()
        {
            // This driver's own schema resources come first, followed by the parent driver's, so
            // callers that search in order find the more specific schema before the inherited one.
            List<ResourceManager> resources = new List<ResourceManager>();
            resources.Add(LCBaseBO.Serializer.XmlSchemaResources.ResourceManager);
            // The parent hierarchy is appended as one list, so any resources that it adds in turn
            // also follow this driver's.
            resources.AddRange(DriverBase.DriverBaseBO.ResourceHierarchy.GetXmlSchemaResources());

            return resources;
        }
    }
}
