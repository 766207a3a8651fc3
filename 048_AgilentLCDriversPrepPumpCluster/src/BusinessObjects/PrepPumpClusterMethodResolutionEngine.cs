using System.Collections.Generic;
using System.Xml.Schema;

using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    /// <summary>
    /// SchemaResolutionEngine derived class specifically created to take care of PrepPumpClusterMethodResolutionEngine methods
    /// </summary>
    public sealed class PrepPumpClusterMethodResolutionEngine : SchemaResolutionEngineBase
    {
        /// <summary>
        /// Return the current schema for this business object.
        /// </summary>
        private static XmlSchemaSet CurrentSchema
        {
            get
            {
                // The schema from this resource manager is added after the inherited schema
                // resources, which the main XSD can then refer to.
                List<System.Resources.ResourceManager> resourceList = ResourceHierarchy.GetXmlSchemaResources();
                resourceList.Add(CurrentXmlSchemaResources.ResourceManager);
                // The schema set is rebuilt on every read of this property; the constructor reads
                // it once.
                return XmlUtil.GetSchemaSet(resourceList, CurrentXmlSchemaResources.PREPPUMPCLUSTERMETHOD_XSD);
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public PrepPumpClusterMethodResolutionEngine() : base(CurrentSchema)
        { }

        /// <summary>
        /// See base class.
        /// </summary>
        /// <param name="version"></param>
        protected override SchemaResolutionStepBase GetStep(string version)
        {
            // No transformation required from current version.
            return null;
        }
    }
}
