// Stand-in for the ACAML data binding class PeakTechSpecType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class PeakTechSpecType : AcamlElement
    {
        public CEPeakType CE { get; set; }
    }
}
