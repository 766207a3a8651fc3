// Stand-in for the ACAML data binding class UserLinkType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class UserLinkType : AcamlElement
    {
        public string Username { get; set; }
    }
}
