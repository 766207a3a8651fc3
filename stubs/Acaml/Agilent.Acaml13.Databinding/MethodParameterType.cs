// Stand-in for a parameter of an ACAML method description, kept as the XML it was read from.
using System.Xml;
using System.Xml.Serialization;
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class MethodParameterType : AcamlElement
    {
        [XmlAnyAttribute]
        public XmlAttribute[] Attributes { get; set; }

        [XmlText]
        [XmlAnyElement]
        public XmlNode[] Content { get; set; }
    }
}
