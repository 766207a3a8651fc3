/*
 * Binds the shared XML helper to pump characterization data. The base constructor calls both
 * overrides to get the schema text from the resources and a serializer for
 * PumpCharacterizationType.
 */
using System.Xml.Serialization;
using Agilent.LCSystem.Emulation.Model_r1.Serializer;
using Agilent.LCSystem.Emulation.Model_r1_Resources;

namespace Agilent.LCSystem.Emulation.Model_r1
{
    public class PumpCharacterizationSerializationHelper : SerializationHelperBase<PumpCharacterizationType>
    {
        protected override string GetXmlSchemaString()
        {
            return XMLResources.PumpCharacterization;
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.PumpCharacterizationTypeSerializer.Create();
        }
    }
}
