/*
 * Loads a solvent compressibility XML file into an Import.SolventCompressibility, supplying schema
 * text, shared schema resources and a generated serializer for the DriverBaseBO base.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.Serializer;
using System.Resources;
using System.Xml.Serialization;
using Agilent.LCDrivers.LCBaseBO;
using System.IO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public class SolventCompressibilityBO : DriverBaseBO<Import.SolventCompressibility>
    {
        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.SOLVENTCOMPRESSIBILITY_XSD;
        }

        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override bool ValidateSchema()
        {
            return false;
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.SolventCompressibilitySerializer.Create();
        }

        /// <summary>
        /// Unlike SolventBlendingImportBO, each call builds and returns a new object, so the
        /// results of earlier imports are untouched. The return inside using still closes the file,
        /// and a missing path throws from FileStream.
        /// </summary>
        public Import.SolventCompressibility Import(string fileName)
        {
            using (var fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                Import.SolventCompressibility solventCompressibility = new Import.SolventCompressibility();
                Deserialize(solventCompressibility, fs);
                return solventCompressibility;
            }
        }
    }
}
