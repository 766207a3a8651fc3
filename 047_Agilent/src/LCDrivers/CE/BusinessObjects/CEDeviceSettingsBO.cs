using System.Collections.Generic;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Device settings are tied to the CE configuration business object, so any ranges they use
    /// come from the current configuration.
    /// </summary>
    public class CEDeviceSettingsBO : DriverDeviceSettingsBO<CEDeviceSettings, CEConfigBO, CEConfig>
    {
        public CEDeviceSettingsBO(CEConfigBO configBO) : base(configBO)
        { }

        protected override CEDeviceSettings CreateDeviceSettings(CEConfig configuration)
        {
            // The settings are built from the configuration, so a different module type can give
            // different settings.
            return new CEDeviceSettings(configuration);
        }

		/// <summary>
		/// Provides access to the CEResources resources.
		/// </summary>
		protected override List<System.Resources.ResourceManager>
            GetXmlSchemaResources()
		{
            return ResourceHierarchy.GetXmlSchemaResources();
        }
        
		/// <summary>
		/// Supplies the device settings XML Schema for device settings validation.
		/// </summary>
		/// <returns>An XML Schema.</returns>
		protected override string
			GetXmlSchemaString()
		{
			return CurrentXmlSchemaResources.CEDEVICESETTINGS_XSD;
		}

		/// <summary>
		/// Creates an XML serializer.
		/// </summary>
		/// <returns>An XML serializer.</returns>
		protected override System.Xml.Serialization.XmlSerializer
			CreateXMLSerializer()
		{
			// This pre-generated serializer must stay in step with the CEDEVICESETTINGS schema
			// above.
			return LCDrivers.CE.BusinessObjects.GeneratedSerializers.CEDeviceSettingsSerializer.Create();
		}
    }
}
