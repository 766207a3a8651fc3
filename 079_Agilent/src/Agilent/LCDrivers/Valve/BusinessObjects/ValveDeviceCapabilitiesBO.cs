namespace Agilent.LCDrivers.Valve.BusinessObjects
{
    using System.Collections.Generic;
    using System.Resources;
    using System.Xml.Serialization;
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.LCBaseBO;

    /// <summary>
    /// Provide all functionality for handling a device specific device capabilities element.
    /// </summary>
    internal class ValveDeviceCapabilitiesBO : LCDeviceCapabilitiesBO<ValveDeviceCapabilities>
    {
        /// <summary>
        /// DeviceCapabilitiesBO constructor used by our service and for testing.
        /// </summary>
        /// <param name="service">IBOService</param>
        internal ValveDeviceCapabilitiesBO(IBOService service)
            : base(service)
        {
        }

        /// <summary>
        /// Create the Device Capability object
        /// </summary>
        /// <param name="service">IBOService</param>
        /// <returns>CapabilitiesBO object</returns>
        protected override ValveDeviceCapabilities CreateCapabilities(IBOService service)
        {
            // The capabilities object receives the service so it can reach other business objects.
            return new ValveDeviceCapabilities(service);
        }

        /// <summary>
        /// Get xml schema as a string.
        /// </summary>
        /// <returns>A string with the xml schema</returns>
        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.VALVEDEVICECAPABILITIES_XSD;
        }

        /// <summary>
        /// Create a list of ResourceManager of interest for this BO
        /// </summary>
        /// <returns> List of XmlSchemaProviderResources </returns>
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        /// <summary>
        /// Get device capabilities XML as a string.
        /// </summary>
        /// <returns>A string with the device capabilities.</returns>
        protected override string GetDeviceCapabilitiesXmlString()
        {
            // The device capabilities are read from a fixed XML resource and are not built from
            // the configuration.
            return XmlResources.ValveDeviceCapabilities_XML;
        }

        /// <summary>
        /// Create XML Serializer
        /// </summary>
        /// <returns>A new instance of the XML serializer</returns>
        protected override XmlSerializer CreateXMLSerializer()
        {
            // The serializer comes from the generated factory, matching the capabilities schema.
            return GeneratedSerializers.ValveDeviceCapabilitiesSerializer.Create();
        }
    }
}
