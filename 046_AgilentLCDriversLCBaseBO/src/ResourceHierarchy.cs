/*
 * Lists the XML schema resource managers, with this assembly's own manager first, followed by
 * those of the driver base hierarchy in their order.
 */
using System.Collections.Generic;
using System.Resources;

namespace Agilent.LCDrivers.LCBaseBO
{
    public static class ResourceHierarchy
    {
        public static List<ResourceManager> GetXmlSchemaResources()
        {
            List<ResourceManager> result = new List<ResourceManager>();

            result.Add(LCBaseBO.Serializer.XmlSchemaResources.ResourceManager);
            result.AddRange(DriverBase.DriverBaseBO.ResourceHierarchy.GetXmlSchemaResources());

            return result;
        }
    }
}
