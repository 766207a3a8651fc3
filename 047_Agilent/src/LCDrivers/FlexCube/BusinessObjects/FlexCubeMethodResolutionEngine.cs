using System.Xml.Schema;

using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    /// <summary>
    /// FlexCube method resolution engine.
    /// </summary>
    public sealed class FlexCubeMethodResolutionEngine : SchemaResolutionEngineBase
    {
       /// <summary>
        /// Gets the current schema.
        /// </summary>
        /// <value>The current schema.</value>
        private static XmlSchemaSet CurrentSchema { get { return XmlUtil.GetSchemaSet(ResourceHierarchy.GetXmlSchemaResources(), CurrentXmlSchemaResources.FlexCubeMETHOD_XSD); } }

        /// <summary>
        /// Initializes a new instance of the <see cref="FlexCubeMethodResolutionEngine"/> class.
        /// </summary>
        public FlexCubeMethodResolutionEngine()
            : base(CurrentSchema)
        {
        }

        /// <summary>
        /// Gets the resolution step for the specified version.
        /// </summary>
        /// <param name="version">The version.</param>
        protected override SchemaResolutionStepBase GetStep(string version)
        {
            // Returning null means there is no step for any version, so no version is migrated and
            // methods are checked against the current schema only.
            return null;
        }
    }
}
