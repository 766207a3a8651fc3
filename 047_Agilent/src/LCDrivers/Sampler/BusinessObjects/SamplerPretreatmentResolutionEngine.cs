/*
 * Validates sampler pretreatment XML against the current schema, which is built from
 * ResourceHierarchy's resources, and supplies the step for an older version. GetStep has a step
 * only for "1.0.1" and returns null for every other string.
 */
using System.Xml.Schema;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
using System.Resources;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// This is the resolution engine of sampler_pretreatment.xml. 
    /// </summary>    
    public sealed class SamplerPretreatmentResolutionEngine : SchemaResolutionEngineBase
    {
        /// <summary>
        /// This is static because the constructor's base call cannot use instance members. Each
        /// read builds the schema set again.
        /// </summary>
        static XmlSchemaSet CurrentSchema
        {
            get
            {
                ResourceManager currentVersionxmlSchemaResource = ResourceHierarchy.GetXmlSchemaResources();
                return XmlUtil.GetSchemaSet(currentVersionxmlSchemaResource, CurrentXmlSchemaResources.SAMPLERPRETREATMENT_XSD);
            }
        }

        public SamplerPretreatmentResolutionEngine()
            : base(SamplerPretreatmentResolutionEngine.CurrentSchema)
        {
        }

        protected override SchemaResolutionStepBase GetStep(string version)
        {
            switch (version)
            {
                case "1.0.1":
                    return new PretreatmentVersionUpgradeStepFrom_1_0_1();
            }

            return null;
        }
    }
}
