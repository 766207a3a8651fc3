/*
 * Validates sampler method XML against the current schema and chooses the upgrade step for an
 * older version. The schema set is built from the resources that ResourceHierarchy returns and is
 * passed to the base constructor. GetStep maps a version string to the step that upgrades from it.
 */
using System.Xml.Schema;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
using System.Resources;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// This is the resolution engine of sampler_method.xml. 
    /// The upgrade procedure is chained if multiple version steps are required.
    /// </summary>    
    public sealed class SamplerMethodResolutionEngine : SchemaResolutionEngineBase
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
                return XmlUtil.GetSchemaSet(currentVersionxmlSchemaResource, CurrentXmlSchemaResources.SAMPLERMETHOD_XSD);
            }
        }

        public SamplerMethodResolutionEngine()
            : base(SamplerMethodResolutionEngine.CurrentSchema)
        {
        }

        protected override SchemaResolutionStepBase GetStep(string version)
        {
            switch (version)
            {
                case "1.0.1":
                    return new MethodVersionUpgradeStepFrom_1_0_1();
                case "1.0.2":
                    return new MethodVersionUpgradeStepFrom_1_0_2();
                case "1.0.3":
                    return new MethodVersionUpgradeStepFrom_1_0_3();
            }

            // Any version not listed, such as "1.0.4", gets null.
            return null;
        }
    }
}
