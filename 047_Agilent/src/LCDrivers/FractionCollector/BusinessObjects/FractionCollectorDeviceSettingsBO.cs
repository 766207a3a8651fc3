/*
 * Handles the fraction collector's device settings document for a given configuration BO. It gives
 * the base class the settings schema, the shared schema resources, a reflection-built serializer
 * and a factory that builds a fresh settings object from the configuration.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.FractionCollector.Serializer;
using Agilent.DriverBase.DriverLibrary;
using System.Resources;
using Agilent.LCDrivers.LCBaseBO.Serializer;
using Agilent.DriverBase.SharedObjects;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    public class FractionCollectorDeviceSettingsBO : DriverDeviceSettingsBO<FractionCollectorDeviceSettings,
        FractionCollectorConfigBO, FractionCollectorConfig>
    {
        public FractionCollectorDeviceSettingsBO(FractionCollectorConfigBO configBO)
            : base(configBO)
        {
        }

        /// <summary>
        /// Each call returns a new object tied to the configuration passed in.
        /// </summary>
        protected override FractionCollectorDeviceSettings CreateDeviceSettings(
            FractionCollectorConfig configuration)
        {
            return new FractionCollectorDeviceSettings(configuration);
        }

        protected override List<ResourceManager> GetXmlSchemaResources()
        {
			return LCBaseBO.ResourceHierarchy.GetXmlSchemaResources();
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
