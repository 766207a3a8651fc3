using System.IO;
using System.Xml.Serialization;

namespace LCBase.Tests
{
    /// <summary>XML text of a serializer object and back, as the drivers' XML serializers do it.</summary>
    internal static class Xml
    {
        public static string Write(object serializerObject)
        {
            var writer = new StringWriter();
            new XmlSerializer(serializerObject.GetType()).Serialize(writer, serializerObject);
            return writer.ToString();
        }

        public static T Read<T>(string xml, params System.Type[] derivedTypes)
        {
            return (T)new XmlSerializer(typeof(T), derivedTypes).Deserialize(new StringReader(xml));
        }
    }
}
