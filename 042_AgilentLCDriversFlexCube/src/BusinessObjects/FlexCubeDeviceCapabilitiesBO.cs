using System.Collections.Generic;
using System.Xml.Serialization;
using System.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;


namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    #region FlexCube BO for the device capabilities

    /// <summary>
    /// Business-object for FlexCube device capabilities (these are static abilities/restrictions of the unit)
    /// </summary>
    internal class FlexCubeDeviceCapabilitiesBO : LCDeviceCapabilitiesBO<FlexCubeDeviceCapabilities>
    {
        #region construction

        /// <summary>
        /// Constructor
        /// </summary>
        internal FlexCubeDeviceCapabilitiesBO(IBOService service)
            : base(service)
        {
        }

        #endregion

        #region implementing XmlBusinessObject

        /// <summary>
        /// Create the FlexCubeDeviceCapabilities, needed for base class
        /// </summary>
        protected override FlexCubeDeviceCapabilities CreateCapabilities(IBOService service)
        {
            // Capabilities are fixed abilities and limits of the unit. They are created from the
            // service and filled from the XML resource below, not from the device.
            return new FlexCubeDeviceCapabilities(service);
        }

        /// <summary>
        /// XML-Schema for this business-object, needed for validation
        /// </summary>
        protected override string GetXmlSchemaString()
        {
            // The base class validates the capabilities XML against this schema.
            return CurrentXmlSchemaResources.FlexCubeDEVICECAPABILITIES_XSD;
        }

        /// <summary>
        /// Resources of the XML-Schema for this business-object, needed for handling enum localization
        /// </summary>
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        /// <summary>
        /// The xml-string with the current default device capabilities.
        /// Initialised from the resx-XML resource file.
        /// </summary>
        protected override string GetDeviceCapabilitiesXmlString()
        {
            // Default capabilities come from an embedded XML resource, so changing them means
            // changing that resource.
            return XmlResources.FlexCubeDeviceCapabilities_XML;
        }


        /// <summary>
        /// XmlSerializer that is used. This is a generated serializer for fast Xml serialization
        /// </summary>
        protected override XmlSerializer CreateXMLSerializer()
        {
            // Generated serializer for this type, so no reflection-based serializer is built at
            // run time.
            return GeneratedSerializers.FlexCubeDeviceCapabilitiesSerializer.Create();
        }
        #endregion
    }

    #endregion
}
