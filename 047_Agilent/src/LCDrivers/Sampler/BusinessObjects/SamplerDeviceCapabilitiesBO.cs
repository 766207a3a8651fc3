/*
 * Supplies the sampler-specific pieces that the generic LCDeviceCapabilitiesBO base works with. It
 * gives a factory for the capabilities object, the embedded capabilities XSD and the resource
 * managers it resolves against, the capabilities XML text, and a serializer. The base class
 * decides when each protected override is called.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Resources;

using Agilent.TMG.Foundation.Data;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
	/// <summary>
	/// DeviceCapabilitiesBO base class inherited from LCDeviceCapabilitiesBO
	/// </summary>
    internal class SamplerDeviceCapabilitiesBO : LCDeviceCapabilitiesBO<SamplerDeviceCapabilities>
	{
		internal SamplerDeviceCapabilitiesBO(IBOService service) : base(service) {}

        protected override SamplerDeviceCapabilities CreateCapabilities(IBOService service)
        {
            return new SamplerDeviceCapabilities(service);
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.SAMPLERDEVICECAPABILITIES_XSD;
        }

        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override string GetDeviceCapabilitiesXmlString()
        {
            return XmlResources.SamplerDeviceCapabilities_XML;
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            // Returns a serializer from the GeneratedSerializers factory rather than building an
            // XmlSerializer for the type at run time.
            return GeneratedSerializers.SamplerDeviceCapabilitiesSerializer.Create();
        }
	}
}
