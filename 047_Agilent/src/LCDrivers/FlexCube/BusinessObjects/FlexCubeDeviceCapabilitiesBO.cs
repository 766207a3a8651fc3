/*
 * Provides the FlexCube device-capabilities business object. It supplies the base
 * LCDeviceCapabilitiesBO with the capabilities schema, the embedded capabilities XML text and a
 * generated serializer, and creates the FlexCubeDeviceCapabilities instance the base fills.
 */
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.FlexCube.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    internal class FlexCubeDeviceCapabilitiesBO : LCDeviceCapabilitiesBO<FlexCubeDeviceCapabilities>
    {
        internal FlexCubeDeviceCapabilitiesBO(IBOService service)
            : base(service)
        {
        }

        /// <summary>
        /// Creates an empty capabilities object bound to the same service the BO was built with.
        /// </summary>
        protected override FlexCubeDeviceCapabilities CreateCapabilities(IBOService service)
        {
            return new FlexCubeDeviceCapabilities(service);
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.FlexCubeDEVICECAPABILITIES_XSD;
        }

        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override string GetDeviceCapabilitiesXmlString()
        {
            return XmlResources.FlexCubeDeviceCapabilities_XML;
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.FlexCubeDeviceCapabilitiesSerializer.Create();
        }
    }
}
