using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Vwd.BusinessObjects.Resources;
using GeneratedSerializers;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// The diagnosis business object implementation for the module type VWD.
    /// </summary>
    public class VwdDiagBO : LCDiagBaseBO<VwdDiag, VwdConfigBO, VwdConfig>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="vwdConfigBO">The parent configuration business object.</param>
        public VwdDiagBO(VwdConfigBO vwdConfigBO)
            : base(vwdConfigBO)
        {            
        }

        /// <summary>
        /// Creates the struct type specific diag part.
        /// </summary>
        /// <returns>The diag part instance.</returns>
        protected override VwdDiag CreateDiag(VwdConfig configuration)
        {
            // This overload creates diagnostics without default data, while the two-argument
            // overload below derives them from existing defaults.
            return new VwdDiag(configuration);
        }

        /// <summary>
        /// Creates the struct type specific diag part.
        /// </summary>
        /// <param name="configuration"></param>
        /// <param name="defaultData"></param>
        /// <returns></returns>
        protected override VwdDiag CreateDiag(VwdConfig configuration, VwdDiag defaultData)
        {
            // The defaults passed in seed the new diag part, so the result starts from those
            // values rather than from empty ones.
            return new VwdDiag(configuration, defaultData);
        }

        /// <summary>
        /// Gets the XML schema used to validate a XML structure from the resources.
        /// </summary>
        /// <remarks>
        /// If an struct type overrides a particular schema element, the overridden
        /// schema file has to be provided here.
        /// </remarks>
        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.VWDDIAG_XSD;
        }

        /// <summary>
        /// Gets the struct type specific XML schema resources used to validate a XML
        /// structure.
        /// </summary>
        /// <returns>The list of resources.</returns>
        /// <remarks>
        /// LC-wide: The diag schema contains no referce to any base schema.
        /// This implies the usage of the struct type hierarchy.
        /// </remarks>
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            // The diag schema refers to no base schema, so the full struct type hierarchy is
            // supplied here to resolve shared types.
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        /// <summary>
        /// Gets the resource manager to access the XML resources.
        /// </summary>
        protected override ResourceManager GetXmlResourceManager()
        {
            return XmlResources.ResourceManager;
        }

        /// <summary>
        /// Create context specific XML serializer.
        /// </summary>
        protected override XmlSerializer CreateXMLSerializer()
        {
            return VwdDiagSerializer.Create();
        }
    }
}
