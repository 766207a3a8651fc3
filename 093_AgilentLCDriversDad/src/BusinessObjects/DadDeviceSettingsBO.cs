namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    using System.Collections.Generic;
    using System.Resources;
    using System.Xml.Serialization;
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.LCBaseBO;

    /// <summary>
    /// This class provides access to the device settings of the module and implements the device settings business object.
    /// </summary>
    public class DadDeviceSettingsBO : DriverDeviceSettingsBO<DadDeviceSettings, DadConfigBO, DadConfig>
    {
        #region constructors
        /// <summary>
        /// Creates a instance of the device settings business object
        /// </summary>
        /// <param name="configBO">Business object that provides the configuration needed to grab the device settings.</param>
        public DadDeviceSettingsBO(DadConfigBO configBO)
            : base(configBO)
        {
        }

        #endregion

        /// <summary>
        /// Creates a device settings object of the given configuration.
        /// <param name="configuration">Configuration the device settings should be created for.</param>
        /// <returns>The new device settings object.</returns>
        /// </summary>
        protected override DadDeviceSettings CreateDeviceSettings(DadConfig configuration)
        {
            // Device settings are always created from a configuration, so what the settings expose
            // follows the module's configured capabilities.
            return new DadDeviceSettings(configuration);
        }

        /// <summary>
        /// Get the schema resources of the business object.
        /// </summary>
        /// <returns>List of resource mangers containing the XML schemas.</returns>
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        /// <summary>
        /// Get the schema that validates this business object.
        /// </summary>
        /// <returns>An XML schema.</returns>
        protected override string GetXmlSchemaString()
        {
            // This schema has to match the serializer below. Validation combines it with the
            // hierarchy resources from GetXmlSchemaResources.
            return CurrentXmlSchemaResources.DADDEVICESETTINGS_XSD;
        }

        /// <summary>
        /// Create the serializer used to serialize this business object.
        /// </summary>
        /// <returns>XML serializer used to serialize this business object.</returns>
        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.DadDeviceSettingsSerializer.Create();
        }
    }
}
