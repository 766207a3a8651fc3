/*
 * Sampler diagnostics business object. It gives the generic LC diagnostics base its SamplerDiag
 * factories and the sampler's diagnostic schema, resources and generated serializer, and it is
 * built from a SamplerConfigBO.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using System.Resources;
using System.Xml.Serialization;
using GeneratedSerializers;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public class SamplerDiagBO : LCDiagBaseBO<SamplerDiag,SamplerConfigBO,SamplerConfig >
    {
        protected override SamplerDiag CreateDiag(SamplerConfig configuration)
        {
            return new SamplerDiag(configuration);
        }

        /// <summary>
        /// Used when diagnostic data should start from an existing SamplerDiag instead of being
        /// built from the configuration alone.
        /// </summary>
        protected override SamplerDiag CreateDiag(SamplerConfig configuration, SamplerDiag defaultData)
        {
            return new SamplerDiag(configuration, defaultData);
        }

        public SamplerDiagBO(SamplerConfigBO samplerConfigBO)
            : base(samplerConfigBO)
        {
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.SAMPLERDIAG_XSD;
        }


        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override ResourceManager GetXmlResourceManager()
        {
            return XmlResources.ResourceManager;
        }
        
        protected override XmlSerializer CreateXMLSerializer()
        {
            return SamplerDiagSerializer.Create();
        }
    }
}
