using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Agilent.LCDrivers.LCBaseBO;
using GeneratedSerializers;
using System.Resources;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Represents a business object for the extended solvent compressibility import.
    /// </summary>
    public class ExtendedSolventCompressibilityBO : DriverBaseBO<Import.ExtendedSolventCompressibility>
    {
        /// <summary>
        /// Gets the current XML schema (as a string), which can be used to create or edit instances of this 
        /// type from the Business Object.
        /// </summary>
        /// <returns>The XML schema string matching this type.</returns>
        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.EXTENDEDSOLVENTCOMPRESSIBILITY_XSD;
        }

        /// <summary>
        ///  Gets a list of XmlResourceManagers, which contains the XmlResources from this package and all the packages it references. 
        /// </summary>
        /// <returns>Returns a list of XmlResourceManagers</returns>
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        /// <summary>
        /// No validation.
        /// </summary>
        /// <returns></returns>
        protected override bool ValidateSchema()
        {
            // Returning false turns schema validation off, so imported files are only checked by
            // the serializer itself.
            return false;
        }

        /// <summary>
        /// Create the XMLSerializer object to be cached by the derived object.
        /// </summary>
        protected override XmlSerializer CreateXMLSerializer()
        {
            return ExtendedSolventCompressibilitySerializer.Create();
        }

        /// <summary>
        /// Import the extended solvent compressibilities from an xml file
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public Import.ExtendedSolventCompressibility Import(string fileName)
        {
            // The file is opened read-only and must already exist; FileMode.Open throws when it is
            // missing, and the stream is closed even if deserializing fails.
            using (FileStream filestream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                var methods = new Import.ExtendedSolventCompressibility();

                // A failure while deserializing propagates to the caller, and no partial result is
                // returned.
                Deserialize(methods, filestream);

                return methods;
            }
        }
    }
}
