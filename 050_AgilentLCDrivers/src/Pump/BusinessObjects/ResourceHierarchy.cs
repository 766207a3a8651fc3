/*
 * Builds the pump's schema resource list, with the LC base resources first and the pump's own
 * CurrentXmlSchemaResources appended at the end.
 */
using System.Collections.Generic;
using System.Resources;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public static class ResourceHierarchy
    {
        public static List<ResourceManager> GetXmlSchemaResources()
        {
            var xmlSchemaResources = LCBaseBO.ResourceHierarchy.GetXmlSchemaResources();
            xmlSchemaResources.Add(CurrentXmlSchemaResources.ResourceManager);
            return xmlSchemaResources;
        }
    }
}
