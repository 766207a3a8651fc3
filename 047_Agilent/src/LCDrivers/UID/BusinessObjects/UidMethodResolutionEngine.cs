/*
 * Gives the schema-based resolution base class its schema set for the UID method. That set
 * combines the schema resources of the resource hierarchy with this driver's own resources.
 */
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.UID.BusinessObjects
{
    public sealed class UIDMethodResolutionEngine : SchemaResolutionEngineBase
    {

        public UIDMethodResolutionEngine()
            : base(CurrentSchema)
        {
        }

        private static System.Xml.Schema.XmlSchemaSet CurrentSchema
        {
            get
            {
                // The set is rebuilt on every read. This driver's resource manager is appended to
                // the hierarchy's resource list before the UID method schema is looked up by name.
                var resources = LCBaseBO.ResourceHierarchy.GetXmlSchemaResources();
                resources.Add(CurrentXmlSchemaResources.ResourceManager);

                return XmlUtil.GetSchemaSet(resources, CurrentXmlSchemaResources.UIDMETHOD_XSD);
            }
        }

        protected override SchemaResolutionStepBase GetStep(string version)
        {
            return null;
        }
    }
}
