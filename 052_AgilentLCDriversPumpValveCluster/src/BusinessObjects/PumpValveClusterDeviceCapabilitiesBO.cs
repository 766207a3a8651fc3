using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;
using System.Xml.Schema;

using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using GeneratedSerializers;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>
    /// Business object to create and test an instance of the PumpValveCluster Device Capabilities. 
    /// 
    /// </summary>
    /// <remarks>
    /// It contains the list of supported capabilities of the attached device.
    /// 
    /// It examines the device XML using the serializer and xsd classes.
    /// 
    /// </remarks>
    internal class PumpValveClusterDeviceCapabilitiesBO : LCDeviceCapabilitiesBO<PumpValveClusterCapabilities>
    {

        #region IBOService-accessor  overrides

        /// <summary>
        /// The base class calls this to build the capabilities object. The service handed in is the
        /// shared MyService instance.
        /// </summary>
        protected override PumpValveClusterCapabilities CreateCapabilities(IBOService service)
        {
            return new PumpValveClusterCapabilities(service);
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="service">IBOService</param>
        internal PumpValveClusterDeviceCapabilitiesBO(IBOService service) : base(service) { }

        #endregion

        #region XML resource loading

        /// <summary>
        /// Gets the XML string to deserialize into the capabilities. 
        /// 
        /// </summary>
        /// <returns>
        /// The capabilities XML string.
        /// 
        /// </returns>
        protected override string GetDeviceCapabilitiesXmlString()
        {
            // The capabilities come from an embedded resource string, not from the attached
            // device.
            return XmlResources.PUMPVALVECLUSTERCAPABILITIES_XML;
        }

        /// <summary>
        /// Retrieves the XML schema resource manager.
        /// 
        /// </summary>
        /// <remarks>
        /// This must match the xsd loaded in GetXmlSchemaString for proper validation.
        /// </remarks>
        /// <returns>
        /// The resource managers of the XML schema.
        /// 
        /// </returns>
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            // The shared hierarchy is used here. Like the config and command BOs, the
            // module's own CurrentXmlSchemaResources manager is added.
            List<ResourceManager> resources = ResourceHierarchy.GetXmlSchemaResources();
            resources.Add(CurrentXmlSchemaResources.ResourceManager);
            return resources;
        }


        /// <summary>
        /// Gets the XML schema in string format.
        /// 
        /// </summary>
        /// <remarks>
        /// This must match the xsd loaded in GetXmlSchemaResource for proper validation.
        /// </remarks>
        /// <returns>
        /// The PumpValveCluster capabilities XML schema in string format.
        /// 
        /// </returns>
        protected override string GetXmlSchemaString()
        {
            // The capabilities XML above is validated against this schema. The two resources must
            // change together.
            return CurrentXmlSchemaResources.PUMPVALVECLUSTERCAPABILITIES_XSD;
        }

        #endregion //XML resource loading

        #region Serializer Created when needed (when method is run)

        /// <summary>
        /// Method that creates the class specific serializer on demand.
        /// 
        /// </summary>
        /// <returns>
        /// The serializer.
        /// 
        /// </returns>
        protected override XmlSerializer CreateXMLSerializer()
        {
            // This is a pregenerated serializer, so no reflection-built XmlSerializer is needed at
            // runtime.
            return PumpValveClusterCapabilitiesSerializer.Create();
        }

        #endregion //Serializer Created when needed (when method is run)
    }
}
