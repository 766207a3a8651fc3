/*
 * Supplies the pieces the base class needs to load the module's device capabilities. These are the
 * capabilities XML text held in resources, its schema text and schema resource list, the generated
 * serializer, and a factory that creates the UIDDeviceCapabilities object for a service.
 */
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.UID.BusinessObjects.Resources;
using System.Collections.Generic;

namespace Agilent.LCDrivers.UID.BusinessObjects
{
	internal class UIDDeviceCapabilitiesBO : LCDeviceCapabilitiesBO<UIDDeviceCapabilities>
    {
        /// <summary>
        /// Receives the owning service. MyService constructs this object with itself in its own
        /// constructor.
        /// </summary>
        internal UIDDeviceCapabilitiesBO(IBOService service) : base(service)
        {
        }

        protected override UIDDeviceCapabilities CreateCapabilities(IBOService service)
        {
            return new UIDDeviceCapabilities(service);
        }

		protected override string GetXmlSchemaString()
		{
			return CurrentXmlSchemaResources.UIDDEVICECAPABILITIES_XSD;
		}

		protected override List<ResourceManager> GetXmlSchemaResources()
		{
			// Shared base schema resources come first, with this module's schema resources
			// appended last.
			var resources = Agilent.LCDrivers.LCBaseBO.ResourceHierarchy.GetXmlSchemaResources();
			resources.Add(CurrentXmlSchemaResources.ResourceManager);
			return resources;
		}

		protected override string GetDeviceCapabilitiesXmlString()
        {
            // The capabilities data comes from an embedded XML resource string rather than from
            // the device.
            return XmlResources.UIDDEVICECAPABILITIES_XML;
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.UIDDeviceCapabilitiesSerializer.Create();
        }
    }
}
