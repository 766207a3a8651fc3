/*
 * Binds the generic DriverDeviceSettingsBO to the sampler types. The constructor hands the
 * SamplerConfigBO to the base. CreateDeviceSettings builds a SamplerDeviceSettings from a
 * SamplerConfig that it is given. The schema text, the schema resources and the serializer all
 * come from sampler resources.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using System.Resources;

using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// Defines a class derived from DriverDeviceSettingsBO.
    /// The class must override the GetXmlSchemaString, CreateDeviceSettings and CreateXmlSerializer methods.
    /// </summary>
    public class SamplerDeviceSettingsBO : DriverBase.DriverBaseBO.DriverDeviceSettingsBO<SamplerDeviceSettings, SamplerConfigBO, SamplerConfig>
    {
        public SamplerDeviceSettingsBO(SamplerConfigBO configBO)
            : base(configBO)
        {
        }

        protected override SamplerDeviceSettings CreateDeviceSettings(SamplerConfig configuration)
        {
            return new SamplerDeviceSettings(configuration);
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.SAMPLERDEVICESETTINGS_XSD;
        }

        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            // Uses the same ResourceHierarchy call as the sampler capabilities and method objects.
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.SamplerDeviceSettingsSerializer.Create();
        }
    }
}
