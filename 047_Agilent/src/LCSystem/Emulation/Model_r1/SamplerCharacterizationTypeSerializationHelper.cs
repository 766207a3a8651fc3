/*
 * Ties the schema-validating base serializer to the sampler characterization type. The base
 * constructor calls both overrides to get the sampler schema and a matching XmlSerializer.
 */
using System.Resources;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCSystem.Emulation.Model_r1.GeneratedSerializers;

namespace Agilent.LCSystem.Emulation.Model_r1
{
    /// <summary>
    /// Serialization helper for the sampler characterization xml file.
    /// </summary>
    public class SamplerCharacterizationTypeSerializationHelper :
        SerializationHelperBase<Serializer.SamplerCharacterizationType>
    {
        protected override string GetXmlSchemaString ()
        {
            // Reads the sampler schema text from the embedded XML resources.
            return Resources.XMLResources.SamplerCharacterization;
        }

        protected override System.Xml.Serialization.XmlSerializer CreateXMLSerializer ()
        {
            return SamplerCharacterizationTypeSerializer.Create ();
        }
    }
}
