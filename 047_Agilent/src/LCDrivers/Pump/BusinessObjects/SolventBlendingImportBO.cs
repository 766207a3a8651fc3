/*
 * Reads a solvent blending import XML file into one SolventBlendingImport, created by the
 * constructor and exposed through a getter-only property.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.Serializer;
using System.Resources;
using System.Xml.Serialization;
using System.IO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public class SolventBlendingImportBO : DriverBaseBO<SolventBlendingImport>
    {
        public SolventBlendingImportBO()
        {
            this.m_solventBlendingImport = new SolventBlendingImport();
        }

        private SolventBlendingImport m_solventBlendingImport;
        public SolventBlendingImport SolventBlendingImport
        {
            get { return m_solventBlendingImport; }            
        }
        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.SOLVENTBLENDINGIMPORT_XSD;
        }

        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            // Returns only the shared hierarchy resources, without adding
            // CurrentXmlSchemaResources.
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override bool ValidateSchema()
        {
            return false;
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.SolventBlendingImportSerializer.Create();
        }

        /// <summary>
        /// Every call deserializes into the same instance the property returns, so earlier
        /// references see the new content. The file is opened read-only and closed by the using
        /// block even when deserialization throws, and a missing file makes FileStream throw.
        /// </summary>
        public void Import(string fileName)
        {
            using (var fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                Deserialize(this.m_solventBlendingImport, fs);
            }
        }
    }
}
