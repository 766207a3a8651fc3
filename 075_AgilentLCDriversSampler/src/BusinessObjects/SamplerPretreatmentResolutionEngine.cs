using System.Xml.Schema;

using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// Detects a XML's schema version and resolves the needed
    /// chain of resolution steps. 
    /// </summary>
    public sealed class SamplerPretreatmentResolutionEngine : SchemaResolutionEngineBase
    {
        private static XmlSchemaSet CurrentSchema
        {
            get
            {
                return XmlUtil.GetSchemaSet(ResourceHierarchy.GetXmlSchemaResources(),
                                            CurrentXmlSchemaResources.SAMPLERPRETREATMENT_XSD);
            }
        }

        public SamplerPretreatmentResolutionEngine()
            : base(CurrentSchema)
        {
        }

        /// <summary>
        /// Returns an instance of type SchemaResolutionStepBase that can upgrade the given schema type
        /// to the current version.
        /// </summary>
        /// <param name="version">XmlSchemaVersion item which is to be resolved.</param>
        /// <returns>Returns a derivation of type SchemaResolutionStepBase on success; null otherwise</returns>
        protected override SchemaResolutionStepBase GetStep(string version)
        {
            // Only version 1.0.1 pretreatment XML has an upgrade step. Any other version gets
            // null, meaning no step is available.
            switch (version)
            {
                case "1.0.1":
                    // A new schema version needs a case here that maps it to its upgrade step.
                    return new PretreatmentVersionUpgradeStepFrom_1_0_1();

                default:
                    break;
            }

            return null;
        }
    }
}
