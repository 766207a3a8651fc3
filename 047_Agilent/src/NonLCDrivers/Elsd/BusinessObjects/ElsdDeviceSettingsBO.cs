/*
 * Device-settings business object for the ELSD module. It is built from the configuration business
 * object. For the generic base it supplies three things: a factory that creates ElsdDeviceSettings
 * for a configuration, the generated XML serializer, and the device-settings XSD with its resource
 * chain.
 */
using System.Collections.Generic;
using System.Resources;
using System.Xml;
using Agilent.NonLCDrivers.Elsd.Serializer;
using Agilent.NonLCDrivers.Elsd.BusinessObjects.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.SharedObjects;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
    #region class DeviceSettingsBO

    public class ElsdDeviceSettingsBO : DriverDeviceSettingsBO<ElsdDeviceSettings, ElsdConfigBO, ElsdConfig>
    {
        #region constructor

        public ElsdDeviceSettingsBO(ElsdConfigBO configBO)
            : base(configBO)
        { }

        #endregion constructor

        #region protected functions

        /// <summary>
        /// Each call creates a new settings object tied to the configuration passed in.
        /// </summary>
        protected override ElsdDeviceSettings CreateDeviceSettings(ElsdConfig configuration)
        {
            return new ElsdDeviceSettings(configuration);
        }
        protected override System.Xml.Serialization.XmlSerializer CreateXMLSerializer()
        {
            // The serializer is created by a generated factory.
            return GeneratedSerializers.ElsdDeviceSettingsSerializer.Create();
        }
        protected override string GetXmlSchemaString()
        {
            return Resources.CurrentXmlSchemaResources.ELSDDEVICESETTINGS_XSD;
        }
        protected override System.Collections.Generic.List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }


        #endregion protected functions
    }

    #endregion class DeviceSettingsBO
}
