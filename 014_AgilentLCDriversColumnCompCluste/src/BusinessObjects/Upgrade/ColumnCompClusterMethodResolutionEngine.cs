/*
 * Schema resolution engine for cluster methods. Its base is built from the current method XSD,
 * which is taken from the embedded schema resources each time the property is read. GetStep
 * supplies no resolution step for any version string.
 */
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.Upgrade
{
    public class ColumnCompClusterMethodResolutionEngine : SchemaResolutionEngineBase
    {
        private static System.Xml.Schema.XmlSchemaSet CurrentSchema
        {
            get
            {
                return XmlUtil.GetSchemaSet(ResourceHierarchy.GetXmlSchemaResources(), CurrentXmlSchemaResources.COLUMNCOMPCLUSTER_METHOD_XSD);
            }
        }

        public ColumnCompClusterMethodResolutionEngine()
            : base(CurrentSchema)
        {
        }

        protected override SchemaResolutionStepBase GetStep(string version)
        {
            return null;
        }
    }
}
