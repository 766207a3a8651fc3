/*
 * Builds the schema set for checking UID method XML by joining the resource managers of the base
 * resource hierarchy with this module's own schema resources, then hands that set to the base
 * engine; GetStep returns no resolution step for any version.
 */
using System.Collections.Generic;
using System.Xml.Schema;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.UID.BusinessObjects
{
    public sealed class UIDMethodResolutionEngine : SchemaResolutionEngineBase
    {
        public UIDMethodResolutionEngine() : base(CurrentSchema)
        {
        }

        private static XmlSchemaSet CurrentSchema
        {
            get
            {
                List<System.Resources.ResourceManager> resources = Agilent.LCDrivers.LCBaseBO.ResourceHierarchy.GetXmlSchemaResources();
                resources.Add(CurrentXmlSchemaResources.ResourceManager);
                return XmlUtil.GetSchemaSet(
                    resources,
                    CurrentXmlSchemaResources.UIDMETHOD_XSD);
            }
        }

        protected override SchemaResolutionStepBase GetStep(string version)
        {
            return null;
        }
    }
}
