// Stand-in for the ACAML data binding class CEInjectionResultType (serialized with XmlSerializer).
using System.Xml.Serialization;
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class CEInjectionResultType : AcamlElement
    {
        public bool IsAreaCorrected { get; set; }
        [XmlIgnore]
        public bool IsAreaCorrectedSpecified { get; set; }
        [XmlIgnore]
        public bool IsValidIsAreaCorrected { get { return IsAreaCorrectedSpecified; } set { IsAreaCorrectedSpecified = value; } }
    }
}
