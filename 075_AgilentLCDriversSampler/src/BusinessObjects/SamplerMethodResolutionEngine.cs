using System.Xml.Schema;

using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// Detects a XML's schema version and resolves the needed
    /// chain of resolution steps. 
    /// </summary>
    public sealed class SamplerMethodResolutionEngine : SchemaResolutionEngineBase
    {
        private static XmlSchemaSet CurrentSchema
        {
            get
            {
                return XmlUtil.GetSchemaSet(ResourceHierarchy.GetXmlSchemaResources(),
                                            CurrentXmlSchemaResources.SAMPLERMETHOD_XSD);
            }
        }

        public SamplerMethodResolutionEngine()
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
            // Each step upgrades by one version, so 1.0.1 goes through 1.0.2 and 1.0.3 in order.
            // Unlisted versions get null.
            switch (version)
            {
                case "1.0.1":
                    return new MethodVersionUpgradeStepFrom_1_0_1();
                case "1.0.2":
                    return new MethodVersionUpgradeStepFrom_1_0_2();
                case "1.0.3":
                    // Adding a newer method schema needs a matching case here, otherwise older XML
                    // stops at that version.
                    return new MethodVersionUpgradeStepFrom_1_0_3();

                default:
                    break;
            }

            return null;
        }
    }
}
