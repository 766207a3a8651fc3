// Stand-in for the base of the ACAML data binding classes: a deep copy is made by a round trip through XmlSerializer.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace Agilent.Acaml13.Databinding.Infrastructure
{
    public abstract class AcamlElement
    {
        private static readonly Dictionary<Type, XmlSerializer> serializers = new Dictionary<Type, XmlSerializer>();

        internal static XmlSerializer SerializerFor(Type type)
        {
            lock (serializers)
            {
                XmlSerializer serializer;
                if (!serializers.TryGetValue(type, out serializer))
                {
                    serializer = new XmlSerializer(type);
                    serializers.Add(type, serializer);
                }
                return serializer;
            }
        }

        /// <summary>
        /// Deep copy that keeps the ids and versions, so references to the original also point at the copy.
        /// </summary>
        public object Clone()
        {
            XmlSerializer serializer = SerializerFor(GetType());
            using (var buffer = new MemoryStream())
            {
                serializer.Serialize(buffer, this);
                buffer.Position = 0;
                return serializer.Deserialize(buffer);
            }
        }
    }
}
