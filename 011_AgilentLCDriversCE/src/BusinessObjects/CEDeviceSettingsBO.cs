using System.Collections.Generic;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using System.Resources;
using System.Xml.Serialization;
using Agilent.LCDrivers.LCBaseBO;
using System.IO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Device settings business object for CE. The settings are always built from the configuration
    /// held by the related CEConfigBO.
    /// </summary>
    public class CEDeviceSettingsBO : DriverDeviceSettingsBO<CEDeviceSettings, CEConfigBO, CEConfig>
    {
        /// <summary>
        /// Creates a new instance of the CEDeviceSettingsBO.
        /// </summary>
        /// <param name="configBO">The corresponding config business object.</param>
        public CEDeviceSettingsBO(CEConfigBO configBO)
            : base(configBO)
        {
        }

        /// <summary>
        /// Creates a new CE device settings business object.
        /// </summary>
        /// <param name="configuration">The configuration settings required to create the device settings object.</param>
        /// <returns>Returns a new CE device setting business object.</returns>
        protected override CEDeviceSettings CreateDeviceSettings(CEConfig configuration)
        {
            // A new settings object is created for each configuration. The base class decides when
            // this happens.
            return new CEDeviceSettings(configuration);
        }

        /// <summary>
        /// Gets the xml resource managers containing the string resources for the complete driver hierarchy.
        /// </summary>
        /// <returns>List of reource managers.</returns>
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            // Uses the same resource hierarchy as the other CE business objects, so that localized
            // schema strings stay consistent across them.
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        /// <summary>
        /// Gets the XML Schema for the CE Device Settings.
        /// </summary>
        /// <returns>Returns a string containing the XML encodes schema.</returns>
        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.CEDEVICESETTINGS_XSD;
        }

        /// <summary>
        /// Creates an XML serializer for the CE device settings business object.
        /// </summary>
        /// <returns>Returns an XMLSerializer for the CE device setting business object.</returns>
        protected override XmlSerializer CreateXMLSerializer()
        {
            // Uses the generated serializer, so the serializer type must match the
            // CEDEVICESETTINGS schema used for validation.
            return GeneratedSerializers.CEDeviceSettingsSerializer.Create();
        }

    }
}
