// Stand-in for the ACAML data binding class DocInfoType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;
using LiquidTechnologies.Runtime.Net35;

namespace Agilent.Acaml13.Databinding
{
    public class DocInfoType : AcamlElement
    {
        public string Description { get; set; }
        public string CreatedByUser { get; set; }
        public CreatedByApplicationType CreatedByApplication { get; set; }
        public string ClientName { get; set; }
        public XmlDateTime CreationDate { get; set; }
    }
}
