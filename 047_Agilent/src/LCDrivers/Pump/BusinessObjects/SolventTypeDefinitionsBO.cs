using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.Serializer;
using System.Resources;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;
using System.Xml.Serialization;
using System.IO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// This class holds the current solvent type definitions together with a separate copy of the
    /// built-in defaults loaded from embedded XML.
    /// </summary>
    internal class SolventTypeDefinitionsBO : DriverBaseBO<SolventTypeDefinitions>
    {
        private readonly SolventTypeDefinitions m_solventTypeDefinitions;

        private readonly SolventTypeDefinitions m_defaults; 

        public SolventTypeDefinitions SolventTypes
        {
            get { return this.m_solventTypeDefinitions; }
        }

        public SolventTypeDefinitions Defaults
        {
            get { return this.m_defaults; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public SolventTypeDefinitionsBO()
        {
            // The defaults are deserialized first so that the current definitions can start as a
            // copy of them. Because the current definitions are a copy, later edits leave the
            // defaults unchanged.
            this.m_defaults = new SolventTypeDefinitions();
            this.Deserialize(this.m_defaults, XmlResources.SolventTypeDefintions_XML);
            this.m_solventTypeDefinitions = new SolventTypeDefinitions();
            this.m_solventTypeDefinitions.CopyFrom(this.m_defaults);
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.SolventTypeDefinitionsSerializer.Create();
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.SOLVENTTYPEDEFINITIONS_XSD;
        }

        /// <summary>
        /// Schema validation is turned off for solvent type definitions.
        /// </summary>
        protected override bool ValidateSchema()
        {
            return false;
        }

        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            var result = ResourceHierarchy.GetXmlSchemaResources();
            result.Add(CurrentXmlSchemaResources.ResourceManager);
            return result;
        }

        /// <summary>
        /// Gets the currently used solvent types from an xml string
        /// </summary>
        /// <param name="xml">Xml string containing solvent types</param>
        public void DeserializeCurrentSolventTypes(string xml)
        {
            // This overwrites the current definitions in place, so anyone holding a reference to
            // SolventTypes sees the new values.
            this.Deserialize(this.m_solventTypeDefinitions, xml);
        }

        /// <summary>
        /// Gets the currently used solvent types as an xml string
        /// </summary>
        /// <returns>An xml string containing the serialized solvent types</returns>
        public string SerializeCurrentSolventTypes()
        {
            return this.Serialize(this.m_solventTypeDefinitions);
        }

        /// <summary>
        /// Imports a solvent type definition from a xml file.
        /// </summary>
        /// <param name="fileName">The path and name of the xml file to import</param>
        public SolventTypeDefinitions Import(string fileName)
        {
            using (var fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                SolventTypeDefinitions solventTypeDefinitions = new SolventTypeDefinitions();
                Deserialize(solventTypeDefinitions, fs);
                return solventTypeDefinitions;
            }
        }

        /// <summary>
        /// Exports the given solvent type definitions to an xml file
        /// </summary>
        public void Export(SolventTypeDefinitions solvents, string fileName)
        {
            // FileMode.Create overwrites an existing file of the same name.
            using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                Serialize(solvents, fs);
            }
        }

        /// <summary>
        /// Resets the current solvent type definitions to the installed defaults
        /// </summary>
        public void SetDefaults()
        {
            // Values are copied into the existing instance instead of replacing the reference,
            // which keeps the SolventTypes reference valid.
            this.m_solventTypeDefinitions.CopyFrom(this.m_defaults);
        }
    }
}
