using Agilent.DriverBase.DriverLibrary;
using System.Xml.Schema;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    /// <summary>
    /// Resolution Engine for FldMethod.
    /// </summary>
    public sealed class FldMethodResolutionEngine : SchemaResolutionEngineBase
    {
        private static XmlSchemaSet CurrentSchema
        {
            get
            {
                // The schema set is built again on every access; the constructor reads it once.
                return XmlUtil.GetSchemaSet(ResourceHierarchy.GetXmlSchemaResources(), CurrentXmlSchemaResources.FLDMETHOD_XSD);
            }
        }

        /// <summary>
        /// Initializes a new instance of the FldMethodResolutionEngine class.
        /// </summary>
        public FldMethodResolutionEngine()
            : base(CurrentSchema)
        { }

        /// <summary>
        /// Get version upgrade step for the specific schema version.
        /// </summary>
        /// <param name="version">Schema version</param>
        /// <returns>Schema Resolution Steps</returns>
        protected override SchemaResolutionStepBase GetStep(string version)
        {

            // Steps chain from 1.0.1 to 1.0.2 to 1.0.3. Any other version gets null, meaning no
            // step is offered for it here.
            switch (version)
            {             
                case "1.0.1": return new MethodVersionUpgradeStepFrom_1_0_1();
                case "1.0.2": return new MethodVersionUpgradeStepFrom_1_0_2();
                default: return null;
            }
        }
    }
}
