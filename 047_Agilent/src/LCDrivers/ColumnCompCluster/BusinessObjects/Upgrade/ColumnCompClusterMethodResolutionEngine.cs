/*
 * Supplies the schema resolution engine for column compartment cluster methods, built on the
 * method XSD taken from the shared schema resource hierarchy.
 */
using Agilent.DriverBase.DriverLibrary;
using System.Xml.Schema;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.Upgrade
{
    public class ColumnCompClusterMethodResolutionEngine : SchemaResolutionEngineBase
    {
        private static XmlSchemaSet CurrentSchema
        {
            get
            {
                // The getter calls GetSchemaSet on every access; the constructor reads it once to
                // pass the set to the base class.
                return XmlUtil.GetSchemaSet(
                                        ResourceHierarchy.GetXmlSchemaResources(),
                                        CurrentXmlSchemaResources.COLUMNCOMPCLUSTER_METHOD_XSD);
            }
        }

        public ColumnCompClusterMethodResolutionEngine()
            : base(CurrentSchema)
        {
        }

        protected override SchemaResolutionStepBase GetStep(string version)
        {
            // Returns null for every version string, so this engine offers no upgrade step for any
            // version.
            return null;
        }
    }
}
