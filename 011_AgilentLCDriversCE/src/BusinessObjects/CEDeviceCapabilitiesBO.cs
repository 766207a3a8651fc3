using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using System.Resources;
using System.IO;
using System.Xml.Serialization;


namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Capabilities business object for the CE driver. The base class drives loading and
    /// validation, and this class only supplies the CE-specific factory, schema, default XML and
    /// serializer.
    /// </summary>
    internal class CEDeviceCapabilitiesBO
        : LCDeviceCapabilitiesBO<CEDeviceCapabilities>
    {

        #region Constructors

        /// <summary>
        /// Creates a new instance of CEDeviceCapabilitiesBO.
        /// </summary>
        /// <param name="service">The driver's BOService.</param>
        internal CEDeviceCapabilitiesBO(IBOService service)
            : base(service)
        {
        }
        #endregion


        #region Overwritten Methods
        /// <summary>
        /// Creates a device capabilities object.
        /// </summary>
        /// <param name="service">The driver's BOService.</param>
        /// <returns>The created device capabilities object.</returns>
        protected override CEDeviceCapabilities CreateCapabilities(IBOService service)
        {
            // Called by the base class to get the concrete capabilities instance. It is built on
            // the service passed in, not on one stored here.
            return new CEDeviceCapabilities(service);
        }

        /// <summary>
        /// Gets the flat xml schema for the  xml data based on the drivers data model encoded as xml.
        /// </summary>
        /// <returns>XSD encoded string.</returns>
        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.CEDEVICECAPABILITIES_XSD;
        }

        /// <summary>
        /// Supplies the resource managers for the whole driver hierarchy, so that schema strings
        /// from base drivers resolve as well as CE ones.
        /// </summary>
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        /// <summary>
        /// Gets the default xml instance document with the default values.
        /// </summary>
        /// <returns>The default capabilies xml.</returns>
        protected override string GetDeviceCapabilitiesXmlString()
        {
            // The default instance document must stay valid against the schema returned by
            // GetXmlSchemaString, or loading the defaults fails validation.
            return XmlResources.CEDeviceCapabilities_XML;
        }

        /// <summary>
        /// Creates a serializer for the CE driver.
        /// </summary>
        /// <returns>Driver specific XMLSerializer.</returns>
        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.CEDeviceCapabilitiesSerializer.Create();
        }
        #endregion
    }
}
