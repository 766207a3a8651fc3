// Stand-in for the base of the ACAML elements that have an id and a version and hand out references to themselves.
using System.Xml.Serialization;

namespace Agilent.Acaml13.Databinding.Infrastructure
{
    public abstract class AcamlIdentifiedElement<TRef> : AcamlElement, IAcamlIdentified
        where TRef : AcamlRef, new()
    {
        [XmlAttribute]
        public string Id { get; set; }

        [XmlAttribute]
        public int Ver { get; set; }

        public TRef CreateRef()
        {
            return new TRef { Id = Id, Ver = Ver };
        }
    }
}
