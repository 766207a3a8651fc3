/*
 * Device settings business object for the RID module, built on an existing RidConfigBO. It creates
 * RidDeviceSettings objects from the configuration. It gives the base class the settings schema
 * text, the shared schema resources and the generated XML serializer.
 */
using System.Collections.Generic;
using System.IO;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Rid.Serializer;

namespace Agilent.LCDrivers.Rid.BusinessObjects
{
    public class RidDeviceSettingsBO : DriverDeviceSettingsBO<RidDeviceSettings, RidConfigBO, RidConfig>
    {
        public RidDeviceSettingsBO(RidConfigBO configBO)
            : base(configBO)
        {
        }

        #region Overrides of DriverDeviceSettingsBO<RidDeviceSettings,RidConfigBO,RidConfig>

        /// <summary>
        /// Each call returns a new settings object built from the configuration passed in by the
        /// base.
        /// </summary>
        protected override RidDeviceSettings CreateDeviceSettings(RidConfig configuration)
        {
            return new RidDeviceSettings(configuration);
        }

        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            return LCBaseBO.ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.RIDDEVICESETTINGS_XSD;
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.RidDeviceSettingsSerializer.Create();
        }

        #endregion
    }
}
