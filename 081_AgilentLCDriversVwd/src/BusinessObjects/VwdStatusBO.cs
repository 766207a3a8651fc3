using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Vwd.BusinessObjects.Resources;
using GeneratedSerializers;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// The status business object implementation for the structure type VWD.
    /// </summary>
    public class VwdStatusBO : LCStatusBaseBO<VwdStatus, VwdConfigBO, VwdConfig>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="vwdConfigBO">The parent configuration business object.</param>
        public VwdStatusBO(VwdConfigBO vwdConfigBO)
            : base(vwdConfigBO)
        {
        }

        /// <summary>
        /// Creates the struct type specific status part.
        /// </summary>
        /// <returns>The status part instance.</returns>
        protected override VwdStatus CreateStatus(VwdConfig configuration)
        {
            // This overload creates the status without default data; the overload below starts
            // from existing defaults.
            return new VwdStatus(configuration);
        }

        /// <summary>
        /// Creates the struct type specific status part.
        /// </summary>
        /// <returns>The status part instance.</returns>
        protected override VwdStatus CreateStatus(VwdConfig configuration, VwdStatus defaultData)
        {
            // The status part is seeded from the given default data.
            return new VwdStatus(configuration, defaultData);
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
            return CurrentXmlSchemaResources.VWDSTATUS_XSD;
        }

        /// <summary>
        /// Gets the struct type specific XML schema resources used to validate a XML
        /// structure.
        /// </summary>
        /// <returns>The list of resources.</returns>
        /// <remarks>
        /// LC-wide: The status schema contains no referce to any base schema.
        /// This implies the usage of the struct type hierarchy.
        /// </remarks>
        protected override System.Collections.Generic.List<ResourceManager> GetXmlSchemaResources()
        {
            // The status schema refers to no base schema, so the full struct type hierarchy is
            // supplied here.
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
            return VwdStatusSerializer.Create();
        }

        /// <summary>
        /// See <see cref="IGenericConfigBO.GetResourceString"/> for details.
        /// </summary>
        public override string GetResourceString(string resourceName)
        {
            // Status has no localized strings, so every resource name resolves to an empty string.
            return string.Empty;
        }
    }
}
