/*
 * Supplies the pump-specific hooks that the LCDeviceCapabilitiesBO base type uses to build and
 * load pump device capabilities. These are a factory for the capabilities object, the pump XSD and
 * its schema resource list, the capabilities XML held as a resource, and a pre-generated
 * serializer. The base type decides when each override is called.
 */
using System.IO;
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;

using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverInstrumentServices;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// BusinessObject that returns PumpDeviceCabilities
    /// </summary>
    /// 
    internal class PumpDeviceCapabilitiesBO : Agilent.LCDrivers.LCBaseBO.LCDeviceCapabilitiesBO<PumpDeviceCapabilities>
    {
        #region Constructors

        internal PumpDeviceCapabilitiesBO(IBOService service)
            : base(service)
        {
        }

        #endregion

        /// <summary>
        /// This method instantiates the PumpDeviceCapabilities class.
        /// </summary>
        /// <param name="service">IBOService.</param>
        /// <returns>PumpDeviceCapabilities.</returns>
        protected override PumpDeviceCapabilities CreateCapabilities(IBOService service)
        {
            // Each call returns a new capabilities instance bound to the given service.
            return new PumpDeviceCapabilities(service);
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.PUMPDEVICECAPABILITIES_XSD;
        }

        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            List<ResourceManager> resourceList = Agilent.LCDrivers.LCBaseBO.ResourceHierarchy.GetXmlSchemaResources();
            // The pump schema resources are added after the shared LC resources returned by
            // ResourceHierarchy.
            resourceList.Add(Agilent.LCDrivers.Pump.BusinessObjects.CurrentXmlSchemaResources.ResourceManager);
            return resourceList;
        }

        protected override string GetDeviceCapabilitiesXmlString()
        {
            // The capabilities data comes from an XML resource string, not from the device.
            return XmlResources.PumpDeviceCapabilities_XML;
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            // Uses a pre-generated serializer rather than building one by reflection.
            return GeneratedSerializers.PumpDeviceCapabilitiesSerializer.Create();
        }
    }
}
