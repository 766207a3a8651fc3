/*
 * Gives the generic device settings base what it needs for the fraction collector. This covers a
 * settings object built from the configuration, the settings schema text and resources, and a
 * reflection-built XmlSerializer for the serializer's settings type. The configuration BO passed
 * to the constructor goes straight to the base.
 */
using System.Xml.Serialization;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.FractionCollector.Serializer;
using System.Resources;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    /// <summary>
    /// Business object class for Fraction Collector device settings.
    /// </summary>
    public class FractionCollectorDeviceSettingsBO : DriverDeviceSettingsBO<FractionCollectorDeviceSettings, FractionCollectorConfigBO, FractionCollectorConfig>
    {
        /// <summary>
        /// DeviceSettings constructor
        /// </summary>
        /// <param name="configBO"></param>
        public FractionCollectorDeviceSettingsBO(FractionCollectorConfigBO configBO) : base(configBO)
        {
        }

        /// <summary>
        /// Each settings object is created for the configuration it is given.
        /// </summary>
        protected override FractionCollectorDeviceSettings CreateDeviceSettings(FractionCollectorConfig configuration)
        {
            return new FractionCollectorDeviceSettings(configuration);
        }
        
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.FRACTIONCOLLECTORDEVICESETTINGS_XSD;
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            return new XmlSerializer(typeof(Serializer.FractionCollectorDeviceSettings));
        }
    }
}
