// Stand-in for the ACAML data binding class MethodConfigurationExternalRefType (serialized with XmlSerializer).
using System.Xml.Serialization;
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class MethodConfigurationExternalRefType : AcamlRef
    {
        [XmlAttribute]
        public string Path { get; set; }
    }
}
