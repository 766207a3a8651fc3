/*
 * Diagnostic business object for the Dad module that supplies the Dad-specific pieces LCDiagBaseBO
 * needs. These are how DadDiag data is created from a configuration, which XSD string and resource
 * managers it uses, and which serializer it uses.
 */
using System.Collections.Generic;
using System.Resources;
using System.Xml.Schema;
using System.Xml.Serialization;
using Agilent.DriverBase.BaseTypes;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;

namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    public class DadDiagBO : LCDiagBaseBO<DadDiag, DadConfigBO, DadConfig>
    {
        /// <summary>
        /// Constructs a new diagnostic business object.
        /// </summary>
        public DadDiagBO(DadConfigBO dadConfigBO)
            : base(dadConfigBO)
        {
        }
        
        /// <summary>
        /// Create the underlying diagnostic data class.
        /// </summary>
        protected override DadDiag CreateDiag(DadConfig configuration)
        {
            return new DadDiag(configuration);
        }

        /// <summary>
        /// Overload that also takes defaultData and passes it straight to the DadDiag constructor.
        /// </summary>
        protected override DadDiag CreateDiag(DadConfig configuration,DadDiag defaultData)
        {
            return new DadDiag(configuration, defaultData);
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.DADDIAG_XSD;
        }

        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override ResourceManager GetXmlResourceManager()
        {
            return XmlResources.ResourceManager;
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            // Uses the pre-built DadDiagSerializer from GeneratedSerializers instead of
            // constructing an XmlSerializer by type.
            return GeneratedSerializers.DadDiagSerializer.Create();
        }

    }
}
