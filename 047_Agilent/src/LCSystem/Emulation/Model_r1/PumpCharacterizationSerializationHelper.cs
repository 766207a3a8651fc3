/*
 * Ties the schema-validating base serializer to the pump characterization type. The base
 * constructor calls both overrides to get the pump schema and a matching XmlSerializer.
 */
using System.Resources;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCSystem.Emulation.Model_r1.GeneratedSerializers;

namespace Agilent.LCSystem.Emulation.Model_r1
{
    /// <summary>
    /// Serialization helper for the pump characterization xml file.
    /// </summary>
    public class PumpCharacterizationSerializationHelper :
        SerializationHelperBase<Serializer.PumpCharacterizationType>
    {
        protected override string GetXmlSchemaString ()
        {
            // Reads the schema text from the embedded XML resources.
            return Resources.XMLResources.PumpCharacterization;
        }

        protected override System.Xml.Serialization.XmlSerializer CreateXMLSerializer ()
        {
            return PumpCharacterizationTypeSerializer.Create ();
        }
    }
}
