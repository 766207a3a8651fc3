using System.IO;
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;

using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// This class is the DriverDeviceSettingsBO for the Pump module type
    /// </summary>
    public class PumpDeviceSettingsBO : DriverBase.DriverBaseBO.DriverDeviceSettingsBO<PumpDeviceSettings, PumpConfigBO, PumpConfig>
    {
        #region Constructors

        /// <summary>
        /// Constructor for PumpDeviceSettingsBO
        /// </summary>
        /// <param name="configBO">configBO</param>
        public PumpDeviceSettingsBO(PumpConfigBO configBO)
            :
            base(configBO)
        {
        }

        #endregion

        /// <summary>
        /// This overridden method is used to create the full detail class for the data in the DAC object.
        /// </summary>
        /// <param name="configuration"></param>
        /// <returns></returns>
        protected override PumpDeviceSettings CreateDeviceSettings(PumpConfig configuration)
        {
            // Settings are always derived from the configuration the base class supplies, so they
            // follow the config object given to the constructor.
            return new PumpDeviceSettings(configuration);
        }

        #region XML Serialization Overrides

        protected override string GetXmlSchemaString()
        {
            // The pump-specific settings schema text comes from this string rather than from the
            // resource list.
            return CurrentXmlSchemaResources.PUMPDEVICESETTINGS_XSD;
        }

        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            // Returns only the shared LC schema hierarchy; unlike the config and capabilities
            // objects, no pump resource manager is appended here.
            return Agilent.LCDrivers.LCBaseBO.ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            // The serializer must match the PumpDeviceSettings type produced by
            // CreateDeviceSettings.
            return GeneratedSerializers.PumpDeviceSettingsSerializer.Create();
        }

        #endregion
    }
}
