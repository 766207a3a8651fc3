/*
 * Loads the RID device capabilities from an XML text held in the resource class and builds the
 * capability object for a given service. The base class combines the schema text, schema
 * resources, generated serializer and that XML string.
 */
using System.Collections.Generic;
using System.IO;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Rid.Serializer;

namespace Agilent.LCDrivers.Rid.BusinessObjects
{
    internal class RidDeviceCapabilitiesBO : LCDeviceCapabilitiesBO<RidDeviceCapabilities>
    {
        internal RidDeviceCapabilitiesBO(IBOService service)
            : base(service)
        {
        }

        /// <summary>
        /// Called by the base with the service it was constructed with, so the capabilities object
        /// is tied to the same service that created this BO.
        /// </summary>
        protected override RidDeviceCapabilities CreateCapabilities(IBOService service)
        {
            return new RidDeviceCapabilities(service);
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.RIDDEVICECAPABILITIES_XSD;
        }

        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            return LCBaseBO.ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override string GetDeviceCapabilitiesXmlString()
        {
            return XmlResources.RidDeviceCapabilities_XML;
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.RidDeviceCapabilitiesSerializer.Create();
        }
    }
}
