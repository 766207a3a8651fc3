// Stand-in for the ACAML method configuration: the method description read from the method XML of the instrument or data analysis.
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class MethodConfigurationType : AcamlIdentifiedElement<MethodConfigurationRefType>
    {
        private static readonly Dictionary<string, XmlSerializer> descriptionSerializers = new Dictionary<string, XmlSerializer>();

        public MethodSectionType MethodDescription { get; set; }

        /// <summary>
        /// Reads the method description from its XML, whatever the name of its root element: the Section, Table
        /// and Parameter elements below the root become the sections, tables and parameters of the description.
        /// </summary>
        public void SetMethodDescriptionXml(string xml)
        {
            string localName;
            string namespaceUri;
            using (XmlReader reader = XmlReader.Create(new StringReader(xml)))
            {
                reader.MoveToContent();
                localName = reader.LocalName;
                namespaceUri = reader.NamespaceURI;
            }

            XmlSerializer serializer;
            string key = "{" + namespaceUri + "}" + localName;
            lock (descriptionSerializers)
            {
                if (!descriptionSerializers.TryGetValue(key, out serializer))
                {
                    serializer = new XmlSerializer(typeof(MethodSectionType), new XmlRootAttribute(localName) { Namespace = namespaceUri });
                    descriptionSerializers.Add(key, serializer);
                }
            }

            using (var reader = new StringReader(xml))
            {
                MethodDescription = (MethodSectionType)serializer.Deserialize(reader);
            }
        }
    }
}
