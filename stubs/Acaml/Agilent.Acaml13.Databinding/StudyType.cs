// Stand-in for the ACAML data binding class StudyType (serialized with XmlSerializer).
using System.Xml.Serialization;
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class StudyType : AcamlElement
    {
        public StudyType()
        {
        }

        public StudyType(string id, int ver, string name)
        {
            Id = id;
            Ver = ver;
            Name = name;
        }

        [XmlAttribute]
        public string Id { get; set; }
        [XmlAttribute]
        public int Ver { get; set; }
        public string Name { get; set; }
        public UsedResults UsedResults { get; set; }
    }
}
