/*
 * Supplies the capabilities business object for this driver. It creates UIDDeviceCapabilities for
 * a given service and provides the capabilities XML text, its schema, the schema resource managers
 * and the generated serializer through the base class's overridable hooks. The shared service
 * object creates an instance and passes itself in.
 */
using System.Collections.Generic;
using System.IO;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.UID.BusinessObjects.Resources;

namespace Agilent.LCDrivers.UID.BusinessObjects
{
    internal class UIDDeviceCapabilitiesBO : LCDeviceCapabilitiesBO<UIDDeviceCapabilities>
    {
        internal UIDDeviceCapabilitiesBO(IBOService service) : base(service){}

        protected override UIDDeviceCapabilities CreateCapabilities( IBOService service )
        {
            return new UIDDeviceCapabilities( service );
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.UIDDEVICECAPABILITIES_XSD;
        }

        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            // The driver's schema resource manager is appended after the hierarchy's managers.
            List<ResourceManager> resourceManagerList = ResourceHierarchy.GetXmlSchemaResources();
            resourceManagerList.Add(CurrentXmlSchemaResources.ResourceManager);
            return resourceManagerList;
        }

        protected override string GetDeviceCapabilitiesXmlString()
        {
            return XmlResources.UIDDEVICECAPABILITIES_XML;
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.UIDDeviceCapabilitiesSerializer.Create();
        }
    }
}
