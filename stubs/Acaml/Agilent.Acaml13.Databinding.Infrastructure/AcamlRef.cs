// Stand-in for the base of the ACAML reference types: two references are equal when they point at the same id and version.
using System.Xml.Serialization;

namespace Agilent.Acaml13.Databinding.Infrastructure
{
    public abstract class AcamlRef : AcamlElement
    {
        [XmlAttribute]
        public string Id { get; set; }

        [XmlAttribute]
        public int Ver { get; set; }

        public override bool Equals(object obj)
        {
            var other = obj as AcamlRef;
            return other != null && other.GetType() == GetType() && string.Equals(other.Id, Id) && other.Ver == Ver;
        }

        public override int GetHashCode()
        {
            return (Id == null ? 0 : Id.GetHashCode()) ^ Ver;
        }
    }
}
