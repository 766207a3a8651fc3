using System.Collections.Generic;
using System.Xml.Serialization;
using System.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dad.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    /// <summary>Diagnosis methods of the Wellen</summary>
    public class DadDiagBO: LCDiagBaseBO<DadDiag, DadConfigBO, DadConfig>
    {
        /// <summary>
        /// Dad specific constructor, takes config object as additional param
        /// </summary>
        /// <param name="dadConfigBO">holds the DadConfigBO in charge of this object</param>
        public DadDiagBO(DadConfigBO dadConfigBO) : base(dadConfigBO) {}

        /// <summary>return new DadDiag instance</summary>
        protected override DadDiag CreateDiag(DadConfig configuration)
        {
            // Used when no default data exists; the other overload seeds the new object from given
            // defaults.
            return new DadDiag(configuration);
        }
        /// <summary>Creates a Diag instance.</summary>
        /// <param name="configuration">the configuration for the new Diag instance</param>
        /// <param name="defaultData">the default data for the new diag instance</param>
        protected override DadDiag CreateDiag(DadConfig configuration, DadDiag defaultData)
        {
            return new DadDiag(configuration, defaultData);
        }

        /// <summary>Returns the Dad Diag Xml schema string.</summary>
        protected override string GetXmlSchemaString()
        {
            // Schema text comes from the current schema resources, so a schema change there
            // changes validation here.
            return CurrentXmlSchemaResources.DADDIAG_XSD;
        }
        /// <summary>Returns a list containing our XmlResources (including our resource base classes).</summary>
        /// <returns>list with all XmlResources used by this BO</returns>
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            // Returns the whole resource hierarchy, base classes included, so inherited schema
            // parts can be resolved.
            return ResourceHierarchy.GetXmlSchemaResources();
        }
        /// <summary>Returns our XmlResources ResourceManager.</summary>
        /// <returns>our XmlResources ResourceManager</returns>
        protected override ResourceManager GetXmlResourceManager()
        {
            return XmlResources.ResourceManager;
        }
        /// <summary>Returns our DadDiagSerializer</summary>
        protected override XmlSerializer CreateXMLSerializer()
        {
            // Uses the pre-generated serializer rather than building one from the type at run
            // time.
            return GeneratedSerializers.DadDiagSerializer.Create();
        }
    }
}
