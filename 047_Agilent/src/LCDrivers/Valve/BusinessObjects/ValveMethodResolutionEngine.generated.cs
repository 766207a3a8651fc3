/*
 * Validates valve method XML against the current valve method schema and picks the step that
 * upgrades an older stored version. Only version 1.0.2 has a step, and GetStep returns null for
 * any other version string.
 */
using Agilent.DriverBase.Base;
using Agilent.DriverBase.DriverLibrary;
using System.Xml.Schema;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Valve.BusinessObjects
{
    public sealed class ValveMethodResolutionEngine : SchemaResolutionEngineBase
    {
        /// <summary>
        /// Builds a new schema set from the resource hierarchy on every read; the constructor reads
        /// it once and passes it to the base engine.
        /// </summary>
        private static XmlSchemaSet CurrentSchema
        {
            get
            {
                return XmlUtil.GetSchemaSet(ResourceHierarchy.GetXmlSchemaResources(),
                                                     CurrentXmlSchemaResources.VALVEMETHOD_XSD);
            }
        }

        public ValveMethodResolutionEngine()
            : base(ValveMethodResolutionEngine.CurrentSchema)
        {
        }

        protected override SchemaResolutionStepBase GetStep(string version)
        {
            switch(version)
            {
                case "1.0.2":
                    return new MethodVersionUpgradeStepFrom_1_0_2();
                default:
                    return null;
            }
        }

    }
}
