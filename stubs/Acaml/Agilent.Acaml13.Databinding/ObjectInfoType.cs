// Stand-in for the ACAML data binding class ObjectInfoType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;
using LiquidTechnologies.Runtime.Net35;

namespace Agilent.Acaml13.Databinding
{
    public class ObjectInfoType : AcamlElement
    {
        public XmlDateTime CreatedDate { get; set; }
        public bool IsValidCreatedDate { get { return CreatedDate != null; } }
        public UserLinkType CreatedBy { get; set; }
        public XmlDateTime LastModifiedDate { get; set; }
        public bool IsValidLastModifiedDate { get { return LastModifiedDate != null; } }
        public UserLinkType LastModifiedBy { get; set; }
    }
}
