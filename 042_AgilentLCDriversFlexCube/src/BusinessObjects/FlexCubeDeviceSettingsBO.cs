/*
 * Binds the FlexCube device settings type to the generic driver device-settings business object,
 * which is built on the FlexCube config business object. It supplies the schema string and the
 * schema resource chain used for validation, and the prepared serializer used for XML reading and
 * writing. New settings objects are created from a given FlexCube configuration.
 */
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;


namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    /// <summary>
    /// Business object for FlexCube device setting (variables)
    /// </summary>
    public class FlexCubeDeviceSettingsBO : DriverDeviceSettingsBO<FlexCubeDeviceSettings, FlexCubeConfigBO, FlexCubeConfig>
    {
        #region construction

        /// <summary>
        /// Constructor
        /// </summary>
        public FlexCubeDeviceSettingsBO(FlexCubeConfigBO configBO)
            : base(configBO)
        {
        }
        #endregion

        #region implementing XmlBusinessObject

        /// <summary>
        /// The same resource hierarchy as the other FlexCube business objects supplies the schema
        /// resources.
        /// </summary>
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
        /// Each settings object is built from the configuration it is given, so its contents follow
        /// that configuration.
        /// </summary>
        protected override FlexCubeDeviceSettings CreateDeviceSettings(FlexCubeConfig configuration)
        {
            return new FlexCubeDeviceSettings(configuration);
        }

        #endregion
    }
}
