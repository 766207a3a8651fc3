namespace Agilent.LCDrivers.Dad.BusinessObjects
{
	using System.Collections.Generic;
	using System.Resources;
	using System.Xml.Serialization;

	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.LCDrivers.LCBaseBO;

    /// <summary>
    /// DadDeviceCapabilitiesBO reflects the Data Access Object interface of this driver for
    /// device capabilities. It is composed of device capability parts. This class
    /// also provides methods to generate XML Schemas, which can be used to
    /// validate the generated XML.
    /// Derived from DriverBaseBO.BusinessObject It follows closely the 
    /// Business Object design pattern.
    /// </summary>
    internal class DadDeviceCapabilitiesBO : LCDeviceCapabilitiesBO<DadDeviceCapabilities>
    {
        #region constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        internal DadDeviceCapabilitiesBO(IBOService service)
            : base(service)
        { }

        #endregion

        #region protected methods

        /// <summary>
        /// This method creates the device capabilities object.
        /// </summary>
        protected override DadDeviceCapabilities CreateCapabilities(IBOService service)
        {
            // The capabilities object receives the service. The capability data itself is then
            // read from the embedded XML resource returned below.
            return new DadDeviceCapabilities(service);
        }

        /// <summary>
        /// This method returns the class XML Schema Resource part.
        /// </summary>
        protected override string GetXmlSchemaString()
        {
            // This schema validates the embedded capabilities XML as well as any serialized
            // capabilities.
            return CurrentXmlSchemaResources.DADDEVICECAPABILITIES_XSD;
        }

        /// <summary>
        /// This method returns a list of all ResourceManager instances needed to validate the XML.
        /// </summary>
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        /// <summary>
        /// This method gets the string of the Device Capabilities XML data.
        /// </summary>
        protected override string GetDeviceCapabilitiesXmlString()
        {
            // The device capabilities come from an embedded XML resource, not from the device, so
            // changing the resource changes what every DAD configuration can offer.
            return XmlResources.DadDeviceCapabilities_XML;
        }

        /// <summary>
        /// This method helps out derived classes to register serializer objects
        /// starting from the base class XmlSerializer objects.
        /// </summary>
        /// <returns>XmlSerializer object corresponding to the Class object</returns>
        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.DadDeviceCapabilitiesSerializer.Create();
        }
        #endregion
    }
}
