// Stand-in for the report options of a registered module.
using System.Xml.Serialization;

namespace Agilent.ChemStation.RapidControl.Registration
{
    public class ReportingCustomization
    {
        [XmlAttribute]
        public bool WantReportHeader { get; set; }
    }
}
