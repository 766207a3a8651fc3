/*
 * Provides the FlexCube device-settings business object, built on a FlexCubeConfigBO. It gives the
 * base class the device-settings schema and a generated serializer.
 */
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    public class FlexCubeDeviceSettingsBO : DriverDeviceSettingsBO<FlexCubeDeviceSettings, FlexCubeConfigBO, FlexCubeConfig>
    {
        public FlexCubeDeviceSettingsBO(FlexCubeConfigBO configBO)
            : base(configBO)
        {
        }

        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.FlexCubeDEVICESETTINGS_XSD;
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.FlexCubeDeviceSettingsSerializer.Create();
        }

        /// <summary>
        /// Each settings instance is tied to the configuration passed in by the base class.
        /// </summary>
        protected override FlexCubeDeviceSettings CreateDeviceSettings(FlexCubeConfig configuration)
        {
            return new FlexCubeDeviceSettings(configuration);
        }
    }
}
