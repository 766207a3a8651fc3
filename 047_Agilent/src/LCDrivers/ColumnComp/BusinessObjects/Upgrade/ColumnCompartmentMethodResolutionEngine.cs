using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// Resolves column compartment method XML against the current method schema. There is one
    /// method schema version, so no upgrade step is supplied.
    /// </summary>
    public class ColumnCompartmentMethodResolutionEngine : SchemaResolutionEngineBase
    {
        private static System.Xml.Schema.XmlSchemaSet CurrentSchema
        {
            get
            {
                return XmlUtil.GetSchemaSet(ResourceHierarchy.GetXmlSchemaResources(), CurrentXmlSchemaResources.COLUMNCOMPMETHOD_XSD);
            }
        }

        public ColumnCompartmentMethodResolutionEngine()
            : base(CurrentSchema)
        {
        }

        protected override SchemaResolutionStepBase GetStep(string version)
        {
            return null;
        }
    }
}
