// Stand-in for the ACAML data binding class CommonAppType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class CommonAppType : AcamlElement
    {
        public string Name { get; set; }
        public string Version { get; set; }
    }
}
