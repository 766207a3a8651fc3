// Stand-in for a section of an ACAML method description, with its sub-sections, tables and parameters.
using System.Xml;
using System.Xml.Serialization;
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class MethodSectionType : AcamlElement
    {
        [XmlAnyAttribute]
        public XmlAttribute[] Attributes { get; set; }

        [XmlElement("Section")]
        public AcamlList<MethodSectionType> Sections { get; } = new AcamlList<MethodSectionType>();

        [XmlElement("Table")]
        public AcamlList<MethodTableType> Tables { get; } = new AcamlList<MethodTableType>();

        [XmlElement("Parameter")]
        public AcamlList<MethodParameterType> Parameters { get; } = new AcamlList<MethodParameterType>();

        [XmlAnyElement]
        public XmlElement[] OtherElements { get; set; }
    }
}
