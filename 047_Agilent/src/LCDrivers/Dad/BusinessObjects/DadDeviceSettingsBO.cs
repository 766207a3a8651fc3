/*
 * Manages detector device settings through the generic driver settings base, supplying the
 * settings object, schema resources and generated serializer. It is bound to a DadConfigBO, and
 * each settings object is created from a DadConfig.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    public class DadDeviceSettingsBO : DriverDeviceSettingsBO<DadDeviceSettings, DadConfigBO, DadConfig>
    {
        public DadDeviceSettingsBO(DadConfigBO configBO) : base(configBO) { }

        protected override DadDeviceSettings CreateDeviceSettings(DadConfig configuration)
        {
            // Settings are created against the configuration passed in by the base class, so they
            // follow that configuration.
            return new DadDeviceSettings(configuration);
        }

        protected override List<System.Resources.ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.DADDEVICESETTINGS_XSD;
        }

        protected override System.Xml.Serialization.XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.DadDeviceSettingsSerializer.Create();
        }
    }
}
