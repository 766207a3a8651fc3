/*
 * Device settings business object for the prep pump cluster, tied to a config business object. It
 * creates the settings from configuration and gives the base class the device-settings XSD, the
 * shared schema resources and the generated serializer used to read and validate them.
 */
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    public class PrepPumpClusterDeviceSettingsBO : DriverDeviceSettingsBO<PrepPumpClusterDeviceSettings, PrepPumpClusterConfigBO, PrepPumpClusterConfig>
    {
        public PrepPumpClusterDeviceSettingsBO(PrepPumpClusterConfigBO configBO)
            : base(configBO)
        {}

        /// <summary>
        /// Each call returns a new settings object built from the configuration it is given.
        /// </summary>
        protected override PrepPumpClusterDeviceSettings CreateDeviceSettings(PrepPumpClusterConfig configuration)
        {
            return new PrepPumpClusterDeviceSettings(configuration);
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.PREPPUMPCLUSTERDEVICESETTINGS_XSD;
        }

        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            // Shared schema resources only, with no driver-specific manager appended.
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.PrepPumpClusterDeviceSettingsSerializer.Create();
        }
    }
}
