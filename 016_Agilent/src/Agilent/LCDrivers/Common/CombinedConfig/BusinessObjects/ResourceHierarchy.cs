/*
 * Supplies the resource managers that hold XML schemas, with the base hierarchy's managers first.
 */
using System.Collections.Generic;
using System.Resources;

namespace Agilent.LCDrivers.Common.CombinedConfig.BusinessObjects
{
    public static class ResourceHierarchy
    {
        public static List<ResourceManager> GetXmlSchemaResources()
        {
            var xmlSchemaResources = LCBaseBO.ResourceHierarchy.GetXmlSchemaResources();
            // This namespace's own schema manager goes at the end.
            xmlSchemaResources.Add(CurrentXmlSchemaResources.ResourceManager);
            return xmlSchemaResources;
        }
    }
}
