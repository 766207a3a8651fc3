/*
 * Supplies the shared LC capabilities base with what it needs: the schema text, the schema
 * resources, the embedded capabilities XML and the serializer. It also creates the capabilities
 * object for a given service.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Resources;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.FractionCollector.Serializer;
using Agilent.LCDrivers.LCBaseBO.Serializer;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    public class FractionCollectorDeviceCapabilitiesBO : LCDeviceCapabilitiesBO<FractionCollectorDeviceCapabilities>
    {
        public FractionCollectorDeviceCapabilitiesBO(IBOService service) : base(service)
        {
        }

        protected override FractionCollectorDeviceCapabilities CreateCapabilities(IBOService service)
        {
            return new FractionCollectorDeviceCapabilities(service);
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.FRACTIONCOLLECTORDEVICECAPABILITIES_XSD;
        }

        protected override List<System.Resources.ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override string GetDeviceCapabilitiesXmlString()
        {
            return XmlResources.FractionCollectorDeviceCapabilities_XML;
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            // The root type is the LC base capabilities type. Listing
            // FractionCollectorDeviceCapabilityType as an extra type lets the serializer handle
            // elements of that derived type.
            return new XmlSerializer(typeof(Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType), new Type[] { typeof(Serializer.FractionCollectorDeviceCapabilityType) });
        }
    }
}
