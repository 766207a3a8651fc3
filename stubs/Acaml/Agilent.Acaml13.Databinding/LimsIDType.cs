// Stand-in for the ACAML data binding class LimsIDType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class LimsIDType : AcamlElement
    {
        public string Key { get; set; }
    }
}
