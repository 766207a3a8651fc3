/*
 * Supplies the prep pump cluster's device capabilities to the LC base class. It takes the
 * capabilities XML from embedded resources, validates it against the capabilities XSD and reads it
 * with the generated serializer into a PrepPumpClusterCapabilities built with the owning service.
 */
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    internal class PrepPumpClusterDeviceCapabilitiesBO : LCDeviceCapabilitiesBO<PrepPumpClusterCapabilities>
    {
        internal PrepPumpClusterDeviceCapabilitiesBO(IBOService service)
            : base(service)
        {
        }

        protected override PrepPumpClusterCapabilities CreateCapabilities(IBOService service)
        {
            return new PrepPumpClusterCapabilities(service);
        }

        protected override string GetDeviceCapabilitiesXmlString()
        {
            return XmlResources.PREPPUMPCLUSTERCAPABILITIES_XML;
        }

        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            // Only the shared hierarchy's schema resources are returned. Unlike the command and
            // config objects, no driver-specific manager is appended.
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.PREPPUMPCLUSTERCAPABILITIES_XSD;
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.PrepPumpClusterCapabilitiesSerializer.Create();
        }

    }
}
