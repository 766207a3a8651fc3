using System.Collections.Generic;
using System.Resources;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    /// <summary>
    /// Provides the schema resource chain below this assembly: the LC base resources. The business
    /// objects append this assembly's own schemas.
    /// </summary>
    public static class ResourceHierarchy
    {
        public static List<ResourceManager> GetXmlSchemaResources()
        {
            return LCBaseBO.ResourceHierarchy.GetXmlSchemaResources();
        }
    }
}
