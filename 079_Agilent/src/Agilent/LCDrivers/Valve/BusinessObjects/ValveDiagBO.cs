namespace Agilent.LCDrivers.Valve.BusinessObjects
{
    using System.Collections.Generic;
    using System.Resources;
    using System.Xml.Serialization;
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.LCBaseBO;

    /// <summary>
    /// provide all functionality for handling a device specific diag element.
    /// </summary>
    public class ValveDiagBO : LCDiagBaseBO<ValveDiag, ValveConfigBO, ValveConfig>
    {
        /// <summary>
        /// DiagBO constructor.
        /// </summary>
        public ValveDiagBO(ValveConfigBO vwdConfigBO)
            : base(vwdConfigBO)
        {
        }

        /// <summary>
        /// Create a Diag
        /// </summary>
        /// <param name="configuration">Configuration</param> 
        /// <returns>Default diag</returns>
        protected override ValveDiag CreateDiag(ValveConfig configuration)
        {
            return new ValveDiag(configuration);
        }

        /// <summary>
        /// Create a Diag
        /// </summary>
        /// <param name="configuration">Configuration</param> 
        /// <param name="defaultData">defaultData</param> 
        /// <returns>Default diag</returns>
        protected override ValveDiag CreateDiag(ValveConfig configuration, ValveDiag defaultData)
        {
            // The second overload builds the diag from existing default data instead of starting
            // empty.
            return new ValveDiag(configuration, defaultData);
        }

        /// <summary>
        /// Get the Xml Schema as a string
        /// </summary>
        /// <returns>Xml schema</returns>
        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.VALVEDIAG_XSD;
        }

        /// <summary>
        /// Gets all the XmlSchemaProviderResources to fetch the XML schema from
        /// </summary>
        /// <returns>List of all the XmlSchemaProviderResources</returns>
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        /// <summary>
        /// Get the resource manager for XML resources.
        /// </summary>
        /// <returns></returns>
        protected override ResourceManager GetXmlResourceManager()
        {
            return XmlResources.ResourceManager;
        }

        /// <summary>
        /// Create XML Serializer
        /// </summary>
        /// <returns></returns>
        protected override XmlSerializer CreateXMLSerializer()
        {
            // Serializer for the diag XML, from the generated factory.
            return GeneratedSerializers.ValveDiagSerializer.Create();
        }
    }
}
