/*
 * Binds the generic device settings base to PumpConfigBO, so each PumpDeviceSettings instance is
 * built from a PumpConfig. The pump settings schema and the generated serializer handle the XML
 * form.
 */
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public class PumpDeviceSettingsBO : DriverDeviceSettingsBO<PumpDeviceSettings, PumpConfigBO, PumpConfig>
    {
        public PumpDeviceSettingsBO(PumpConfigBO configBO)
            : base(configBO)
        { }

        protected override PumpDeviceSettings CreateDeviceSettings(PumpConfig configuration)
        {
            return new PumpDeviceSettings(configuration);
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.PUMPDEVICESETTINGS_XSD;
        }

        /// <summary>
        /// Uses the LC base resource list as is, without the CurrentXmlSchemaResources entry that
        /// PumpConfigBO appends.
        /// </summary>
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            return LCBaseBO.ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.PumpDeviceSettingsSerializer.Create();
        }
    }
}
