/*
 * Resolves fraction collector method XML against the current method schema. GetStep supplies no
 * step for any version, so this class contributes no version-to-version resolution steps.
 */
using System.Xml.Schema;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.LCBaseBO.Resources;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    public sealed class FractionCollectorMethodResolutionEngine : SchemaResolutionEngineBase
    {
        private static XmlSchemaSet CurrentSchema
        {
            get
            {
                // Loaded anew from the schema resources on each access.
                return XmlUtil.GetSchemaSet(ResourceHierarchy.GetXmlSchemaResources(), CurrentXmlSchemaResources.FRACTIONCOLLECTORMETHOD_XSD);
            }
        }

        public FractionCollectorMethodResolutionEngine() : base(CurrentSchema)
        {
        }

        protected override SchemaResolutionStepBase GetStep(string version)
        {
            return null;
        }
    }
}
