/*
 * Gives the device-settings base class the Elsd parts it needs: a factory that builds settings
 * from a configuration, the generated serializer, the settings schema string and the shared schema
 * resource list.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Resources;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
    public class ElsdDeviceSettingsBO : DriverDeviceSettingsBO<ElsdDeviceSettings, ElsdConfigBO, ElsdConfig>
    {
        public ElsdDeviceSettingsBO(ElsdConfigBO configBO)
            : base(configBO)
        {
        }

        /// <summary>
        /// Each call returns a new settings object bound to the configuration it is given.
        /// </summary>
        protected override ElsdDeviceSettings CreateDeviceSettings(ElsdConfig configuration)
        {
            return new ElsdDeviceSettings(configuration);
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.ElsdDeviceSettingsSerializer.Create();
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.ELSDDEVICESETTINGS_XSD;
        }

        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }
    }
}
