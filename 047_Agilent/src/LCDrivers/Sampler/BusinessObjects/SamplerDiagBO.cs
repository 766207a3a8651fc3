using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    // ***************************************************************************
    /// <summary>
    /// Diag business object for the Sampler.
    /// </summary>
    // ***************************************************************************
    public class SamplerDiagBO : LCDiagBaseBO<SamplerDiag, SamplerConfigBO, SamplerConfig>
    {
        // ***************************************************************************
        /// <summary>
        /// Create a new instance of the data.
        /// </summary>
        /// <param name="configuration"></param>
        /// <returns>Instance</returns>
        // ***************************************************************************
        protected override SamplerDiag CreateDiag(SamplerConfig configuration)
        {
            // The base class calls these factories to build the diag data, either empty or as a
            // copy of the default data.
            return new SamplerDiag(configuration);
        }

        // ***************************************************************************
        /// <summary>
        /// Create a new instance of the data.
        /// </summary>
        /// <param name="configuration"></param>
        /// <param name="defaultData">Default config content.</param>
        /// <returns>Instance</returns>
        // ***************************************************************************
        protected override SamplerDiag CreateDiag(SamplerConfig configuration, SamplerDiag defaultData)
        {
            return new SamplerDiag(configuration, defaultData);
        }

        // ***************************************************************************
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="samplerConfigBO">The SamplerConfigBO object.</param>
        // ***************************************************************************
        public SamplerDiagBO(SamplerConfigBO samplerConfigBO)
            : base(samplerConfigBO)
        {
        }

        // ***************************************************************************
        /// <summary>
        /// Gets the xml schema string.
        /// </summary>
        /// <returns>Returns the diag schema string as string.</returns>
        // ***************************************************************************
        protected override string GetXmlSchemaString()
        {
            // The schema is checked against the full resource hierarchy, so that schemas it
            // includes can be resolved.
            return CurrentXmlSchemaResources.SAMPLERDIAG_XSD;
        }

        ///<summary>Gets the various XML schema resources collected by the business object.</summary>
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        // ***************************************************************************
        /// <summary>
        /// Gets the resource manager to the internal storage.
        /// </summary>
        /// <returns>Returns the resource manager.</returns>
        // ***************************************************************************
        protected override ResourceManager GetXmlResourceManager()
        {
            return XmlResources.ResourceManager;
        }

        #region Serializer

        // ***************************************************************************
        /// <summary>
        /// Create serializer.
        /// </summary>
        /// <returns>Returns the serializer.</returns>
        // ***************************************************************************
        protected override XmlSerializer CreateXMLSerializer()
        {
            // A generated serializer is used here rather than one built by reflection.
            return GeneratedSerializers.SamplerDiagSerializer.Create();
        }

        #endregion Serializer

    }
}
