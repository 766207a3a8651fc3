/*
 * Binds the shared XML helper to sampler characterization data. The base constructor calls both
 * overrides to get the schema text from the resources and a serializer for
 * SamplerCharacterizationType.
 */
using System.Xml.Serialization;
using Agilent.LCSystem.Emulation.Model_r1.Serializer;
using Agilent.LCSystem.Emulation.Model_r1_Resources;

namespace Agilent.LCSystem.Emulation.Model_r1
{
    public class SamplerCharacterizationTypeSerializationHelper : SerializationHelperBase<SamplerCharacterizationType>
    {
        protected override string GetXmlSchemaString()
        {
            return XMLResources.SamplerCharacterization;
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.SamplerCharacterizationTypeSerializer.Create();
        }
    }
}
