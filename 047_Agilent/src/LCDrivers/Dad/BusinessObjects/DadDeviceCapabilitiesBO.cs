/*
 * Loads detector device capabilities. It tells the LC capabilities base which capability object to
 * create, which schema to check against, which embedded XML to read and which generated serializer
 * to use.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    internal class DadDeviceCapabilitiesBO : LCDeviceCapabilitiesBO<DadDeviceCapabilities>
    {
        internal DadDeviceCapabilitiesBO(IBOService service) : base(service) { }

        protected override DadDeviceCapabilities CreateCapabilities(IBOService service)
        {
            // Each call returns a new capabilities object bound to the given service.
            return new DadDeviceCapabilities(service);
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.DADDEVICECAPABILITIES_XSD;
        }

        protected override List<System.Resources.ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override string GetDeviceCapabilitiesXmlString()
        {
            // Capabilities come from an embedded XML resource rather than from a file or a device
            // query.
            return XmlResources.DadDeviceCapabilities_XML;
        }

        protected override System.Xml.Serialization.XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.DadDeviceCapabilitiesSerializer.Create();
        }
    }
}
