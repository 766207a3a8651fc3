/*
 * Device-settings business object for the valve. It creates ValveDeviceSettings for a
 * configuration and supplies the schema string, schema resource list and generated serializer to
 * its base class.
 */
namespace Agilent.LCDrivers.Valve.BusinessObjects
{
    using System.Collections.Generic;
    using System.Resources;
    using System.Xml.Serialization;
    using Agilent.DriverBase.DriverBaseBO;

    public class ValveDeviceSettingsBO : DriverDeviceSettingsBO<ValveDeviceSettings, ValveConfigBO, ValveConfig>
    {
        public ValveDeviceSettingsBO(ValveConfigBO configBO)
            : base(configBO)
        {
        }

        protected override ValveDeviceSettings CreateDeviceSettings(ValveConfig configuration)
        {
            // Each call returns new settings bound to the given configuration.
            return new ValveDeviceSettings(configuration);
        }

        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            // Uses the LC base resource hierarchy, named in full here because this file does not
            // import that namespace.
            return Agilent.LCDrivers.LCBaseBO.ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.VALVEDEVICESETTINGS_XSD;
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.ValveDeviceSettingsSerializer.Create();
        }
    }
}
